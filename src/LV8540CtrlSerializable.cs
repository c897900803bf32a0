using System;
using System.Drawing;

using RaltaLia.Instruments;
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Instances are saved between sessions through runtime serialization, so the field names and
    /// types below form the stored layout. Renaming, retyping or removing a field can stop settings
    /// saved earlier from loading.
    /// </summary>
    [Serializable]
    public class LV8540CtrlSerializable : IEmsSerializable
    {
        #region Attributes

        /// <summary>
        /// This initializer and the one for windowSize run only when the constructor runs, not when
        /// the formatter reads saved data back. The value is the same as BraviBex8540.DEFAULT_LD_TYPE.
        /// </summary>
        BraviBex8540.Function                  ldType = BraviBex8540.Function.CSPrimeMoverCW;
        int                                 opStatus;
        float                               speed;
        float                               torque;
        Point                               windowLocation;
        Size                                windowSize = new Size(637, 443);
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Creates a new instance of the LV8540CtrlSerializable class.
        /// </summary>
        public LV8540CtrlSerializable()
        {
        }
        
        #endregion
        
        #region Public member

        /// <summary>
        /// Check all settings for equality.
        /// </summary>
        /// <param name="compare"> Object to compare.</param>
        /// <returns>true-object are the same, false-different</returns>
        public bool Equals(LV8540CtrlSerializable compare)
        {
            // A null argument throws at the first property read. Floats are compared exactly, so a
            // NaN speed or torque makes an object unequal even to a copy of itself. This is an
            // overload, not an override of object.Equals, and GetHashCode is unchanged.
            if(LdType != compare.LdType ||
                OpStatus != compare.OpStatus ||
                Speed != compare.Speed ||
                Torque != compare.Torque ||
                WindowLocation != compare.WindowLocation ||
                WindowSize != compare.WindowSize)
                return false;
            return true;
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets the ldType member.
        /// </summary>
        public BraviBex8540.Function LdType
        {
            get
            {
                return ldType;
            }
            set
            {
                ldType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the opStatus member.
        /// </summary>
        public int OpStatus
        {
            get
            {
                return opStatus;
            }
            set
            {
                opStatus = value;
            }
        }

        /// <summary>
        /// Gets or sets the speed member.
        /// </summary>
        public float Speed
        {
            get
            {
                return speed;
            }
            set
            {
                speed = value;
            }
        }

        /// <summary>
        /// Gets or sets the torque member.
        /// </summary>
        public float Torque
        {
            get
            {
                return torque;
            }
            set
            {
                torque = value;
            }
        }

        /// <summary>
        /// Gets or sets the windowLocation member.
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
        /// Gets or sets the windowSize member.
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
