/*
 * Defines the HVDC function's data counts and the enums that select its function type, control
 * input, control type, command input, feedback source and switch states; it declares no defaults.
 * Every member carries a resource name and key through the Translation attribute. Values follow
 * declaration order from 0 unless they are set explicitly, as in CommandInputEnum.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexHvdc
    {
        #region Constants

        // Data
        public const int NB_HVDC_DATA = 4;
        /// <summary>
        /// The same literal 32770 is used for the SCADA counts in BraviBexGeneratorCtrl,
        /// BraviBexStatCom and BraviBexSvc.
        /// </summary>
        public const int NB_HVDC_SCADA_DATA = 32770;  

        #endregion
        #region Enumerations

        /// <summary>
        /// Off 0, On 1; the semicolon after the closing brace is allowed and changes nothing.
        /// </summary>
        public enum ArcCosineState
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ArcCosineOff")]
            Off,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ArcCosineOn")]
            On
        };

        /// <summary>
        /// DualThyristorBridge 0, OnePoleHVDC 1, TwelvePulseConverter 2. No value is fixed
        /// explicitly here, unlike the StatCom and Synchroscope function types.
        /// </summary>
        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDualThyristorBridge")]
            DualThyristorBridge,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeOnePoleHVDC")]
            OnePoleHVDC,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeTwelvePulseConverter")]
            TwelvePulseConverter
        }

        /// <summary>
        /// Knob 0, AI1 1, CompAI1 2. CommandInputEnum below uses the same member names with AI1 at
        /// 2 and CompAI1 at 3, so an integer copied from one type to the other names a different
        /// member; for example, 1 here is AI1 but is no member there.
        /// </summary>
        public enum ControlInputEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputKnob")]
            Knob,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputAI1")]
            AI1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputCompAI1")]
            CompAI1
        }

        /// <summary>
        /// Five members numbered 0 to 4; the trailing comma after RectifierBridge2 is allowed and
        /// adds no member.
        /// </summary>
        public enum ControlTypeEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeIndependant")]
            Independant,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeCommonAlphaAlpha")]
            CommonAlphaAlpha,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeCommonAlphaBeta")]
            CommonAlphaBeta,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeRectifierBridge1")]
            RectifierBridge1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeRectifierBridge2")]
            RectifierBridge2,
        }

        /// <summary>
        /// Values are fixed at 0, 2 and 3, and no member has the value 1. Casting 1 to this type
        /// still compiles and runs but names no member, so Enum.IsDefined returns false for it and
        /// ToString gives "1".
        /// </summary>
        public enum CommandInputEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputKnob")]
            Knob = 0,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputAI1")]
            AI1 = 2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputCompAI1")]
            CompAI1 = 3
        }

        /// <summary>
        /// E3 0, I4 1, Speed 2, AI2 3, E3I4 4.
        /// </summary>
        public enum FeedbackEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackE3")]
            E3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackI4")]
            I4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackSpeed")]
            Speed,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackAI2")]
            AI2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackE3I4")]
            E3I4
        }

        /// <summary>
        /// Shares the Off and On keys, with values 0 and 1, with the QState enums in
        /// BraviBexHomeEnergy and BraviBexPmsm. Values 2 and 3 are PhaseControl and RelayControl
        /// here, where those classes have PWM and Modulation180.
        /// </summary>
        public enum QState
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOff")]
            Off,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOn")]
            On,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStatePhaseControl")]
            PhaseControl,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateRelayControl")]
            RelayControl
        }

        #endregion
    }
}
