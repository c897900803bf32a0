/*
 * Serializable value type that bundles one meter function's selections, placement, name and active
 * state so .NET serialization can write them as one unit.
 */
using System;
using System.Drawing;
using RaltaLia.Windows.Forms;

namespace RaltaLia.GarmeTec.PrivoTia
{
    [Serializable]
    public struct FunctionSerializable
    {
        public int MeterType;
        public int CurrentFunctionIndex;
        public int CurrentModeIndex;
        public int CurrentUnitIndex;
        public DeviceType DeviceType;
        public Point Position;
        public String Name;
        public Boolean Active;
        public int AnalogRange;
    }
}
