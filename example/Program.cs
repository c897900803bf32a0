using System;
using RaltaLia.GarmeTec.PrivoTia;

namespace PrivoTia.Example
{
    /// <summary>
    /// Fills a metering block with a 60 Hz three-phase signal (120 V rms phase voltages, 2 A rms
    /// currents lagging by 30 degrees, 128 samples a cycle) and prints phase 1's readings in each
    /// sampling window.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var windows = new[]
            {
                Tuple.Create(BraviBexGlobal.SamplingWindow.Normal2Cycles, BraviBexGlobal.NB_PTS_2_CYCLES),
                Tuple.Create(BraviBexGlobal.SamplingWindow.Normal8Cycles, BraviBexGlobal.NB_PTS_8_CYCLES),
                Tuple.Create(BraviBexGlobal.SamplingWindow.WindowExtended, BraviBexGlobal.NB_PTS_EXTENDED),
            };
            foreach (var window in windows)
            {
                MeteringData data = new MeteringData();
                data.Assign(ThreePhaseBlock(window.Item2), 0);
                data.SamplingWindow = (int)window.Item1;

                Console.WriteLine("{0}: E1 {1:F1} V, I1 {2:F2} A, P {3:F1} W, Q {4:F1} var, S {5:F1} VA, PF {6:F3}",
                    window.Item1,
                    data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.AC),
                    data.CalculCurrent(0, (int)BraviBexGlobal.EIMode.AC),
                    data.CalculPower(0, (int)BraviBexGlobal.PQSMode.P, 0),
                    data.CalculPower(0, (int)BraviBexGlobal.PQSMode.Q, 0),
                    data.CalculPower(0, (int)BraviBexGlobal.PQSMode.S, 0),
                    data.CalculPowerFactor(0, (int)BraviBexGlobal.PFMode.True));
            }
        }

        /// <summary>
        /// The block holds each channel's points one after another, in the order E1 I1 E2 I2 E3 I3
        /// E4 I4 AI1 .. AI8; E4, I4 and the analog inputs stay at 0.
        /// </summary>
        private static byte[] ThreePhaseBlock(int points)
        {
            byte[] block = new byte[BraviBexGlobal.NB_9063_INPUT * points * 4];
            for (int phase = 0; phase < 3; phase++)
            {
                for (int i = 0; i < points; i++)
                {
                    double angle = 2 * Math.PI * i / BraviBexGlobal.NB_PTS_PER_CYCLE - phase * 2 * Math.PI / 3;
                    float e = (float)(120 * Math.Sqrt(2) * Math.Sin(angle));
                    float current = (float)(2 * Math.Sqrt(2) * Math.Sin(angle - Math.PI / 6));
                    BitConverter.GetBytes(e).CopyTo(block, 4 * (points * (2 * phase) + i));
                    BitConverter.GetBytes(current).CopyTo(block, 4 * (points * (2 * phase + 1) + i));
                }
            }
            return block;
        }
    }
}
