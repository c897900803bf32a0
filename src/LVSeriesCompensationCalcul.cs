using System;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Calculate phase lag for serie compensation
    /// </summary>
    public class LVSeriesCompensationCalcul : LVMeteringCalcul
    {
        public LVSeriesCompensationCalcul(int sw)
            : base(sw)
        {
        }

        /// <summary>
        /// Takes the angle of the fundamental in each buffer, with data1 as voltage and data2 as
        /// current, and returns current minus voltage in degrees.
        /// </summary>
        protected override double CalculPhaseNormal(float[] data1, float[] data2)
        {
            double phase = 0;
            double iAngle = 0;
            double vAngle = 0;

            // MODE_AC_1 reads the fundamental. The angles come back through the ref arguments.
            CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data1, ref vAngle);
            CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data2, ref iAngle);

            // The radian difference is converted to degrees. For example, iAngle 0.5 minus vAngle
            // 0.2 gives 0.3 rad, about 17.19 degrees.
            phase = (iAngle - vAngle) * 180.0/Math.PI;

            // One wrap step brings the result into -180..180. For example, -200 becomes 160 and
            // 270 becomes -90. Because only one step is taken, inputs beyond -540..540 would stay
            // outside that range.
            if (phase < -180)
                phase += 360;
            else if (phase > 180)
                phase -= 360;

            return phase;
        }

        /// <summary>
        /// Finds the phase from the time gap between the two signals' zero crossings, each measured
        /// against its own DC level. The gap is then scaled by one period length.
        /// </summary>
        protected override double CalculPhaseExtended(float[] data1, float[] data2)
        {
            LVInstrumentsCalcul iCalcul1 = new LVInstrumentsCalcul(data1);
            LVInstrumentsCalcul iCalcul2 = new LVInstrumentsCalcul(data2);
            double lengthPeriod = 0;
            double dc1 = 0, dc2 = 0;
            double phase = 0;
            double zeroCrossT1 = 0, zeroCrossT2 = 0;

            // SetParameters must run before NbPeriods, the period length or the DC value are read.
            SetParameters(ref iCalcul1, data1);
            SetParameters(ref iCalcul2, data2);

            // Which is the shortest signal ?
            if (iCalcul1.NbPeriods < iCalcul2.NbPeriods)
            {
                // The period length comes from the signal with fewer periods. When the counts are
                // equal, the second signal is used.
                lengthPeriod = iCalcul1.GetLengthPeriod();
            }
            else
            {
                lengthPeriod = iCalcul2.GetLengthPeriod();
            }

            dc1 = iCalcul1.CalculDC();
            dc2 = iCalcul2.CalculDC();

            // Each crossing is measured against its own DC offset, so an offset on one signal does
            // not move the other's crossing.
            zeroCrossT1 = iCalcul1.CalculPhase(dc1);
            zeroCrossT2 = iCalcul2.CalculPhase(dc2);

            // A zero period would cause a division by zero, so the phase is reported as 0 instead.
            // For example, a gap of 5 over a period of 100 gives 18 degrees.
            if (lengthPeriod != 0)
                phase = (zeroCrossT2 - zeroCrossT1) / lengthPeriod * 360;
            else
                phase = 0;

            // Same single wrap into -180..180 as in the normal calculation.
            if (phase < -180)
                phase += 360;
            else if (phase > 180)
                phase -= 360;

            return phase;
        }
    }
}
