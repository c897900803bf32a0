/*
 * Checks that an LVMeterEmsType hands its readings to the function set it was built with. It also
 * checks that both Clone overloads give a new set of the caller's derived class, with the sampling
 * window and function type kept, and that RemoveAIFunctions on the type reaches the set.
 */
using RaltaLia.Acq;
using RaltaLia.GarmeTec.PrivoTia;
using Xunit;
using Window = RaltaLia.GarmeTec.PrivoTia.BraviBexGlobal.SamplingWindow;

namespace PrivoTia.Tests
{
    public class MeterTypeTests
    {
        /// <summary>
        /// A caller's function set: meter index 0 reads E1's rms, any other E2's.
        /// </summary>
        private class VoltageFunctions : LVMeterEmsFunction
        {
            /// <summary>
            /// Set only by the override below, so the test can see that the type's
            /// RemoveAIFunctions call reached this set.
            /// </summary>
            public bool AIFunctionsRemoved;

            public override double CalculateCurrentFunction(int meterIndex, LVAcqData inputData)
            {
                return ((MeteringData)inputData).CalculVoltage(meterIndex == 0 ? 0 : 1, (int)BraviBexGlobal.EIMode.AC);
            }

            public override void RemoveAIFunctions()
            {
                AIFunctionsRemoved = true;
            }
        }

        [Fact]
        public void PassesReadingsThroughAndClonesKeepTheFunctionSet()
        {
            VoltageFunctions functions = new VoltageFunctions
            {
                SamplingWindow = (int)Window.Normal8Cycles,
                FunctionsType = BraviBexGlobal.MeterType.Voltage
            };
            LVMeterEmsType type = new LVMeterEmsType("Voltmeter", 1, functions);
            MeteringData data = Signals.ThreePhase(Window.Normal8Cycles, 120, 2, 30);

            // Meter index 0 reads E1, so the type passes the block's 120 V rms through to one
            // decimal.
            Assert.Equal(120, type.CalculateCurrentFunction(0, data), 1);

            // Both overloads must keep the derived class and copy the set rather than share it;
            // only Clone(3) is checked for Units, below.
            foreach (LVMeterEmsType clone in new[] { type.Clone(), type.Clone(3) })
            {
                VoltageFunctions cloned = Assert.IsType<VoltageFunctions>(clone.Functions);
                Assert.NotSame(functions, cloned);
                Assert.Equal("Voltmeter", clone.Name);
                Assert.Equal(1, clone.MeterTypeID);
                Assert.Equal((int)Window.Normal8Cycles, cloned.SamplingWindow);
                Assert.Equal(BraviBexGlobal.MeterType.Voltage, cloned.FunctionsType);
            }
            Assert.Equal(3, type.Clone(3).Functions.Units);

            type.RemoveAIFunctions();
            Assert.True(functions.AIFunctionsRemoved);
        }
    }
}
