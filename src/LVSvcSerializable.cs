using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for SVC Simulation function block
    /// </summary>
    [System.SerializableAttribute]
    public class LVSvcSerializable : IEmsSerializable
    {
        /// <summary>
        /// Every private field is part of the stored form of this block under .NET's field-based
        /// formatters, so renaming, retyping or removing one can stop earlier saved settings from
        /// loading.
        /// </summary>
        private int svcType;
        private float firingAngle;
        private int startStop;
        private int ctrlModeSVC;
        private int tsc1;
        private int tsc2;
        private float svcReference;
        private float kp;
        private float ki;
        private Point windowLocation;
        /// <summary>
        /// Default size used when no size was ever stored or set; a fresh object starts at 805 x
        /// 619 with every other value at zero.
        /// </summary>
        private Size windowSize = new Size(805, 619);

        // Instantiate a new LVSvcSerializable object
        public LVSvcSerializable()
        {
        }

        /// <summary>
        /// Compare two LVSvcSerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVSvcSerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVSvcSerializable compare)
        {
            // Check if all the simulated SVC values are the same
            if (this.SvcType != compare.SvcType
            || this.FiringAngle != compare.FiringAngle
            || this.StartStop != compare.StartStop
            || this.CtrlModeSVC != compare.CtrlModeSVC
            || this.Tsc1 != compare.Tsc1
            || this.Tsc2 != compare.Tsc2
            || this.SVCReference != compare.SVCReference
            || this.Kp != compare.Kp
            || this.Ki != compare.Ki
            || this.WindowLocation != compare.WindowLocation
            || this.WindowSize != compare.WindowSize)
            {
                // The check takes compare as non-null and ends at the first differing value;
                // FiringAngle, SVCReference, Kp and Ki are compared exactly.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// SvcType
        /// </summary>
        public int SvcType
        {
            get { return svcType; }
            set { svcType = value; }
        }

        /// <summary>
        /// FiringAngle
        /// </summary>
        public float FiringAngle
        {
            get { return firingAngle; }
            set { firingAngle = value; }
        }

        /// <summary>
        /// StartStop
        /// </summary>
        public int StartStop
        {
            get { return startStop; }
            set { startStop = value; }
        }

        /// <summary>
        /// CtrlModeSVC
        /// </summary>
        public int CtrlModeSVC
        {
            get { return ctrlModeSVC; }
            set { ctrlModeSVC = value; }
        }

        /// <summary>
        /// Tsc1
        /// </summary>
        public int Tsc1
        {
            get { return tsc1; }
            set { tsc1 = value; }
        }

        /// <summary>
        /// Tsc2
        /// </summary>
        public int Tsc2
        {
            get { return tsc2; }
            set { tsc2 = value; }
        }

        /// <summary>
        /// SVCReference
        /// </summary>
        public float SVCReference
        {
            // The property is spelled SVCReference while the field is svcReference; the stored
            // form keeps the field name.
            get { return svcReference; }
            set { svcReference = value; }
        }

        /// <summary>
        /// Kp
        /// </summary>
        public float Kp
        {
            get { return kp; }
            set { kp = value; }
        }

        /// <summary>
        /// Ki
        /// </summary>
        public float Ki
        {
            get { return ki; }
            set { ki = value; }
        }

        /// <summary>
        /// Set the location of the simulated device window
        /// </summary>
        public Point WindowLocation
        {
            get { return windowLocation; }
            set { windowLocation = value; }
        }

        /// <summary>
        /// Set the size of the device simulation form 
        /// </summary>
        public Size WindowSize
        {
            get { return windowSize; }
            set { windowSize = value; }
        }
    }
}
