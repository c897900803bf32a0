// Stand-in for the maker's RaltaLia.Acq framework assembly (acquisition data and meter
// functions), which is not part of this repository: only the members that the library calls.
using System;

namespace RaltaLia.Acq
{
    public enum LVAcqDataType { Metering, BraviBexSeriesCompensationMeter }

    /// <summary>
    /// One raw acquisition block: its kind and its bytes.
    /// </summary>
    [Serializable]
    public class LVAcqData
    {
        protected byte[] mData;
        protected LVAcqDataType mDataType;

        public LVAcqData(LVAcqDataType type, uint nbBytes)
        {
            mDataType = type;
            mData = new byte[nbBytes];
        }

        public virtual object Clone()
        {
            LVAcqData clone = (LVAcqData)MemberwiseClone();
            clone.mData = (byte[])mData.Clone();
            return clone;
        }
    }

    public class Utils
    {
        /// <summary>
        /// Sample-by-sample sum of two signals of the same length.
        /// </summary>
        public static float[] SumPts(float[] a, float[] b)
        {
            float[] sum = new float[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                sum[i] = a[i] + b[i];
            }
            return sum;
        }
    }

    /// <summary>
    /// A meter's set of functions; a caller's set overrides CalculateCurrentFunction.
    /// </summary>
    public class LVMeterFunction
    {
        public int Units { get; set; }

        public LVMeterFunction Clone()
        {
            return (LVMeterFunction)MemberwiseClone();
        }

        public LVMeterFunction Clone(int units)
        {
            LVMeterFunction clone = Clone();
            clone.Units = units;
            return clone;
        }

        public virtual double CalculateCurrentFunction(int meterIndex, LVAcqData inputData)
        {
            return 0.0;
        }
    }

    public class LVMeterType
    {
        public LVMeterType(string name, int id, LVMeterFunction functions)
        {
            Name = name;
            MeterTypeID = id;
            Functions = functions;
        }

        public string Name { get; }
        public int MeterTypeID { get; }
        public LVMeterFunction Functions { get; }
    }
}
