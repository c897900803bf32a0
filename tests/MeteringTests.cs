/*
 * Drives MeteringData's readings with synthetic blocks and checks each one against a value worked
 * out by hand, across the 2-cycle, 8-cycle and extended sampling windows. Most tests use
 * ThreePhase(window, 120, 2, 30), whose phase 1 the assertions read as 120 V rms and 2 A rms
 * lagging by 30 degrees. That gives P = 240 cos 30 = 207.8 W, Q = 240 sin 30 = 120 var and S = 240
 * VA. Channels count E1 I1 E2 I2 E3 I3 E4 I4 and then AI1 to AI8, so index 8 is AI1. The energy
 * test relies on reset flags that MeteringData holds statically for each meter index, not for each
 * block.
 */
using System;
using System.Diagnostics;
using System.Threading;
using RaltaLia.GarmeTec.PrivoTia;
using Xunit;
using static PrivoTia.Tests.Signals;
using Window = RaltaLia.GarmeTec.PrivoTia.BraviBexGlobal.SamplingWindow;

namespace PrivoTia.Tests
{
    public class MeteringTests
    {
        private const int AC = (int)BraviBexGlobal.EIMode.AC;
        private const int P = (int)BraviBexGlobal.PQSMode.P;
        private const int Q = (int)BraviBexGlobal.PQSMode.Q;
        private const int S = (int)BraviBexGlobal.PQSMode.S;
        /// <summary>
        /// One phase's active power is 120 V × 2 A × cos 30° ≈ 207.85 W; it is reused for the
        /// per-phase, three-phase and energy expectations.
        /// </summary>
        private static readonly double PhaseP = 240 * Math.Cos(Math.PI / 6);

        [Theory]
        [InlineData(Window.Normal2Cycles)]
        [InlineData(Window.Normal8Cycles)]
        [InlineData(Window.WindowExtended)]
        public void ReadsPhaseOneOfAThreePhaseBlockInEachWindow(Window window)
        {
            MeteringData data = ThreePhase(window, 120, 2, 30);

            Assert.Equal(120, data.CalculVoltage(0, AC), 1);
            Assert.Equal(2, data.CalculCurrent(0, AC), 2);
            Assert.Equal(207.8, data.CalculPower(0, P, 0), 1);
            Assert.Equal(120, data.CalculPower(0, Q, 0), 1);
            Assert.Equal(240, data.CalculPower(0, S, 0), 1);
            // True power factor is P over S: 207.8 / 240 = 0.866.
            Assert.Equal(0.866, data.CalculPowerFactor(0, (int)BraviBexGlobal.PFMode.True), 3);
        }

