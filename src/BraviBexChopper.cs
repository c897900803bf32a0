/*
 * Groups the option sets and default values for a chopper or inverter control: function type, DC
 * bus polarity, rotation, reference and duty-cycle input sources, pulley ratio, modulation scheme,
 * feedback source and range, and the per-switch Q state. Each enum member carries an explicit
 * number and a TranslationAttribute key in the shared Strings resource. A saved int, such as those
 * in LVChopperCtrlSerializable, maps back to the same member only while these numbers stay
 * unchanged. An enum default is stored in an int field by casting, for example
 * (int)DEFAULT_CHOPPER_TYPE gives 2.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexChopper
    {
        /// <summary>
        /// Fwd is 0 and is also DEFAULT_ROTATION, so a zeroed rotation field agrees with the
        /// default.
        /// </summary>
        public enum RotationEnum
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Fwd")]
            Fwd = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Rev")]
            Rev = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "FwdRev")]
            FwdRev = 2
        };

        /// <summary>
        /// Knob0_100 is 0 and is also DEFAULT_REFERENCE_INPUT, so a zeroed stored value and the
        /// default agree.
        /// </summary>
        public enum ReferenceInputEnum
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RefInputKnob")]
            Knob0_100 = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RefInputAI1")]
            AI1 = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RefInputFullAI1")]
            AI1Full = 2
        };

        /// <summary>
        /// _24_12 is 0, which matches DEFAULT_PULLEY_RATIO. The member names start with an
        /// underscore because a C# identifier cannot begin with a digit.
        /// </summary>
        public enum PulleyRatio
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PulleyRatio2412")]
            _24_12 = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PulleyRatio2424")]
            _24_24 = 1
        };

        /// <summary>
        /// Unipolar is 0 and is also DEFAULT_DC_BUS, so a zeroed field agrees with the default.
        /// </summary>
        public enum DCBusEnum
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "DCBusUnipolar")]
            Unipolar = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "DCBusBipolar")]
            Bipolar = 1
        };

        /// <summary>
        /// The numbers jump from 12 to 26. BraviBexPwmRectifier.FunctionType uses 23 and 24, so any
        /// new value here has to avoid the numbers already used by other function-type enums.
        /// </summary>
        public enum FunctionType
        {
            /// <summary>
            /// BuckChopperHigh is 0, so a zeroed type field gives this member, not
            /// DEFAULT_CHOPPER_TYPE, which is BuckBoostChopper (2).
            /// </summary>
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeBuckChopperHigh")]
            BuckChopperHigh = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeBuckChopperLow")]
            BuckChopperLow = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeBuckBoostChopper")]
            BuckBoostChopper = 2,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeBoostChopper")]
            BoostChopper = 3,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeFourQuadChopper")]
            FourQuadChopper = 4,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeFeedbackBuckChopper")]
            FeedbackBuckChopper = 5,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeFeedbackBoostChopper")]
            FeedbackBoostChopper = 6,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSinglePhase180")]
            SinglePhase180 = 7,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSinglePhasePWM")]
            SinglePhasePWM = 8,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeThreePhase180")]
            ThreePhase180 = 9,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeThreePhasePWM")]
            ThreePhasePWM = 10,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeThreePhaseVf")]
            ThreePhaseVf = 11,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeInsulatedDCToDCConverter")]
            InsulatedDCToDCConverter = 12,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDCMotorDriveWithoutCC")]
            DCMotorDriveWithoutCC = 26,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDCMotorDrive")]
            DCMotorDrive = 27
        };

        /// <summary>
        /// Sinusoidal is 0 and is also DEFAULT_MODULATION_TYPE.
        /// </summary>
        public enum ModulationTypeEnum
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ModulationTypeSinusoidal")]
            Sinusoidal = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ModulationTypeSpaceVector")]
            SpaceVector = 1
        };

        /// <summary>
        /// E4I4 (4) is a choice of its own, not the bitwise combination of E4 (0) and I4 (1). The
        /// enum has no Flags attribute, and its values run in sequence.
        /// </summary>
        public enum FeedbackEnum
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "FeedbackE4")]
            E4 = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "FeedbackI4")]
            I4 = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "FeedbackSpeed")]
            Speed = 2,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "FeedbackAI2")]
            AI2 = 3,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "FeedbackE4I4")]
            E4I4 = 4
        };

        /// <summary>
        /// Range40 is 1 and is DEFAULT_FEEDBACK_RANGE, so a zeroed field, which reads as Range4,
        /// differs from the default.
        /// </summary>
        public enum FeedbackRange
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Range4")]
            Range4 = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Range40")]
            Range40 = 1
        };

        /// <summary>
        /// Uses the same numbers as the first two ReferenceInputEnum members, Knob0_100 at 0 and
        /// AI1 at 1, but has its own translation keys and no third value.
        /// </summary>
        public enum DutyCycleInputEnum
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "DutyCycleInputKnob")]
            Knob0_100 = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "DutyCycleInputAI1")]
            AI1 = 1
        };

        /// <summary>
        /// Off is 0, so in a newly constructed LVChopperCtrlSerializable all six Q fields start as
        /// Off. Modulation180 uses the key QState180 rather than a key matching its own name.
        /// </summary>
        public enum QState
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOff")]
            Off = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOn")]
            On = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStatePWM")]
            PWM = 2,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QState180")]
            Modulation180 = 3,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateSixSteps")]
            SixSteps = 4
        };

        /// <summary>
        /// All of these are const, so their values are copied into every assembly that references
        /// them at compile time. A change to one takes effect only after those callers are rebuilt.
        /// </summary>
        public const FunctionType DEFAULT_CHOPPER_TYPE = FunctionType.BuckBoostChopper;
        public const DCBusEnum DEFAULT_DC_BUS = DCBusEnum.Unipolar;
        /// <summary>
        /// DEFAULT_SW, DEFAULT_SW_FEEDBACK and DEFAULT_SW_DRIVE are separate int defaults of 1000,
        /// 20000 and 20000. This class has no logic that picks between them.
        /// </summary>
        public const int DEFAULT_SW = 1000;
        public const int DEFAULT_SW_FEEDBACK = 20000;
        public const int DEFAULT_SW_DRIVE = 20000;
        public const ReferenceInputEnum DEFAULT_REFERENCE_INPUT = ReferenceInputEnum.Knob0_100;
        public const RotationEnum DEFAULT_ROTATION = RotationEnum.Fwd;
        /// <summary>
        /// DEFAULT_CURRENT_CMD is a float. DEFAULT_REFERENCE, DEFAULT_SPEED_COMMAND,
        /// DEFAULT_DUTY_CYCLE and DEFAULT_VOLTAGE are ints, which matches the int Reference,
        /// SpeedCommand, DutyCycle and Voltage properties of LVChopperCtrlSerializable.
        /// </summary>
        public const float DEFAULT_CURRENT_CMD = 0f;
        public const int DEFAULT_REFERENCE = 100;
        public const int DEFAULT_SPEED_COMMAND = 0;
        public const PulleyRatio DEFAULT_PULLEY_RATIO = PulleyRatio._24_12;
        public const float DEFAULT_FREQUENCY = 60f;
        public const int DEFAULT_DUTY_CYCLE = 0;
        public const int DEFAULT_VOLTAGE = 100;
        public const int DEFAULT_KNEE_VOLTAGE = 100;
        public const float DEFAULT_KNEE_FREQUENCY = 60f;
        public const ModulationTypeEnum DEFAULT_MODULATION_TYPE = ModulationTypeEnum.Sinusoidal;
        /// <summary>
        /// The gains come as separate Kp and Ki defaults, and DEFAULT_WCC_DRIVE_KP has no Ki
        /// partner. LVChopperCtrlSerializable stores only one Kp/Ki pair plus
        /// CurrentControlKp/CurrentControlKi, so a saved object can hold at most one set of these
        /// values at a time.
        /// </summary>
        public const float DEFAULT_KP = 2f;
        public const float DEFAULT_KI = 100f;
        public const float DEFAULT_WCC_DRIVE_KP = 40f;
        public const float DEFAULT_DRIVE_KP = 60f;
        public const float DEFAULT_DRIVE_KI = 8000f;
        public const float DEFAULT_CURRENT_KP = 1f;
        public const float DEFAULT_CURRENT_KI = 250f;
        public const FeedbackRange DEFAULT_FEEDBACK_RANGE = FeedbackRange.Range40;
        public const int DEFAULT_CUTOFF_FREQ = 1000;
        public const int DEFAULT_CUTOFF_FREQ_DRIVE = 250;
        /// <summary>
        /// There are two float current-limit defaults, 2 and 6.7, but only the one float
        /// CurrentLimit field in LVChopperCtrlSerializable.
        /// </summary>
        public const float DEFAULT_CURRENT_LIMIT_LOW = 2f;
        public const float DEFAULT_CURRENT_LIMIT_HIGH = 6.7f;

        /// <summary>
        /// These are plain int sizes with no logic here. NB_CHOPPER_DATA_BYTES equals
        /// BraviBexPwmRectifier.NB_PWM_RECTIFIER_DATA_BYTES, both 13.
        /// </summary>
        public const int NB_CHOPPER_DATA = 5;
        public const int NB_CHOPPER_CTRL_SCADA_DATA = 32770;
        public const int NB_CHOPPER_DATA_BYTES = 13;
        }
    }
