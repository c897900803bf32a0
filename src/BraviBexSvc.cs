/*
 * Holds the static VAR compensator defaults: voltage and VAR loop gains, three reference values
 * and a phase adjuster, plus data counts and enums for function type, control mode and TSC state,
 * each member tagged with a resource name and key.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexSvc
    {
        #region Constants

        // Default constant values

        public const float DEFAULT_KP_VOLTAGE = 1;
        public const float DEFAULT_KI_VOLTAGE = 4;
        public const float DEFAULT_KP_VAR = 0.5f;
        public const float DEFAULT_KI_VAR = 6;
        public const float DEFAULT_REFERENCE_120 = 120;
        public const float DEFAULT_REFERENCE_220 = 280;
        public const float DEFAULT_REFERENCE_240 = 300;
        public const float DEFAULT_PHASE_ADJUSTER = 0;

        // Data
        public const int NB_SVC_DATA = 4;
        public const int NB_SVC_SCADA_DATA = 32770;
        public const int NB_SVC_DATA_BYTES = 13;

        #endregion

        #region Enumerations

        /// <summary>
        /// StaticVarCompensator is set explicitly to 0, the value it would have by default anyway.
        /// </summary>
        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeStaticVarCompensator")]
            StaticVarCompensator = 0
        }

        /// <summary>
        /// Manual 0, AutomaticReactivePower 1, AutomaticVoltage 2; a zeroed value reads as Manual.
        /// </summary>
        public enum CtrlModeSVC
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlModeSVCManual")]
            Manual,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlModeSVCAutomaticReactivePower")]
            AutomaticReactivePower,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlModeSVCAutomaticVoltage")]
            AutomaticVoltage
        }
        /// <summary>
        /// SwitchedIn is 0 and SwitchedOut is 1, so a zeroed TscState reads as switched in.
        /// </summary>
        public enum TscState
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TscStateSwitchedIn")]
            SwitchedIn,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TscStateSwitchedOut")]
            SwitchedOut
        }
        #endregion
    }
}
