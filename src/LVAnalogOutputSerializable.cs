/*
 * Stores the settings of one analog output window as plain ints and floats, plus the window's
 * position and size, each behind a get/set property that does no checking. A new object has every
 * numeric field at zero, so FunctionType and Waveform read as the 0 members of
 * BraviBexAnalogOutput (CommandButton and Sine). WindowSize starts at 805 by 619. Equals compares
 * only the function type and the window layout.
 */
using System;
using RaltaLia.Instruments;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Settings for one analog output window, kept in a serializable form so they can be saved and
    /// restored. The int fields hold enum values from BraviBexAnalogOutput stored as plain numbers.
    /// </summary>
    [Serializable]
    public class LVAnalogOutputSerializable : IEmsSerializable
    {
        /// <summary>
        /// No range checks are made, so any int, including one that matches no enum member, is
        /// stored as given.
        /// </summary>
        private int functionType;
        private int commandName;
        private int commandNameImp;
        private float maxCommand;
        private float voltageForMaxCommand;
        private float minCommand;
        private float voltageForMinCommand;
        private float commandStep;
        /// <summary>
        /// The explicit = 0 gives the same value that a float field gets by default.
        /// </summary>
        private float commandValue = 0;
        private int waveform;
        private float frequency;
        private float amplitude;
        private int status;
        private int units;

        /// <summary>
        /// Point defaults to (0,0), while Size gets an explicit initializer. Under [Serializable]
        /// runtime serialization, these private fields, not the properties, are what get written.
        /// </summary>
        private Point windowLocation;
        private Size windowSize = new Size(805, 619);

        public LVAnalogOutputSerializable()
        {
        }

        /// <summary>
        /// Returns true when FunctionType, WindowLocation and WindowSize all match. Command,
        /// waveform, frequency, amplitude, status and units values are not compared, so two objects
        /// that differ only there count as equal. compare must not be null, because its properties
        /// are read directly. This overload does not override object.Equals.
        /// </summary>
        public bool Equals(LVAnalogOutputSerializable compare)
        {
            // Point and Size compare by value through their != operators: X and Y for Point, Width
            // and Height for Size.
            if (FunctionType != compare.FunctionType ||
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

        public int FunctionType
        {
            set { functionType = value; }
            get { return (functionType); }
        }

        public int CommandName
        {
            set { commandName = value; }
            get { return (commandName); }
        }

        public int CommandNameImp
        {
            set { commandNameImp = value; }
            get { return (commandNameImp); }
        }

        /// <summary>
        /// Maximum disc command
        /// </summary>
        public float MaxCommand
        {
            set { maxCommand = value; }
            get { return (maxCommand); }
        }

        /// <summary>
        /// Voltage at maximum disc command
        /// </summary>
        public float VoltageForMaxCommand
        {
            set { voltageForMaxCommand = value; }
            get { return (voltageForMaxCommand); }
        }

        /// <summary>
        /// Minimum disc command
        /// </summary>
        public float MinCommand
        {
            set { minCommand = value; }
            get { return (minCommand); }
        }

        /// <summary>
        /// Voltage at minimum disc command
        /// </summary>
        public float VoltageForMinCommand
        {
            set { voltageForMinCommand = value; }
            get { return (voltageForMinCommand); }
        }

        /// <summary>
        /// Number of disc command steps between min and max command
        /// </summary>
        public float CommandStep
        {
            set { commandStep = value; }
            get { return (commandStep); }
        }

        public float CommandValue
        {
            set { commandValue = value; }
            get { return (commandValue); }
        }

        public int Waveform
        {
            set { waveform = value; }
            get { return (waveform); }
        }

        public float Frequency
        {
            set { frequency = value; }
            get { return (frequency); }
        }

        public float Amplitude
        {
            set { amplitude = value; }
            get { return (amplitude); }
        }

        public int Status
        {
            set { status = value; }
            get { return (status); }
        }

        public int Units
        {
            set { units = value; }
            get { return (units); }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy. Changing X on the result does not move
        /// the stored location; assign a new Point instead.
        /// </summary>
        public Point WindowLocation
        {
            set { windowLocation = value; }
            get { return (windowLocation); }
        }

        public Size WindowSize
        {
            set { windowSize = value; }
            get { return (windowSize); }
        }
    }
}
