/*
 * Groups defaults and option lists for a home-energy inverter function: controller gain pairs, the
 * size of its data block, and enums for function type, maximum-power-point tracking, modulation
 * and switch states. Each enum member carries a resource name and key through the Translation
 * attribute, and its integer value comes from declaration order starting at 0.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexHomeEnergy
    {
        #region Constants

        // Default constant values
        public const float DEFAULT_GT_KP = 2;
        /// <summary>
        /// Pairs with DEFAULT_GT_KP above, 2 and 20; the DC-voltage pair below uses the same two
        /// numbers but is a separate constant.
        /// </summary>
        public const float DEFAULT_GT_KI = 20;
        public const float DEFAULT_DC_VOLTAGE_KP = 2;
        public const float DEFAULT_DC_VOLTAGE_KI = 20;
        public const float DEFAULT_KP = 6;
        public const float DEFAULT_KI = 250;
        /// <summary>
        /// The MPPT-off pair, 15 and 500, is larger than the DEFAULT_KP and DEFAULT_KI pair, 6 and
        /// 250.
        /// </summary>
        public const float DEFAULT_KP_MPPT_OFF = 15;
        public const float DEFAULT_KI_MPPT_OFF = 500;

        // Data
        public const int NB_HOME_ENERGY_DATA = 7;
        /// <summary>
        /// Written as a literal 13. This matches NB_HOME_ENERGY_DATA * 2 - 1 = 13, the formula
        /// BraviBexGeneratorCtrl uses, but it does not follow the count if the count changes.
        /// </summary>
        public const int NB_HOME_ENERGY_DATA_BYTES = 13;

        #endregion

        #region Enumerations

        /// <summary>
        /// StandAloneInverter 0, GridTiedInverter 1, SolarPowerInverterLF 2,
        /// SolarWindPowerInverterHF 3.
        /// </summary>
        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeStandAloneInverter")]
            StandAloneInverter,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeGridTiedInverter")]
            GridTiedInverter,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSolarPowerInverterLF")]
            SolarPowerInverterLF,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSolarWindPowerInverterHF")]
            SolarWindPowerInverterHF
        }

        /// <summary>
        /// This is a separate type from BraviBexPmsm.MPPTrackerEnum, although both use the MPPTOff and
        /// MPPTOn label keys. Here Off is 2, but in the PMSM enum Off is 0.
        /// </summary>
        public enum MPPTrackerEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MPPTSolarPanel")]
            MPPTSolarPanel,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MPPTWindTurbine")]
            MPPTWindTurbine,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MPPTOff")]
            MPPTOff,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "MPPTOn")]
            MPPTOn
        }

        /// <summary>
        /// Has the same members and keys as BraviBexPmsm.ModulationTypeEnum, Sinusoidal 0 and
        /// SpaceVector 1, but it is a distinct type, so a value moves between the two only through
        /// a cast.
        /// </summary>
        public enum ModulationTypeEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ModulationTypeSinusoidal")]
            Sinusoidal,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "ModulationTypeSpaceVector")]
            SpaceVector
        }

        /// <summary>
        /// Values run from 0 to 4. BraviBexPmsm.QState inserts SixStep120 before SixSteps, so SixSteps
        /// is 4 here and 5 there.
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
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "QStateSixSteps")]
            SixSteps
        }

        #endregion
    }
}
