/*
 * Lists the STATCOM function's default controller gains in two sets, one plain and one with the
 * _VAR suffix, along with its data counts and enums for function type and control mode, each
 * member tagged with a resource name and key.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexStatCom
    {
        #region Constants

        // Default constant values
        public const float DEFAULT_KP_ACTIVE                    = 0.1f;
        public const float DEFAULT_KI_ACTIVE                    = 4;
        public const float DEFAULT_KP_REACTIVE                  = 0.3f;
        public const float DEFAULT_KI_REACTIVE                  = 10;
        public const float DEFAULT_KP_DC_BUS                    = 5;
        public const float DEFAULT_KI_DC_BUS                    = 10;
        public const float DEFAULT_KP_AC_BUS                    = 2.5f;
        public const float DEFAULT_KI_AC_BUS                    = 10;

        /// <summary>
        /// The _VAR gains repeat the first six gains above (0.1 and 4, 0.3 and 10, 5 and 10) and
        /// have no AC-bus pair. They are separate constants, so each set can change without the
        /// other.
        /// </summary>
        public const float DEFAULT_KP_ACTIVE_VAR                = 0.1f;
        public const float DEFAULT_KI_ACTIVE_VAR                = 4;
        public const float DEFAULT_KP_REACTIVE_VAR              = 0.3f;
        public const float DEFAULT_KI_REACTIVE_VAR              = 10;
        public const float DEFAULT_KP_DC_BUS_VAR                = 5;
        public const float DEFAULT_KI_DC_BUS_VAR                = 10;

        // Data
        public const int NB_STATCOM_DATA                        = 4;
        public const int NB_STATCOM_SCADA_DATA                  = 32770;
        public const int NB_STATCOM_DATA_BYTES                  = 13;

        #endregion

        #region Enumerations

        /// <summary>
        /// StatCom is fixed explicitly at 25, so its integer value is 25 rather than the 0 it would
        /// get by default.
        /// </summary>
        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeStatCom")]
            StatCom = 25
        }

        /// <summary>
        /// Voltage 0, Var 1; a zeroed value reads as Voltage.
        /// </summary>
        public enum CtrlMode
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlModeVoltage")]
            Voltage,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlModeVar")]
            Var
        }
        
        #endregion
    }
}
