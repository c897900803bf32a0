/*
 * Computes electrical and mechanical readings from sampled waveforms passed as float arrays. These
 * include RMS, DC, harmonic amplitudes, distortion ratios, crest factor, power, power factor,
 * impedance, phase difference, torque and mechanical power. The only state is samplingWindow,
 * which most calculations consult in three ways. CalculEI, CalculRXZ and CalculPhase branch on
 * whether it equals WindowExtended, SetParameters uses it to fix or detect each helper's sample
 * range and period count, and CalculACHarm uses it to pick its FFT bin step. Every calculation
 * builds fresh LVInstrumentsCalcul objects over its arrays, so calls share nothing but that field.
 * Composite results are built from smaller ones: power factor from the PQS methods, and RXZ from
 * harmonic amplitudes or RMS values.
 */
using System;

namespace RaltaLia.GarmeTec.PrivoTia
{
	public class  LVMeteringCalcul
		
	{


		#region membres

		/// <summary>
		/// Sampling window setting, matched against BraviBexGlobal.SamplingWindow values; changing
		/// it through SamplingWindow alters how later calls choose their sample range and harmonic
		/// bins.
		/// </summary>
		int		samplingWindow;
		#endregion

		#region constructeur

		/// <summary>
		/// sw is compared against BraviBexGlobal.SamplingWindow values cast to int, so it should be
		/// one of those values.
		/// </summary>
		public LVMeteringCalcul(int sw)
		{
			samplingWindow = sw;
		}
		#endregion

		#region propriétés

		public int	SamplingWindow
		{
			get{return samplingWindow;}
			set{samplingWindow = value;}
		}
		#endregion

		#region methodes
		
		/// <summary>
		/// Only WindowExtended goes to CalculEIExtended, which knows AC, DC and CF; any other value
		/// goes to CalculEINormal, which also serves the harmonic and distortion modes.
		/// </summary>
		public double 	CalculEI(int mode, float [] data)
		{
			if(samplingWindow != (int)BraviBexGlobal.SamplingWindow.WindowExtended)
			{
				return CalculEINormal(mode, data);
			}
			else
			{
				return	CalculEIExtended(mode, data);
			}
		}

		/// <summary>
		/// Combines three waveforms sample by sample over data1's window after shifting data2 by
		/// one third of a period and data3 by two thirds. data2 and data3 are indexed with data1's
		/// indices, so they must reach at least data1's LastIndex. An unknown mode returns 0.
		/// </summary>
		public double 	CalculPNZ(int mode, float [] data1, float [] data2,
									float [] data3)
		{
			int		i;
			int		r = 0;
			int		s = 0;
			int		n;
			int		len = 0;
			double 	deltaT1 = 0;
			int		t1m1 = 0;
			double 	deltaT2 = 0;
			int		t2m1 = 0;
			double 	PA = 0;
			double 	PB = 0;
			double 	PC = 0;

			//Calcul de PZ
			LVInstrumentsCalcul		IC_EI1 = new LVInstrumentsCalcul(data1);
			// Mettre la source en évidence
			SetParameters(ref IC_EI1, data1);

			// Window length in samples; every shifted index wraps inside [StartIndex, LastIndex)
			// by taking the offset modulo len.
			len = IC_EI1.LastIndex - IC_EI1.StartIndex;

			for(i=IC_EI1.StartIndex;i<IC_EI1.LastIndex;i++)
			{
				// r is the sample one third of a period later, rounded down by integer division,
				// and t1m1 the one after it; deltaT1 is the dropped fraction that weights them.
				// Example: len 512 and NbPeriods 8 give a 64-sample period, a shift of 21 and
				// deltaT1 0.333.
				n = i;

				//Delta intervalle entre deux sources

				r = (i - IC_EI1.StartIndex+len/IC_EI1.NbPeriods/3)
					%len+IC_EI1.StartIndex;
				t1m1 = (i-IC_EI1.StartIndex+len/IC_EI1.NbPeriods/3+1)%len+
					IC_EI1.StartIndex;
				deltaT1 = (len/IC_EI1.NbPeriods/3.0-len/IC_EI1.NbPeriods/3);

				s = (i - IC_EI1.StartIndex+2*len/IC_EI1.NbPeriods/3)
					%len+IC_EI1.StartIndex;
				// s and t2m1 do the same for two thirds of a period: with len 512 and NbPeriods 8,
				// 2*512/8/3 is 42 and deltaT2 is 42.667 − 42 = 0.667.
				t2m1 = (i-IC_EI1.StartIndex+2*len/IC_EI1.NbPeriods/3+1)%len+
					IC_EI1.StartIndex;
				deltaT2 = (2.0*len/IC_EI1.NbPeriods/3.0 - 2*len/IC_EI1.NbPeriods/3);

				// Trigo2
				PA += Math.Pow((data1[n]+
					(1-deltaT1)*data2[r]+deltaT1*data2[t1m1]+
					(1-deltaT2)*data3[s]+deltaT2*data3[t2m1]),2);

				// Polytech
				PB += Math.Pow((data1[n]+
					(1-deltaT2)*data2[s]+deltaT2*data2[t2m1]+
					(1-deltaT1)*data3[r]+deltaT1*data3[t1m1]),2);

				// PA and PB pair data2 and data3 with the two shifts in opposite order, while PC
				// adds the three signals at the same instant.
				PC += Math.Pow(data1[n] + data2[n] + data3[n], 2);

			}

			switch(mode)
			{
				case (int)BraviBexGlobal.PNZMode.P:

					// Mean of the squared sums over len samples, square-rooted and divided by 3: a
					// sum of 9 at every sample gives sqrt(81)/3 = 3.
					return Math.Sqrt(PA/len)/3;
				case (int)BraviBexGlobal.PNZMode.N:

					return Math.Sqrt(PB/len)/3;
				case (int)BraviBexGlobal.PNZMode.Z:

					return Math.Sqrt(PC/len)/3;
				default:
					return 0.0;
			}
		}

