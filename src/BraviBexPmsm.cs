/*
 * Collects the defaults and option enums for a permanent-magnet machine function: drive settings,
 * speed, flux and torque loop gains, per-switch states, hydraulic turbine settings and the size of
 * the data block. Enum-typed defaults point at this class's own nested enums, so they follow these
 * declarations rather than the like-named enums in other classes. Everything is const, so callers
 * take the values in at their own compile time. Each enum member carries a resource name and key
 * through the Translation attribute.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexPmsm
    {
        #region Constants

        // Default constant values
        public const FunctionType DEFAULT_FUNCTION_TYPE             = FunctionType.ThreePhase;
        /// <summary>
        /// SixSteps120 is the first member of ControlModeEnum, value 0, so this default is the
        /// enum's zero value. BraviBexGeneratorCtrl.ControlModeEnum is a different type, and there
        /// 0 is Manual.
        /// </summary>
        public const ControlModeEnum DEFAULT_CONTROL_MODE           = ControlModeEnum.SixSteps120;
        /// <summary>
        /// Both switching-frequency defaults are the int 20000, but they are independent constants,
        /// so changing one leaves the other as it is.
        /// </summary>
        public const int DEFAULT_SW_FREQUENCY                       = 20000;
        public const int DEFAULT_VF_SW_FREQUENCY                    = 20000;
        /// <summary>
        /// Fwd123 has the value 2, not 0, because Forward and Reverse come first in
        /// PhaseSequenceEnum; a zeroed field of this type therefore reads as Forward, not as this
        /// default.
        /// </summary>
        public const PhaseSequenceEnum DEFAULT_PHASE_SEQUENCE       = PhaseSequenceEnum.Fwd123;
        public const int DEFAULT_DUTY_CYCLE                         = 0;
        public const float DEFAULT_FREQUENCY                        = 60;
        public const int DEFAULT_KNEE_VOLTAGE                       = 100;
        public const float DEFAULT_KNEE_FREQUENCY                   = 300;
        public const int DEFAULT_BOOST_VOLTAGE                      = 20;
        public const ModulationTypeEnum DEFAULT_MODULATION_TYPE     = ModulationTypeEnum.Sinusoidal;
        public const float DEFAULT_ACC_RAMP                         = 0;
        public const float DEFAULT_DEC_RAMP                         = 0;
        public const StartStopStatus DEFAULT_START_STOP             = StartStopStatus.STOP;
        /// <summary>
        /// On is 1 in this class's own MPPTrackerEnum. BraviBexHomeEnergy.MPPTrackerEnum.MPPTOn is 3.
        /// </summary>
        public const MPPTrackerEnum DEFAULT_MPP_TRACKER             = MPPTrackerEnum.On;
        public const CommandInputEnum DEFAULT_COMMAND_INPUT         = CommandInputEnum.Knob;
        /// <summary>
        /// An int of 1000, separate from BraviBexGeneratorCtrl.DEFAULT_SPEED_COMMAND, which is a
        /// float of 1800.
        /// </summary>
        public const int DEFAULT_SPEED_COMMAND                      = 1000;
        public const float DEFAULT_SPEED_KP                         = 25;
        public const float DEFAULT_SPEED_KI                         = 2;
        public const float DEFAULT_ID                               = 0;
        public const float DEFAULT_IQ                               = 3;
        /// <summary>
        /// The flux and torque gains are each a proportional and integral pair, 0.1 and 0.05 for
        /// flux and 0.2 and 0.05 for torque.
        /// </summary>
        public const float DEFAULT_FLUX_KP                          = 0.1f;
        public const float DEFAULT_FLUX_KI                          = 0.05f;
        public const float DEFAULT_TORQUE_KP                        = 0.2f;
        public const float DEFAULT_TORQUE_KI                        = 0.05f;
        /// <summary>
        /// All six switch defaults are QState.Off, value 0, so a new setting starts with every
        /// switch off. Each switch has its own constant and can be changed on its own.
        /// </summary>
        public const QState DEFAULT_Q1                              = QState.Off;
        public const QState DEFAULT_Q2                              = QState.Off;
        public const QState DEFAULT_Q3                              = QState.Off;
        public const QState DEFAULT_Q4                              = QState.Off;
        public const QState DEFAULT_Q5                              = QState.Off;
        public const QState DEFAULT_Q6                              = QState.Off;
        public const float DEFAULT_DC_BUS_VOLTAGE                   = 180;

        /// <summary>
        /// The turbine type and maximum vane speed (10) are the same as in BraviBexGeneratorCtrl;
        /// only DEFAULT_HT_INERTIA differs, 0.2 here against 0.3 there.
        /// </summary>
        public const BraviBex8960.HydraulicTurbineType DEFAULT_HT_TYPE = BraviBex8960.HydraulicTurbineType.Typical;
        public const float DEFAULT_HT_VANE_SPEED_MAX                = 10;
        public const float DEFAULT_HT_INERTIA                       = 0.2f;
        
        // Data
        public const int NB_PMSM_DATA                               = 4;
        /// <summary>
        /// Set on its own as 13 rather than from NB_PMSM_DATA (4). The count * 2 - 1 formula in
        /// BraviBexGeneratorCtrl would give 7 for a count of 4, and changing either constant here
        /// leaves the other unchanged.
        /// </summary>
        public const int NB_PMSM_DATA_BYTES                         = 13;

        #endregion

        #region Enumerations

        /// <summary>
        /// SixSteps120 0, SixStepsPwm 1, ConstantVfRatio 2, VectorControl 3. Not every resource key
        /// has the PMSMControlMode prefix, so each key must be looked up exactly as written.
        /// </summary>
        public enum ControlModeEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMControlModeSixSteps120")]
            SixSteps120,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMControlModeSixStepsPwm")]
            SixStepsPwm,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMControlVfRatio")]
            ConstantVfRatio,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMControlModeFOC")]
            VectorControl
        }

        /// <summary>
        /// ThreePhase 0, BrushlessDCMotor 1, PmsmController 2, PmsgController 3;
        /// DEFAULT_FUNCTION_TYPE is the zero value.
        /// </summary>
        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypePMSMThreePhase")]
            ThreePhase,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypePMSMBrushlessDCMotor")]
            BrushlessDCMotor,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypePMSMController")]
            PmsmController,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypePMSGController")]
            PmsgController
        }

        /// <summary>
        /// Seven members, numbered 0 to 6: Forward 0, Reverse 1, Fwd123 2, Rev132 3, Fwduvw 4,
        /// Revuwv 5 and FwdRev 6. Adding a member before Fwd123 changes its value and the value of
        /// every member after it.
        /// </summary>
        public enum PhaseSequenceEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMPhaseSequenceForward")]
            Forward,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMPhaseSequenceReverse")]
            Reverse,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Fwd")]
            Fwd123,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Rev")]
            Rev132,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Fwduvw")]
            Fwduvw,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Revuwv")]
            Revuwv,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "PMSMPhaseSequenceFwdRev")]
            FwdRev
        }

        /// <summary>
        /// Knob is 0, AI4 is 1 and AI4Full is 2. This differs from BraviBexHvdc.CommandInputEnum,
        /// where AI1 is 2.
        /// </summary>
        public enum CommandInputEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CommandInputKnob")]
            Knob,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CommandInputAI4")]
            AI4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "CommandInputAI4Full")]
            AI4Full
        }

        /// <summary>
        /// Off 0, On 1. A zeroed value therefore reads as Off, while DEFAULT_MPP_TRACKER is On.
        /// </summary>
        public enum MPPTrackerEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MPPTOff")]
            Off,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MPPTOn")]
            On
        }

        /// <summary>
        /// Has the same layout as BraviBexHomeEnergy.ModulationTypeEnum; Sinusoidal, value 0, is
        /// also DEFAULT_MODULATION_TYPE.
        /// </summary>
        public enum ModulationTypeEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ModulationTypeSinusoidal")]
            Sinusoidal,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ModulationTypeSpaceVector")]
            SpaceVector
        }

        /// <summary>
        /// Off 0, On 1, PWM 2, Modulation180 3, SixStep120 4, SixSteps 5; the first four keys and
        /// values match BraviBexHomeEnergy.QState.
        /// </summary>
        public enum QState
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOff")]
            Off,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateOn")]
            On,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStatePWM")]
            PWM,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QState180")]
            Modulation180,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateSixStep120")]
            SixStep120,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateSixSteps")]
            SixSteps
        }

        #endregion
    }
}
