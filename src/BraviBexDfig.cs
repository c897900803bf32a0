using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexDfig
    {
        #region Enums
        /// <summary>
        /// Specifies the DFIG control function type
        /// </summary> 
        public enum FunctionType
        {
            /// <summary>
            /// Stored as an int in LVDfigSerializable.DfigType. VectorControl is 0, which matches
            /// that field's initial value.
            /// </summary>
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDFIGVectorControl")]
            VectorControl,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDFIGSingleConverter")]
            DfigSingleConverter,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDFIGDualConverter")]
            DfigDualConverter
        }

        /// <summary>
        /// Specifies the Q states
        /// </summary> 
        public enum QState
        {
            /// <summary>
            /// Members are stored as the ints 0, 1 and 2 in LVDfigSerializable.Q1 to Q6, so their
            /// order is part of saved data.
            /// </summary>
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOff")]
            Off,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOn")]
            On,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStatePWM")]
            PWM
        }
        #endregion

        #region Constants
        /// <summary>
        /// Default control function
        /// </summary>
        public const FunctionType DEFAULT_FUNCTION_TYPE = FunctionType.VectorControl;

        /// <summary>
        /// Default start-stop property
        /// </summary>
        public const RaltaLia.Settings.StartStopStatus DEFAULT_START_STOP = StartStopStatus.STOP;

        /// <summary>
        /// Default speed command value
        /// </summary>
        public const int DEFAULT_SPEED_COMMAND = 1000;

        /// <summary>
        /// Default speed proportional constant value
        /// </summary>
        public const float DEFAULT_SPEED_KP = 25f;

        /// <summary>
        /// Default speed integral constant value
        /// </summary>
        public const float DEFAULT_SPEED_KI = 25f;

        /// <summary>
        /// Default Id value
        /// </summary>
        public const float DEFAULT_ID = 0.0f;

        /// <summary>
        /// Default Iq value
        /// </summary>
        public const float DEFAULT_IQ = 3.0f;

        /// <summary>
        /// Default Flux Kp value
        /// </summary>
        public const float DEFAULT_FLUX_KP = 1.0f;

        /// <summary>
        /// Default Flux Ki value
        /// </summary>
        public const float DEFAULT_FLUX_KI = 2.0f;

        /// <summary>
        /// Default Torque Kp value
        /// </summary>
        public const float DEFAULT_TORQUE_KP = 1.0f;

        /// <summary>
        /// Default Torque Ki value
        /// </summary>
        public const float DEFAULT_TORQUE_KI = 2.0f;

        /// <summary>
        /// Default Reactive Kp value
        /// </summary>
        public const float DEFAULT_REACTIVE_KP = 5.0f;

        /// <summary>
        /// Default Reactive Ki value
        /// </summary>
        public const float DEFAULT_REACTIVE_KI = 15.0f;

        /// <summary>
        /// All six default to Off, value 0, the same as the q fields of a new LVDfigSerializable.
        /// </summary>
        public const QState DEFAULT_Q1 = QState.Off;
        public const QState DEFAULT_Q2 = QState.Off;
        public const QState DEFAULT_Q3 = QState.Off;
        public const QState DEFAULT_Q4 = QState.Off;
        public const QState DEFAULT_Q5 = QState.Off;
        public const QState DEFAULT_Q6 = QState.Off;
        public const float DEFAULT_DC_BUS_VOLTAGE = 180f;

        public const BraviBex8960.HydraulicTurbineType DEFAULT_HT_TYPE = BraviBex8960.HydraulicTurbineType.Typical;
        public const float DEFAULT_HT_VANE_SPEED_MAX = 10f;
        public const float DEFAULT_HT_INERTIA = 0.2f;

        public const int NB_DFIG_DATA = 4;
        /// <summary>
        /// 4 * 3 + 1 gives 13.
        /// </summary>
        public const int NB_DFIG_DATA_BYTES = 4 * 3 + 1;        
        #endregion
    }
}
