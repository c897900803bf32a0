using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for Synchroscope Simulation function block
    /// </summary>
    [System.SerializableAttribute]
    public class LVSynchroscopeSerializable : IEmsSerializable
    {
        /// <summary>
        /// Only the type, the start and stop value and the window are stored; renaming a field can
        /// stop earlier saved settings from loading.
        /// </summary>
        private int synchroscopeType;
        private int startStop;
        private Point windowLocation;
        /// <summary>
        /// Default size used when no size was ever stored or set, the same 805 x 619 as the other
        /// blocks.
        /// </summary>
        private Size windowSize = new Size(805, 619);

        // Instantiate a new LVSynchroscopeSerializable object
        public LVSynchroscopeSerializable()
        {
        }

        /// <summary>
        /// Compare two LVSynchroscopeSerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVSynchroscopeSerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVSynchroscopeSerializable compare)
        {
            // Check if all the simulated synchroscope values are the same
            if (this.SynchroscopeType != compare.SynchroscopeType
            || this.StartStop != compare.StartStop
            || this.WindowLocation != compare.WindowLocation
            || this.WindowSize != compare.WindowSize)
            {
                // The check takes compare as non-null; two objects match only when all four values
                // are equal.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// SynchroscopeType
        /// </summary>
        public int SynchroscopeType
        {
            get { return synchroscopeType; }
            set { synchroscopeType = value; }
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
