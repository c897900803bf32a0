/*
 * Holds the settings of one chopper or inverter control window as ints and floats behind plain
 * get/set properties, plus the window's position and size. The constructor sets nothing, so every
 * numeric field starts at zero. If ChopperType is read as BraviBexChopper.FunctionType, 0 is
 * BuckChopperHigh rather than the default BuckBoostChopper, and every Q field reads as QState.Off.
 * Equals checks each public property in turn. The eight acceleration and deceleration ramp
 * properties share only two backing fields, so they cannot hold independent values.
 */
using System;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Settings for one chopper or inverter control window, kept in a serializable form. The int
    /// fields hold enum values from BraviBexChopper stored as plain numbers.
    /// </summary>
    [Serializable]
    public class LVChopperCtrlSerializable : IEmsSerializable
    {
        /// <summary>
        /// Values are stored exactly as given. No range or enum check happens here, so any checking
        /// has to be done before a property is set.
        /// </summary>
        private int chopperType;
        private int dCBus;
        private int switchingFrequency;
        private int referenceInput;
        private int rotation;
        private int reference;
        private int speedCommand;
        private int pulleyRatio;
        private float frequency;
        private int dutyCycle;
        private int voltage;
        private int kneeVoltage;
        private float kneeFrequency;
        private int modulationType;
        private float kp;
        private float ki;
        private float currentControlKp;
        private float currentControlKi;
        private int feedbackRange;
        private int feedback;
        /// <summary>
        /// The ten feedbackMax fields are independent floats. Nothing in this class ties any of
        /// them to the Feedback or FeedbackRange value.
        /// </summary>
        private float feedbackMaxE4MaxHigh;
        private float feedbackMaxE4MaxLow;
        private float feedbackMaxI4MaxHigh;
        private float feedbackMaxI4MaxLow;
        private float feedbackMaxSpeed;
        private float feedbackMaxAI2;
        private float feedbackMaxE4LowI4Low;
        private float feedbackMaxE4HighI4Low;
        private float feedbackMaxE4LowI4High;
        private float feedbackMaxE4HighI4High;
        private int cutOffFreq;
        private float currentLimit;
        /// <summary>
        /// Only two ramp fields back eight properties: every AccRamp property reads and writes
        /// accelerationRamp, and every DecRamp property reads and writes decelerationRamp. For
        /// example, setting AccRampInverter to 5 and then reading AccRampChopper also gives 5. A
        /// serialized object carries a single value for each.
        /// </summary>
        private float accelerationRamp;
        private float decelerationRamp;
        private int q1;
        private int q2;
        private int q3;
        private int q4;
        private int q5;
        private int q6;
        private int startStop;

        private Point windowLocation;
        /// <summary>
        /// The window size starts at 805 by 619, the same initial size as
        /// LVAnalogOutputSerializable, and windowLocation starts at (0,0).
        /// </summary>
        private Size windowSize = new Size(805, 619);

        public LVChopperCtrlSerializable()
        {
        }

        /// <summary>
        /// Returns false at the first property that differs, and true only when every property
        /// matches, window layout included. Floats are compared exactly, so values that differ only
        /// by rounding count as different. A NaN in any float field makes the object unequal even
        /// to itself. compare must not be null. This overload does not override object.Equals or
        /// GetHashCode.
        /// </summary>
        public bool Equals(LVChopperCtrlSerializable compare)
        {
            // The || chain short-circuits, so properties after the first mismatch are not read.
            // Because the eight ramp properties map to two fields, the four Acc comparisons all
            // check the same value, and so do the four Dec comparisons.
            if (ChopperType != compare.ChopperType ||
                DCBus != compare.DCBus ||
                SwitchingFrequency != compare.SwitchingFrequency ||
                ReferenceInput != compare.ReferenceInput ||
                Rotation != compare.Rotation ||
                Reference != compare.Reference ||
                SpeedCommand != compare.SpeedCommand ||
                PulleyRatio != compare.PulleyRatio ||
                Frequency != compare.Frequency ||
                DutyCycle != compare.DutyCycle ||
                Voltage != compare.Voltage ||
                KneeVoltage != compare.KneeVoltage ||
                KneeFrequency != compare.KneeFrequency ||
                ModulationType != compare.ModulationType ||
                Kp != compare.Kp ||
                Ki != compare.Ki ||
                CurrentControlKp != compare.CurrentControlKp ||
                CurrentControlKi != compare.CurrentControlKi ||
                FeedbackRange != compare.FeedbackRange ||
                Feedback != compare.Feedback ||
                FeedbackMaxE4MaxHigh != compare.FeedbackMaxE4MaxHigh ||
                FeedbackMaxE4MaxLow != compare.FeedbackMaxE4MaxLow ||
                FeedbackMaxI4MaxHigh != compare.FeedbackMaxI4MaxHigh ||
                FeedbackMaxI4MaxLow != compare.FeedbackMaxI4MaxLow ||
                FeedbackMaxSpeed != compare.FeedbackMaxSpeed ||
                FeedbackMaxAI2 != compare.FeedbackMaxAI2 ||
                FeedbackMaxE4LowI4Low != compare.FeedbackMaxE4LowI4Low ||
                FeedbackMaxE4HighI4Low != compare.FeedbackMaxE4HighI4Low ||
                FeedbackMaxE4LowI4High != compare.FeedbackMaxE4LowI4High ||
                FeedbackMaxE4HighI4High != compare.FeedbackMaxE4HighI4High ||
                CutOffFreq != compare.CutOffFreq ||
                CurrentLimit != compare.CurrentLimit ||
                AccRampChopper != compare.AccRampChopper ||
                DecRampChopper != compare.DecRampChopper ||
                AccRampChopper4Q != compare.AccRampChopper4Q ||
                DecRampChopper4Q != compare.DecRampChopper4Q ||
                AccRampInverter != compare.AccRampInverter ||
                DecRampInverter != compare.DecRampInverter ||
                AccRampFeedback != compare.AccRampFeedback ||
                DecRampFeedback != compare.DecRampFeedback ||
                Q1 != compare.Q1 ||
                Q2 != compare.Q2 ||
                Q3 != compare.Q3 ||
                Q4 != compare.Q4 ||
                Q5 != compare.Q5 ||
                Q6 != compare.Q6 ||
                StartStop != compare.StartStop ||
                WindowLocation != compare.WindowLocation ||
                WindowSize != compare.WindowSize)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// If this holds a function-type number, the named values are 0 to 12, 26 and 27 in
        /// BraviBexChopper.FunctionType and 23 and 24 in BraviBexPwmRectifier.FunctionType. Because
        /// those ranges do not overlap, a single int can name a member of either enum without
        /// ambiguity.
        /// </summary>
        public int ChopperType
        {
            set { chopperType = value; }
            get { return (chopperType); }
        }

        public int DCBus
        {
            set { dCBus = value; }
            get { return (dCBus); }
        }

        /// <summary>
        /// This is an int, so DEFAULT_SW, DEFAULT_SW_FEEDBACK and DEFAULT_SW_DRIVE all fit without
        /// conversion.
        /// </summary>
        public int SwitchingFrequency
        {
            set { switchingFrequency = value; }
            get { return (switchingFrequency); }
        }

        public int ReferenceInput
        {
            set { referenceInput = value; }
            get { return (referenceInput); }
        }

        public int Rotation
        {
            set { rotation = value; }
            get { return (rotation); }
        }

        public int Reference
        {
            set { reference = value; }
            get { return (reference); }
        }

        public int SpeedCommand
        {
            set { speedCommand = value; }
            get { return (speedCommand); }
        }

        public int PulleyRatio
        {
            set { pulleyRatio = value; }
            get { return (pulleyRatio); }
        }

        /// <summary>
        /// Frequency and KneeFrequency are floats, while Voltage and KneeVoltage are ints. This is
        /// the same split as in the constants DEFAULT_FREQUENCY and DEFAULT_KNEE_FREQUENCY versus
        /// DEFAULT_VOLTAGE and DEFAULT_KNEE_VOLTAGE.
        /// </summary>
        public float Frequency
        {
            set { frequency = value; }
            get { return (frequency); }
        }

        public int DutyCycle
        {
            set { dutyCycle = value; }
            get { return (dutyCycle); }
        }

        public int Voltage
        {
            set { voltage = value; }
            get { return (voltage); }
        }

        public int KneeVoltage
        {
            set { kneeVoltage = value; }
            get { return (kneeVoltage); }
        }

        public float KneeFrequency
        {
            set { kneeFrequency = value; }
            get { return (kneeFrequency); }
        }

        public int ModulationType
        {
            set { modulationType = value; }
            get { return (modulationType); }
        }

        public float Kp
        {
            set { kp = value; }
            get { return (kp); }
        }

        public float Ki
        {
            set { ki = value; }
            get { return (ki); }
        }

        public float CurrentControlKp
        {
            set { currentControlKp = value; }
            get { return (currentControlKp); }
        }

        public float CurrentControlKi
        {
            set { currentControlKi = value; }
            get { return (currentControlKi); }
        }

        /// <summary>
        /// Read as BraviBexChopper.FeedbackRange, 0 is Range4, while DEFAULT_FEEDBACK_RANGE is
        /// Range40 (1). A new object therefore does not start at that default.
        /// </summary>
        public int FeedbackRange
        {
            set { feedbackRange = value; }
            get { return (feedbackRange); }
        }

        public int Feedback
        {
            set { feedback = value; }
            get { return (feedback); }
        }

        public float FeedbackMaxE4MaxHigh
        {
            set { feedbackMaxE4MaxHigh = value; }
            get { return (feedbackMaxE4MaxHigh); }
        }

        public float FeedbackMaxE4MaxLow
        {
            set { feedbackMaxE4MaxLow = value; }
            get { return (feedbackMaxE4MaxLow); }
        }

        public float FeedbackMaxI4MaxHigh
        {
            set { feedbackMaxI4MaxHigh = value; }
            get { return (feedbackMaxI4MaxHigh); }
        }

        public float FeedbackMaxI4MaxLow
        {
            set { feedbackMaxI4MaxLow = value; }
            get { return (feedbackMaxI4MaxLow); }
        }

        public float FeedbackMaxSpeed
        {
            set { feedbackMaxSpeed = value; }
            get { return (feedbackMaxSpeed); }
        }

        public float FeedbackMaxAI2
        {
            set { feedbackMaxAI2 = value; }
            get { return (feedbackMaxAI2); }
        }

        public float FeedbackMaxE4LowI4Low
        {
            set { feedbackMaxE4LowI4Low = value; }
            get { return (feedbackMaxE4LowI4Low); }
        }

        public float FeedbackMaxE4HighI4Low
        {
            set { feedbackMaxE4HighI4Low = value; }
            get { return (feedbackMaxE4HighI4Low); }
        }

        public float FeedbackMaxE4LowI4High
        {
            set { feedbackMaxE4LowI4High = value; }
            get { return (feedbackMaxE4LowI4High); }
        }

        public float FeedbackMaxE4HighI4High
        {
            set { feedbackMaxE4HighI4High = value; }
            get { return (feedbackMaxE4HighI4High); }
        }

        public int CutOffFreq
        {
            set { cutOffFreq = value; }
            get { return (cutOffFreq); }
        }

        /// <summary>
        /// A single float serves for both DEFAULT_CURRENT_LIMIT_LOW (2) and
        /// DEFAULT_CURRENT_LIMIT_HIGH (6.7). Nothing here records which of the two applies.
        /// </summary>
        public float CurrentLimit
        {
            set { currentLimit = value; }
            get { return (currentLimit); }
        }

        /// <summary>
        /// Reads and writes accelerationRamp, the same field used by AccRampChopper4Q,
        /// AccRampInverter and AccRampFeedback.
        /// </summary>
        public float AccRampChopper
        {
            set { accelerationRamp = value; }
            get { return (accelerationRamp); }
        }

        /// <summary>
        /// Reads and writes decelerationRamp, the same field used by DecRampChopper4Q,
        /// DecRampInverter and DecRampFeedback.
        /// </summary>
        public float DecRampChopper
        {
            set { decelerationRamp = value; }
            get { return (decelerationRamp); }
        }

        public float AccRampChopper4Q
        {
            set { accelerationRamp = value; }
            get { return (accelerationRamp); }
        }

        public float DecRampChopper4Q
        {
            set { decelerationRamp = value; }
            get { return (decelerationRamp); }
        }

        /// <summary>
        /// Assigning here also changes what AccRampChopper, AccRampChopper4Q and AccRampFeedback
        /// return.
        /// </summary>
        public float AccRampInverter
        {
            set { accelerationRamp = value; }
            get { return (accelerationRamp); }
        }

        public float DecRampInverter
        {
            set { decelerationRamp = value; }
            get { return (decelerationRamp); }
        }

        public float AccRampFeedback
        {
            set { accelerationRamp = value; }
            get { return (accelerationRamp); }
        }

        public float DecRampFeedback
        {
            set { decelerationRamp = value; }
            get { return (decelerationRamp); }
        }

        /// <summary>
        /// Q1 to Q6 hold BraviBexChopper.QState values stored as ints.
        /// </summary>
        public int Q1
        {
            set { q1 = value; }
            get { return (q1); }
        }

        public int Q2
        {
            set { q2 = value; }
            get { return (q2); }
        }

        public int Q3
        {
            set { q3 = value; }
            get { return (q3); }
        }

        public int Q4
        {
            set { q4 = value; }
            get { return (q4); }
        }

        public int Q5
        {
            set { q5 = value; }
            get { return (q5); }
        }

        public int Q6
        {
            set { q6 = value; }
            get { return (q6); }
        }

        /// <summary>
        /// StartStop is an int with no enum defined here, and a new object holds 0.
        /// </summary>
        public int StartStop
        {
            set { startStop = value; }
            get { return (startStop); }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy. Assign a new Point to change the stored
        /// location.
        /// </summary>
        public Point WindowLocation
        {
            set { windowLocation = value; }
            get { return (windowLocation); }
        }

        /// <summary>
        /// As with WindowLocation, the getter returns a copy of the Size struct. Assign a new Size
        /// to resize.
        /// </summary>
        public Size WindowSize
        {
            set { windowSize = value; }
            get { return (windowSize); }
        }
    }
}
