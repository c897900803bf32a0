/*
 * Holds a sampling window value, a fundamental frequency, a window location and a list of
 * FunctionSerializable entries as plain values for runtime serialization. An Equals overload
 * compares three of these values.
 */
using System.Collections.Generic;
using System.Drawing;
using RaltaLia.Instruments;

namespace RaltaLia.GarmeTec.PrivoTia
{

    /// <summary>
    /// EMS Serializable Class
    /// </summary>
    [System.Serializable]
    public class LVSeriesCompensationSerializable : IEmsSerializable
    {
        public LVSeriesCompensationSerializable()
        {
        }

        /// <summary>
        /// Compare with another instance  
        /// </summary>
        /// <param name="compare"></param>
        /// <returns></returns>
        public bool Equals(LVSeriesCompensationSerializable compare)
        {
            // Compares only SamplingWindow, FundamentalFreq (exactly, as a float) and
            // WindowLocation. Functions is not compared, and a null compare throws
            // NullReferenceException at the first member access.
            if (SamplingWindow != compare.SamplingWindow
                    || FundamentalFreq != compare.FundamentalFreq
                    || WindowLocation != compare.WindowLocation
    )
            {
                return false;
            }
            return true;
        }

        #region Properties
        public Point WindowLocation
        {
            get { return windowLocation; }
            set { windowLocation = value; }
        }

        public int SamplingWindow
        {
            get { return samplingWindow; }
            set { samplingWindow = value; }
        }

        public float FundamentalFreq
        {
            get { return fundamentalFreq; }
            set { fundamentalFreq = value; }
        }
    
        /// <summary>
        /// An EMS serializable object cannot contain other objects
        /// So we need to use the FunctionSerializable class 
        /// The corresponding object is actually LVMeterEmsFunction
        /// </summary>
        public List<FunctionSerializable> Functions
        {
            get { return functions; }
            set { functions = value; }
        }
        #endregion


        #region Variables

        private int samplingWindow;
        private float fundamentalFreq;

        /// <summary>
        /// NonSerialized keeps this list out of the serialized form, so only functions is carried
        /// across a save and load.
        /// </summary>
        [System.NonSerialized]
        private List<LVMeterEmsFunction> metersFunction = new List<LVMeterEmsFunction>();
        private List<FunctionSerializable> functions = new List<FunctionSerializable>();
        /// <summary>
        /// new Point() is (0, 0), the same value the field would have without an initializer.
        /// </summary>
        private Point windowLocation = new Point();
        #endregion
    }
}