		/// <summary>
		/// Always takes the sample-by-sample path, whatever the window.
		/// </summary>
		public double 	CalculPQS(int mode, float [] dataE, float [] dataI)
		{
			return	CalculPQSExtended(mode, dataE, dataI);
		}

		/// <summary>
		/// Uses the window of the signal with fewer periods (dataI's on a tie). It copies E from
		/// that window and builds a current copy shifted one twelfth of a period later with linear
		/// interpolation. It then runs CalculPQS on the two zero-based copies and scales the result
		/// by BraviBexGlobal.RAD3.
		/// </summary>
		public double 	CalculPQS3P(int mode, float [] dataE, float [] dataI)
		{
			int i;
			int n;
			int len;
			int t1m1;
			int t1p1;
			double deltaT1;
			int min = 0;
			int max = 0;
			int periods;
			// Déplacement sur les differents échantillon

			float[] data1;
			float[] data2;

			// Ajoutées pour calcul échantillonnage étendu

			LVInstrumentsCalcul		IC_I = new LVInstrumentsCalcul(dataI);
			LVInstrumentsCalcul		IC_E = new LVInstrumentsCalcul(dataE);
			// Mettre la source en évidence

			SetParameters(ref IC_E, dataE);
			SetParameters(ref IC_I, dataI);
			
			if(IC_E.NbPeriods < IC_I.NbPeriods)
			{
				min = IC_E.StartIndex;
				max = IC_E.LastIndex;
				periods = IC_E.NbPeriods;
			}
			else
			{
				min = IC_I.StartIndex;
				max = IC_I.LastIndex;
				periods = IC_I.NbPeriods;
			}

			len = max - min;
			data1 = new Single[len];
			data2 = new Single[len];
			// Clamps to one period so the integer division below cannot divide by zero.
			if(periods < 1)
			{
				periods = 1;
			}
			// Example: len 512 and 8 periods give 512/8/12 = 5 whole samples and deltaT1 = 64/12.0
			// − 5 = 0.333.
			t1m1 = len/periods/12;
			deltaT1 = len/(double)periods/12-t1m1;
			// Les données sont interpolées de manière à ce qu'elles soient
			// synchrones

			for(i=min;i<max;i++)
			{

				data1[i - min] = dataE[i];

				// n is the shifted sample and t1p1 the next one, both wrapped inside [min, max);
				// data2 blends them with weights 1 − deltaT1 and deltaT1.
				n = (i - min+t1m1)%len+min;
				t1p1 = (i-min+t1m1+1)%len+min;
				data2[i - min] = (float)((1-deltaT1)*dataI[n]+
					deltaT1*dataI[t1p1]);
			}


			// Calculs purement mathématiques donc les données devraient être synchrones

			return CalculPQS(mode, data1, data2)*BraviBexGlobal.RAD3;
		}

		/// <summary>
		/// Multiplies torque from CalculTorque by the DC mean of dataN and by 2π/60, then divides
		/// by a factor chosen by units; other unit values keep the product. Example: torque 10 and
		/// speed 1500 give 10 × 1500 / 60 × 2π ≈ 1570.8 before conversion.
		/// </summary>
		public	double		CalculPm(int mode, int units, float[] dataT,
		                             float[] dataN)
		{
			double pm = 0;
			double torque = 0;
			double speed = 0;
	

			LVInstrumentsCalcul	IC_N = new LVInstrumentsCalcul(dataN);
			
			torque = CalculTorque(mode, units, dataT, dataN);

			SetParameters(ref IC_N, dataN);

			speed = IC_N.CalculDC();


			// The product is rounded to float precision before the unit conversion.
			pm = (float)(torque * speed/60.0*2.0*Math.PI);

			switch(units)
			{

				case (int)BraviBexGlobal.UnitsEnum.SI_PM_HP:

					pm = pm/BraviBexGlobal.HP_FACT;

					break;

				case (int)BraviBexGlobal.UnitsEnum.IMPERIAL_PM_W:

					pm = pm/BraviBexGlobal.TORQUE_FACT;

					break;
					
				case (int)BraviBexGlobal.UnitsEnum.IMPERIAL:

					pm = pm/6599.9996814880005;

					break;

				default:
				break;
			}

			return pm;
		}

