/*
 * Holds the settings of one HVDC simulation block and the position and size of its window, as
 * values marked for runtime serialization. The settings cover a first bridge, a second group of
 * Bridge2-prefixed settings, start and stop times, and a DeltaI value. Public properties pass
 * straight through to private fields with no range or consistency checks. Equals walks the exposed
 * properties of another instance in a single || chain of != tests. It returns true only if each
 * one matches exactly, including both bridge groups and the window Point and Size. Nothing beyond
 * the parameterless constructor is needed before use.
 */
using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for HVDC Simulation function block
    /// </summary>
    [System.SerializableAttribute]
    public class LVHvdcSerializable : IEmsSerializable
    {
        private int hvdcType;
        private int controlType;
        /// <summary>
        /// Float fields are compared exactly in Equals, so 30.0f and 30.000002f differ. A NaN here
        /// makes Equals false even when an object is compared with itself, since NaN != NaN.
        /// </summary>
        private float firingAngle;
        /// <summary>
        /// StartTime and StopTime are independent floats. The setters do not check that start comes
        /// before stop, so a stop of 1.0 with a start of 2.0 is stored unchanged.
        /// </summary>
        private float startTime;
        private float stopTime;
        /// <summary>
        /// Q1 to Q6 are the first group of ints, and Bridge2Q1 to Bridge2Q6 hold the second. Equals
        /// compares Q1 with compare.Q1 and Bridge2Q1 with compare.Bridge2Q1, never Q1 with
        /// Bridge2Q1.
        /// </summary>
        private int q1;
        private int q2;
        private int q3;
        private int q4;
        private int q5;
        private int q6;
        private int startStop;
        /// <summary>
        /// ControlInput, ArcCosine and CommandInput are ints that take any value; nothing here
        /// limits them to flags or codes.
        /// </summary>
        private int controlInput;
        private int arcCosine;
        private int commandInput;
        /// <summary>
        /// Command is a float while CommandInput is an int. Command is compared with exact float
        /// inequality.
        /// </summary>
        private float command;
        private float kp;
        private float ki;
        private float feedbackMaxI4High;
        private float feedbackMaxI4Low;
        private int cutOffFreq;
        private int inverterLimit;
        /// <summary>
        /// The Bridge2 group repeats most first-group settings: control input, firing angle, Q1 to
        /// Q6, command input and command, arc cosine, inverter limit, gains and cutoff. HvdcType,
        /// ControlType, StartTime, StopTime and StartStop exist only once in this class.
        /// </summary>
        private int bridge2ControlInput;
        private float bridge2FiringAngle;
        private int bridge2Q1;
        private int bridge2Q2;
        private int bridge2Q3;
        private int bridge2Q4;
        private int bridge2Q5;
        private int bridge2Q6;
        private int bridge2CommandInput;
        private float bridge2Command;
        private int bridge2ArcCosine;
        private int bridge2InverterLimit;
        private float bridge2Kp;
        private float bridge2Ki;
        private int bridge2CutOffFreq;
        /// <summary>
        /// DeltaI is a single float after the Bridge2 group. Equals compares it just before the
        /// window values.
        /// </summary>
        private float deltaI;
        private Point windowLocation;
        /// <summary>
        /// Starts at 805 by 619, with windowLocation at 0,0. Every other field starts at zero, so
        /// two fresh instances compare equal.
        /// </summary>
        private Size windowSize = new Size(805, 619);

        // Instantiate a new LVHvdcSerializable object
        public LVHvdcSerializable()
        {
        }

        /// <summary>
        /// Compare two LVHvdcSerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVHvdcSerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVHvdcSerializable compare)
        {
            // Check if all the simulated HVDC values are the same
            if (this.HvdcType != compare.HvdcType
            || this.ControlType != compare.ControlType
            || this.FiringAngle != compare.FiringAngle
            || this.StartTime != compare.StartTime
            || this.StopTime != compare.StopTime
            || this.Q1 != compare.Q1
            || this.Q2 != compare.Q2
            || this.Q3 != compare.Q3
            || this.Q4 != compare.Q4
            || this.Q5 != compare.Q5
            || this.Q6 != compare.Q6
            || this.StartStop != compare.StartStop
            || this.ControlInput != compare.ControlInput
            || this.ArcCosine != compare.ArcCosine
            || this.CommandInput != compare.CommandInput
            || this.Command != compare.Command
            || this.Kp != compare.Kp
            || this.Ki != compare.Ki
            || this.CutOffFreq != compare.CutOffFreq
            || this.InverterLimit != compare.InverterLimit
            || this.Bridge2ControlInput != compare.Bridge2ControlInput
            || this.Bridge2FiringAngle != compare.Bridge2FiringAngle
            || this.Bridge2Q1 != compare.Bridge2Q1
            || this.Bridge2Q2 != compare.Bridge2Q2
            || this.Bridge2Q3 != compare.Bridge2Q3
            || this.Bridge2Q4 != compare.Bridge2Q4
            || this.Bridge2Q5 != compare.Bridge2Q5
            || this.Bridge2Q6 != compare.Bridge2Q6
            || this.Bridge2CommandInput != compare.Bridge2CommandInput
            || this.Bridge2Command != compare.Bridge2Command
            || this.Bridge2ArcCosine != compare.Bridge2ArcCosine
            || this.Bridge2InverterLimit != compare.Bridge2InverterLimit
            || this.Bridge2Kp != compare.Bridge2Kp
            || this.Bridge2Ki != compare.Bridge2Ki
            || this.Bridge2CutOffFreq != compare.Bridge2CutOffFreq
            || this.DeltaI != compare.DeltaI
            || this.WindowLocation != compare.WindowLocation
            || this.WindowSize != compare.WindowSize)
            {
                // Reached at the first property that differs; later ones are not read. A null
                // compare throws NullReferenceException on the first read. The typed parameter
                // makes Equals an overload beside object.Equals, so comparisons through an object
                // reference still test reference identity.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// HvdcType
        /// </summary>
        public int HvdcType
        {
            // Every property in this class is a bare pass-through like this one, so Equals sees
            // exactly the last assigned value.
            get { return hvdcType; }
            set { hvdcType = value; }
        }

        /// <summary>
        /// ControlType
        /// </summary>
        public int ControlType
        {
            get { return controlType; }
            set { controlType = value; }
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
        /// StartTime
        /// </summary>
        public float StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// StopTime
        /// </summary>
        public float StopTime
        {
            get { return stopTime; }
            set { stopTime = value; }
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
        /// ControlInput
        /// </summary>
        public int ControlInput
        {
            get { return controlInput; }
            set { controlInput = value; }
        }

        /// <summary>
        /// ArcCosine
        /// </summary>
        public int ArcCosine
        {
            get { return arcCosine; }
            set { arcCosine = value; }
        }

        /// <summary>
        /// CommandInput
        /// </summary>
        public int CommandInput
        {
            get { return commandInput; }
            set { commandInput = value; }
        }

        /// <summary>
        /// Command
        /// </summary>
        public float Command
        {
            get { return command; }
            set { command = value; }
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
        /// CutOffFreq
        /// </summary>
        public int CutOffFreq
        {
            get { return cutOffFreq; }
            set { cutOffFreq = value; }
        }

        /// <summary>
        /// InverterLimit
        /// </summary>
        public int InverterLimit
        {
            get { return inverterLimit; }
            set { inverterLimit = value; }
        }

        /// <summary>
        /// Bridge2ControlInput
        /// </summary>
        public int Bridge2ControlInput
        {
            get { return bridge2ControlInput; }
            set { bridge2ControlInput = value; }
        }

        /// <summary>
        /// Bridge2FiringAngle
        /// </summary>
        public float Bridge2FiringAngle
        {
            get { return bridge2FiringAngle; }
            set { bridge2FiringAngle = value; }
        }

        /// <summary>
        /// Bridge2Q1
        /// </summary>
        public int Bridge2Q1
        {
            // Bridge2Q1 to Bridge2Q6 are separate fields from Q1 to Q6. Setting Q1 = 1 leaves
            // Bridge2Q1 at its own value, which is 0 by default.
            get { return bridge2Q1; }
            set { bridge2Q1 = value; }
        }

        /// <summary>
        /// Bridge2Q2
        /// </summary>
        public int Bridge2Q2
        {
            get { return bridge2Q2; }
            set { bridge2Q2 = value; }
        }

        /// <summary>
        /// Bridge2Q3
        /// </summary>
        public int Bridge2Q3
        {
            get { return bridge2Q3; }
            set { bridge2Q3 = value; }
        }

        /// <summary>
        /// Bridge2Q4
        /// </summary>
        public int Bridge2Q4
        {
            get { return bridge2Q4; }
            set { bridge2Q4 = value; }
        }

        /// <summary>
        /// Bridge2Q5
        /// </summary>
        public int Bridge2Q5
        {
            get { return bridge2Q5; }
            set { bridge2Q5 = value; }
        }

        /// <summary>
        /// Bridge2Q6
        /// </summary>
        public int Bridge2Q6
        {
            get { return bridge2Q6; }
            set { bridge2Q6 = value; }
        }

        /// <summary>
        /// Bridge2CommandInput
        /// </summary>
        public int Bridge2CommandInput
        {
            get { return bridge2CommandInput; }
            set { bridge2CommandInput = value; }
        }

        /// <summary>
        /// Bridge2Command
        /// </summary>
        public float Bridge2Command
        {
            get { return bridge2Command; }
            set { bridge2Command = value; }
        }

        /// <summary>
        /// Bridge2ArcCosine
        /// </summary>
        public int Bridge2ArcCosine
        {
            get { return bridge2ArcCosine; }
            set { bridge2ArcCosine = value; }
        }

        /// <summary>
        /// Bridge2InverterLimit
        /// </summary>
        public int Bridge2InverterLimit
        {
            get { return bridge2InverterLimit; }
            set { bridge2InverterLimit = value; }
        }

        /// <summary>
        /// Bridge2Kp
        /// </summary>
        public float Bridge2Kp
        {
            get { return bridge2Kp; }
            set { bridge2Kp = value; }
        }

        /// <summary>
        /// Bridge2Ki
        /// </summary>
        public float Bridge2Ki
        {
            get { return bridge2Ki; }
            set { bridge2Ki = value; }
        }

        /// <summary>
        /// Bridge2CutOffFreq
        /// </summary>
        public int Bridge2CutOffFreq
        {
            // CutOffFreq and Bridge2CutOffFreq are ints, so a fractional frequency must be
            // converted by the caller; (int)62.8f gives 62.
            get { return bridge2CutOffFreq; }
            set { bridge2CutOffFreq = value; }
        }

        /// <summary>
        /// DeltaI
        /// </summary>
        public float DeltaI
        {
            get { return deltaI; }
            set { deltaI = value; }
        }
        
        /// <summary>
        /// Set the location of the simulated device window
        /// </summary>
        public Point WindowLocation
        {
            // Point is a struct: assign a new Point to move the window, because X cannot be set on
            // the returned copy.
            get { return windowLocation; }
            set { windowLocation = value; }
        }

        /// <summary>
        /// Set the size of the device simulation form 
        /// </summary>
        public Size WindowSize
        {
            // Size compares Width and Height, so 805 by 619 against 806 by 619 makes Equals return
            // false.
            get { return windowSize; }
            set { windowSize = value; }
        }
    }
}
