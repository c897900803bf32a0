/*
 * Extends LVMeterFunction with a sampling window and a meter type, both stored unchecked, and a
 * RemoveAIFunctions hook that does nothing unless a subclass overrides it.
 */
using RaltaLia.Windows.Forms;
using RaltaLia.Acq;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class LVMeterEmsFunction : LVMeterFunction
    {     
        private int samplingWindow;
        private BraviBexGlobal.MeterType functionsType;
        
        /// <summary>
        /// LVMeterEmsType.RemoveAIFunctions calls this through a cast, so only an override gives
        /// that call any effect.
        /// </summary>
        public virtual void RemoveAIFunctions()
        {
            
        }
        
        public int SamplingWindow
        {
            get
            {
                return samplingWindow;
            }
            set
            {
                samplingWindow = value;
            }
        }

        public BraviBexGlobal.MeterType FunctionsType
        {
            get
            {
                return functionsType;
            }
            set
            {
                functionsType = value;
            }
        }
    }
}
