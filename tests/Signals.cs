using System;
using RaltaLia.GarmeTec.PrivoTia;

namespace PrivoTia.Tests
{
    /// <summary>
    /// Builds acquisition blocks of known waves, sampled 128 times a cycle, in the layout that
    /// MeteringData reads: each channel's points one after another, E1 I1 E2 I2 E3 I3 E4 I4 AI1..AI8.
    /// </summary>
    internal static class Signals
    {
        public static readonly double Root2 = Math.Sqrt(2);

        public static int Points(BraviBexGlobal.SamplingWindow window)
        {
            switch (window)
            {
                case BraviBexGlobal.SamplingWindow.Normal2Cycles: return BraviBexGlobal.NB_PTS_2_CYCLES;
                case BraviBexGlobal.SamplingWindow.Normal8Cycles: return BraviBexGlobal.NB_PTS_8_CYCLES;
                default: return BraviBexGlobal.NB_PTS_EXTENDED;
            }
        }

        /// <summary>
        /// f of the fundamental's angle in radians, sampled perCycle times a cycle.
        /// </summary>
        public static float[] Wave(int points, Func<double, double> f, int perCycle = BraviBexGlobal.NB_PTS_PER_CYCLE)
        {
            float[] samples = new float[points];
            for (int i = 0; i < points; i++)
            {
                samples[i] = (float)f(2 * Math.PI * i / perCycle);
            }
            return samples;
        }

        public static float[] Sine(int points, double rms, double degrees)
        {
            return Wave(points, t => rms * Root2 * Math.Sin(t + degrees * Math.PI / 180));
        }

        public static float[] Constant(int points, double value)
        {
            return Wave(points, t => value);
        }

        /// <summary>
        /// Channels in block order; a missing or null one stays at 0.
        /// </summary>
        public static T Block<T>(BraviBexGlobal.SamplingWindow window, params float[][] channels)
            where T : MeteringData, new()
        {
            int points = Points(window);
            byte[] raw = new byte[BraviBexGlobal.NB_9063_INPUT * points * 4];
            for (int c = 0; c < channels.Length; c++)
            {
                for (int i = 0; channels[c] != null && i < points; i++)
                {
                    BitConverter.GetBytes(channels[c][i]).CopyTo(raw, 4 * (points * c + i));
                }
            }
            T data = new T();
            data.Assign(raw, 0);
            data.SamplingWindow = (int)window;
            return data;
        }

        public static MeteringData Block(BraviBexGlobal.SamplingWindow window, params float[][] channels)
        {
            return Block<MeteringData>(window, channels);
        }

        /// <summary>
        /// A three-phase set, phase 2 lagging phase 1 by 120 degrees (leading it for the negative
        /// sequence), each current lagging its voltage; E4 and I4 stay at 0.
        /// </summary>
        public static MeteringData ThreePhase(BraviBexGlobal.SamplingWindow window, double volts, double amps,
            double lagDegrees, bool negative = false)
        {
            int points = Points(window);
            float[][] channels = new float[6][];
            for (int phase = 0; phase < 3; phase++)
            {
                double degrees = (negative ? 120 : -120) * phase + 10;
                channels[2 * phase] = Sine(points, volts, degrees);
                channels[2 * phase + 1] = Sine(points, amps, degrees - lagDegrees);
            }
            return Block(window, channels);
        }
    }
}
