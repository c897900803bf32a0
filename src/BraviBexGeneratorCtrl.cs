/*
 * Holds compile-time defaults and option lists for a generator-control function: numeric defaults
 * for synchronising, voltage regulation, speed regulation and the hydraulic turbine, counts for
 * its data block, and enums whose members each carry a resource name and key through the
 * Translation attribute. Nothing here runs; other code reads these values, and because they are
 * const, callers take them in when they themselves are compiled.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexGeneratorCtrl
    {
        #region Constants

        // Default constant values
        public const float DEFAULT_NOMINAL_VOLTAGE              = 208;
        /// <summary>
        /// Set above DEFAULT_DEAD_BUS_VOLTAGE_THRESHOLD, 90 against 10, which leaves a band between
        /// the two default thresholds.
        /// </summary>
        public const float DEFAULT_LIVE_BUS_VOLTAGE_THRESHOLD   = 90;
        public const float DEFAULT_VOLTAGE_DIFFERENCE           = 5;
        public const float DEFAULT_FREQUENCY_DIFFERENCE         = 0.2f;
        public const float DEFAULT_PHASE_DIFFERENCE             = 20;
        public const float DEFAULT_CB_OPERATE_TIME              = 0.05f;
        /// <summary>
        /// Normal is the first member of RelayOutputEnum, so this default equals the enum's zero
        /// value.
        /// </summary>
        public const RelayOutputEnum DEFAULT_RELAY_OUTPUT       = RelayOutputEnum.Normal;
        public const float DEFAULT_DEAD_BUS_VOLTAGE_THRESHOLD   = 10;
        public const float DEFAULT_DEAD_TIME                    = 1;

        /// <summary>
        /// Equals DEFAULT_NOMINAL_VOLTAGE (208), so the voltage command starts at the nominal
        /// value.
        /// </summary>
        public const float DEFAULT_GENERATOR_VOLTAGE_COMMAND    = 208;
        public const float DEFAULT_VOLTAGE_DROOP                = 5;
        public const ControlModeEnum DEFAULT_CONTROL_MODE       = ControlModeEnum.Automatic;
        /// <summary>
        /// The default of 120 lies inside the 40 to 120 range set by the two limits below, at its
        /// upper end; changing either limit can leave this default outside the range.
        /// </summary>
        public const float DEFAULT_FIRING_ANGLE                 = 120;
        public const float DEFAULT_MIN_FIRING_ANGLE_LIMIT       = 40;
        public const float DEFAULT_MAX_FIRING_ANGLE_LIMIT       = 120;
        public const float DEFAUTL_VOLTAGE_KP                   = 5;
        public const float DEFAULT_VOLTAGE_KI                   = 20;

        public const float DEFAULT_SPEED_COMMAND                = 1800;
        public const float DEFAULT_SPEED_DROOP                  = 5;
        public const float DEFAULT_ACCELERATION                 = 30;
        /// <summary>
        /// The speed group has proportional and derivative defaults; no integral default is
        /// declared for it, unlike the voltage group above.
        /// </summary>
        public const float DEFAULT_KP                           = 20;
        public const float DEFAULT_KD                           = 40;

        /// <summary>
        /// Uses the turbine type from BraviBex8960. BraviBexPmsm shares this default but has a different
        /// inertia default.
        /// </summary>
        public const BraviBex8960.HydraulicTurbineType DEFAULT_HT_TYPE = BraviBex8960.HydraulicTurbineType.Typical;
        public const float DEFAULT_HT_VANE_SPEED_MAX            = 10;
        /// <summary>
        /// 0.3 here, against 0.2 for BraviBexPmsm.DEFAULT_HT_INERTIA.
        /// </summary>
        public const float DEFAULT_HT_INERTIA                   = 0.3f;

        // Data
        public const int NB_GENERATOR_CTRL_DATA                 = 7;
        /// <summary>
        /// The same literal, 32770, is used for the SCADA counts in BraviBexHvdc, BraviBexStatCom
        /// and BraviBexSvc.
        /// </summary>
        public const int NB_GENERATOR_CTRL_SCADA_DATA           = 32770;
        /// <summary>
        /// Derived from the data count: 7 * 2 - 1 = 13, the value the other classes write as a
        /// literal 13. Changing NB_GENERATOR_CTRL_DATA changes this as well; for example, 8 gives
        /// 15.
        /// </summary>
        public const int NB_GENERATOR_CTRL_DATA_BYTES           = NB_GENERATOR_CTRL_DATA * 2 - 1;

        #endregion

        #region Enumerations

        /// <summary>
        /// Members are numbered from 0 in declaration order, HydropowerDeadBus 0 through
        /// HydropowerGenParalleling 3, so inserting a member shifts the value of every member after
        /// it.
        /// </summary>
        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeHydropowerDeadBus")]
            HydropowerDeadBus,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeHydropowerInfiniteBus")]
            HydropowerInfiniteBus,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeHydropowerInfiniteBusBal")]
            HydropowerInfiniteBusBal,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeHydropowerGenParalleling")]
            HydropowerGenParalleling
        }

        /// <summary>
        /// Normal 0, High 1, Low 2; the semicolon after the closing brace is allowed and has no
        /// effect.
        /// </summary>
        public enum RelayOutputEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RelayOutputNormal")]
            Normal,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RelayOutputHigh")]
            High,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RelayOutputLow")]
            Low
        };

        /// <summary>
        /// Manual is 0 and Automatic is 1. These are distinct from BraviBexPmsm.ControlModeEnum, which
        /// has the same name in a different class.
        /// </summary>
        public enum ControlModeEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlModeManual")]
            Manual,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlModeAutomatic")]
            Automatic
        }

        #endregion
    }
}
