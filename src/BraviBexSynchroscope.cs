/*
 * Declares the synchroscope function's data counts and its single function type, fixed at 29 and
 * tagged with a resource name and key.
 */
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class BraviBexSynchroscope
    {
        #region Constants

        // Data
        public const int NB_SYNCHROSCOPE_DATA = 5;
        public const int NB_SYNCHROSCOPE_DATA_BYTES = 13;

        #endregion

        #region Enumerations

        public enum FunctionType
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "TypeSynchroscope")]
            Synchroscope = 29
        }

        #endregion
    }
}