        [Theory]
        [InlineData(Window.Normal2Cycles)]
        [InlineData(Window.Normal8Cycles)]
        public void NormalWindowsReadHarmonicsAndDistortionFromTheirFftBins(Window window)
        {
            // 5 V DC, 100 V rms fundamental and 20 V rms third harmonic.
            int n = Points(window);
            MeteringData data = Block(window, Wave(n, t => 5 + 100 * Root2 * Math.Sin(t) + 20 * Root2 * Math.Sin(3 * t)));
            // Total rms adds the squares of the DC part and both rms components: sqrt(25 + 10000 +
            // 400) = sqrt(10425) ≈ 102.1.
            double rms = Math.Sqrt(25 + 100 * 100 + 20 * 20);

            Assert.Equal(5, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.DC), 2);
            Assert.Equal(rms, data.CalculVoltage(0, AC), 1);
            // The fundamental and the third harmonic read 100 and 20; the empty second-harmonic
            // bin reads 0.
            Assert.Equal(100, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_1), 1);
            Assert.Equal(0, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_2), 1);
            Assert.Equal(20, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_3), 1);
            Assert.Equal(20, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_H), 1);
            // THD is taken against the total rms, not the fundamental: 20 / 102.1 × 100 ≈ 19.6.
            // THD1 expects 20, the harmonic content's rms itself.
            Assert.Equal(20 / rms * 100, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_THD), 1);
            Assert.Equal(20, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_THD1), 1);
        }

        [Fact]
        public void ExtendedWindowReadsNoHarmonicsAndRejectsFundamentalPowerFactors()
        {
            MeteringData data = ThreePhase(Window.WindowExtended, 120, 2, 30);

            // In the extended window the harmonic modes return exactly 0, and the displacement and
            // distortion power factors throw.
            Assert.Equal(0, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_1));
            Assert.Equal(0, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_H));
            Assert.Equal(0, data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.MODE_AC_THD));
            Assert.ThrowsAny<Exception>(() => data.CalculPowerFactor(0, (int)BraviBexGlobal.PFMode.Disp));
            Assert.ThrowsAny<Exception>(() => data.CalculPowerFactor(0, (int)BraviBexGlobal.PFMode.Dist));
        }

        [Fact]
        public void NormalWindowReadsDisplacementAndDistortionPowerFactors()
        {
            MeteringData data = ThreePhase(Window.Normal8Cycles, 120, 2, 30);

            // With pure sines the displacement factor equals the true one, cos 30 = 0.866, and the
            // distortion factor is 1.
            Assert.Equal(0.866, data.CalculPowerFactor(0, (int)BraviBexGlobal.PFMode.Disp), 3);
            Assert.Equal(1, data.CalculPowerFactor(0, (int)BraviBexGlobal.PFMode.Dist), 3);
        }

        [Theory]
        [InlineData(Window.Normal8Cycles)]
        [InlineData(Window.WindowExtended)]
        public void PhaseShiftReadsTheSecondInputAgainstTheFirst(Window window)
        {
            MeteringData data = ThreePhase(window, 120, 2, 30);

            // I1 trails E1 by 30 degrees, so the second input read against the first gives -30.
            Assert.Equal(-30, data.CalculPhaseShift(0, 0), 0);
            Assert.Equal(-120, data.CalculPhaseShift(4, 0), 0);
        }

        [Fact]
        public void SequenceComponentsSeparatePositiveAndNegativeSets()
        {
            const int function = (int)BraviBexGlobal.VoltageFunction.PNZ;
            MeteringData positive = ThreePhase(Window.Normal8Cycles, 120, 2, 30);
            // negative: true reverses the phase order. The positive and negative sequence readings
            // therefore swap, and a balanced set reads no zero sequence.
            MeteringData negative = ThreePhase(Window.Normal8Cycles, 120, 2, 30, negative: true);

            Assert.Equal(120, positive.CalculVoltage(function, (int)BraviBexGlobal.PNZMode.P), 0);
            Assert.Equal(0, positive.CalculVoltage(function, (int)BraviBexGlobal.PNZMode.N), 0);
            Assert.Equal(0, positive.CalculVoltage(function, (int)BraviBexGlobal.PNZMode.Z), 0);
            Assert.Equal(0, negative.CalculVoltage(function, (int)BraviBexGlobal.PNZMode.P), 0);
            Assert.Equal(120, negative.CalculVoltage(function, (int)BraviBexGlobal.PNZMode.N), 0);
        }

        [Fact]
        public void SumsOfPhasesAndThreePhasePowerFromALineVoltage()
        {
            // E4 is the line voltage E1 - E2 and I4 the current I1, so E4 with I4 holds the three
            // phases' power.
            int n = Points(Window.Normal8Cycles);
            // Phases sit 120 degrees apart starting at 10 degrees, and each current trails its
            // voltage by 30 degrees, so each phase holds PhaseP.
            float[] e1 = Sine(n, 120, 10), e2 = Sine(n, 120, -110), e3 = Sine(n, 120, -230);
            float[] i1 = Sine(n, 2, -20), i2 = Sine(n, 2, -140), i3 = Sine(n, 2, -260);
            // E1 - E2 written out as a difference of sines is 120 × sqrt(3) ≈ 207.8 V rms, 30
            // degrees ahead of E1 and so 60 degrees ahead of I1.
            float[] line = Wave(n, t => 120 * Root2 * (Math.Sin(t + 10 * Math.PI / 180) - Math.Sin(t - 110 * Math.PI / 180)));
            MeteringData data = Block(Window.Normal8Cycles, e1, i1, e2, i2, e3, i3, line, i1);

            // Two 120 V phasors 120 degrees apart add to 120 V, and all three cancel to 0; AVG
            // reads their common 120.
            Assert.Equal(120, data.CalculVoltage((int)BraviBexGlobal.VoltageFunction.E1E2, AC), 0);
            Assert.Equal(0, data.CalculVoltage((int)BraviBexGlobal.VoltageFunction.E1E2E3, AC), 0);
            Assert.Equal(120, data.CalculVoltage((int)BraviBexGlobal.VoltageFunction.AVG, AC), 0);
            // Phase powers add: 2 × 207.85 = 415.7 W for two phases, and 623.5 W and 3 × 240 = 720
            // VA for three.
            Assert.Equal(2 * PhaseP, data.CalculPower((int)BraviBexGlobal.PowerFunction.PQS1PQS2, P, 0), 0);
            Assert.Equal(3 * PhaseP, data.CalculPower((int)BraviBexGlobal.PowerFunction.PQS1_PQS3, P, 0), 0);
            Assert.Equal(3 * 240, data.CalculPower((int)BraviBexGlobal.PowerFunction.PQS1_PQS3, S, 0), 0);
            Assert.Equal(0.866, data.CalculPowerFactor((int)BraviBexGlobal.PowerFactorFunction.PFEI1EI2EI3, 0), 3);
            // From the single line voltage and current, the three-phase values come out within 0.5
            // of 623.5 W and 360 var, with the same 0.866 power factor.
            Assert.Equal(3 * PhaseP, data.CalculPower((int)BraviBexGlobal.PowerFunction.PQS4_3_, P, 0), 0.5);
            Assert.Equal(3 * 120, data.CalculPower((int)BraviBexGlobal.PowerFunction.PQS4_3_, Q, 0), 0.5);
            Assert.Equal(0.866, data.CalculPowerFactor((int)BraviBexGlobal.PowerFactorFunction.PF4_3, 0), 3);
        }

        [Theory]
        [InlineData(Window.Normal8Cycles)]
        [InlineData(Window.WindowExtended)]
        public void SeriesAndParallelImpedance(Window window)
        {
            MeteringData data = ThreePhase(window, 120, 2, 30);
            const int R = (int)BraviBexGlobal.RXZMode.R, X = (int)BraviBexGlobal.RXZMode.X, Z = (int)BraviBexGlobal.RXZMode.Z;

            // Series model: Z = 120 / 2 = 60 Ω, R = 60 cos 30 = 51.96 Ω and X = 60 sin 30 = 30 Ω.
            Assert.Equal(51.96, data.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RXZE1I1, R), 1);
            Assert.Equal(30, data.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RXZE1I1, X), 1);
            Assert.Equal(60, data.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RXZE1I1, Z), 1);
            // Parallel model divides V² by each power: 14400 / 207.85 = 69.28 Ω and 14400 / 120 =
            // 120 Ω.
            Assert.Equal(69.28, data.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RXZ_E1I1, R), 1);
            Assert.Equal(120, data.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RXZ_E1I1, X), 1);
        }

        [Fact]
        public void ImpedanceOfAZeroCurrentReads10000()
        {
            int n = Points(Window.Normal8Cycles);
            MeteringData normal = Block(Window.Normal8Cycles, Sine(n, 120, 10));
            MeteringData extended = Block(Window.WindowExtended, Sine(Points(Window.WindowExtended), 120, 10));
            MeteringData dc = Block(Window.Normal8Cycles, Constant(n, 12), Constant(n, 3), Constant(n, 12));

            // Only E1 is filled, so I1 is zero and Z reads 10000 in both windows.
            Assert.Equal(10000, normal.CalculImpedance(0, (int)BraviBexGlobal.RXZMode.Z));
            Assert.Equal(10000, extended.CalculImpedance(0, (int)BraviBexGlobal.RXZMode.Z));
            // DC resistance divides the constants, 12 V / 3 A = 4 Ω; I2 is left empty, so E2
            // against I2 reads 10000.
            Assert.Equal(4, dc.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RDCE1I1, 0), 3);
            Assert.Equal(10000, dc.CalculImpedance((int)BraviBexGlobal.ImpedanceFunction.RDCE2I2, 0));
        }

        /// <summary>
        /// Phase 1 of the three-phase set (207.8 W) with the torque on T and the speed on N.
        /// </summary>
        private static MeteringData Machine(double torque, double speed)
        {
            int n = Points(Window.Normal8Cycles);
            float[][] channels = new float[16][];
            channels[0] = Sine(n, 120, 10);
            channels[1] = Sine(n, 2, -20);
            // Torque and speed go to indices 14 and 15, the inputs that the T and N functions
            // read; all other inputs stay empty.
            channels[14] = Constant(n, torque);
            channels[15] = Constant(n, speed);
            return Block(Window.Normal8Cycles, channels);
        }

        [Fact]
        public void EfficiencyScalesHorsepowerAndClampsAt100()
        {
            const int NC = (int)BraviBexGlobal.PmMode.NC;
            const int HP = (int)BraviBexGlobal.UnitsEnum.SI_PM_HP, IMPERIAL = (int)BraviBexGlobal.UnitsEnum.IMPERIAL;
            // 1 N.m at 1500 r/min is 157.1 W of mechanical power, 2 N.m 314.2 W.
            MeteringData motor = Machine(1, 1500);
            MeteringData generator = Machine(2, 1500);

            // Mechanical power is torque × 2π × speed / 60: 1 × 2π × 1500 / 60 = 157.08 W, and
            // 157.08 / 745.7 ≈ 0.2106 in horsepower.
            Assert.Equal(157.08, motor.CalculPower((int)BraviBexGlobal.PowerFunction.PM, NC, 0), 2);
            Assert.Equal(157.08 / 745.7, motor.CalculPower((int)BraviBexGlobal.PowerFunction.PM, NC, HP), 4);
            // Motor efficiency is PM over P1: 157.08 / 207.85 = 75.57 %. The ratio is the same
            // whichever units are asked for.
            Assert.Equal(75.57, motor.CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.PMP1, NC, 0), 1);
            Assert.Equal(75.57, motor.CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.PMP1, NC, HP), 1);
            // Generator efficiency is P1 over PM: 207.85 / 314.16 = 66.16 %.
            Assert.Equal(66.15, generator.CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.P1PM, NC, 0), 1);
            Assert.Equal(66.15, generator.CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.P1PM, NC, HP), 1);
            // Ratios above 100 % clamp: 314.16 / 207.85 and 207.85 / 157.08 both read 100.
            Assert.Equal(100, generator.CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.PMP1, NC, HP), 1);
            Assert.Equal(100, motor.CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.P1PM, NC, IMPERIAL));
            // An all-zero block reads 100 as well.
            Assert.Equal(100, Block(Window.Normal8Cycles).CalculEfficiency((int)BraviBexGlobal.EfficiencyFunction.P2P1, NC, 0));
        }

        [Fact]
        public void TorqueWithAndWithoutSpeedCompensation()
        {
            const int T = (int)BraviBexGlobal.TorqueFunction.T;
            const int NC = (int)BraviBexGlobal.PmMode.NC, C = (int)BraviBexGlobal.PmMode.C;
            // The compensation offset is a cubic in speed, here at 1000 r/min: 0.0079 - 0.0529 +
            // 0.1515 + 0.1856 ≈ 0.2921.
            double offset = 7.900119e-12 * 1e9 - 5.289178e-8 * 1e6 + 1.514661e-4 * 1000 + 1.855867e-1;

            // NC returns the T input as it stands.
            Assert.Equal(2, Machine(2, 1000).CalculTorque(T, NC, 0), 4);
            Assert.Equal(2 + offset, Machine(2, 1000).CalculTorque(T, C, 0), 4);
            // At -1000 r/min the same offset is subtracted instead of added.
            Assert.Equal(2 - offset, Machine(2, -1000).CalculTorque(T, C, 0), 4);
            // In imperial units only the offset is multiplied by 8.85074384; the 2 read from T is
            // not.
            Assert.Equal(2 + offset * 8.85074384, Machine(2, 1000).CalculTorque(T, C, (int)BraviBexGlobal.UnitsEnum.IMPERIAL), 3);
            // At 50 r/min the compensation adds nothing.
            Assert.Equal(2, Machine(2, 50).CalculTorque(T, C, 0), 4);
        }

        [Fact]
        public void SpeedFromTheEncoderAndFromAnalogInputs()
        {
            int n = Points(Window.Normal8Cycles);
            float[][] channels = new float[16][];
            channels[8] = Constant(n, 1200);
            channels[15] = Constant(n, 1750);
            MeteringData data = Block(Window.Normal8Cycles, channels);
            // EncoderAB reads the float 1800 written at byte offset 131072 of the block, not any
            // channel.
            data.Assign(BitConverter.GetBytes(1800f), 131072);

            Assert.Equal(1800, data.CalculSpeed((int)BraviBexGlobal.SpeedFunction.EncoderAB, 0));
            // AI1 and N read the constants at indices 8 and 15.
            Assert.Equal(1200, data.CalculSpeed((int)BraviBexGlobal.SpeedFunction.AI1, 0), 3);
            Assert.Equal(1750, data.CalculSpeed((int)BraviBexGlobal.SpeedFunction.N, 0), 3);
        }

        [Fact]
        public void AnalogInputFunctionsReadTheirOwnInput()
        {
            // AI1 holds 10, AI2 20, ... AI8 80.
            int n = Points(Window.Normal8Cycles);
            float[][] channels = new float[16][];
            for (int ai = 1; ai <= 8; ai++)
            {
                // AI1 sits at index 8, so AI n goes to index 7 + n and holds 10 × n.
                channels[7 + ai] = Constant(n, 10 * ai);
            }
            MeteringData data = Block(Window.Normal8Cycles, channels);
            const int DC = (int)BraviBexGlobal.EIMode.DC;

            Assert.Equal(10, data.CalculVoltage((int)BraviBexGlobal.VoltageFunction.AI1, DC), 3);
            Assert.Equal(80, data.CalculCurrent((int)BraviBexGlobal.CurrentIFunction.AI8, DC), 3);
            // Each AI function returns its input's level, so even the frequency function reads 10
            // from a constant input rather than a crossing rate.
            Assert.Equal(10, data.CalculFrequency((int)BraviBexGlobal.FrequencyFunction.AI1, 0, 7680), 3);
            Assert.Equal(30, data.CalculTorque((int)BraviBexGlobal.TorqueFunction.AI3, 0, 0), 3);
            Assert.Equal(20, data.CalculRatio((int)BraviBexGlobal.RatioFunction.AI2, 0), 3);
            Assert.Equal(80, data.CalculPhaseAngle((int)BraviBexGlobal.PhaseAngleFunction.AI8, 0), 3);
            // E1 is left empty, and its DC reads 0.
            Assert.Equal(0, data.CalculVoltage(0, DC), 3);
        }

        [Fact]
        public void FrequencyFromTheCrossings()
        {
            // 128 samples a cycle at 7680 samples a second is 60 Hz.
            MeteringData data = ThreePhase(Window.WindowExtended, 120, 2, 30);

            // 128 samples a cycle at 7680 samples a second gives 7680 / 128 = 60 Hz.
            Assert.Equal(60, data.CalculFrequency((int)BraviBexGlobal.FrequencyFunction.FE1, 0, 7680), 2);
        }

        [Fact]
        public void EnergyIntegratesOverRefreshesUntilReset()
        {
            const int meter = 3;
            // The reset flags live on the class, keyed by meter index. Setting them before any
            // block is built makes the first reads start from zero; meters 3 and 4 hold the energy
            // and the reactive integral.
            MeteringData.SetTimeReset(meter, true);
            MeteringData.SetTimeReset(meter + 1, true);
            MeteringData data = ThreePhase(Window.Normal8Cycles, 120, 2, 30);

            // Right after a reset, the first refreshing read returns 0.
            Assert.Equal(0, data.CalculEnergy(0, 0, meter, true));
            Assert.Equal(0, data.CalculReactivePowerIntegral(0, 0, meter + 1, true));
            Stopwatch clock = Stopwatch.StartNew();
            // Half a second at 207.85 W integrates to about 207.85 × 0.5 / 3600 ≈ 0.029 Wh.
            Thread.Sleep(500);
            // The next refresh comes with the next block.
            data = ThreePhase(Window.Normal8Cycles, 120, 2, 30);
            double energy = data.CalculEnergy(0, 0, meter, true);
            double reactive = data.CalculReactivePowerIntegral(0, 0, meter + 1, true);
            double hours = clock.Elapsed.TotalHours;

            // The measured elapsed hours bound the integral within 10 % either way, since the
            // sleep is not exact.
            Assert.InRange(energy, PhaseP * hours * 0.9, PhaseP * hours * 1.1);
            Assert.InRange(reactive, 120 * hours * 0.9, 120 * hours * 1.1);
            // A read with refresh false returns the stored total unchanged.
            Assert.Equal(energy, data.CalculEnergy(0, 0, meter, false));

            MeteringData.SetTimeReset(meter, true);
            // After a reset, a non-refreshing read gives 0 and leaves the flag set; the next
            // refreshing read gives 0 and clears it.
            Assert.Equal(0, data.CalculEnergy(0, 0, meter, false));
            Assert.True(MeteringData.GetTimeReset(meter));
            Assert.Equal(0, data.CalculEnergy(0, 0, meter, true));
            Assert.False(MeteringData.GetTimeReset(meter));
            Assert.Equal(0, data.CalculEnergy(0, 0, meter, false));
        }

        [Theory]
        [InlineData(Window.Normal2Cycles)]
        [InlineData(Window.Normal8Cycles)]
        [InlineData(Window.WindowExtended)]
        public void CrestFactorOfASignalAwayFromZero(Window window)
        {
            // 100 + 10 sin: crest 10 over an rms of 100.25.
            MeteringData data = Block(window, Wave(Points(window), t => 100 + 10 * Math.Sin(t + 0.2)));

            // The rms of 100 + 10 sin is sqrt(100² + 10²/2) = sqrt(10050) ≈ 100.25. The expected
            // factor is the peak deviation of 10 over that rms, about 0.0998.
            Assert.Equal(10 / Math.Sqrt(100 * 100 + 50), data.CalculVoltage(0, (int)BraviBexGlobal.EIMode.CF), 3);
        }

        [Theory]
        [InlineData(Window.Normal2Cycles)]
        [InlineData(Window.Normal8Cycles)]
        public void CloneKeepsTheSamplingWindow(Window window)
        {
            MeteringData data = ThreePhase(window, 120, 2, 30);
            // The clone must keep SamplingWindow, since readings differ between windows, and must
            // give the same values as the original.
            MeteringData clone = (MeteringData)data.Clone();

            Assert.Equal((int)window, clone.SamplingWindow);
            Assert.Equal(data.CalculVoltage(0, AC), clone.CalculVoltage(0, AC));
            Assert.Equal(data.CalculPower(0, Q, 0), clone.CalculPower(0, Q, 0));
        }
    }
}
