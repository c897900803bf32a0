/*
 * Holds the settings of one PMSM simulation block, as values marked for runtime serialization.
 * These cover drive settings, the speed, flux, torque and current loop gains, six Q values, a
 * separate StartStopPWMRectifier flag, and the window position and size. Each setting is a private
 * field behind a pass-through public property with no validation. Equals takes another instance
 * and tests each property with != in one || chain. It returns false at the first mismatch and true
 * only if all of them are exactly equal, including the window Point and Size. An object needs
 * nothing beyond the parameterless constructor.
 */
using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for PMSM Simulation function block
    /// </summary>
    [System.SerializableAttribute]
    public class LVPmsmSerializable : IEmsSerializable
    {
        private int pmsmType;
        private int controlMode;
        /// <summary>
        /// SwitchingFrequency is an int while Frequency is a float, so only Frequency can hold a
        /// fractional value such as 50.5. Assigning 50.5 to SwitchingFrequency needs a cast, and
        /// (int)50.5f gives 50.
        /// </summary>
        private int switchingFrequency;
        private int phaseSequence;
        private int dutyCycle;
        private float frequency;
        /// <summary>
        /// KneeVoltage and BoostVoltage are ints while KneeFrequency is a float. Equals compares
        /// the ints exactly and the float with exact float inequality.
        /// </summary>
        private int kneeVoltage;
        private float kneeFrequency;
        private int boostVoltage;
        private int modulationType;
        /// <summary>
        /// Exposed as AccRampPmsm, and decelerationRamp as DecRampPmsm. These are the only
        /// properties here whose names differ from their fields beyond capitalization.
        /// </summary>
        private float accelerationRamp;
        private float decelerationRamp;
        /// <summary>
        /// StartStop and StartStopPWMRectifier are separate ints compared independently; setting
        /// one leaves the other unchanged.
        /// </summary>
        private int startStop;
        private int mppTracker;
        private int commandInput;
        /// <summary>
        /// SpeedCommand is an int here, unlike the float speed gains, so a fractional speed is lost
        /// when assigned from a float.
        /// </summary>
        private int speedCommand;
        private float speedKp;
        private float speedKi;
        /// <summary>
        /// PmsmId and PmsmIq are independent floats. A NaN in either, as in any float field, makes
        /// Equals false even for an object compared with itself, since NaN != NaN.
        /// </summary>
        private float pmsmId;
        private float pmsmIq;
        private float fluxKp;
        private float fluxKi;
        private float torqueKp;
        private float torqueKi;
        /// <summary>
        /// Six separate ints compared one by one. A change in Q6 alone, from 0 to 1, is enough for
        /// Equals to return false.
        /// </summary>
        private int q1;
        private int q2;
        private int q3;
        private int q4;
        private int q5;
        private int q6;
        private float reactiveCurrentCommand;
        private int phaseAjuster;
        private float activeCurrentKp;
        private float activeCurrentKi;
        private float reactiveCurrentKp;
        private float reactiveCurrentKi;
        private float dcBusVoltage;
        private float controllerKp;
        private float controllerKi;
        private int startStopPWMRectifier;
        private Point windowLocation;
        /// <summary>
        /// Starts at 805 by 619, with windowLocation at 0,0. Every other field starts at zero, so
        /// two fresh instances compare equal.
        /// </summary>
        private Size windowSize = new Size(805, 619);

        // Instantiate a new LVPmsmSerializable object
        public LVPmsmSerializable()
        {
        }

        /// <summary>
        /// Compare two LVPmsmSerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVPmsmSerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVPmsmSerializable compare)
        {
            // Check if all the simulated PMSM values are the same
            if (this.PmsmType != compare.PmsmType
            || this.ControlMode != compare.ControlMode
            || this.SwitchingFrequency != compare.SwitchingFrequency
            || this.Frequency != compare.Frequency
            || this.PhaseSequence != compare.PhaseSequence
            || this.DutyCycle != compare.DutyCycle
            || this.KneeVoltage != compare.KneeVoltage
            || this.KneeFrequency != compare.KneeFrequency
            || this.BoostVoltage != compare.BoostVoltage
            || this.ModulationType != compare.ModulationType
            || this.AccRampPmsm != compare.AccRampPmsm
            || this.DecRampPmsm != compare.DecRampPmsm
            || this.StartStop != compare.StartStop
            || this.MPPTracker != compare.MPPTracker
            || this.CommandInput != compare.CommandInput
            || this.SpeedCommand != compare.SpeedCommand
            || this.SpeedKp != compare.SpeedKp
            || this.SpeedKi != compare.SpeedKi
            || this.PmsmId != compare.PmsmId
            || this.PmsmIq != compare.PmsmIq
            || this.FluxKp != compare.FluxKp
            || this.FluxKi != compare.FluxKi
            || this.TorqueKp != compare.TorqueKp
            || this.TorqueKi != compare.TorqueKi
            || this.Q1 != compare.Q1
            || this.Q2 != compare.Q2
            || this.Q3 != compare.Q3
            || this.Q4 != compare.Q4
            || this.Q5 != compare.Q5
            || this.Q6 != compare.Q6
            || this.ReactiveCurrentCommand != compare.ReactiveCurrentCommand
            || this.PhaseAjuster != compare.PhaseAjuster
            || this.ActiveCurrentKp != compare.ActiveCurrentKp
            || this.ActiveCurrentKi != compare.ActiveCurrentKi
            || this.ReactiveCurrentKp != compare.ReactiveCurrentKp
            || this.ReactiveCurrentKi != compare.ReactiveCurrentKi
            || this.DCBusVoltage != compare.DCBusVoltage
            || this.ControllerKp != compare.ControllerKp
            || this.ControllerKi != compare.ControllerKi
            || this.StartStopPWMRectifier != compare.StartStopPWMRectifier
            || this.WindowLocation != compare.WindowLocation
            || this.WindowSize != compare.WindowSize)
            {
                // Reached at the first property that differs; later ones are not read. A null
                // compare throws NullReferenceException on the first read. The typed parameter
                // makes Equals an overload beside object.Equals, so a call through an object
                // reference still tests reference identity.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// PmsmType
        /// </summary>
        public int PmsmType
        {
            // Like every property in this class, this passes the field through with no range
            // check, so any int is stored and compared as given.
            get { return pmsmType; }
            set { pmsmType = value; }
        }

        /// <summary>
        /// ControlMode
        /// </summary>
        public int ControlMode
        {
            get { return controlMode; }
            set { controlMode = value; }
        }

        /// <summary>
        /// SwitchingFrequency
        /// </summary>
        public int SwitchingFrequency
        {
            get { return switchingFrequency; }
            set { switchingFrequency = value; }
        }

        /// <summary>
        /// PhaseSequence
        /// </summary>
        public int PhaseSequence
        {
            get { return phaseSequence; }
            set { phaseSequence = value; }
        }

        /// <summary>
        /// DutyCycle
        /// </summary>
        public int DutyCycle
        {
            get { return dutyCycle; }
            set { dutyCycle = value; }
        }

        /// <summary>
        /// Frequency
        /// </summary>
        public float Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        /// <summary>
        /// KneeVoltage
        /// </summary>
        public int KneeVoltage
        {
            get { return kneeVoltage; }
            set { kneeVoltage = value; }
        }

        /// <summary>
        /// KneeFrequency
        /// </summary>
        public float KneeFrequency
        {
            get { return kneeFrequency; }
            set { kneeFrequency = value; }
        }

        /// <summary>
        /// BoostVoltage
        /// </summary>
        public int BoostVoltage
        {
            get { return boostVoltage; }
            set { boostVoltage = value; }
        }

        /// <summary>
        /// ModulationType
        /// </summary>
        public int ModulationType
        {
            get { return modulationType; }
            set { modulationType = value; }
        }

        /// <summary>
        /// AccRampPmsm
        /// </summary>
        public float AccRampPmsm
        {
            // Ramp values are floats compared exactly. Nothing checks that they are positive, so 0
            // or a negative ramp is stored as given.
            get { return accelerationRamp; }
            set { accelerationRamp = value; }
        }

        /// <summary>
        /// DecRampPmsm
        /// </summary>
        public float DecRampPmsm
        {
            get { return decelerationRamp; }
            set { decelerationRamp = value; }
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
        /// MPPTracker
        /// </summary>
        public int MPPTracker
        {
            get { return mppTracker; }
            set { mppTracker = value; }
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
        /// SpeedCommand
        /// </summary>
        public int SpeedCommand
        {
            // Assigning from a float needs an explicit cast, which truncates toward zero:
            // (int)1499.9f is 1499 and (int)-1.5f is -1.
            get { return speedCommand; }
            set { speedCommand = value; }
        }

        /// <summary>
        /// SpeedKp
        /// </summary>
        public float SpeedKp
        {
            get { return speedKp; }
            set { speedKp = value; }
        }

        /// <summary>
        /// SpeedKi
        /// </summary>
        public float SpeedKi
        {
            get { return speedKi; }
            set { speedKi = value; }
        }

        /// <summary>
        /// PmsmId
        /// </summary>
        public float PmsmId
        {
            get { return pmsmId; }
            set { pmsmId = value; }
        }

        /// <summary>
        /// PmsmIq
        /// </summary>
        public float PmsmIq
        {
            get { return pmsmIq; }
            set { pmsmIq = value; }
        }

        /// <summary>
        /// FluxKp
        /// </summary>
        public float FluxKp
        {
            get { return fluxKp; }
            set { fluxKp = value; }
        }

        /// <summary>
        /// FluxKi
        /// </summary>
        public float FluxKi
        {
            get { return fluxKi; }
            set { fluxKi = value; }
        }

        /// <summary>
        /// TorqueKp
        /// </summary>
        public float TorqueKp
        {
            get { return torqueKp; }
            set { torqueKp = value; }
        }

        /// <summary>
        /// TorqueKi
        /// </summary>
        public float TorqueKi
        {
            get { return torqueKi; }
            set { torqueKi = value; }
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
        /// ReactiveCurrentCommand
        /// </summary>
        public float ReactiveCurrentCommand
        {
            // ReactiveCurrentCommand is a float compared exactly in Equals. It is separate from
            // the ReactiveCurrentKp and ReactiveCurrentKi gains.
            get { return reactiveCurrentCommand; }
            set { reactiveCurrentCommand = value; }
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
        /// ActiveCurrentKp
        /// </summary>
        public float ActiveCurrentKp
        {
            get { return activeCurrentKp; }
            set { activeCurrentKp = value; }
        }

        /// <summary>
        /// ActiveCurrentKi
        /// </summary>
        public float ActiveCurrentKi
        {
            get { return activeCurrentKi; }
            set { activeCurrentKi = value; }
        }

        /// <summary>
        /// ReactiveCurrentKp
        /// </summary>
        public float ReactiveCurrentKp
        {
            get { return reactiveCurrentKp; }
            set { reactiveCurrentKp = value; }
        }

        /// <summary>
        /// ReactiveCurrentKi
        /// </summary>
        public float ReactiveCurrentKi
        {
            get { return reactiveCurrentKi; }
            set { reactiveCurrentKi = value; }
        }

        /// <summary>
        /// DCBusVoltage
        /// </summary>
        public float DCBusVoltage
        {
            // DCBusVoltage, ControllerKp and ControllerKi form a float group that Equals compares
            // after the reactive current gains.
            get { return dcBusVoltage; }
            set { dcBusVoltage = value; }
        }

        /// <summary>
        /// ControllerKp
        /// </summary>
        public float ControllerKp
        {
            get { return controllerKp; }
            set { controllerKp = value; }
        }

        /// <summary>
        /// ControllerKi
        /// </summary>
        public float ControllerKi
        {
            get { return controllerKi; }
            set { controllerKi = value; }
        }

        /// <summary>
        /// StartStopPWMRectifier
        /// </summary>
        public int StartStopPWMRectifier
        {
            // StartStopPWMRectifier is the last setting Equals compares before the window values.
            get { return startStopPWMRectifier; }
            set { startStopPWMRectifier = value; }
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
            // Compared by Width and Height, so 805 by 619 against 805 by 620 makes Equals return
            // false.
            get { return windowSize; }
            set { windowSize = value; }
        }
    }
}
