/*
 * Holds the DFIG settings plus the window location and size in a plain IEmsSerializable class.
 * Each field sits behind a get/set property that does no checking, and Equals compares every field
 * through those properties. Values tied to enums, such as the function type and the Q states, are
 * kept as ints. A new instance holds zero in every field except windowSize, which starts at 805 by
 * 619, and none of the BraviBexDfig defaults is applied here.
 */
using System;

using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Serialization formatters write the fields, not the properties, so renaming, removing or
    /// retyping a field changes how saved data maps back.
    /// </summary>
    [Serializable]
    public class LVDfigSerializable : IEmsSerializable
    {
        #region Attributes
        /// <summary>
        /// Holds an BraviBexDfig.FunctionType as its int value, so reordering that enum changes what
        /// saved values mean.
        /// </summary>
        int                             dfigType;

        /// <summary>
        /// Like the other int fields here, it takes any value, and nothing in this class limits the
        /// range.
        /// </summary>
        int                             controlMode;
        int                             switchingFrequency;
        int                             phaseSequence;
        int                             dutyCycle;
        /// <summary>
        /// A float, while switchingFrequency just above it is an int.
        /// </summary>
        float                           frequency;
        float                           accelerationRamp;
        float                           decelerationRamp;
        /// <summary>
        /// Separate from startStopPWMRectifier below. Both are stored, and Equals compares both.
        /// </summary>
        int                             startStop;
        int                             mppTracker;
        /// <summary>
        /// An int, the same type as BraviBexDfig.DEFAULT_SPEED_COMMAND, unlike the float gains
        /// after it.
        /// </summary>
        int                             speedCommand;
        float                           speedKp;
        float                           speedKi;
        float                           dfigId;
        float                           dfigIq;
        float                           fluxKp;
        float                           fluxKi;
        float                           torqueKp;
        float                           torqueKi;
        float                           reactiveKp;
        float                           reactiveKi;
        /// <summary>
        /// q1 to q6 hold BraviBexDfig.QState values as ints: 0 is Off, 1 is On and 2 is PWM. They
        /// start at 0, which matches BraviBexDfig.DEFAULT_Q1 to DEFAULT_Q6.
        /// </summary>
        int                             q1;
        int                             q2;
        int                             q3;
        int                             q4;
        int                             q5;
        int                             q6;
        float                           reactiveCurrentCommand;
        int                             phaseAjuster;
        float                           activeCurrentKp;
        float                           activeCurrentKi;
        float                           reactiveCurrentKp;
        float                           reactiveCurrentKi;
        float                           dcBusVoltage;
        float                           controllerKp;
        float                           controllerKi;
        int                             startStopPWMRectifier;

        Point                           windowLocation;
        /// <summary>
        /// The initializer runs only when the constructor does, so a formatter that restores fields
        /// without calling it keeps the saved size.
        /// </summary>
        Size                            windowSize = new Size(805, 619);
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its zero value except windowSize, which its initializer sets.
        /// </summary>
        public LVDfigSerializable()
        {
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Check all settings for equality.
        /// </summary>
        /// <param name="compare"> Object to compare.</param>
        /// <returns>true-object are the same, false-different</returns>
        public bool Equals(LVDfigSerializable compare)
        {
            // An overload, not an override. compare must be non-null, since its properties are
            // read directly. Neither Equals(object) nor GetHashCode is overridden, so ==,
            // object.Equals and hashed collections still use reference identity.
            if (DfigType != compare.DfigType ||
                ControlMode != compare.ControlMode ||
                SwitchingFrequency != compare.SwitchingFrequency ||
                Frequency != compare.Frequency ||
                PhaseSequence != compare.PhaseSequence ||
                DutyCycle != compare.DutyCycle ||
                AccRampDfig != compare.AccRampDfig ||
                DecRampDfig != compare.DecRampDfig ||
                StartStop != compare.StartStop ||
                MPPTracker != compare.MPPTracker ||
                SpeedCommand != compare.SpeedCommand ||
                SpeedKp != compare.SpeedKp ||
                SpeedKi != compare.SpeedKi ||
                DfigId != compare.DfigId ||
                DfigIq != compare.DfigIq ||
                FluxKp != compare.FluxKp ||
                FluxKi != compare.FluxKi ||
                TorqueKp != compare.TorqueKp ||
                TorqueKi != compare.TorqueKi ||
                ReactiveKp != compare.ReactiveKp ||
                ReactiveKi != compare.ReactiveKi ||
                Q1 != compare.Q1 ||
                Q2 != compare.Q2 ||
                Q3 != compare.Q3 ||
                Q4 != compare.Q4 ||
                Q5 != compare.Q5 ||
                Q6 != compare.Q6 ||
                ReactiveCurrentCommand != compare.ReactiveCurrentCommand ||
                PhaseAjuster != compare.PhaseAjuster ||
                ActiveCurrentKp != compare.ActiveCurrentKp ||
                ActiveCurrentKi != compare.ActiveCurrentKi ||
                ReactiveCurrentKp != compare.ReactiveCurrentKp ||
                ReactiveCurrentKi != compare.ReactiveCurrentKi ||
                DCBusVoltage != compare.DCBusVoltage ||
                ControllerKp != compare.ControllerKp ||
                ControllerKi != compare.ControllerKi ||
                StartStopPWMRectifier != compare.StartStopPWMRectifier ||
                WindowLocation != compare.WindowLocation ||
                WindowSize != compare.WindowSize)
            {
                // Floats compare with !=, so they must match exactly. A NaN in any float field
                // makes even an instance compared with itself unequal.
                return false;
            }

            // Reached only when all 39 compared values match, window location and size included,
            // so moving the window alone makes two instances differ.
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Any int is accepted, including values outside 0 to 2, the range of
        /// BraviBexDfig.FunctionType's three members.
        /// </summary>
        public int DfigType
        {
            get
            {
                return dfigType;
            }
            set
            {
                dfigType = value;
            }
        }

        /// <summary>
        /// A plain pass-through, like every property below; none validates its value or raises a
        /// change notice.
        /// </summary>
        public int ControlMode
        {
            get 
            { 
                return controlMode; 
            }
            set 
            {
                controlMode = value; 
            }
        }

        /// <summary>
        /// An int with no range check; any value set here is kept and compared as it is.
        /// </summary>
        public int SwitchingFrequency
        {
            get 
            { 
                return switchingFrequency; 
            }
            set 
            { 
                switchingFrequency = value;
            }
        }

        public int PhaseSequence
        {
            get 
            { 
                return phaseSequence; 
            }
            set 
            { 
                phaseSequence = value; 
            }
        }

        /// <summary>
        /// An int, so only whole-number duty cycles can be stored.
        /// </summary>
        public int DutyCycle
        {
            get 
            { 
                return dutyCycle; 
            }
            set 
            { 
                dutyCycle = value;
            }
        }

        /// <summary>
        /// Equals compares this ahead of PhaseSequence although the field is declared after it; the
        /// order in Equals has no effect on the result.
        /// </summary>
        public float Frequency
        {
            get
            {
                return frequency;
            }
            set
            {
                frequency = value;
            }
        }

        /// <summary>
        /// Backs accelerationRamp; the property and field names differ, as with DecRampDfig and
        /// decelerationRamp.
        /// </summary>
        public float AccRampDfig
        {
            get 
            { 
                return accelerationRamp; 
            }
            set 
            { 
                accelerationRamp = value; 
            }
        }

        /// <summary>
        /// A negative or zero ramp is stored unchecked, like any other float.
        /// </summary>
        public float DecRampDfig
        {
            get 
            { 
                return decelerationRamp; 
            }
            set 
            { 
                decelerationRamp = value; 
            }
        }

        /// <summary>
        /// A plain int with no check on its value.
        /// </summary>
        public int StartStop
        {
            get 
            { 
                return startStop; 
            }
            set 
            {
                startStop = value; 
            }
        }

        public int MPPTracker
        {
            get
            {
                return mppTracker; 
            }
            set 
            { 
                mppTracker = value; 
            }
        }

        /// <summary>
        /// Starts at 0 on construction, while BraviBexDfig.DEFAULT_SPEED_COMMAND is 1000.
        /// </summary>
        public int SpeedCommand
        {
            get 
            { 
                return speedCommand; 
            }
            set 
            { 
                speedCommand = value; 
            }
        }

        /// <summary>
        /// Like every gain below, it starts at 0 on construction. BraviBexDfig.DEFAULT_SPEED_KP
        /// (25) and the other gain defaults are not applied by this class.
        /// </summary>
        public float SpeedKp
        {
            get 
            { 
                return speedKp; 
            }
            set 
            { 
                speedKp = value; 
            }
        }

        /// <summary>
        /// Starts at 0, while BraviBexDfig.DEFAULT_SPEED_KI is 25.
        /// </summary>
        public float SpeedKi
        {
            get 
            {
                return speedKi; 
            }
            set 
            { 
                speedKi = value; 
            }
        }

        /// <summary>
        /// Starts at 0, the same value as BraviBexDfig.DEFAULT_ID.
        /// </summary>
        public float DfigId
        {
            get 
            { 
                return dfigId; 
            }
            set 
            { 
                dfigId = value; 
            }
        }

        /// <summary>
        /// Starts at 0, while BraviBexDfig.DEFAULT_IQ is 3.0.
        /// </summary>
        public float DfigIq
        {
            get 
            { 
                return dfigIq; 
            }
            set 
            { 
                dfigIq = value; 
            }
        }

        /// <summary>
        /// BraviBexDfig gives the flux gains defaults of 1.0 and 2.0, but both start at 0 here.
        /// </summary>
        public float FluxKp
        {
            get 
            { 
                return fluxKp; 
            }
            set 
            { 
                fluxKp = value; 
            }
        }

        public float FluxKi
        {
            get 
            { 
                return fluxKi; 
            }
            set 
            { 
                fluxKi = value; 
            }
        }

        /// <summary>
        /// BraviBexDfig gives the torque gains defaults of 1.0 and 2.0, but both start at 0 here.
        /// </summary>
        public float TorqueKp
        {
            get 
            { 
                return torqueKp; 
            }
            set 
            { 
                torqueKp = value; 
            }
        }

        public float TorqueKi
        {
            get 
            { 
                return torqueKi; 
            }
            set 
            { 
                torqueKi = value; 
            }
        }

        /// <summary>
        /// BraviBexDfig gives the reactive gains defaults of 5.0 and 15.0, but both start at 0
        /// here.
        /// </summary>
        public float ReactiveKp
        {
            get 
            { 
                return reactiveKp;
            }
            set 
            { 
                reactiveKp = value; 
            }
        }

        public float ReactiveKi
        {
            get 
            { 
                return reactiveKi; 
            }
            set 
            { 
                reactiveKi = value; 
            }
        }

        /// <summary>
        /// Q1 to Q6 accept any int, but only 0, 1 and 2 have a BraviBexDfig.QState member. A new
        /// instance's 0 equals their Off default.
        /// </summary>
        public int Q1
        {
            get 
            { 
                return q1; 
            }
            set 
            { 
                q1 = value; 
            }
        }

        public int Q2
        {
            get 
            { 
                return q2; 
            }
            set 
            { 
                q2 = value; 
            }
        }

        public int Q3
        {
            get 
            { 
                return q3; 
            }
            set 
            { 
                q3 = value; 
            }
        }

        public int Q4
        {
            get 
            { 
                return q4; 
            }
            set 
            { 
                q4 = value; 
            }
        }

        public int Q5
        {
            get 
            { 
                return q5; 
            }
            set 
            { 
                q5 = value;
            }
        }

        public int Q6
        {
            get 
            { 
                return q6; 
            }
            set 
            { 
                q6 = value;
            }
        }

        /// <summary>
        /// A float, while PhaseAjuster after it is an int, so fractional phase values cannot be
        /// kept.
        /// </summary>
        public float ReactiveCurrentCommand
        {
            get 
            { 
                return reactiveCurrentCommand; 
            }
            set 
            { 
                reactiveCurrentCommand = value; 
            }
        }

        public int PhaseAjuster
        {
            get 
            { 
                return phaseAjuster; 
            }
            set 
            { 
                phaseAjuster = value; 
            }
        }

        /// <summary>
        /// The active and reactive current gains all start at 0, and BraviBexDfig declares no
        /// defaults for them.
        /// </summary>
        public float ActiveCurrentKp
        {
            get
            {
                return activeCurrentKp;
            }
            set 
            { 
                activeCurrentKp = value; 
            }
        }

        public float ActiveCurrentKi
        {
            get 
            { 
                return activeCurrentKi; 
            }
            set 
            { 
                activeCurrentKi = value; 
            }
        }

        public float ReactiveCurrentKp
        {
            get 
            { 
                return reactiveCurrentKp; 
            }
            set 
            { 
                reactiveCurrentKp = value; 
            }
        }

        public float ReactiveCurrentKi
        {
            get 
            { 
                return reactiveCurrentKi; 
            }
            set 
            { 
                reactiveCurrentKi = value; 
            }
        }

        /// <summary>
        /// Starts at 0, not at BraviBexDfig.DEFAULT_DC_BUS_VOLTAGE (180).
        /// </summary>
        public float DCBusVoltage
        {
            get 
            { 
                return dcBusVoltage; 
            }
            set 
            { 
                dcBusVoltage = value; 
            }
        }

        /// <summary>
        /// The controller gains also start at 0, and BraviBexDfig has no defaults for them.
        /// </summary>
        public float ControllerKp
        {
            get 
            { 
                return controllerKp; 
            }
            set 
            { 
                controllerKp = value; 
            }
        }

        public float ControllerKi
        {
            get 
            { 
                return controllerKi; 
            }
            set 
            { 
                controllerKi = value; 
            }
        }

        public int StartStopPWMRectifier
        {
            get 
            { 
                return startStopPWMRectifier; 
            }
            set 
            { 
                startStopPWMRectifier = value; 
            }
        }

        /// <summary>
        /// Starts at Point.Empty, (0, 0), on construction.
        /// </summary>
        public Point WindowLocation
        {
            get
            {
                return windowLocation;
            }
            set
            {
                windowLocation = value;
            }
        }

        /// <summary>
        /// Starts at 805 by 619. Size equality compares both width and height, so a one-pixel
        /// resize breaks equality.
        /// </summary>
        public Size WindowSize
        {
            get
            {
                return windowSize;
            }
            set
            {
                windowSize = value;
            }
        }
        #endregion
    }
}
