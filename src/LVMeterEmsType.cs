/*
 * Wraps an LVMeterEmsFunction in an LVMeterType and forwards calculation and AI removal to it; the
 * Clone overloads copy the function and build a new type with the same name and ID.
 */
using RaltaLia.Windows.Forms;
using RaltaLia.Acq;
using RaltaLia.GarmeTec.PrivoTia;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class LVMeterEmsType : LVMeterType
    {
        public LVMeterEmsType(string n,
            int i,
            LVMeterEmsFunction f): base(n, i, f)
        {
        }

        #region Public Methods
        
        public double CalculateCurrentFunction(int meterIndex, LVAcqData inputData)
        {       
            return this.Functions.CalculateCurrentFunction(meterIndex, inputData);
        }
 
        //Clone
        public LVMeterEmsType Clone()
        {
            // The cast throws InvalidCastException unless Functions.Clone returns an
            // LVMeterEmsFunction or a subclass of it.
            LVMeterFunction newFunc = Functions.Clone();
            return new LVMeterEmsType(Name, MeterTypeID, (LVMeterEmsFunction)newFunc);
        }
        
        //With specific Unit
        public LVMeterEmsType Clone(int units)
        {
            // Same as Clone(), but passes units on to the function's own Clone.
            LVMeterFunction newFunc = Functions.Clone(units);
            return new LVMeterEmsType(Name, MeterTypeID, (LVMeterEmsFunction)newFunc);
        }
        
        public void RemoveAIFunctions()
        {
            ((LVMeterEmsFunction)Functions).RemoveAIFunctions();
        }
        #endregion
    }
}
