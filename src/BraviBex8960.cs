/*
 * Gathers the fixed values the rest of the program reads for the 8960: default settings for each
 * supply and load mode, device and display limits, two lookup tables, and enumerations of modes,
 * commands and step states. There is no logic and no state beyond two static int tables of 256
 * entries each, whose values descend from start to end. Most enum members carry a
 * TranslationAttribute holding a resource base name and a key. Members without explicit values are
 * numbered from 0 in declaration order, so inserting or reordering one shifts every later value.
 */
using System.Windows.Forms;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Has only constants, static tables and nested enum types and no instance members, so callers
    /// reach everything as BraviBex8960.Name. Const values are copied into the calling code when it
    /// is compiled, so changing one means recompiling every assembly that reads it.
    /// </summary>
    public class BraviBex8960
    {
        /// <summary>
        /// DVST Related Paramters
        /// </summary>
        public const KnobControl DEFAULT_VOLTAGE_CTRL = BraviBex8960.KnobControl.Knob;
        /// <summary>
        /// The voltage and current control defaults are KnobControl.Knob and the irradiance default
        /// is SliderControl.Slider, each the first member (value 0) of its enum.
        /// </summary>
        public const KnobControl DEFAULT_CURRENT_CTRL = BraviBex8960.KnobControl.Knob;
        public const SliderControl DEFAULT_SOLAR_IRRADIANCE_CTRL = BraviBex8960.SliderControl.Slider;

        /// <summary>
        /// All three voltage defaults start at zero; the plain, plus and neg forms share their
        /// suffixes with the PowerSupplyType members Voltage, VoltagePlus and VoltageNeg.
        /// </summary>
        public const float DEFAULT_VOLTAGE = 0.0f;
        public const float DEFAULT_VOLTAGE_PLUS = 0.0f;
        public const float DEFAULT_VOLTAGE_NEG = 0.0f;

        /// <summary>
        /// Same zero pattern as the voltage group, matching PowerSupplyType Current, CurrentPlus
        /// and CurrentNeg by name.
        /// </summary>
        public const float DEFAULT_CURRENT = 0.0f;
        public const float DEFAULT_CURRENT_PLUS = 0.0f;
        public const float DEFAULT_CURRENT_NEG = 0.0f;

        /// <summary>
        /// Every AC source default is zero; offset and frequency are int while the three voltages
        /// are float.
        /// </summary>
        public const float DEFAULT_AC_SOURCE_VOLTAGE = 0.0f;
        public const int DEFAULT_AC_SOURCE_OFFSET = 0;
        public const int DEFAULT_AC_SOURCE_FREQUENCY = 0;
        public const float DEFAULT_AC_SOURCE_50HZ_VOLTAGE = 0;
        public const float DEFAULT_AC_SOURCE_60HZ_VOLTAGE = 0;

        /// <summary>
        /// Holds the same 13.8 as DEFAULT_FLA_FLOAT_VOLTAGE, but as a separate constant, so editing
        /// one leaves the other unchanged.
        /// </summary>
        public const float DEFAULT_FLO_FLOAT_VOLTAGE = 13.8f;

        /// <summary>
        /// Gassing voltage 14.4 sits above float voltage 13.8, and max current 0.92 is exactly four
        /// times the C current 0.23 (0.23 × 4 = 0.92).
        /// </summary>
        public const float DEFAULT_FLA_MAX_CURRENT = 0.92f;
        public const float DEFAULT_FLA_GASSING_VOLTAGE = 14.4f;
        public const float DEFAULT_FLA_C_CURRENT = 0.23f;
        public const float DEFAULT_FLA_FLOAT_VOLTAGE = 13.8f;

        /// <summary>
        /// The CV, TC, DV, DT and TSC groups each declare their own TCO of 50.0; they are
        /// independent constants that only happen to be equal.
        /// </summary>
        public const float DEFAULT_CV_CURRENT = 0.1f;
        public const float DEFAULT_CV_CUTOFF_VOLTAGE = 14.5f;
        public const float DEFAULT_CV_TCO = 50.0f;

        public const float DEFAULT_TC_CURRENT = 0.2f;
        public const float DEFAULT_TC_TIME_LIMIT = 15.0f;
        public const float DEFAULT_TC_TCO = 50.0f;

        /// <summary>
        /// DV and DT both default to a current of 1.0, the same as TSC step 1 below.
        /// </summary>
        public const float DEFAULT_DV_CURRENT = 1.0f;
        public const float DEFAULT_DV_DV = 0.065f;
        public const float DEFAULT_DV_TCO = 50.0f;

        public const float DEFAULT_DT_CURRENT = 1.0f;
        /// <summary>
        /// 0.85 is also the TSC step 1 dT/dt default, again held as a separate constant.
        /// </summary>
        public const float DEFAULT_DT_DTDT = 0.85f;
        public const float DEFAULT_DT_TCO = 50.0f;

        /// <summary>
        /// The three TSC step currents fall from 1.0 to 0.2 to 0.06; step 2 reuses the TC current
        /// of 0.2, and only step 2 has a duration here.
        /// </summary>
        public const float DEFAULT_TSC_TCO = 50.0f;
        public const float DEFAULT_TSC_STEP1_CURRENT = 1.0f;
        public const float DEFAULT_TSC_STEP1_DTDT = 0.85f;
        public const float DEFAULT_TSC_STEP2_CURRENT = 0.2f;
        public const float DEFAULT_TSC_STEP2_DURATION = 30.0f;
        public const float DEFAULT_TSC_STEP3_CURRENT = 0.06f;

        /// <summary>
        /// Discharge has both a duration and a cutoff voltage, the two values StopParameter names
        /// as DisDuration and DisVoltageCutoff.
        /// </summary>
        public const float DEFAULT_DIS_CURRENT = 1.0f;
        public const float DEFAULT_DIS_DURATION = 60.0f;
        public const float DEFAULT_DIS_CUTOFF_VOLTAGE = 9.8f;

        /// <summary>
        /// These three are int rather than float; the default arrangement is 6 in series by 30 in
        /// parallel, a product of 180.
        /// </summary>
        public const int DEFAULT_SPE_IRRADIANCE = 1000;
        public const int DEFAULT_SPE_NBR_IN_SERIES = 6;
        public const int DEFAULT_SPE_NBR_IN_PARALLEL = 30;

        /// <summary>
        /// NMST Related Paramters
        /// </summary>
        public const KnobControl DEFAULT_TORQUE_CTRL = BraviBex8960.KnobControl.Knob;
        /// <summary>
        /// The NMST control defaults mirror the DVST ones: knobs for torque and speed, a slider for
        /// wind.
        /// </summary>
        public const KnobControl DEFAULT_SPEED_CTRL = BraviBex8960.KnobControl.Knob;
        public const SliderControl DEFAULT_WIND_CTRL = BraviBex8960.SliderControl.Slider;

        /// <summary>
        /// These zero defaults share their names with the LoadType members Torque2Quad,
        /// PrimeMoverCW/CCW, CSPrimeMoverCW/CCW, Speed4Quad and CTPrimeMoverCW/CCW.
        /// </summary>
        public const float DEFAULT_TQ_TORQUE2_QUAD = 0.0f;

        public const float DEFAULT_SP_PRIMEMOVER_CW = 0.0f;
        public const float DEFAULT_SP_PRIMEMOVER_CCW = 0.0f;
        public const float DEFAULT_SP_CS_PRIMEMOVER_CW = 0.0f;
        public const float DEFAULT_SP_CS_PRIMEMOVER_CCW = 0.0f;
        public const float DEFAULT_SP_SPEED_4QUAD = 0.0f;

        public const float DEFAULT_TQ_CT_PRIMEMOVER_CW = 0.0f;
        public const float DEFAULT_TQ_CT_PRIMEMOVER_CCW = 0.0f;

        /// <summary>
        /// Friction torque defaults exist only for flywheel, conveyor and crane, three of the seven
        /// MechanicalLoadType members; they rise from 0.05 to 0.1 to 0.5.
        /// </summary>
        public const float DEFAULT_ML_INERTIA = 0.01f;
        public const float DEFAULT_ML_FRICTION_TORQUE_FLYWHEEL = 0.05f;
        public const float DEFAULT_ML_FRICTION_TORQUE_CONVEYOR = 0.1f;
        public const float DEFAULT_ML_FRICTION_TORQUE_CRANE = 0.5f;
        /// <summary>
        /// FlyWheel is the first MechanicalLoadType member, value 0.
        /// </summary>
        public const MechanicalLoadType DEFAULT_ML_TYPE = MechanicalLoadType.FlyWheel;

        /// <summary>
        /// The default sweep runs from 0 to 1000, inside the 3000 upper bound of
        /// SPEED_8960_ASSER_MAX; the step count is stored as float like the times.
        /// </summary>
        public const float DEFAULT_SS_START_SPEED = 0.0f;
        public const float DEFAULT_SS_FINISH_SPEED = 1000.0f;
        public const float DEFAULT_SS_STEP_NUMBER = 25.0f;
        public const float DEFAULT_SS_STEP_TIME = 5.0f;
        public const float DEFAULT_SS_INIT_TIME = 15.0f;

        /// <summary>
        /// The torque sweep finish of 3.0 equals TORQUE_8960_MAX, so the default sweep ends at the
        /// top of the torque range.
        /// </summary>
        public const float DEFAULT_TS_START_TORQUE = 0.0f;
        public const float DEFAULT_TS_FINISH_TORQUE = 3.0f;
        public const float DEFAULT_TS_STEP_NUMBER = 25.0f;
        public const float DEFAULT_TS_STEP_TIME = 5.0f;

        /// <summary>
        /// Air density 1.225 also appears as DEFAULT_BI_AIR_DENSITY; the two are separate
        /// constants.
        /// </summary>
        public const float DEFAULT_WT_WIND_SPEED = 12.5f;
        public const float DEFAULT_WT_AIR_DENSITY = 1.225f;
        public const float DEFAULT_WT_INERTIA = 0.02831f;
        public const float DEFAULT_WT_GEAR_RATIO = 1.0f;
        public const WindTurbineType DEFAULT_WT_TYPE = WindTurbineType.Typical;

        /// <summary>
        /// The vane control defaults to a slider, like the wind control.
        /// </summary>
        public const SliderControl DEFAULT_VANE_CTRL = BraviBex8960.SliderControl.Slider;

        /// <summary>
        /// Typical is the only HydraulicTurbineType member, so this default is also the sole
        /// choice.
        /// </summary>
        public const HydraulicTurbineType DEFAULT_HT_TYPE = HydraulicTurbineType.Typical;
        public const float DEFAULT_HT_VANE_SPEED_MAX = 10.0f;
        public const float DEFAULT_HT_INERTIA = 0.3f;

        /// <summary>
        /// Bicycle model defaults; wind speed and road grade start at zero, and the rider power
        /// default is 150.
        /// </summary>
        public const float DEFAULT_BI_MASS = 90.0f;
        public const float DEFAULT_BI_WHEEL_DIAM = 700.0f;
        public const float DEFAULT_BI_COEFF_ROLL = 0.01f;
        public const float DEFAULT_BI_GEAR_RATIO = 18.0f;
        public const float DEFAULT_BI_AREA = 0.5f;
        public const float DEFAULT_BI_DRAG = 0.88f;
        public const float DEFAULT_BI_AIR_DENSITY = 1.225f;
        public const float DEFAULT_BI_WIND_SPEED = 0.0f;
        public const float DEFAULT_BI_ROAD_GRADE = 0.0f;
        public const float DEFAULT_BI_POWER_RIDER = 150.0f;

        /// <summary>
        /// Data Acquisition
        /// </summary>
        public const Settings.YesNo DEFAULT_RECORD_DATA = Settings.YesNo.No;

        /// <summary>
        /// Power Supply Parameters
        /// </summary>
        public const ThermistorType DEFAULT_BATT_THERMISTOR_TYPE = ThermistorType.T1;
        /// <summary>
        /// Two thermistor defaults differ: the battery one is T1 (value 1) while this general one
        /// is None (value 0).
        /// </summary>
        public const ThermistorType DEFAULT_THERMISTOR_TYPE = ThermistorType.None;
        /// <summary>
        /// Uses Settings.StartStopStatus, a different type from the Power enum declared below.
        /// </summary>
        public const Settings.StartStopStatus DEFAULT_OP_STATUS = Settings.StartStopStatus.STOP;
        /// <summary>
        /// _24_24 is the middle PulleyRatio member, value 1.
        /// </summary>
        public const PulleyRatio DEFAULT_P_RATIO = PulleyRatio._24_24;
        /// <summary>
        /// Voltage is the first PowerSupplyType member, value 0.
        /// </summary>
        public const PowerSupplyType DEFAULT_PS_TYPE = BraviBex8960.PowerSupplyType.Voltage;

        /// <summary>
        /// Mechanical Supply Parameters
        /// </summary>
        public const LoadType DEFAULT_LD_TYPE = LoadType.Torque2Quad;

        /// <summary>
        /// Low-Level Communication Parameters
        /// </summary>
        public const int NB_8960_DATA = 7;
        public const int NB_8960_DATA_BYTES = 15;
        /// <summary>
        /// 127 is 2^7 − 1, the seven low bits set, the same count as the FunctionType members
        /// BasePack through SDK (values 0 to 6).
        /// </summary>
        public const int ALL_PACKAGES = 127;

        /// <summary>
        /// The device voltage limits are not symmetric (154.63039 up, −154.70592 down); the display
        /// limits of ±152 lie inside both, so the displayed range is narrower than the device
        /// range.
        /// </summary>
        public const float VOLTAGE_8960_MAX = 154.63039f;
        public const float VOLTAGE_8960_MIN = -154.70592f;
        public const double VOLTAGE_8960_MAX_FOR_DISPLAY = 152;
        public const double VOLTAGE_8960_MIN_FOR_DISPLAY = -152;

        /// <summary>
        /// Current limits are also slightly asymmetric; their span is 8.5979 + 8.6021 = 17.2.
        /// </summary>
        public const float CURRENT_8960_MAX = 8.5979f;
        public const float CURRENT_8960_MIN = -8.6021f;

        /// <summary>
        /// Temperature limits are ±100 as float, while the display minimum is a double of 19.13.
        /// </summary>
        public const float TEMP_8960_MAX = 100;
        public const float TEMP_8960_MIN = -100;
        public const double TEMP_8960_MIN_FOR_DISPLAY = 19.13;
        /// <summary>
        /// 66.434 equals 19.13 × 1.8 + 32, so this value is the one above under the
        /// Celsius-to-Fahrenheit formula; changing one without the other breaks that match.
        /// </summary>
        public const double TEMP_8960_MIN_FOR_DISPLAY_IMP = 66.434;

        /// <summary>
        /// Torque limits are symmetric at ±3.0.
        /// </summary>
        public const float TORQUE_8960_MAX = 3.0f;
        public const float TORQUE_8960_MIN = -3.0f;

        /// <summary>
        /// All modes share the 3000 maximum but take different minimums: the ML minimum of −3000
        /// allows both directions, while wind/hydraulic and bicycle stop at 0.
        /// </summary>
        public const float SPEED_8960_ASSER_MAX = 3000.0f;
        public const float SPEED_8960_ASSER_WIND_HYD_MIN = 0.0f;
        public const float SPEED_8960_ASSER_ML_MIN = -3000.0f;
        public const float SPEED_8960_ASSER_BI_MIN = 0.0f;
        /// <summary>
        /// A separate bicycle speed value of 500, kept apart from the limits above.
        /// </summary>
        public const float SPEED_8960_DELTA_BI = 500.0f;
        /// <summary>
        /// The display bounds of ±9999 are wider than any device speed limit, so a limited speed
        /// always fits within them.
        /// </summary>
        public const double SPEED_8960_MAX_FOR_DISPLAY = 9999;
        public const double SPEED_8960_MIN_FOR_DISPLAY = -9999;

        /// <summary>
        /// Wind speed range from 0 to 12.0.
        /// </summary>
        public const float WIND_SPEED_MAX = 12.0f;
        public const float WIND_SPEED_MIN = 0.0f;
        /// <summary>
        /// This base name differs from the literal string that each TranslationAttribute below
        /// passes, so editing this constant has no effect on the enum attributes.
        /// </summary>
        public const string RESOURCES = "RaltaLia.Instruments.LV8960Ctrl.Resources.Translation.Strings";

        /********* Thermistor Tables **********/
        public static int[] lutT1 = new int[] {
            5467, 4240, 3369, 2787, 2426, 2220, 2103, 2012, 1929, 1856,
            1792, 1736, 1687, 1644, 1604, 1568, 1533, 1501, 1471, 1443,
            1416, 1391, 1367, 1345, 1323, 1303, 1283, 1264, 1246, 1229,
            1213, 1197, 1181, 1167, 1152, 1139, 1125, 1112, 1100, 1088,
            1076, 1064, 1053, 1042, 1032, 1021, 1011, 1002, 992, 983,
            973, 964, 956, 947, 938, 930, 922, 914, 906, 898,
            890, 883, 876, 868, 861, 854, 847, 841, 834, 828,
            821, 815, 809, 803, 797, 791, 785, 780, 774, 769,
            763, 758, 753, 748, 743, 738, 733, 728, 724, 719,
            715, 710, 706, 701, 697, 693, 689, 685, 681, 677,
            673, 669, 665, 661, 657, 654, 650, 646, 643, 639,
            635, 632, 628, 625, 621, 618, 615, 611, 608, 604,
            601, 598, 594, 591, 588, 585, 582, 578, 575, 572,
            569, 566, 563, 560, 557, 554, 551, 548, 545, 542,
            539, 536, 534, 531, 528, 525, 522, 520, 517, 514,
            512, 509, 506, 504, 501, 499, 496, 493, 491, 488,
            486, 483, 481, 478, 476, 474, 471, 469, 467, 464,
            462, 460, 457, 455, 453, 451, 448, 446, 444, 442,
            440, 437, 435, 433, 431, 429, 427, 425, 423, 421,
            419, 417, 415, 413, 411, 409, 407, 405, 403, 401,
            399, 397, 395, 393, 391, 389, 388, 386, 384, 382,
            380, 379, 377, 375, 373, 371, 370, 368, 366, 364,
            363, 361, 359, 358, 356, 354, 353, 351, 349, 348,
            346, 344, 343, 341, 339, 338, 336, 335, 333, 331,
            330, 328, 327, 325, 323, 322, 320, 319, 317, 316,
            314, 312, 311, 309, 308, 306 };

        /**********************************************/

        public static int[] lutT2 = new int[] {
            3518, 3279, 3065, 2876, 2708, 2560, 2429, 2315, 2216, 2129,
            2052, 1984, 1923, 1868, 1818, 1772, 1730, 1692, 1656, 1623,
            1592, 1562, 1533, 1506, 1480, 1456, 1432, 1410, 1388, 1368,
            1348, 1330, 1312, 1294, 1277, 1261, 1245, 1230, 1215, 1201,
            1187, 1173, 1160, 1147, 1135, 1122, 1111, 1099, 1088, 1077,
            1066, 1056, 1045, 1035, 1025, 1016, 1006, 997, 988, 979,
            971, 962, 954, 945, 937, 929, 921, 914, 906, 898,
            891, 884, 876, 869, 862, 856, 849, 842, 836, 829,
            823, 817, 811, 805, 799, 793, 787, 781, 776, 770,
            765, 759, 754, 749, 744, 739, 734, 729, 724, 719,
            714, 710, 705, 701, 696, 692, 687, 683, 679, 675,
            670, 666, 662, 658, 654, 650, 646, 642, 638, 634,
            631, 627, 623, 619, 616, 612, 608, 605, 601, 597,
            594, 590, 587, 583, 580, 576, 573, 570, 566, 563,
            560, 556, 553, 550, 547, 543, 540, 537, 534, 531,
            528, 525, 522, 519, 516, 513, 510, 507, 504, 501,
            498, 496, 493, 490, 487, 484, 482, 479, 476, 474,
            471, 468, 466, 463, 460, 458, 455, 453, 450, 448,
            445, 443, 440, 438, 436, 433, 431, 428, 426, 424,
            421, 419, 417, 414, 412, 410, 408, 405, 403, 401,
            399, 397, 394, 392, 390, 388, 386, 384, 382, 380,
            378, 375, 373, 371, 369, 367, 365, 363, 361, 359,
            357, 355, 353, 351, 350, 348, 346, 344, 342, 340,
            338, 336, 334, 332, 330, 329, 327, 325, 323, 321,
            319, 317, 316, 314, 312, 310, 308, 306, 305, 303,
            301, 299, 297, 296, 294, 292
        };

        /*********************** Enumerations ***************************/
        public enum FloatLeadAcidState
        {
            /// <summary>
            /// Init is 0 and FloatVoltage is 1.
            /// </summary>
            Init,
            FloatVoltage
        };

        /// <summary>
        /// Init through FloatVoltage have the values 0 to 3, the same names in the same order as
        /// the first four ChargeStep members.
        /// </summary>
        public enum FastLeadAcidState
        {
            Init,
            MaxCurrent,
            GassingVoltage,
            FloatVoltage
        };

        /// <summary>
        /// Values run from ResetFW = 0 to CancelFrictionCalib = 14; unlike most enums here it
        /// carries no TranslationAttribute.
        /// </summary>
        public enum HostCommand
        {
            ResetFW,
            LangUnit,
            StartCalib,
            VersionFW,
            FrictionCalib,
            CopyFrictionLUT,
            StartNormal,
            App8960Closing,
            OverwriteFrictionLUT,
            DeviceID,
            FeatureKeys,
            RevisionNumber,
            GetLangUnit,
            GetSwitchState,
            CancelFrictionCalib
        };

        /// <summary>
        /// Knob = 0, CommandKnob = 1, CommandInput = 2; the trailing comma is legal C# and adds no
        /// member.
        /// </summary>
        public enum KnobControl
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlKnob")]
            Knob,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlCommandKnob")]
            CommandKnob,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlCommandInput")]
            CommandInput,
        };

        /// <summary>
        /// Fourteen members, values 0 to 13, with Torque2Quad first as the DEFAULT_LD_TYPE choice.
        /// </summary>
        public enum LoadType
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeTorque2Quad")]
            Torque2Quad,
            /// <summary>
            /// Keys do not follow member names here: PrimeMoverCW uses "TypeSpeedCW" and
            /// CSPrimeMoverCW uses "TypeCSpeedCW", so search resources by key, not by member name.
            /// </summary>
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSpeedCW")]
            PrimeMoverCW,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSpeedCCW")]
            PrimeMoverCCW,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCSpeedCW")]
            CSPrimeMoverCW,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCSpeedCCW")]
            CSPrimeMoverCCW,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCTPrimeMoverCW")]
            CTPrimeMoverCW,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCTPrimeMoverCCW")]
            CTPrimeMoverCCW,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSpeed4Quad")]
            Speed4Quad,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeMechanicalLoad")]
            MechanicalLoad,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSpeedSweep")]
            SpeedSweep,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeTorqueSweep")]
            TorqueSweep,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeWindTurbine")]
            WindTurbine,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeHydraulicTurbine")]
            HydraulicTurbine,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeBicycle")]
            Bicycle
        };

        /// <summary>
        /// Seven members, FlyWheel = 0 through UserDefined = 6.
        /// </summary>
        public enum MechanicalLoadType
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeFlyWheel")]
            FlyWheel,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeFan")]
            Fan,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeGrinder")]
            Grinder,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeConveyor")]
            Conveyor,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeCalender")]
            Calender,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeCrane")]
            Crane,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MLTypeUserDefined")]
            UserDefined
        };

        /// <summary>
        /// The packs a module reports, in the order of the bits that Module8960Packages sets.
        /// </summary>
        public enum FunctionType
        {
            /// <summary>
            /// None is −1, placed apart from the members that start at BasePack = 0 and end at SDK
            /// = 6.
            /// </summary>
            None = -1,
            BasePack,
            Turbines,
            FastLeadAcid,
            Nimh,
            Discharger,
            SolarPanel,
            SDK
        }

        /// <summary>
        /// Stop = 0, Start = 1, NoChange = 2, with no translation keys.
        /// </summary>
        public enum Power
        {
            Stop,
            Start,
            NoChange
        }

        /// <summary>
        /// Eighteen members, Voltage = 0 through SolarPanel = 17; the first nine cover the DC and
        /// AC modes, the rest the battery and solar modes.
        /// </summary>
        public enum PowerSupplyType
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeVoltage")]
            Voltage,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeVoltagePlus")]
            VoltagePlus,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeVoltageNeg")]
            VoltageNeg,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCurrent")]
            Current,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCurrentPlus")]
            CurrentPlus,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCurrentNeg")]
            CurrentNeg,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeACPowerSource")]
            ACPowerSource,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeACPowerSource50Hz")]
            ACPowerSource50Hz,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeACPowerSource60Hz")]
            ACPowerSource60Hz,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeFloatLeadAcid")]
            FloatLeadAcid,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeFastLeadAcid")]
            FastLeadAcid,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeVoltageCutOff")]
            VoltageCutOff,
            /// <summary>
            /// Inside this class the simple name TimedCharge means the nested enum type of that
            /// name further down; this member has to be written PowerSupplyType.TimedCharge, and
            /// the same holds for WithdVdt, WithdTdt and ThreeStepCharge.
            /// </summary>
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeTimedCharge")]
            TimedCharge,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeWithdVdt")]
            WithdVdt,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeWithdTdt")]
            WithdTdt,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeThreeStepCharge")]
            ThreeStepCharge,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDischarger")]
            Discharger,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSolarPanel")]
            SolarPanel
        };

        /// <summary>
        /// Member names start with an underscore because C# identifiers cannot begin with a digit.
        /// </summary>
        public enum PulleyRatio
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PulleyRatio2412")]
            _24_12,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PulleyRatio2424")]
            _24_24,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PulleyRatio2432")]
            _24_32
        };


        /// <summary>
        /// Slider = 0, CommandKnob = 1, CommandInput = 2; the last two share both their values and
        /// their translation keys with KnobControl.
        /// </summary>
        public enum SliderControl
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlSlider")]
            Slider,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlCommandKnob")]
            CommandKnob,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlCommandInput")]
            CommandInput
        };


        /// <summary>
        /// Thirteen members, 0 to 12; all except ThermistorDisconnected match by name a default
        /// above, such as CvTco with DEFAULT_CV_TCO or DisDuration with DEFAULT_DIS_DURATION.
        /// </summary>
        public enum StopParameter
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopFlaCCurrent")]
            FlaCCurrent,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopCvVoltageCutoff")]
            CvVoltageCutoff,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopCvTco")]
            CvTco,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopTcTco")]
            TcTco,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopTcTimeLimit")]
            TcTimeLimit,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopDVTco")]
            DVTco,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopDVdV")]
            DVdV,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopDTTco")]
            DTTco,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopDTdT")]
            DTdT,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopTscTco")]
            TscTco,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopDisDuration")]
            DisDuration,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopDisVoltageCutoff")]
            DisVoltageCutoff,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StopThermistorDisconnected")]
            ThermistorDisconnected
        };


        /// <summary>
        /// Nine members, 0 to 8. Current1 to Current3 and Cutoff share names with ThreeStepCharge,
        /// but not values: ChargeStep.Current1 is 5 while ThreeStepCharge.Current1 is 1.
        /// </summary>
        public enum ChargeStep
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepInit")]
            Init,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepMaxCurrent")]
            MaxCurrent,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepGassingVoltage")]
            GassingVoltage,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepFloatVoltage")]
            FloatVoltage,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCurrent")]
            Current,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCurrent1")]
            Current1,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCurrent2")]
            Current2,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCurrent3")]
            Current3,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCutoff")]
            Cutoff
        };


        /// <summary>
        /// Init = 0, Current = 1, Cutoff = 2, reusing the StepInit, StepCurrent and StepCutoff keys
        /// that ChargeStep also uses.
        /// </summary>
        public enum DischargeStep
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepInit")]
            Init,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCurrent")]
            Current,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "StepCutoff")]
            Cutoff
        };

        /// <summary>
        /// None = 0, T1 = 1, T2 = 2, T3 = 3.
        /// </summary>
        public enum ThermistorType
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThermistorNone")]
            None,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThermistorT1")]
            T1,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThermistorT2")]
            T2,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThermistorT3")]
            T3
        };
        /// <summary>
        /// Values 0 to 4, which do not line up with ChargeStep's members of the same names.
        /// </summary>
        public enum ThreeStepCharge
        {
            Init,
            Current1,
            Current2,
            Current3,
            Cutoff
        };

        /// <summary>
        /// Init = 0, Current = 1, Cutoff = 2, the same shape as WithdTdt, WithdVdt,
        /// WithVoltageCutoff and DischargeStep; ChargeStep.Current is 4 by contrast.
        /// </summary>
        public enum TimedCharge
        {
            Init,
            Current,
            Cutoff
        };
        /// <summary>
        /// Three members, Typical = 0 to Typical3 = 2, each with its own key.
        /// </summary>
        public enum WindTurbineType
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WTTypeTypical")]
            Typical,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WTTypeTypical2")]
            Typical2,
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WTTypeTypical3")]
            Typical3,
        };

        /// <summary>
        /// A single member, Typical = 0.
        /// </summary>
        public enum HydraulicTurbineType
        {
            [Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "HTTypeTypical")]
            Typical,
        };
        /// <summary>
        /// Init = 0, Current = 1, Cutoff = 2.
        /// </summary>
        public enum WithdTdt
        {
            Init,
            Current,
            Cutoff
        };

        /// <summary>
        /// Same three states and values as WithdTdt.
        /// </summary>
        public enum WithdVdt
        {
            Init,
            Current,
            Cutoff
        };

        /// <summary>
        /// Same three states and values; note the spelling VoltageCutOff in PowerSupplyType differs
        /// from this type's name.
        /// </summary>
        public enum WithVoltageCutoff
        {
            Init,
            Current,
            Cutoff
        };
    }
}