		/// <summary>
		/// Only WindowExtended uses RMS and power values; every other window uses fundamental
		/// amplitudes and phases from CalculACHarm.
		/// </summary>
		public double		CalculRXZ(int model, int mode, float[] dataE, float[] dataI)
		{
			if (samplingWindow != (int)BraviBexGlobal.SamplingWindow.WindowExtended)
			{
				return CalculRXZNormal(model, mode, dataE, dataI);
			}
			else
			{
				return CalculRXZExtended(model, mode, dataE, dataI);
			}
		}

		/// <summary>
		/// Ratio of the values CalculEI returns in DC mode for dataE and dataI; a zero current
		/// value returns RXZ_MAX instead of dividing.
		/// </summary>
		public	double			CalculR(float[] dataE, float[] dataI)
		{
			double	rValue = 0;
			double	eRms = 0;
			double	iRms = 0;

			eRms = CalculEI((int)BraviBexGlobal.EIMode.DC, dataE);
			iRms = CalculEI((int)BraviBexGlobal.EIMode.DC, dataI);

			if(iRms == 0)
			{
				rValue = BraviBexGlobal.RXZ_MAX;
			}
			else
			{
				rValue = eRms / iRms ;
			}
			return rValue;

		}
		#region mesures facteur de puissance

		/// <summary>
		/// True gives |P/S| from CalculPQS. Disp gives |cos| of the difference between the two
		/// fundamental phases. Dist divides the fundamental-only S from CalculPQSNormal by the full
		/// S from CalculPQSExtended. Zero S and unknown modes return 0. Disp and Dist go through
		/// CalculACHarm, which throws unless the window is Normal2Cycles or Normal8Cycles.
		/// </summary>
		public double		CalculPowerFactor(int mode, float[] dataE, float[] dataI)
		{
			double		puissanceReactive, puissanceActive, puissance;
			double		FD, fdHarm1E = 0, fdHarm1I = 0;
			switch(mode)
			{
				case (int)BraviBexGlobal.PFMode.True:
					puissanceReactive = CalculPQS((int)BraviBexGlobal.PQSMode.Q, dataE,
						dataI);
					puissanceActive = CalculPQS((int)BraviBexGlobal.PQSMode.P, dataE,
						dataI);
					puissance = CalculPQS((int)BraviBexGlobal.PQSMode.S, dataE, dataI);
					if(puissance == 0)
					{
						return 0;

					}
					else
					{
						return Math.Abs(puissanceActive/puissance);
					}
				case (int)BraviBexGlobal.PFMode.Disp:
					CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref fdHarm1E);
					CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref fdHarm1I);
					
					// Example: fundamental phases 0.5 and 0.2 rad give |cos 0.3| ≈ 0.955.
					return Math.Abs(Math.Cos(fdHarm1E-fdHarm1I));

