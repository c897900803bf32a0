/*
 * Stores the settings of one home-energy equipment simulation block and the position and size of
 * its window, as values marked for runtime serialization. Each setting sits in a private field
 * behind a public pass-through property with no validation. Equals takes another instance of the
 * same type and tests each property with != in one || chain. It returns false at the first
 * mismatch and true only when all of them are identical, including the window Point and Size. An
 * object needs no setup beyond the parameterless constructor.
 */
using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;


namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for home energy equipment
    /// </summary>
    [System.SerializableAttribute]
    public class LVHomeEnergySerializable : IEmsSerializable
    {
        private int homeEnergyType;
        private float dCBusVoltageCmd;
        private float dcVoltagekp;
        private float dcVoltageki;
        /// <summary>
        /// Exposed as MPPTrackerType, the one property in this class whose name does not follow its
        /// field name.
        /// </summary>
        private int mppTracker;
        private int peakOutputVoltage;
        /// <summary>
        /// OutputPowerLimit is a float while PeakOutputVoltage and OutputFrequency are ints. A
        /// frequency such as 59.5 cannot be held exactly: callers must convert before assigning,
        /// and a cast like (int)59.5f truncates to 59.
        /// </summary>
        private float outputPowerLimit;
        private int outputFrequency;
        private float batteryMinimumVoltage;
        private float activeCurrentCommand;
        private float reactiveCurrentCommand;
        private float kp;
        private float ki;
        private float ffCoeffCosCommand;
        private float ffCoeffSinCommand;
        /// <summary>
        /// Six separate int settings rather than an array. Equals compares each one on its own, so
        /// changing only Q4 from 0 to 1 is enough for Equals to return false.
        /// </summary>
        private int q1;
        private int q2;
        private int q3;
        private int q4;
        private int q5;
        private int q6;
        /// <summary>
        /// Like the other int fields, this takes any int; nothing here restricts it to two states.
        /// </summary>
        private int startStop;   
        private Point windowLocation;
        /// <summary>
        /// Defaults to 805 by 619, and windowLocation to 0,0. Every other field starts at zero, so
        /// two freshly constructed objects compare equal.
        /// </summary>
        private Size windowSize = new Size(805, 619);

        // Instantiate a new LVHomeEnergySerializable object
        public LVHomeEnergySerializable()
        {
        }

        /// <summary>
        /// Compare two LVHomeEnergySerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVHomeEnergySerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVHomeEnergySerializable compare)
        {
            // Check if all the simulated home energy values are the same
            if (this.HomeEnergyType != compare.HomeEnergyType
            || this.DCBusVoltageCmd != compare.DCBusVoltageCmd
            || this.DCVoltageKp != compare.DCVoltageKp
            || this.DCVoltageKi != compare.DCVoltageKi
            || this.PeakOutputVoltage != compare.PeakOutputVoltage
            || this.OutputPowerLimit != compare.OutputPowerLimit
            || this.OutputFrequency != compare.OutputFrequency
            || this.BatteryMinimumVoltage != compare.BatteryMinimumVoltage
            || this.ActiveCurrentCommand != compare.ActiveCurrentCommand
            || this.ReactiveCurrentCommand != compare.ReactiveCurrentCommand
            || this.Kp != compare.Kp
            || this.Ki != compare.Ki
            || this.FFCoeffCosCommand != compare.FFCoeffCosCommand
            || this.FFCoeffSinCommand != compare.FFCoeffSinCommand
            || this.Q1 != compare.Q1
            || this.Q2 != compare.Q2
            || this.Q3 != compare.Q3
            || this.Q4 != compare.Q4
            || this.Q5 != compare.Q5
            || this.Q6 != compare.Q6
            || this.StartStop != compare.StartStop
            || this.MPPTrackerType != compare.MPPTrackerType
            || this.WindowLocation != compare.WindowLocation
            || this.WindowSize != compare.WindowSize)
            {
                // Any differing property leads here; a null compare throws NullReferenceException
                // at the first read instead. The typed parameter makes Equals an overload of
                // object.Equals, not an override, so calls through an object reference still
                // compare references.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// HomeEnergyType
        /// </summary>
        public int HomeEnergyType
        {
            get { return homeEnergyType; }
            set { homeEnergyType = value; }
        }

        /// <summary>
        /// PeakOutputVoltage
        /// </summary>
        public int PeakOutputVoltage
        {
            get { return peakOutputVoltage; }
            set { peakOutputVoltage = value; }
        }

        /// <summary>
        /// OutputPowerLimit
        /// </summary>
        public float OutputPowerLimit
        {
            get { return outputPowerLimit; }
            set { outputPowerLimit = value; }
        }

        /// <summary>
        /// MPPTrackerType
        /// </summary>
        public int MPPTrackerType
        {
            // Reads and writes mppTracker. Equals compares it after StartStop, not in field order,
            // which has no effect on the result.
            get { return mppTracker; }
            set { mppTracker = value; }
        }

        /// <summary>
        /// OutputFrequency
        /// </summary>
        public int OutputFrequency
        {
            get { return outputFrequency; }
            set { outputFrequency = value; }
        }

        /// <summary>
        /// BatteryMinimumVoltage
        /// </summary>
        public float BatteryMinimumVoltage
        {
            get { return batteryMinimumVoltage; }
            set { batteryMinimumVoltage = value; }
        }

        /// <summary>
        /// ActiveCurrentCommand
        /// </summary>
        public float ActiveCurrentCommand
        {
            get { return activeCurrentCommand; }
            set { activeCurrentCommand = value; }
        }

        /// <summary>
        /// ReactiveCurrentCommand
        /// </summary>
        public float ReactiveCurrentCommand
        {
            get { return reactiveCurrentCommand; }
            set { reactiveCurrentCommand = value; }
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
        /// FFCoeffCosCommand
        /// </summary>
        public float FFCoeffCosCommand
        {
            get { return ffCoeffCosCommand; }
            set { ffCoeffCosCommand = value; }
        }

        /// <summary>
        /// FFCoeffSinCommand
        /// </summary>
        public float FFCoeffSinCommand
        {
            get { return ffCoeffSinCommand; }
            set { ffCoeffSinCommand = value; }
        }

        /// <summary>
        /// DCBusVoltageCmd
        /// </summary>
        public float DCBusVoltageCmd
        {
            // Any private field of this class, such as dCBusVoltageCmd, is stored by its field
            // name under field-based runtime serialization. Renaming one changes what previously
            // saved data must match.
            get { return dCBusVoltageCmd; }
            set { dCBusVoltageCmd = value; }
        }

        /// <summary>
        /// DCVoltageKp
        /// </summary>
        public float DCVoltageKp
        {
            get { return dcVoltagekp; }
            set { dcVoltagekp = value; }
        }

        /// <summary>
        /// DCVoltageKi
        /// </summary>
        public float DCVoltageKi
        {
            get { return dcVoltageki; }
            set { dcVoltageki = value; }
        }

        /// <summary>
        /// Q1
        /// </summary>
        public int Q1
        {
            get { return q1; }
            set { q1 = value; }
        }

        /// <summary>
        /// Q2
        /// </summary>
        public int Q2
        {
            get { return q2; }
            set { q2 = value; }
        }

        /// <summary>
        /// Q3
        /// </summary>
        public int Q3
        {
            get { return q3; }
            set { q3 = value; }
        }

        /// <summary>
        /// Q4
        /// </summary>
        public int Q4
        {
            get { return q4; }
            set { q4 = value; }
        }

        /// <summary>
        /// Q5
        /// </summary>
        public int Q5
        {
            get { return q5; }
            set { q5 = value; }
        }

        /// <summary>
        /// Q6
        /// </summary>
        public int Q6
        {
            get { return q6; }
            set { q6 = value; }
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
            // A struct value: assign a new Point to move the window, since X or Y cannot be set on
            // the returned copy.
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
