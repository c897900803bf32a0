using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Function types for the PWM rectifier. The values 23 and 24 sit outside the range used by
    /// BraviBexChopper.FunctionType, and the two sets must not overlap.
    /// </summary>
    public class BraviBexPwmRectifier
    {
        public enum FunctionType
        {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeThreePhasePWMRectifier")]
            ThreePhasePWMRectifier = 23,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypePWMWithBuckBoost")]
            PWMWithBuckBoost = 24
        };

        /// <summary>
        /// The active and reactive loops share the same defaults, Kp 0.3 and Ki 4. The outer
        /// controller defaults are Kp 3 and Ki 4.
        /// </summary>
        public const float DEFAULT_KP_ACTIVE = 0.3f;
        public const float DEFAULT_KI_ACTIVE = 4f;
        public const float DEFAULT_KP_REACTIVE = 0.3f;
        public const float DEFAULT_KI_REACTIVE = 4f;
        public const float DEFAULT_DC_BUS_VOLTAGE = 200f;
        public const float DEFAULT_KP_CONTROLLER = 3f;
        public const float DEFAULT_KI_CONTROLLER = 4f;
        public const float DEFAULT_DUTY_CYCLE = 25f;

        public const int NB_PWM_RECTIFIER_DATA = 4;
        public const int NB_PWM_RECTIFIER_DATA_BYTES = 13;
        }
    }
