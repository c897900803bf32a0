/*
 * Builds a series-compensation block from one known three-phase set, in both the 8-cycle and
 * extended windows, and checks that it scales total power and line voltage and reads the E1-to-E3
 * phase shift.
 */
using RaltaLia.GarmeTec.PrivoTia;
using Xunit;
using static PrivoTia.Tests.Signals;
using Window = RaltaLia.GarmeTec.PrivoTia.BraviBexGlobal.SamplingWindow;

namespace PrivoTia.Tests
{
    public class SeriesCompensationTests
    {
        [Theory]
        [InlineData(Window.Normal8Cycles)]
        [InlineData(Window.WindowExtended)]
        public void ScalesPowerAndLineVoltageAndReadsTheE1E3PhaseShift(Window window)
        {
            int n = Points(window);
            // The channels are E1 I1 E2 I2 E3 I3. The 120 V phases are 120 degrees apart, and each
            // 2 A current lags its voltage by 30 degrees.
            SeriesCompensationData data = Block<SeriesCompensationData>(window,
                Sine(n, 120, 10), Sine(n, 2, -20), Sine(n, 120, -110), Sine(n, 2, -140), Sine(n, 120, -230), Sine(n, 2, -260));

            // Three phases of 120 × 2 × cos 30°, scaled by 1e-6.
            Assert.Equal(240 * 0.8660254 * 3 / 1e6, data.CalculPower(0, (int)BraviBexGlobal.PQSMode.P, 0), 7);
            // Line voltage is √3 times the 120 V phase voltage, scaled by 1/1000.
            Assert.Equal(120 * 1.732 / 1000, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.AC), 4);
            // E1's angle less E3's: 10 - (-230) = 240, read as -120.
            Assert.Equal(-120, data.CalculPhaseShift((int)BraviBexGlobal.PhaseShiftFunction.PSE1E3, 0), 0);
            Assert.Equal(0, data.CalculPhaseShift((int)BraviBexGlobal.PhaseShiftFunction.PSE1I1, 0));
        }
    }
}