				case (int)BraviBexGlobal.PFMode.Dist:
					FD = CalculPQSNormal((int)BraviBexGlobal.PQSMode.S, dataE, dataI);
					puissance = CalculPQSExtended((int)BraviBexGlobal.PQSMode.S, dataE, dataI);
					if(puissance == 0)
					{
						return 0;

					}
					else
					{
						// Example: fundamental amplitudes 10 and 5 give FD 50; RMS values 10.2 and
						// 5.1 give 52.02, so the factor is about 0.961.
						return Math.Abs(FD/puissance);
					}
				default:
					return	0;
			}
		}

		/// <summary>
		/// Same three modes as CalculPowerFactor, except that True uses CalculPQS3P. Disp adds π/6
		/// to the phase difference, the same 30° that the one-twelfth-period shift in CalculPQS3P
		/// represents.
		/// </summary>
		public double		CalculPowerFactor3P(int mode, float[] dataE, float[] dataI)
		{
			double		puissanceReactive, puissanceActive, puissance;
			double		FD, fdHarm1E = 0, fdHarm1I = 0;
			switch(mode)
			{
				case (int)BraviBexGlobal.PFMode.True:
					puissanceReactive = CalculPQS3P((int)BraviBexGlobal.PQSMode.Q, dataE,
								dataI);
					puissanceActive = CalculPQS3P((int)BraviBexGlobal.PQSMode.P, dataE,
								dataI);
					puissance = CalculPQS3P((int)BraviBexGlobal.PQSMode.S, dataE, dataI);
					if(puissance == 0)
					{
						return 0;

					}
					else
					{
						return Math.Abs(puissanceActive/puissance);
					}
				case (int)BraviBexGlobal.PFMode.Disp:
					CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref fdHarm1E);
					CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref fdHarm1I);
					// Example: a phase difference of 0 gives |cos(π/6)| ≈ 0.866.
					return Math.Abs(Math.Cos(fdHarm1E-fdHarm1I+Math.PI/6.0));

				case (int)BraviBexGlobal.PFMode.Dist:
					FD = CalculPQSNormal((int)BraviBexGlobal.PQSMode.S, dataE, dataI);
					puissance = CalculPQSExtended((int)BraviBexGlobal.PQSMode.S, dataE, dataI);
					if(puissance == 0)
					{
						return 0;

					}
					else
					{
						return Math.Abs(FD/puissance);
					}
				default:
					return	0;
			}
		}

	#endregion mesures facteur de puissance
		
		/// <summary>
		/// NC mode returns the torque DC mean alone. C mode adds a speed-dependent offset whose
		/// sign follows the sign of the speed DC mean. The cubic in |speed| applies only above 100
		/// and is scaled by TORQUE_FACT for the two imperial unit values. Unknown modes return 0.
		/// </summary>
		public double				CalculTorque(int mode, int units, float[] dataT, float[] dataN)
		{
			double	polarity  = 0;
			double	temp  = 0;
			double	speed = 0;
			double	offsetTq  = 0;
			LVInstrumentsCalcul		IC_TQ = new LVInstrumentsCalcul(dataT);
			LVInstrumentsCalcul		IC_N = new LVInstrumentsCalcul(dataN);
			switch(mode)
			{
				case (int)BraviBexGlobal.PmMode.NC:
					SetParameters(ref IC_TQ, dataT);
					return	IC_TQ.CalculDC();
				case (int)BraviBexGlobal.PmMode.C:
					SetParameters(ref IC_N, dataN);
					speed = IC_N.CalculDC();
					if(speed >=0)
					{
						polarity = 1;
					}
					else
					{
						polarity = -1;
					}
					speed = Math.Abs(speed);
					SetParameters(ref IC_TQ, dataT);
					IC_TQ.Points = dataT;
					temp = IC_TQ.CalculDC();
					if(speed > 100)
					{
						// Example: speed 1000 gives 0.0079 − 0.0529 + 0.1515 + 0.1856 ≈ 0.292,
						// added for a positive speed and subtracted for a negative one.
						offsetTq = (float)(7.900119e-12*Math.Pow(speed, 3) -
							5.289178e-8*Math.Pow(speed, 2) + 1.514661e-4*speed +
							1.855867e-1);
						if(units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL_PM_W ||
							units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)
						{
							offsetTq*= BraviBexGlobal.TORQUE_FACT;
						}
						
						temp += (polarity*offsetTq);
					}
					return temp;
				default:                  
					return	0;
			}
		}


		/// <summary>
		/// Returns the phase of data1 relative to data2 in degrees; the window picks the FFT method
		/// or the period-based method.
		/// </summary>
		public double CalculPhase(float[] data1, float[] data2)

		{
			if(samplingWindow != (int)BraviBexGlobal.SamplingWindow.WindowExtended)
			{
				return	CalculPhaseNormal(data1, data2);
			}
			else
			{
				return	CalculPhaseExtended(data1, data2);
			}
		}

		
		protected virtual double CalculPhaseNormal(float[] data1, float[] data2)
		{
			double			deltaPhase = 0;
			double			hphase1 = 0;
			double			hphase2 = 0;

			CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data1, ref hphase1);
			CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data2, ref hphase2);


			// FFT phases are in radians: 1.0 − (−2.5) = 3.5 rad gives about 200.5°, which the
			// check below turns into −159.5°.
			deltaPhase = (hphase1 - hphase2) * 180 / Math.PI;

			// One ±360 correction brings any difference within ±540° into [−180, 180].
			if(deltaPhase < -180)
			{
				deltaPhase = deltaPhase + 360;
			}
			else if(deltaPhase > 180)
			{
				deltaPhase = deltaPhase - 360;
			}

			return	deltaPhase;
		}

		/// <summary>
		/// Takes the period length of the signal with fewer periods (data2's on a tie) and passes
		/// each signal's DC mean to CalculPhase. It then converts the difference of the two
		/// CalculPhase results to degrees as a fraction of that period length.
		/// </summary>
		protected virtual double CalculPhaseExtended(float[] data1, float[] data2)
		{
			LVInstrumentsCalcul		IC_1 = new LVInstrumentsCalcul(data1);
			LVInstrumentsCalcul		IC_2 = new LVInstrumentsCalcul(data2);
			double periode = 0;

			double deltaPhase = 0;

			double hphase1 = 0;
			double hphase2 = 0;
			double n1;
			double n2;

			SetParameters(ref IC_1, data1);
			SetParameters(ref IC_2, data2);
			if(IC_1.NbPeriods < IC_2.NbPeriods)
			{
				periode = IC_1.GetLengthPeriod();
			}
			else
			{
				periode = IC_2.GetLengthPeriod();
			}
		
			// Normalisation sur l'offset
			n1 = IC_1.CalculDC();
			n2 = IC_2.CalculDC();

			hphase1 = IC_1.CalculPhase(n1);
			hphase2 = IC_2.CalculPhase(n2);

			if(periode != 0)
			{
				// Example: period 64 and a difference of 16 give 16 × 360 / 64 = 90°; a zero
				// period length yields 0 rather than a division.
				deltaPhase = ((hphase1 - hphase2)*360.0)/periode;
			}
			else
			{
				deltaPhase = 0;
			}
			if(deltaPhase < -180)
			{
				deltaPhase = deltaPhase + 360;
			}
			else if(deltaPhase > 180)
			{
				deltaPhase = deltaPhase - 360;
			}
			return	deltaPhase;
		}

		#endregion

		#region outils

		/// <summary>
		/// For the two normal windows, the whole array is used with a fixed count of 2 or 8
		/// periods; any other window leaves the range and period count to CalculParameter. IC is
		/// passed by ref, but only its properties are set and the reference is never replaced.
		/// </summary>
		protected	void				SetParameters(ref LVInstrumentsCalcul IC, float[] data)
		{
			switch(samplingWindow)
			{
				case (int)BraviBexGlobal.SamplingWindow.Normal2Cycles:
					IC.StartIndex = 0;
					IC.LastIndex = data.Length;
					IC.NbPeriods = 2;
					break;

				case (int)BraviBexGlobal.SamplingWindow.Normal8Cycles:
					IC.StartIndex = 0;
					IC.LastIndex = data.Length;
					IC.NbPeriods = 8;
					break;
				default:
					IC.Points = data;
					IC.CalculParameter();
					break;
			}
		}

		/// <summary>
		/// Amplitude and phase of one FFT bin. The bin is factor × (harmNo − 1), so harmNo 2
		/// (MODE_AC_1) reads the first step. The step is one bin per harmonic under POLYTECH and
		/// four under MEDIUM, so harmNo 3 under MEDIUM reads bin 8. Any other window throws.
		/// </summary>
		protected	double 				CalculACHarm(int harmNo, float[] data,
		                                              ref double apdPhase)
		{
			int		i;
			int		factor;
			// arrayNo is 1 for MODE_AC_1 and grows by one per mode value above it; with
			// Normal8Cycles, arrayNo 3 reads bin 12, which needs at least 26 samples.
			int		arrayNo = harmNo - (int)BraviBexGlobal.EIMode.MODE_AC_1 + 1;
			// Interleaved complex buffer: the real part of sample i sits at 2i+1 and its zero
			// imaginary part at 2i+2, so index 0 is unused and the length is 2·N + 1.
			float [] 	fft = new float[2 * data.Length + 1];
			double 	value = 0;

			LVInstrumentsCalcul		IC = new LVInstrumentsCalcul(data);

			//
			// la mise sous forme complexe de nos échantillons pour la FFT
			// la partie imaginaire est nulle
			//

			for(i=0;i<data.Length;i++)
			{
				fft[2*i+1] = data[i];
				fft[2*i+2] = 0;
			}

			//
			// invocation de la FFT
			//

			LVInstrumentsCalcul.CalculFFT(ref fft, (uint)data.Length, 1);
			
			// The bin step per harmonic is 1 for Normal2Cycles and 4 for Normal8Cycles.
			if(samplingWindow == (int)BraviBexGlobal.SamplingWindow.Normal2Cycles)
			{
				factor = 1;
			}
			else if(samplingWindow == (int)BraviBexGlobal.SamplingWindow.Normal8Cycles)
			{
				factor = 4;
			}
			else
			{
				throw new Exception("Metering error in CalculACHarm()");
			}
			//
			// calcul de la valeur
			//

			if(factor * arrayNo < data.Length/2)
			{
				// Bins at or above half the sample count give 0 for both amplitude and phase. The
				// magnitude is read at bin + 1 and the phase at N + bin + 1, and the magnitude is
				// scaled by 2√2/N: a value of 100 with N = 512 gives about 0.552.
				value = (float)Math.Abs(2 * Math.Sqrt(2) * fft [factor * arrayNo + 1]/data.Length);
				apdPhase = fft [data.Length + factor * arrayNo + 1];
			}
			else
			{
				value = 0;
				apdPhase = 0;
			}	

			return	value;

		}
		#endregion


		#region private

		/// <summary>
		/// AC uses CalculRMSTotal. The harmonic residue and both THD variants use CalculRMS and
		/// remove the DC mean and the first harmonic in quadrature. Unknown modes return 0.
		/// </summary>
		private	double 	CalculEINormal(int mode, float [] data)
		{
			double	value = 0;
			double	rms = 0;
			double	harm1= 0;
			double	offsetDc = 0;
			double	crestValue = 0;
			
			LVInstrumentsCalcul		IC = new LVInstrumentsCalcul(data);

			double	apdPhase = 0;//noTraitement

			SetParameters(ref IC, data);

			switch(mode)
			{
				case (int)BraviBexGlobal.EIMode.AC:

					return IC.CalculRMSTotal();


				case (int)BraviBexGlobal.EIMode.DC:
						
					return	IC.CalculDC();
						

				case (int)BraviBexGlobal.EIMode.MODE_AC_1:
				case (int)BraviBexGlobal.EIMode.MODE_AC_2:
				case (int)BraviBexGlobal.EIMode.MODE_AC_3:
				case (int)BraviBexGlobal.EIMode.MODE_AC_4:
				case (int)BraviBexGlobal.EIMode.MODE_AC_5:
				case (int)BraviBexGlobal.EIMode.MODE_AC_6:
				case (int)BraviBexGlobal.EIMode.MODE_AC_7:
				case (int)BraviBexGlobal.EIMode.MODE_AC_8:
				case (int)BraviBexGlobal.EIMode.MODE_AC_9:
				case (int)BraviBexGlobal.EIMode.MODE_AC_10:
				case (int)BraviBexGlobal.EIMode.MODE_AC_11:
				case (int)BraviBexGlobal.EIMode.MODE_AC_12:
				case (int)BraviBexGlobal.EIMode.MODE_AC_13:
				case (int)BraviBexGlobal.EIMode.MODE_AC_14:
				case (int)BraviBexGlobal.EIMode.MODE_AC_15:
					
					// mode itself is passed as the harmonic number, and the phase that comes back
					// is ignored.
					return	CalculACHarm(mode, data, ref apdPhase);
					
			
				case (int)BraviBexGlobal.EIMode.MODE_AC_H:

					rms		= IC.CalculRMS();
					offsetDc= IC.CalculDC();
					harm1	= CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data, ref apdPhase);
					// What remains of the squared RMS after removing DC and the fundamental; a
					// negative difference returns 0 instead of a NaN square root.
					value = rms*rms - offsetDc*offsetDc - harm1*harm1;
					if(value < 0)
					{
						return 0;
					}
					else
					{

						return	Math.Sqrt(value);
					}

				case (int)BraviBexGlobal.EIMode.MODE_AC_THD:

					rms		= IC.CalculRMS();
					offsetDc= IC.CalculDC();
					harm1	= CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data, ref apdPhase);
					value = rms*rms - offsetDc*offsetDc - harm1*harm1;
					
					value = value < 0 ? 0 : Math.Sqrt(value);

					if(rms != 0)
					{
						// Example: rms 10, DC 0 and fundamental 9.95 give a residue of √(100 −
						// 99.0025) ≈ 0.999, so 9.99 %; a zero rms returns 0.
						return	value/rms*100;
					}
					else
					{
						return 0;
					}
				
				case (int)BraviBexGlobal.EIMode.MODE_AC_THD1:

					rms		= IC.CalculRMS();
					offsetDc= IC.CalculDC();
					harm1	= CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, data, ref apdPhase);
					value = rms*rms - offsetDc*offsetDc - harm1*harm1;
					value = value < 0 ? 0 : Math.Sqrt(value);

					if(harm1 != 0)
					{
						// The same residue taken relative to the fundamental: 0.999 / 9.95 × 100 ≈
						// 10.04 % for the numbers above; a zero fundamental returns 0.
						return	value/harm1*100;
					}
					else
					{
						return 0;
					}

				case (int)BraviBexGlobal.EIMode.CF:
					
					// Crest value over CalculRMSTotal; a zero RMS returns 0.
					crestValue = IC.CalculCrete();
					rms = IC.CalculRMSTotal();
					if(rms != 0)
					{
						return crestValue/rms;
					}
					else
					{
						return 0;
					}

				default:
					return	0;

			}
		}

		/// <summary>
		/// Handles only AC, DC and CF; harmonic and distortion modes fall to the default and return
		/// 0. AC and the CF denominator use CalculRMS here, not CalculRMSTotal.
		/// </summary>
		private	double CalculEIExtended(int mode, float [] data)
		{
			double	crestValue = 0;
			double	rms;


			LVInstrumentsCalcul		IC = new LVInstrumentsCalcul(data);

			SetParameters(ref IC, data);
			switch(mode)
			{
				case (int)BraviBexGlobal.EIMode.AC:
					return	IC.CalculRMS();
				case (int)BraviBexGlobal.EIMode.DC:
						
					return	IC.CalculDC();

				case (int)BraviBexGlobal.EIMode.CF:

					crestValue = IC.CalculCrete();
					rms = IC.CalculRMS();
					if(rms != 0)
					{
						return crestValue/rms;
					}
					else
					{
						return	0;
					}

				default:

					return	0;

			}
		}

		/// <summary>
		/// Uses only the fundamentals of both signals: P = |E1|·|I1|·cos(φI − φE), Q uses sin, and
		/// S is the plain product. Example: amplitudes 10 and 5 with phases 0 and 0.5 rad give P ≈
		/// 43.9 and Q ≈ 24.0.
		/// </summary>
		private	double CalculPQSNormal(int mode, float [] dataE, float [] dataI)
		{
			double pqs;
			double 	hPhase1 = 0;
			double	hPhase2 = 0;
			double harm1E;
			double harm1I;
			// purement math
			harm1E = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref hPhase1); // Toujours le 1er harmonique
			harm1I = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref hPhase2); // Toujours le 1er harmonique
			switch(mode)
			{
				case (int)BraviBexGlobal.PQSMode.P:
				pqs = harm1E * harm1I *
					Math.Cos(hPhase2-hPhase1);
				break;
				
				case (int)BraviBexGlobal.PQSMode.Q:
					pqs = harm1E * harm1I *
						Math.Sin(hPhase2-hPhase1);
					break;
				case (int)BraviBexGlobal.PQSMode.S:
					pqs = harm1E * harm1I;
					  break;
				default:
					pqs = 0;
					break;
				
			}
			return	pqs;
		}

		private	double CalculPQSExtended(int mode, float [] dataE, float [] dataI)
		{

			int		i;
			int		r;
			int		s;
			int		len;
			int		t1m1;
			double	deltaT1;

			int		min = 0;
			int		max = 0;
			int		periods;

			// méthode horaire

			double	pPQ = 0;

			// méthode polytech

			double	pRms = 0;
			double	iRms = 0;
			double	pqs  = 0;

			// Déplacement sur les differents échantillon

			LVInstrumentsCalcul		IC_I = new LVInstrumentsCalcul(dataI);
			LVInstrumentsCalcul		IC_E = new LVInstrumentsCalcul(dataE);
			// Mettre la source en évidence
			SetParameters(ref IC_E, dataE);
			SetParameters(ref IC_I, dataI);

			if(IC_E.NbPeriods < IC_I.NbPeriods)
			{
				min = IC_E.StartIndex;
				max = IC_E.LastIndex;
				periods = IC_E.NbPeriods;
			}
			else
			{
				min = IC_I.StartIndex;
				max = IC_I.LastIndex;
				periods = IC_I.NbPeriods;
			}
					
		
			

			len = max - min;
			
			switch(mode)
			{
				case (int)BraviBexGlobal.PQSMode.P:
					pPQ = 0;

					for(i=min;i<max;i++)
					{
						pPQ += dataE[i] * dataI[i];
					}
					
					// Divides by the window length, so an empty window gives 0.0/0, which is NaN.
					pPQ = pPQ/(max - min);
					return	pPQ;
					

				case (int)BraviBexGlobal.PQSMode.Q:
					if(periods > 0)
					{
						// Example: len 512 and 8 periods give a 16-sample shift with deltaT1 0; a
						// zero period count leaves the current unshifted.
						t1m1 = len/periods/4;
						deltaT1 = len/(double)periods/4-t1m1;
					}
					else
					{
						t1m1 = 0;
						deltaT1 = 0;
					}

					pPQ = 0;

					for(i=min;i<max;i++)
					{
						// r and s are the shifted sample and its successor, both wrapped into
						// [min, max) modulo len.
						r = (i - min+t1m1)%len+min;
						s = (i-min+t1m1+1)%len+min;

						pPQ += dataE[i] * (float)((1-deltaT1)*dataI[r]+
							deltaT1*dataI[s]);

					}
					//Moyenne arithmétique
					pPQ = pPQ/len;

					return	pPQ;
								   

				case (int)BraviBexGlobal.PQSMode.S: // Nouvelle manière

					pRms = CalculEIExtended((int)BraviBexGlobal.EIMode.AC, dataE);
					iRms = CalculEIExtended((int)BraviBexGlobal.EIMode.AC, dataI);
					pqs = pRms * iRms;

					return	pqs;


				default:

					return	0;
			

			}
		}
		/// <summary>
		/// Both models use first-harmonic amplitudes and phases from CalculACHarm. Serial gives R =
		/// |E|/|I|·cos(φI − φE), X with sin, and Z = |E|/|I|. Any other model divides |E| by
		/// |I|·cos or |I|·sin for R and X. A zero divisor returns RXZ_MAX, and unknown modes return
		/// 0.
		/// </summary>
		private double CalculRXZNormal(int model, int mode, float[] dataE, float[] dataI)
		{
			LVInstrumentsCalcul		IC;
			double	arg = 0;
			double	areaE = 0;
			double	areaI = 0;
			double	phaseE = 0;
			double	phaseI = 0;
			double	denominator = 0;

			if(model == (int)BraviBexGlobal.RXZModel.Serial)
			{
				switch(mode)
				{
					case (int)BraviBexGlobal.RXZMode.R:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						areaE = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref phaseE);

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						areaI = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref phaseI);

						if(areaI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							// Example: |E| 10, |I| 2 and φI − φE = 0.6 rad give R ≈ 4.13 and X ≈
							// 2.82.
							return (areaE)/areaI*Math.Cos(phaseI- phaseE);
						}
				
					case (int)BraviBexGlobal.RXZMode.X:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						areaE = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref phaseE);

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						areaI = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref phaseI);
					
						if(areaI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;
						}
						else
						{
							return areaE/areaI*Math.Sin(phaseI- phaseE);
						}
					case (int)BraviBexGlobal.RXZMode.Z:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						areaE = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref phaseE);

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						areaI = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref phaseI);

						if(areaI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							return	areaE/areaI;
						}
				
					default:

						return 0;				
				
				}
			}
			else
			{
				switch(mode)
				{
					case (int)BraviBexGlobal.RXZMode.R:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						areaE = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref phaseE);

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						areaI = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref phaseI);
						arg = (phaseI - phaseE);
					
						denominator = areaI*Math.Cos(arg);

						if(denominator == 0)
						{
							return BraviBexGlobal.RXZ_MAX;
						}
						else
						{
							// With the same numbers, this model gives 10 / (2 × 0.825) ≈ 6.06 for
							// R and 10 / (2 × 0.565) ≈ 8.86 for X.
							return areaE/denominator;
						}
				
					case (int)BraviBexGlobal.RXZMode.X:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						areaE = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref phaseE);

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						areaI = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref phaseI);

						arg = phaseI- phaseE;

						denominator = areaI*Math.Sin(arg);

						if(denominator == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							return areaE/denominator;
						}
				
					case (int)BraviBexGlobal.RXZMode.Z:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						areaE = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataE, ref phaseE);

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						areaI = CalculACHarm((int)BraviBexGlobal.EIMode.MODE_AC_1, dataI, ref phaseI);

						if(areaI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							return	areaE/areaI;
						}
				
					default:

						return 0;				
				
				}
			}
			
		}

		/// <summary>
		/// Serial gives R = P / Irms², X = Q / Irms² and Z = Erms / Irms, with a zero current RMS
		/// returning RXZ_MAX. Any other model gives R = Erms² / P and X = Erms² / Q, returning
		/// RXZ_MAX when that power is 0. P and Q come from CalculPQSExtended, and RMS values from
		/// CalculRMS after SetParameters.
		/// </summary>
		private double		CalculRXZExtended(int model, int mode, float[] dataE, float[] dataI)
		{
			LVInstrumentsCalcul	IC;
			double	puissance = 0;
			double	puissanceActive = 0;
			double	rmsE = 0;
			double	rmsI = 0;

			if(model == (int)BraviBexGlobal.RXZModel.Serial)
			{
				switch(mode)
				{
					case (int)BraviBexGlobal.RXZMode.R:

						IC = new LVInstrumentsCalcul(dataI);
						puissance = CalculPQSExtended((int)BraviBexGlobal.PQSMode.P, dataE, dataI);

						SetParameters(ref IC, dataI);
						rmsI = IC.CalculRMS();

						if(rmsI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							// Example: P 40 with a current RMS of 2 gives 40 / 4 = 10.
							return puissance/rmsI/rmsI;
						}
				
					case (int)BraviBexGlobal.RXZMode.X:

						IC = new LVInstrumentsCalcul(dataI);
						puissanceActive = CalculPQSExtended((int)BraviBexGlobal.PQSMode.Q, dataE, dataI);

						SetParameters(ref IC, dataI);
						rmsI = IC.CalculRMS();

						if(rmsI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							// Example: Q 30 with a current RMS of 2 gives 30 / 4 = 7.5.
							return puissanceActive/rmsI/rmsI;
						}

					case (int)BraviBexGlobal.RXZMode.Z:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						rmsE = IC.CalculRMS();

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						rmsI = IC.CalculRMS();

						if(rmsI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;
						}
						else
						{
							return rmsE/rmsI;
						}
				
					default:

						return 0;				
				
				}
			}
			else
			{
				switch(mode)
				{
					case (int)BraviBexGlobal.RXZMode.R:

						IC = new LVInstrumentsCalcul(dataE);
						puissance = CalculPQSExtended((int)BraviBexGlobal.PQSMode.P, dataE, dataI);

						SetParameters(ref IC, dataE);
						rmsE = IC.CalculRMS();
						if(puissance == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							// Example: a voltage RMS of 10 with P 40 gives 100 / 40 = 2.5.
							return rmsE*rmsE/puissance;
						}

				
					case (int)BraviBexGlobal.RXZMode.X:

						IC = new LVInstrumentsCalcul(dataE);
						puissanceActive = CalculPQSExtended((int)BraviBexGlobal.PQSMode.Q, dataE, dataI);

						SetParameters(ref IC, dataE);
						rmsE = IC.CalculRMS();

						if(puissanceActive == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							return rmsE*rmsE/puissanceActive;
						}


				
					case (int)BraviBexGlobal.RXZMode.Z:

						IC = new LVInstrumentsCalcul(dataE);
						SetParameters(ref IC, dataE);

						rmsE = IC.CalculRMS();

						IC = new LVInstrumentsCalcul(dataI);
						SetParameters(ref IC, dataI);

						rmsI = IC.CalculRMS();

						if(rmsI == 0)
						{
							return BraviBexGlobal.RXZ_MAX;

						}
						else
						{
							return	rmsE/rmsI;
						}
				
					default:

						return 0;				
				
				}
			}
		}

		#endregion

	}
}
