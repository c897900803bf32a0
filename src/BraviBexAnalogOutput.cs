/*
 * Defines the option sets for an analog output: whether a command button or a function generator
 * drives it, what quantity the command represents, the generator waveform and the on-screen
 * control style. Every member has an explicit number and a TranslationAttribute that gives the
 * shared Strings resource name and a per-value key. The number is what gets stored, for example in
 * the int fields of LVAnalogOutputSerializable. Renumbering a member would change how a saved
 * value reads back.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
    {
    public class BraviBexAnalogOutput
        {
        /// <summary>
        /// CommandButton is 0, so a zeroed FunctionType field, as in a newly constructed
        /// LVAnalogOutputSerializable, selects the command button.
        /// </summary>
        public enum FunctionType
            {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeAOCommandButton")]
            CommandButton = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeAOFunctionGenerator")]
            FunctionGenerator = 1
            };

        /// <summary>
        /// Values run from 0 to 7 with no gaps. A new entry here needs an entry at the same number
        /// in CommandNameImp so that the two enums stay interchangeable by value.
        /// </summary>
        public enum CommandName
            {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameVoltage")]
            Voltage = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameCurrent")]
            Current = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameSpeed")]
            Speed = 2,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameTorque")]
            Torque = 3,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameFrequency")]
            Frequency = 4,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameRatio")]
            Ratio = 5,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameAngle")]
            Angle = 6,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameWindSpeed")]
            WindSpeed = 7
            };
        /// <summary>
        /// Same names and the same numbers 0 to 7 as CommandName, so a stored int casts cleanly to
        /// either enum. Only Torque and WindSpeed point at different keys, AOCmdNameTorqueImp and
        /// AOCmdNameWindSpeedImp; the other six share their keys with CommandName.
        /// </summary>
        public enum CommandNameImp
            {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameVoltage")]
            Voltage = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameCurrent")]
            Current = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameSpeed")]
            Speed = 2,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameTorqueImp")]
            Torque = 3,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameFrequency")]
            Frequency = 4,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameRatio")]
            Ratio = 5,
             [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameAngle")]
            Angle = 6,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOCmdNameWindSpeedImp")]
            WindSpeed = 7
            };

        /// <summary>
        /// Sine is 0, so a zero waveform field, such as the one in a newly constructed
        /// LVAnalogOutputSerializable, reads back as Sine.
        /// </summary>
        public enum Waveform
            {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WaveformSine")]
            Sine = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WaveformSquare")]
            Square = 1,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WaveformTriangle")]
            Triangle = 2,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "WaveformSawTooth")]
            SawTooth = 3
            };

        /// <summary>
        /// Knob is 0 and Slider is 1, with a translation key for each, AOKnob and AOSlider.
        /// </summary>
        public enum ButtonType
            {
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOKnob")]
            Knob = 0,
            [TranslationAttribute("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "AOSlider")]
            Slider = 1
            }
        }
    }
