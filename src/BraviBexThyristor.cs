/*
 * Groups thyristor settings as two constants and a set of nested enums inside BraviBexThyristor,
 * which has no fields or methods of its own. Each enum member carries a TranslationAttribute
 * naming the same resource base and a key, so the text shown for a value comes from that key
 * rather than from the member name. Callers reach the types as BraviBexThyristor.ClassEnum and so
 * on. Every value is given explicitly, so the integer a member stands for never depends on its
 * position in the list.
 */
namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Holds no state and serves only as a container, so nothing here needs an instance.
    /// </summary>
    public class BraviBexThyristor
    {
        /// <summary>
        /// Being const, this value is copied into each compiled caller, so a change only reaches
        /// other assemblies once they are rebuilt.
        /// </summary>
        public const int NB_THYRISTOR_DATA = 7;
        /// <summary>
        /// Also a const and inlined the same way; it is set on its own and is not derived from
        /// NB_THYRISTOR_DATA here.
        /// </summary>
        public const int NB_THYRISTOR_DATA_BYTES = 13;

        #region Enum's Definition

        /// <summary>
        /// On is declared first but is 1, and Enum.GetValues sorts by value, so a list built from
        /// it shows Off before On.
        /// </summary>
        public enum ArcCosineState
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ArcCosineOn")] On = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ArcCosineOff")] Off = 0
        }

        /// <summary>
        /// Numbering starts at 1, so default(ClassEnum), and any zeroed field of this type, is 0
        /// and names no member.
        /// </summary>
        public enum ClassEnum
        {
            /// <summary>
            /// The number in a member name is not its value: Class5 is 1 and Class40 is 8, so
            /// casting the stored int does not give the figure shown in the name.
            /// </summary>
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse5")] Class5 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse10")] Class10 = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse15")] Class15 = 3,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse20")] Class20 = 4,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse25")] Class25 = 5,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse30")] Class30 = 6,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse35")] Class35 = 7,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyClasse40")] Class40 = 8
        }

        /// <summary>
        /// Same member names as ControlInputEnum but different numbers: AI1 is 2 here and 1 there,
        /// so move a value between the two by name, not by casting the int.
        /// </summary>
        public enum CommandInputEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputKnob")] Knob = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputDeltaI")] DeltaI = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputAI1")] AI1 = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCommandInputCompAI1")] CompAI1 = 3
        }

        /// <summary>
        /// Its first two keys are reused by OnTimeControlEnum with the same values 0 and 1, so
        /// editing those resource strings changes both lists.
        /// </summary>
        public enum ControlInputEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputKnob")] Knob = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputAI1")] AI1 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputCompAI1")] CompAI1 = 2
        }

        /// <summary>
        /// Three modes here against two in CtrlModeThreePhase; values 0 and 1 line up between them,
        /// but 2 exists only in this enum.
        /// </summary>
        public enum CtrlModeSinglePhase
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypePhase")] PhaseControl = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeBurstFireSync")] BurstFireSync = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeBurstFireAsync")] BurstFireAsync = 2
        }

        public enum CtrlModeThreePhase
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypePhase")] PhaseControl = 0,
            /// <summary>
            /// Uses the CtrlTypeBurstFireSync key, so it shows the same text as the single-phase
            /// BurstFireSync, although this member is named BurstFire.
            /// </summary>
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CtrlTypeBurstFireSync")] BurstFire = 1
        }

        /// <summary>
        /// Eight contiguous values 0 to 7; the figure lives only in the name, so Limit250 is 3, not
        /// 250.
        /// </summary>
        public enum CurrentLimitEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit100")] Limit100 = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit150")] Limit150 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit200")] Limit200 = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit250")] Limit250 = 3,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit300")] Limit300 = 4,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit350")] Limit350 = 5,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit400")] Limit400 = 6,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyCurrentLimit450")] Limit450 = 7
        }

        /// <summary>
        /// Values skip 5 and 6: E3RMS is 7. Casting 5 or 6 gives an unnamed value, which
        /// Enum.IsDefined reports as false and ToString prints as the bare number.
        /// </summary>
        public enum FeedbackEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackE3")] E3 = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackI4")] I4 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackSpeed")] Speed = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackAI2")] AI2 = 3,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackE3I4")] E3I4 = 4,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyFeedbackE3RMS")] E3RMS = 7
        }

        /// <summary>
        /// Nine members numbered 0 to 8 with no gaps; the enum holds no link to the single- or
        /// three-phase control-mode enums, so pairing a type with its modes is left to callers.
        /// </summary>
        public enum FunctionType
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type1PhaseRectifier")] SinglePhaseRectifier = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type1PhaseBridge")] SinglePhaseBridge = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type3PhaseBridge")] ThreePhaseBridge = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type3PhaseBridgeFeedback")] ThreePhaseBridgeFeedback = 3,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type1PhaseSolidStateRelay")] SinglePhaseSolidStateRelay = 4,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type1PhaseACPower")] SinglePhaseACPower = 5,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Type3PhaseACPower")] ThreePhaseACPower = 6,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeDirectOnLineStarter")] DirectOnLineStarter = 7,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSoftStarter")] SoftStarter = 8
        }

        /// <summary>
        /// Values 0 to 3 follow the order of the figures in the names, so IT65 is 3.
        /// </summary>
        public enum InitialTorqueEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyInitialTorque15")] IT15 = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyInitialTorque25")] IT25 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyInitialTorque35")] IT35 = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyInitialTorque65")] IT65 = 3
        }

        /// <summary>
        /// ST00 is 0, so a zeroed field reads as ST00; the value grows by one each time the name
        /// figure grows by five, so ST10 is 2.
        /// </summary>
        public enum KickStartTimeEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyKickStartTime00")] ST00 = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyKickStartTime05")] ST05 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyKickStartTime10")] ST10 = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyKickStartTime15")] ST15 = 3
        }

        /// <summary>
        /// The translation keys use the short forms 3S, 3D, 4S and 6D rather than the member names.
        /// </summary>
        public enum LoadConfiguration
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LoadConfiguration3S")] Star3Wires = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LoadConfiguration3D")] Delta3Wires = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LoadConfiguration4S")] Star4Wires = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LoadConfiguration6D")] Delta6Wires = 3
        }

        /// <summary>
        /// Only Knob and AI1, with the same values and keys as in ControlInputEnum, but it is a
        /// distinct type, so a cast is needed to move a value between them.
        /// </summary>
        public enum OnTimeControlEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputKnob")] Knob = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ControlInputAI1")] AI1 = 1
        }

        /// <summary>
        /// Off is 0, so a zeroed field reads as Off.
        /// </summary>
        public enum OverloadState
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "OverloadOff")] Off = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "OverloadOn")] On = 1
        }

        /// <summary>
        /// Off and On use 0 and 1 like the two-state enums here; PhaseControl and RelayControl add
        /// 2 and 3, so a check for On alone does not cover them.
        /// </summary>
        public enum QState
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOff")] Off = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOn")] On = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStatePhaseControl")] PhaseControl = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateRelayControl")] RelayControl = 3
        }

        /// <summary>
        /// Open is 0, so a zeroed field reads as Open rather than Close.
        /// </summary>
        public enum RelayControlState
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RelayControlOpen")] Open = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RelayControlClose")] Close = 1
        }

        /// <summary>
        /// Here the digit in each name equals the value, unlike ClassEnum or CurrentLimitEnum.
        /// </summary>
        public enum SoftStopEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThySoftStop0")] SoftStop0 = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThySoftStop1")] SoftStop1 = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThySoftStop2")] SoftStop2 = 2,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThySoftStop3")] SoftStop3 = 3
        }
        
        /// <summary>
        /// The trailing comma after CurrentLimit is allowed in C# and adds no member; SoftStart is
        /// 0 and so is the default.
        /// </summary>
        public enum StarterModeEnum
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyStarterModeSoftStart")] SoftStart = 0,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ThyStarterModeCurrentLimit")] CurrentLimit = 1,
        }

        /// <summary>
        /// Declared with On first like ArcCosineState, with On as 1 and Off as 0, so value order
        /// puts Off first.
        /// </summary>
        public enum ZeroCrossingState
        {
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ZeroCrossingOn")] On = 1,
            [RaltaLia.Settings.TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ZeroCrossingOff")] Off = 0
        }

        #endregion Enum's Definition
    }
}
