using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;
namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for StatCom Simulation function block
    /// </summary>
    [System.Serializable]
    public class LVStatComSerializable : IEmsSerializable
    {
        /// <summary>
        /// Every private field is part of the stored form of this block under .NET's field-based
        /// formatters, so renaming, retyping or removing one can stop earlier saved settings from
        /// loading.
        /// </summary>
        private int statComType;
        private int startStop;
        private int ctrlMode;
        private float vdcRefCommand;
        private float vacRefCommand;
        private int phaseAjuster;
        private Point windowLocation;
        /// <summary>
        /// Default size used when no size was ever stored or set; a fresh object starts at 805 x
        /// 619 with every other value at zero.
        /// </summary>
        private Size windowSize = new Size(805,619);

        /// <summary>
        /// Instantiate a new LVStatComSerializable object
        /// </summary>
        public LVStatComSerializable()
        {
        }

        /// <summary>
        /// Compare two LVStatComSerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVStatComSerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVStatComSerializable compare)
        {
            // Check if all the simulated StatCom values are the same
            if (this.StatComType != compare.StatComType
                || this.StartStop != compare.StartStop
                || this.CtrlMode != compare.CtrlMode
                || this.VdcRefCommand != compare.VdcRefCommand
                || this.VacRefCommand != compare.VacRefCommand
                
                || this.PhaseAjuster != compare.PhaseAjuster
                || this.WindowLocation != compare.WindowLocation
                || this.WindowSize != compare.WindowSize
                )
            {
                // The check takes compare as non-null and ends at the first differing value, with
                // floats compared exactly.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// StatComType
        /// </summary>
        public int StatComType
        {
            get { return statComType; }
            set { statComType = value; }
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
        /// CtrlMode
        /// </summary>
        public int CtrlMode
        {
            get { return ctrlMode; }
            set { ctrlMode = value; }
        }

        /// <summary>
        /// VdcRefCommand
        /// </summary>
        public float VdcRefCommand
        {
            get { return vdcRefCommand; }
            set { vdcRefCommand = value; }
        }

        /// <summary>
        /// VacRefCommand
        /// </summary>
        public float VacRefCommand
        {
            get { return vacRefCommand; }
            set { vacRefCommand = value; }
        }

        /// <summary>
        /// PhaseAjuster
        /// </summary>
        public int PhaseAjuster
        {
            get { return phaseAjuster; }
            set { phaseAjuster = value; }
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
