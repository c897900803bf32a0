/*
 * Holds the enums and default constants for the 8540 settings. Each of the three Function members
 * carries a TranslationAttribute that names a resource table and a key for its display text.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBex8540
    {
        #region Enums

        /// <summary>
        /// Specifies the function of the 8540.
        /// </summary>
        public enum Function
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeTorque2Quad")]
            Torque2Quad,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCSpeedCW")]
            CSPrimeMoverCW,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeCSpeedCCW")]
            CSPrimeMoverCCW
        }

        /// <summary>
        /// No values are given, so Stop is 0 and Start is 1.
        /// </summary>
        public enum Power
        {
            Stop,
            Start
        }
        #endregion

        #region Constants

        /// <summary>
        /// Both defaults are 0, the same values a new LV8540CtrlSerializable holds for speed and
        /// torque.
        /// </summary>
        public const float DEFAULT_SPEED = 0;
        public const float DEFAULT_TORQUE = 0;

        public const RaltaLia.Settings.StartStopStatus DEFAULT_OP_STATUS = RaltaLia.Settings.StartStopStatus.STOP;

        /// <summary>
        /// Matches the initializer of ldType in LV8540CtrlSerializable, so change both together.
        /// </summary>
        public const Function DEFAULT_LD_TYPE = Function.CSPrimeMoverCW;

        public const int NB_8540_DATA = 2;
        public const int NB_8540_DATA_BYTES = 4;
        public const string RESOURCES = "RaltaLia.Instruments.LV8540Ctrl.Resources.Translation.Strings";
        #endregion
    }
}
