/*
 * Holds the settings of one generator-control simulation block, plus the position and size of its
 * window, as a plain set of values marked for runtime serialization. Each setting is a private
 * field behind a public property that reads and writes it with no checks, so any value is stored
 * as given, including negatives or NaN. Equals walks the same properties of another instance in
 * one chain of inequality tests. It returns true only when every compared value matches exactly,
 * including the window Point and Size. No call order is needed: an object can be used straight
 * after the parameterless constructor.
 */
using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serializable Setting class for GeneratorCtrl Simulation function block
    /// </summary>
    [System.SerializableAttribute]
    public class LVGeneratorCtrlSerializable : IEmsSerializable
    {
        /// <summary>
        /// Integer settings such as this one, StartStop, RelayOutput and ControlMode are stored as
        /// raw ints. Nothing here limits them to a set of codes, so any int is kept as given and
        /// Equals compares them exactly.
        /// </summary>
        private int generatorCtrlType;
        private int startStop;
        /// <summary>
        /// Float settings are compared in Equals with plain !=, so 1.0f and 1.0000001f count as
        /// different. A NaN stored in any float field makes Equals return false even when an object
        /// is compared with itself, because NaN != NaN is true.
        /// </summary>
        private float nominalVoltage;
        private float liveBusVoltageThreshold;
        private float voltageDifference;
        private float frequencyDifference;
        private float phaseDifference;
        private float cbOperateTime;
        private int relayOutput;
        private float deadBusVoltageThreshold;
        private float deadTime;
        private float generatorVoltageCommand;
        private float voltageDroop;
        private int controlMode;
        private float firingAngle;
        /// <summary>
        /// The minimum and maximum firing-angle limits are independent fields. The setters do not
        /// compare them with each other or with FiringAngle, so a minimum above the maximum is
        /// stored as given.
        /// </summary>
        private float minFiringAngleLimit;
        private float maxFiringAngleLimit;
        private float voltageKp;
        private float voltageKi;
        private float speedCommand;
        private float speedDroop;
        private float acceleration;
        private float kp;
        private float kd;
        /// <summary>
        /// With no initializer this starts as Point.Empty, that is X = 0 and Y = 0.
        /// </summary>
        private Point windowLocation;
        /// <summary>
        /// Starts at 805 by 619, and every other field starts at zero, so two freshly constructed
        /// instances compare equal in Equals. When an instance is loaded by serialization, the
        /// stored size replaces this default.
        /// </summary>
        private Size windowSize = new Size(805, 619);

        // Instantiate a new LVGeneratorCtrlSerializable object
        public LVGeneratorCtrlSerializable()
        {
        }

        /// <summary>
        /// Compare two LVGeneratorCtrlSerializable objects
        /// </summary>
        /// <param name="compare">The simulated LVGeneratorCtrlSerializable to be compared</param>
        /// <returns></returns>
        public bool Equals(LVGeneratorCtrlSerializable compare)
        {
            // Check if all the simulated generator control values are the same
            if (this.GeneratorCtrlType != compare.GeneratorCtrlType
            || this.StartStop != compare.StartStop
            || this.NominalVoltage != compare.NominalVoltage
            || this.LiveBusVoltageThreshold != compare.LiveBusVoltageThreshold
            || this.VoltageDifference != compare.VoltageDifference
            || this.FrequencyDifference != compare.FrequencyDifference
            || this.PhaseDifference != compare.PhaseDifference
            || this.CBOperateTime != compare.CBOperateTime
            || this.RelayOutput != compare.RelayOutput
            || this.DeadBusVoltageThreshold != compare.DeadBusVoltageThreshold
            || this.DeadTime != compare.DeadTime
            || this.GeneratorVoltageCommand != compare.GeneratorVoltageCommand
            || this.VoltageDroop != compare.VoltageDroop
            || this.ControlMode != compare.ControlMode
            || this.FiringAngle != compare.FiringAngle
            || this.MinFiringAngleLimit != compare.MinFiringAngleLimit
            || this.MaxFiringAngleLimit != compare.MaxFiringAngleLimit
            || this.VoltageKp != compare.VoltageKp
            || this.VoltageKi != compare.VoltageKi
            || this.SpeedCommand != compare.SpeedCommand
            || this.SpeedDroop != compare.SpeedDroop
            || this.Acceleration != compare.Acceleration
            || this.Kp != compare.Kp
            || this.Kd != compare.Kd
            || this.WindowLocation != compare.WindowLocation
            || this.WindowSize != compare.WindowSize)
            {
                // The || chain stops at the first property that differs, so later properties are
                // not read. A null compare throws NullReferenceException at the first read of
                // compare.GeneratorCtrlType instead of returning false. Because Equals takes a
                // LVGeneratorCtrlSerializable, it is an overload beside object.Equals, not an
                // override. A call made through an object-typed reference still uses the inherited
                // reference comparison.
                return false;
            }

            // If all the values match, both objects are the same
            return true;
        }

        /// <summary>
        /// GeneratorCtrlType
        /// </summary>
        public int GeneratorCtrlType
        {
            // Like every property in this class, the getter and setter pass the field straight
            // through, so Equals sees exactly the last assigned value.
            get { return generatorCtrlType; }
            set { generatorCtrlType = value; }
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
        /// NominalVoltage
        /// </summary>
        public float NominalVoltage
        {
            get { return nominalVoltage; }
            set { nominalVoltage = value; }
        }

        /// <summary>
        /// LiveBusVoltageThreshold
        /// </summary>
        public float LiveBusVoltageThreshold
        {
            get { return liveBusVoltageThreshold; }
            set { liveBusVoltageThreshold = value; }
        }

        /// <summary>
        /// VoltageDifference
        /// </summary>
        public float VoltageDifference
        {
            get { return voltageDifference; }
            set { voltageDifference = value; }
        }

        /// <summary>
        /// FrequencyDifference
        /// </summary>
        public float FrequencyDifference
        {
            get { return frequencyDifference; }
            set { frequencyDifference = value; }
        }

        /// <summary>
        /// PhaseDifference
        /// </summary>
        public float PhaseDifference
        {
            get { return phaseDifference; }
            set { phaseDifference = value; }
        }

        /// <summary>
        /// CBOperateTime
        /// </summary>
        public float CBOperateTime
        {
            get { return cbOperateTime; }
            set { cbOperateTime = value; }
        }

        /// <summary>
        /// RelayOutput
        /// </summary>
        public int RelayOutput
        {
            get { return relayOutput; }
            set { relayOutput = value; }
        }

        /// <summary>
        /// DeadBusVoltageThreshold
        /// </summary>
        public float DeadBusVoltageThreshold
        {
            get { return deadBusVoltageThreshold; }
            set { deadBusVoltageThreshold = value; }
        }

        /// <summary>
        /// DeadTime
        /// </summary>
        public float DeadTime
        {
            get { return deadTime; }
            set { deadTime = value; }
        }

        /// <summary>
        /// GeneratorVoltageCommand
        /// </summary>
        public float GeneratorVoltageCommand
        {
            get { return generatorVoltageCommand; }
            set { generatorVoltageCommand = value; }
        }

        /// <summary>
        /// VoltageDroop
        /// </summary>
        public float VoltageDroop
        {
            get { return voltageDroop; }
            set { voltageDroop = value; }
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
        /// FiringAngle
        /// </summary>
        public float FiringAngle
        {
            get { return firingAngle; }
            set { firingAngle = value; }
        }

        /// <summary>
        /// MinFiringAngleLimit
        /// </summary>
        public float MinFiringAngleLimit
        {
            get { return minFiringAngleLimit; }
            set { minFiringAngleLimit = value; }
        }

        /// <summary>
        /// MaxFiringAngleLimit
        /// </summary>
        public float MaxFiringAngleLimit
        {
            get { return maxFiringAngleLimit; }
            set { maxFiringAngleLimit = value; }
        }

        /// <summary>
        /// VoltageKp
        /// </summary>
        public float VoltageKp
        {
            get { return voltageKp; }
            set { voltageKp = value; }
        }

        /// <summary>
        /// VoltageKi
        /// </summary>
        public float VoltageKi
        {
            get { return voltageKi; }
            set { voltageKi = value; }
        }

        /// <summary>
        /// SpeedCommand
        /// </summary>
        public float SpeedCommand
        {
            get { return speedCommand; }
            set { speedCommand = value; }
        }

        /// <summary>
        /// SpeedDroop
        /// </summary>
        public float SpeedDroop
        {
            get { return speedDroop; }
            set { speedDroop = value; }
        }

        /// <summary>
        /// Acceleration
        /// </summary>
        public float Acceleration
        {
            get { return acceleration; }
            set { acceleration = value; }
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
        /// Kd
        /// </summary>
        public float Kd
        {
            get { return kd; }
            set { kd = value; }
        }

        /// <summary>
        /// Set the location of the simulated device window
        /// </summary>
        public Point WindowLocation
        {
            // Point is a struct, so the getter returns a copy. To move the window, assign a whole
            // new Point; X or Y cannot be set on the returned value.
            get { return windowLocation; }
            set { windowLocation = value; }
        }

        /// <summary>
        /// Set the size of the device simulation form 
        /// </summary>
        public Size WindowSize
        {
            // Size compares by Width and Height in Equals. A difference of one pixel, say 805 by
            // 620 against 805 by 619, makes two otherwise equal objects differ.
            get { return windowSize; }
            set { windowSize = value; }
        }
    }
}
