/*
 * Decodes one metering acquisition block, held in the inherited byte buffer mData, into
 * per-channel float arrays and turns them into measured values. Each channel accessor calls
 * GetInput, which reads four bytes per point using the current point count. Each Calcul* method
 * picks channels, channel pairs or channel sums by its function number and hands them to
 * LVMeteringCalcul or LVInstrumentsCalcul. SamplingWindow needs to be set before channels are
 * read: for its three known values it fixes nbrPoints for decoding, and every LVMeteringCalcul is
 * built from it. CalculEnergy and CalculReactivePowerIntegral integrate over wall-clock time into
 * static per-meter slots that all instances share, and SetTimeReset can restart those slots.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
           
using RaltaLia;
using RaltaLia.Acq;

namespace RaltaLia.GarmeTec.PrivoTia
{
	/// <summary>
	/// An instance carries the samples of one block. The three static arrays below are not instance
	/// state, so serialization leaves them out and every instance and clone sees the same values.
	/// </summary>
	[Serializable]
	public class MeteringData : LVAcqData
	{
		#region Declarations
		/// <summary>
		/// Size handed to the base constructor for the byte buffer. GetEncoderValue and
		/// GetModuleIndex read the final eight bytes of mData, four each, while GetInput reads
		/// channel blocks from the start, so channel data has to fit before that trailer.
		/// </summary>
		protected const int NB_BYTES = 131072 + 8;

		private int		samplingWindow;
		/// <summary>
		/// Starts at the extended-window count while samplingWindow starts at 0. The two only
		/// change together through the SamplingWindow setter.
		/// </summary>
		private int		nbrPoints=BraviBexGlobal.NB_PTS_EXTENDED;
		/// <summary>
		/// Per-meter accumulator state indexed by meterIndex: the tick count of the last refresh, a
		/// pending restart flag and the running total. CalculEnergy and CalculReactivePowerIntegral
		/// use these same slots, so one meterIndex holds one total whichever method updates it. All
		/// access goes through the range-checked helpers at the end of the class.
		/// </summary>
		static int[] lastAcqTime = new int[BraviBexGlobal.NB_METERING_METER];
		static bool[] timeReset = new bool[BraviBexGlobal.NB_METERING_METER];
		static double[] meterValue = new double[BraviBexGlobal.NB_METERING_METER];
		#endregion Declarations

		// Constructor
		public MeteringData():base(LVAcqDataType.Metering, (uint)NB_BYTES)
		{
		}

		static MeteringData()
		{
			// The shared accumulators are cleared once, before the first instance, so the energy
			// totals carry on from one block to the next.
			for (int c=0; c<BraviBexGlobal.NB_METERING_METER; c++)
			{
				lastAcqTime[c] = 0;
				timeReset[c] = false;
				meterValue[c] = 0.0;
			}
		}

		// Manage the Sampling window period
		public int SamplingWindow
		{
			get{return samplingWindow;}
			// Only the three listed windows change nbrPoints. Any other value is stored as
			// samplingWindow but keeps the previous point count. Setting this after NbrPoints
			// overwrites that explicit count whenever the window is one of the listed ones.
			set
			{
				samplingWindow = value;
				switch (samplingWindow)
				{
					case (int) BraviBexGlobal.SamplingWindow.Normal2Cycles:
						nbrPoints=BraviBexGlobal.NB_PTS_2_CYCLES;
						break;
					case (int) BraviBexGlobal.SamplingWindow.Normal8Cycles:
						nbrPoints=BraviBexGlobal.NB_PTS_8_CYCLES;
						break;
					case (int) BraviBexGlobal.SamplingWindow.WindowExtended:
						nbrPoints=BraviBexGlobal.NB_PTS_EXTENDED;
						break;
				}
			}
		}

		/// <summary>
		/// Write-only override of the point count used by GetInput, bypassing the window mapping.
		/// samplingWindow, which LVMeteringCalcul receives, is left as it was.
		/// </summary>
		public int NbrPoints
		{
			set{nbrPoints = value;}
		}


		/// <summary>
		/// The clone keeps the byte buffer, the sampling window and the point count.
		/// </summary>
		public override object Clone()
		{
			// The new instance gets its own buffer from the base constructor with the same
			// NB_BYTES size, which lets CopyTo fill it from index 0. The static accumulators need
			// no copying because they are already shared.
			MeteringData	myClone = new MeteringData();
			mData.CopyTo(myClone.mData, 0);
			myClone.samplingWindow = samplingWindow;
			myClone.nbrPoints = nbrPoints;
			return myClone;
		}


		// Public Methods

		public void Assign(byte[] rawData, int index)
		{
			// Copies only when the whole of rawData fits from index onward; otherwise nothing is
			// written and no error is reported. Example: with a 100-byte buffer and index 90, a
			// 10-byte array is copied and an 11-byte array is skipped.
			if (rawData.Length <= (mData.Length-index))
			{
				rawData.CopyTo(mData, index);
			}
		}

		/// <summary>
		/// Each channel accessor decodes afresh on every read and returns a new array of nbrPoints
		/// values, so a calculation that names E1 twice decodes it twice. E1 to E4 are inputs 0 to
		/// 3, which GetInput stores at block offsets 0, 2, 4 and 6.
		/// </summary>
		public float[] E1
		{
			get{return GetInput(0);}
		}

		public float[] E2
		{
			get{return GetInput(1);}
		}

		public float[] E3
		{
			get{return GetInput(2);}
		}

		public float[] E4
		{
			get{return GetInput(3);}
		}

		/// <summary>
		/// I1 to I4 are inputs 4 to 7, whose blocks sit at offsets 1, 3, 5 and 7, interleaved with
		/// E1 to E4.
		/// </summary>
		public float[] I1
		{
			get{return GetInput(4);}
		}

		public float[] I2
		{
			get{return GetInput(5);}
		}

		public float[] I3
		{
			get{return GetInput(6);}
		}

		public float[] I4
		{
			get{return GetInput(7);}
		}
		
		/// <summary>
		/// AI1 to AI8 are inputs 8 to 15, stored at block offsets equal to the input number.
		/// </summary>
		public float[] AI1
		{
			get{return GetInput(8);}
		}

		public float[] AI2
		{
			get{return GetInput(9);}
		}

		public float[] AI3
		{
			get{return GetInput(10);}
		}

		public float[] AI4
		{
			get{return GetInput(11);}
		}

		public float[] AI5
		{
			get{return GetInput(12);}
		}

		public float[] AI6
		{
			get{return GetInput(13);}
		}

		public float[] AI7
		{
			get{return GetInput(14);}
		}

		public float[] AI8
		{
			get{return GetInput(15);}
		}

		/// <summary>
		/// T reads input 14, the same block as AI7, and N reads input 15, the same block as AI8.
		/// CalculPm, CalculTorque and CalculSpeed take them from here.
		/// </summary>
		public float[] T
		{
			get{return GetInput(14);}
		}

		public float[] N
		{
			get{return GetInput(15);}
		}

		/// <summary>
		/// Decoded from the four bytes starting eight from the end of mData, so it does not depend
		/// on nbrPoints.
		/// </summary>
		public float Encoder
		{
			get{return GetEncoderValue();}
		}

		/// <summary>
		/// Accepts only the analog input numbers 8 to 15 and returns null for anything else.
		/// Callers shift their function number by a method-specific offset first, so the same input
		/// is reached by different function numbers in different methods.
		/// </summary>
		public float[] GetAnalogInput(int input)
		{
			if ((input >= 8) && (input <= 15))
				return GetInput(input);
			return null;
		}

		/// <summary>
		/// Function 0 to 3 use E1 to E4 alone, 4 to 9 a pair, 10 to 13 three channels and 14 all
		/// four, each merged by Utils.SumPts and passed to CalculEI with mode. Case 15 averages
		/// three separate CalculEI results, and 16 hands E1, E2 and E3 to CalculPNZ.
		/// </summary>
		public virtual double CalculVoltage(int function, int mode)
		{
			// Each call builds its own LVMeteringCalcul from the current samplingWindow, so a
			// window change affects the next computation.
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			float[] pts;
			double val = 0.0;
			int analogOffset;

			switch (function)
			{
				case 0:
					val = myMetering.CalculEI(mode, E1);
					break;
				case 1:
					val = myMetering.CalculEI(mode, E2);
					break;
				case 2:
					val = myMetering.CalculEI(mode, E3);
					break;
				case 3:
					val = myMetering.CalculEI(mode, E4);
					break;
				case 4:
					// CalculEI receives the single array that Utils.SumPts returns for the pair,
					// not the two channels separately. The three- and four-channel cases chain
					// this, feeding each partial result back in as the first argument.
					pts = Utils.SumPts(E1, E2);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 5:
					pts = Utils.SumPts(E1, E3);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 6:
					pts = Utils.SumPts(E1, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 7:
					pts = Utils.SumPts(E2, E3);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 8:
					pts = Utils.SumPts(E2, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 9:
					pts = Utils.SumPts(E3, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 10:
					pts = Utils.SumPts(E1, E2);
					pts = Utils.SumPts(pts, E3);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 11:
					pts = Utils.SumPts(E1, E2);
					pts = Utils.SumPts(pts, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 12:
					pts = Utils.SumPts(E1, E3);
					pts = Utils.SumPts(pts, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 13:
					pts = Utils.SumPts(E2, E3);
					pts = Utils.SumPts(pts, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 14:
					pts = Utils.SumPts(E1, E2);
					pts = Utils.SumPts(pts, E3);
					pts = Utils.SumPts(pts, E4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 15:
					// Unlike case 10, this runs CalculEI on each channel and divides the total by
					// 3. Example: results of 230, 231 and 232 give 231.
					val = myMetering.CalculEI(mode, E1);
					val += myMetering.CalculEI(mode, E2);
					val += myMetering.CalculEI(mode, E3);
					val /= 3.0;
					break;
				case 16:
					val = myMetering.CalculPNZ(mode, E1, E2, E3);
					break;
				default:
					// With the offset of 9, function 17 reaches GetAnalogInput(8), which is AI1,
					// and 24 reaches 15, which is AI8. Numbers beyond those fall outside 8 to 15
					// and yield null.
					analogOffset = 9;
					pts = GetAnalogInput(function-analogOffset);
					val = myMetering.CalculEI(mode, pts);
					break;
			}//end switch
			
			return val;
		}

		/// <summary>
		/// Uses the same numbering as CalculVoltage, applied to I1 to I4. This includes the
		/// three-way average at 15, the CalculPNZ call at 16 and the analog inputs at 17 to 24.
		/// </summary>
		public virtual double CalculCurrent(int function, int mode)
		{
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			float[] pts;
			double val = 0.0;
			int analogOffset;

			switch (function)
			{
				case 0:
					val = myMetering.CalculEI(mode, I1);
					break;
				case 1:
					val = myMetering.CalculEI(mode, I2);
					break;
				case 2:
					val = myMetering.CalculEI(mode, I3);
					break;
				case 3:
					val = myMetering.CalculEI(mode, I4);
					break;
				case 4:
					pts = Utils.SumPts(I1, I2);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 5:
					pts = Utils.SumPts(I1, I3);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 6:
					pts = Utils.SumPts(I1, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 7:
					pts = Utils.SumPts(I2, I3);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 8:
					pts = Utils.SumPts(I2, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 9:
					pts = Utils.SumPts(I3, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 10:
					pts = Utils.SumPts(I1, I2);
					pts = Utils.SumPts(pts, I3);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 11:
					pts = Utils.SumPts(I1, I2);
					pts = Utils.SumPts(pts, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 12:
					pts = Utils.SumPts(I1, I3);
					pts = Utils.SumPts(pts, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 13:
					pts = Utils.SumPts(I2, I3);
					pts = Utils.SumPts(pts, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 14:
					pts = Utils.SumPts(I1, I2);
					pts = Utils.SumPts(pts, I3);
					pts = Utils.SumPts(pts, I4);
					val = myMetering.CalculEI(mode, pts);
					break;
				case 15:
					val = myMetering.CalculEI(mode, I1);
					val += myMetering.CalculEI(mode, I2);
					val += myMetering.CalculEI(mode, I3);
					val /= 3.0;
					break;
				case 16:
					val = myMetering.CalculPNZ(mode, I1, I2, I3);
					break;
				default:
					analogOffset = 9;
					pts = GetAnalogInput(function-analogOffset);
					val = myMetering.CalculEI(mode, pts);
					break;
			}//end switch
			
			return val;
		}
		

		/// <summary>
		/// Cases 0 to 3 pair each voltage with its matching current; 4 to 6 pair E1 with I2 to I4;
		/// 7 to 9 pair E2 to E4 with I1. Cases 10 and 11 combine two or three matched pairs, 12 to
		/// 15 use CalculPQS3P on one pair, and 16 hands T and N to CalculPm. Any other function
		/// number returns 0.
		/// </summary>
		public virtual double CalculPower(int function, int mode, int units)
		{
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			double real;
			double imagine = 0.0;
			double val = 0.0;

			switch (function)
			{
				case 0:
					val = myMetering.CalculPQS(mode, E1, I1);
					break;
				case 1:
					val = myMetering.CalculPQS(mode, E2, I2);
					break;
				case 2:
					val = myMetering.CalculPQS(mode, E3, I3);
					break;
				case 3:
					val = myMetering.CalculPQS(mode, E4, I4);
					break;
				case 4:
					val = myMetering.CalculPQS(mode, E1, I2);
					break;
				case 5:
					val = myMetering.CalculPQS(mode, E1, I3);
					break;
				case 6:
					val = myMetering.CalculPQS(mode, E1, I4);
					break;
				case 7:
					val = myMetering.CalculPQS(mode, E2, I1);
					break;
				case 8:
					val = myMetering.CalculPQS(mode, E3, I1);
					break;
				case 9:
					val = myMetering.CalculPQS(mode, E4, I1);
					break;
				case 10:
					// For the S mode the per-pair results are not added directly. P and Q are each
					// summed over the pairs, and the result is the magnitude of the two sums.
					// Example: a summed P of 3 and a summed Q of 4 give 5, whatever the per-pair S
					// values were.
					if (mode == (int)BraviBexGlobal.PQSMode.S)
					{
						real = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
						real += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
						imagine = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
						imagine += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
						val = Math.Sqrt(real*real + imagine*imagine);
					}
					else
					{
						// Other modes add the per-pair results as they are.
						val = myMetering.CalculPQS(mode, E1, I1);
						val += myMetering.CalculPQS(mode, E2, I2);
					}
					break;
				case 11:
					if (mode == (int)BraviBexGlobal.PQSMode.S)
					{
						real = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
						real += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
						real += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I3);
						imagine = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
						imagine += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
						imagine += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E3, I3);
						val = Math.Sqrt(real*real + imagine*imagine);
					}
					else
					{
						val = myMetering.CalculPQS(mode, E1, I1);
						val += myMetering.CalculPQS(mode, E2, I2);
						val += myMetering.CalculPQS(mode, E3, I3);
					}
					break;
				case 12:
					val = myMetering.CalculPQS3P(mode, E1, I1);
					break;
				case 13:
					val = myMetering.CalculPQS3P(mode, E2, I2);
					break;
				case 14:
					val = myMetering.CalculPQS3P(mode, E3, I3);
					break;
				case 15:
					val = myMetering.CalculPQS3P(mode, E4, I4);
					break;
				case 16:
					val = myMetering.CalculPm(mode, units, T, N);
					break;
			}//end switch
			
			return val;
		}//end CalculPower

		/// <summary>
		/// Returns a percentage capped at 100 on the high side only. Cases 0 to 2 divide the
		/// CalculPm result by the P sum of one, two or three pairs, and 4 to 6 divide that P sum by
		/// the CalculPm result. Case 3 compares pair 2 against pair 1 without CalculPm. A zero P
		/// sum gives 100, and unlisted function numbers give 0.
		/// </summary>
		public virtual double CalculEfficiency(int function, int mode, int units)
		{
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			double val = 0.0;
			double pConsm = 0.0;
			double pOutput = 0.0;
			double pm = 0.0;
			
			
			switch (function)
			{
				case 0:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					if (pConsm != 0.0)
					{
						pm = myMetering.CalculPm(mode, units, T, N);
						// Example: a pm of 750 and a pConsm of 1000 give 75 before unit scaling.
						// Math.Abs removes the sign of either input. Case 0, unlike cases 1 and 2,
						// skips taking the absolute value of pConsm first, but the quotient's
						// magnitude is the same.
						val = Math.Abs(((pm/pConsm)*100.0));
						// SI_PM_HP and IMPERIAL scale by HP_FACT, the watts in one horsepower.
						if ((units == (int)BraviBexGlobal.UnitsEnum.SI_PM_HP) || (units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)) val *= BraviBexGlobal.HP_FACT;

					}//if pConsm != 0
					else 
						val = 100.0;
					break;
				case 1:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					pConsm += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					// Taking the absolute sum before the zero test means pairs whose P values
					// cancel, such as 500 and -500, land in the 100 branch.
					pConsm = Math.Abs(pConsm);
					if (pConsm != 0.0)
					{
						pm = myMetering.CalculPm(mode, units, T, N);
						val = Math.Abs(((pm/pConsm)*100.0));
						if ((units == (int)BraviBexGlobal.UnitsEnum.SI_PM_HP) || (units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)) val *= BraviBexGlobal.HP_FACT;
					}//if pConsm != 0
					else 
						val = 100.0;
					break;
				case 2:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					pConsm += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					pConsm += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I3);
					pConsm = Math.Abs(pConsm);
					if (pConsm != 0.0)
					{
						pm = myMetering.CalculPm(mode, units, T, N);
						val = Math.Abs(((pm/pConsm)*100.0));
						if ((units == (int)BraviBexGlobal.UnitsEnum.SI_PM_HP) || (units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)) val *= BraviBexGlobal.HP_FACT;
					}//if pConsm != 0
					else 
						val = 100.0;
					break;
				case 3:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					pOutput = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					if (pConsm != 0.0)
					{
						// This case has no Math.Abs, so a negative pOutput or pConsm gives a
						// negative percentage that the final cap does not raise. Example: 900 out
						// of 1000 gives 90.
						val = (pOutput/pConsm)*100.0;
					}//if pConsm != 0
					else 
						val = 100.0;
					break;
				case 4:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					if (pConsm != 0.0)
					{
						pm = myMetering.CalculPm(mode, units, T, N);
						// This is the inverse of case 0, so HP scaling divides rather than
						// multiplies. Only pConsm is tested for zero. A zero pm makes the double
						// division infinite, and the cap at the end turns that into 100.
						val = Math.Abs(((pConsm/pm)*100.0));
						if ((units == (int)BraviBexGlobal.UnitsEnum.SI_PM_HP) || (units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)) val /= BraviBexGlobal.HP_FACT;
					}//if pConsm != 0
					else 
						val = 100.0;
					break;
				case 5:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					pConsm += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					pConsm = Math.Abs(pConsm);
					if (pConsm != 0.0)
					{
						pm = myMetering.CalculPm(mode, units, T, N);
						val = Math.Abs(((pConsm/pm)*100.0));
						if ((units == (int)BraviBexGlobal.UnitsEnum.SI_PM_HP) || (units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)) val /= BraviBexGlobal.HP_FACT;

					}//if pConsm != 0
					else 
						val = 100.0;
					break;
				case 6:
					pConsm = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					pConsm += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					pConsm += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I3);
					pConsm = Math.Abs(pConsm);
					if (pConsm != 0.0)
					{
						pm = myMetering.CalculPm(mode, units, T, N);
						val = Math.Abs(((pConsm/pm)*100.0));
						if ((units == (int)BraviBexGlobal.UnitsEnum.SI_PM_HP) || (units == (int)BraviBexGlobal.UnitsEnum.IMPERIAL)) val /= BraviBexGlobal.HP_FACT;

					}//if pConsm != 0
					else 
						val = 100.0;
					break;
			}//end switch

			// Just in case we have an inversion in voltage or current
			if (val > 100.0) val = 100.0;
			return val;
		
		}//end CalcEfficiency

		/// <summary>
		/// Cases 0 to 3 run CalculRXZ with the Serial model on the four matched pairs, and 4 to 7
		/// run it with the Parallel model on the same pairs. Cases 8 to 11 call CalculR, which
		/// takes no mode. Other numbers return 0.
		/// </summary>
		public virtual double CalculImpedance(int function, int mode)
		{
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			double val = 0.0;

			switch (function)
			{
				case 0:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Serial, mode, E1, I1);
					break;
				case 1:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Serial, mode, E2, I2);
					break;
				case 2:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Serial, mode, E3, I3);
					break;
				case 3:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Serial, mode, E4, I4);
					break;
				case 4:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Parallel, mode, E1, I1);
					break;
				case 5:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Parallel, mode, E2, I2);
					break;
				case 6:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Parallel, mode, E3, I3);
					break;
				case 7:
					val = myMetering.CalculRXZ((int)BraviBexGlobal.RXZModel.Parallel, mode, E4, I4);
					break;
				case 8:
					val = myMetering.CalculR(E1, I1);
					break;
				case 9:
					val = myMetering.CalculR(E2, I2);
					break;
				case 10:
					val = myMetering.CalculR(E3, I3);
					break;
				case 11:
					val = myMetering.CalculR(E4, I4);
					break;
			}//end switch

			return val;
		}//end CalculImpedance

		/// <summary>
		/// The numbering follows CalculPower: 0 to 9 are single voltage-current pairs, 10 and 11
		/// combine two or three matched pairs here, and 12 to 15 use the 3P variant. Other numbers
		/// return 0.
		/// </summary>
		public virtual double CalculPowerFactor(int function, int mode)
		{
			double val = 0.0;
			double real = 0.0, imagine = 0.0, total = 0.0;
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);

			switch (function)
			{
				case 0:
					val = myMetering.CalculPowerFactor(mode, E1, I1);
					break;
				case 1:
					val = myMetering.CalculPowerFactor(mode, E2, I2);
					break;
				case 2:
					val = myMetering.CalculPowerFactor(mode, E3, I3);
					break;
				case 3:
					val = myMetering.CalculPowerFactor(mode, E4, I4);
					break;
				case 4:
					val = myMetering.CalculPowerFactor(mode, E1, I2);
					break;
				case 5:
					val = myMetering.CalculPowerFactor(mode, E1, I3);
					break;
				case 6:
					val = myMetering.CalculPowerFactor(mode, E1, I4);
					break;
				case 7:
					val = myMetering.CalculPowerFactor(mode, E2, I1);
					break;
				case 8:
					val = myMetering.CalculPowerFactor(mode, E3, I1);
					break;
				case 9:
					val = myMetering.CalculPowerFactor(mode, E4, I1);
					break;
				case 10:
					real = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					real += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					imagine = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
					imagine += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
					// The combined factor is the summed P over the magnitude of summed P and Q,
					// and it is 0 when both sums are 0. Example: a P of 3 and a Q of 4 give 0.6. A
					// negative summed P gives a negative factor.
					total = real*real + imagine*imagine;
					total = (total < 0.0) ? 0.0 : Math.Sqrt(total);
					val = (total != 0.0) ? ((real)/total) : 0.0;
					break;
				case 11:
					real = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
					real += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
					real += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I3);
					imagine = myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
					imagine += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
					imagine += myMetering.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E3, I3);
					total = real*real + imagine*imagine;
					total = (total < 0.0) ? 0.0 : Math.Sqrt(total);
					val = (total != 0.0) ? ((real)/total) : 0.0;
					break;
				case 12:
					val = myMetering.CalculPowerFactor3P(mode, E1, I1);
					break;
				case 13:
					val = myMetering.CalculPowerFactor3P(mode, E2, I2);
					break;
				case 14:
					val = myMetering.CalculPowerFactor3P(mode, E3, I3);
					break;
				case 15:
					val = myMetering.CalculPowerFactor3P(mode, E4, I4);
					break;
			}//end switch

			return val;
		}//end CalculPowerFactor
		

		public virtual double CalculFrequency(int function, int mode, float sampleFreq)
		{
			float[] pts;
			double val=0.0;
			// Computed once for all cases as the period between samples. Example: a sampleFreq of
			// 10000 gives 0.0001. A sampleFreq of 0 makes it infinite.
			double timeBase = 1.0/sampleFreq;
			LVInstrumentsCalcul myInstrument;
			
			switch (function)
			{
				case 0:
					myInstrument = new LVInstrumentsCalcul(E1);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 1:
					myInstrument = new LVInstrumentsCalcul(E2);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 2:
					myInstrument = new LVInstrumentsCalcul(E3);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 3:
					myInstrument = new LVInstrumentsCalcul(E4);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 4:
					myInstrument = new LVInstrumentsCalcul(I1);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 5:
					myInstrument = new LVInstrumentsCalcul(I2);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 6:
					myInstrument = new LVInstrumentsCalcul(I3);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				case 7:
					myInstrument = new LVInstrumentsCalcul(I4);
					val = myInstrument.CalculFrequency(timeBase);
					break;
				default:
					// With an offset of 0, function 8 maps to AI1 and 15 to AI8. These return
					// CalculDC of the channel rather than a frequency, so timeBase plays no part.
					int analogOffset = 0;
					pts = GetAnalogInput(function-analogOffset);
					myInstrument = new LVInstrumentsCalcul(pts);
					val = myInstrument.CalculDC();
					break;
			}//end switch

			return val;
		}

		/// <summary>
		/// Integrates P results from CalculPQS or CalculPQS3P over elapsed wall-clock time into the
		/// static slot for meterIndex. With refresh false it only reads that slot. While a reset is
		/// pending it reports 0 and leaves the flag set, so the following refresh still restarts.
		/// </summary>
		public virtual double CalculEnergy(int function, int mode, int meterIndex, bool refresh)
		{
			int acqTime = 0;
			double val = 0.0;
			double delta = 0.0;
			double power = 0.0;
			LVMeteringCalcul myMeter = new LVMeteringCalcul(samplingWindow);

			if (refresh)
			{
				// A pending reset or an unset timestamp starts a new interval: the current tick is
				// stored, the total is cleared and 0 is returned without sampling power. A
				// meterIndex outside the arrays always takes this branch, because GetLastAcqTime
				// then returns 0 and the setters ignore the index.
				if (GetTimeReset(meterIndex) || (GetLastAcqTime(meterIndex) == 0))
				{
					SetLastAcqTime(meterIndex, Environment.TickCount);
					SetTimeReset(meterIndex, false);
					SetMeterValue(meterIndex, 0.0);
					return 0.0;
				}

				acqTime = Environment.TickCount;
                // Dividing the milliseconds by 1000 and then 3600 gives hours, so the total grows
                // by power times hours. Example: 1800000 ms between refreshes gives 0.5, and a
                // power of 200 adds 100. Under the default unchecked arithmetic, the int
                // subtraction still gives the right difference when TickCount wraps.
                delta = (double)(acqTime - GetLastAcqTime(meterIndex))/1000/3600;//We want the delta to be in hour
				// The timestamp advances before the switch, so an unlisted function number
				// consumes the interval and leaves the total unchanged.
				SetLastAcqTime(meterIndex, acqTime);
				val = GetMeterValue(meterIndex);
				switch (function)
				{
					case 0:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
						val = val + (power * delta);
						break;
					case 1:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
						val = val + (power * delta);
						break;
					case 2:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I3);
						val = val + (power * delta);
						break;
					case 3:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E4, I4);
						val = val + (power * delta);
						break;
					case 4:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I2);
						val = val + (power * delta);
						break;
					case 5:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I3);
						val = val + (power * delta);
						break;
					case 6:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I4);
						val = val + (power * delta);
						break;
					case 7:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I1);
						val = val + (power * delta);
						break;
					case 8:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I1);
						val = val + (power * delta);
						break;
					case 9:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E4, I1);
						val = val + (power * delta);
						break;
					case 10:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
						power += myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
						val = val + (power * delta);
						break;
					case 11:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E1, I1);
						power += myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E2, I2);
						power += myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.P, E3, I3);
						val = val + (power * delta);
						break;
					case 12:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.P, E1, I1);
						val = val + (power * delta);
						break;
					case 13:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.P, E2, I2);
						val = val + (power * delta);
						break;
					case 14:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.P, E3, I3);
						val = val + (power * delta);
						break;
					case 15:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.P, E4, I4);
						val = val + (power * delta);
						break;
				}//end switch
			}//end refresh
			else
			{
				// Reading while a reset is pending returns 0 and, through SetMeterValue below,
				// stores 0. The flag stays set until the next refreshing call clears it.
				if (GetTimeReset(meterIndex))
				{	
                    val = 0.0;
				}
				else
				{
					val = GetMeterValue(meterIndex);
				}
				
			}//end else

			// Every path that reaches here writes the returned value back, so the slot holds what
			// was last returned.
			SetMeterValue(meterIndex, val);
			return val;
		}

		/// <summary>
		/// Mirrors CalculEnergy step for step, including the reset handling and the hour-based
		/// delta. It integrates the Q results instead of P, into the same static slots.
		/// </summary>
		public virtual double CalculReactivePowerIntegral(int function, int mode, int meterIndex, bool refresh)
		{
			int acqTime = 0;
			double val = 0.0;
			double delta = 0.0;
			double power = 0.0;
			LVMeteringCalcul myMeter = new LVMeteringCalcul(samplingWindow);

			if (refresh)
			{
				if (GetTimeReset(meterIndex) || (GetLastAcqTime(meterIndex) == 0))
				{
					SetLastAcqTime(meterIndex, Environment.TickCount);
					SetTimeReset(meterIndex, false);
					SetMeterValue(meterIndex, 0.0);
					return 0.0;
				}

				acqTime = Environment.TickCount;
                delta = (double)(acqTime - GetLastAcqTime(meterIndex))/1000/3600;//We want the delta to be in hour
				SetLastAcqTime(meterIndex, acqTime);
				val = GetMeterValue(meterIndex);
				switch (function)
				{
					case 0:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
						val = val + (power * delta);
						break;
					case 1:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
						val = val + (power * delta);
						break;
					case 2:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E3, I3);
						val = val + (power * delta);
						break;
					case 3:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E4, I4);
						val = val + (power * delta);
						break;
					case 4:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I2);
						val = val + (power * delta);
						break;
					case 5:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I3);
						val = val + (power * delta);
						break;
					case 6:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I4);
						val = val + (power * delta);
						break;
					case 7:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I1);
						val = val + (power * delta);
						break;
					case 8:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E3, I1);
						val = val + (power * delta);
						break;
					case 9:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E4, I1);
						val = val + (power * delta);
						break;
					case 10:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
						power += myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
						val = val + (power * delta);
						break;
					case 11:
						power = myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E1, I1);
						power += myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E2, I2);
						power += myMeter.CalculPQS((int)BraviBexGlobal.PQSMode.Q, E3, I3);
						val = val + (power * delta);
						break;
					case 12:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.Q, E1, I1);
						val = val + (power * delta);
						break;
					case 13:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.Q, E2, I2);
						val = val + (power * delta);
						break;
					case 14:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.Q, E3, I3);
						val = val + (power * delta);
						break;
					case 15:
						power = myMeter.CalculPQS3P((int)BraviBexGlobal.PQSMode.Q, E4, I4);
						val = val + (power * delta);
						break;
				}//end switch
			}//end refresh
			else
			{
				if (GetTimeReset(meterIndex))
				{	
					val = 0.0;
				}
				else
				{
					val = GetMeterValue(meterIndex);
				}
				
			}//end else

			SetMeterValue(meterIndex, val);
			return val;
		}
	
		/// <summary>
		/// The function number is shifted by -7, so 1 reaches AI1 (input 8) and 8 reaches AI8
		/// (input 15). In the C mode the analog channel and N go to CalculTorque with units. In any
		/// other mode the channel's CalculDC value is returned and units has no effect.
		/// </summary>
		public virtual double CalculTorque(int function, int mode, int units)
		{
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			float[] pts;
			double val = 0.0;
			
			if (mode == (int)BraviBexGlobal.PmMode.C)
			{
				int analogOffset = -7;
				pts = GetAnalogInput(function-analogOffset);
				val = myMetering.CalculTorque(mode, units, pts, N);
			}
			else
			{
				int analogOffset = -7;
				pts = GetAnalogInput(function-analogOffset);
				LVInstrumentsCalcul myIntruments = new LVInstrumentsCalcul(pts);
				val = myIntruments.CalculDC();
			}//end else
			return val;
		}//end CalculTorque


		/// <summary>
		/// Function 0 returns the Encoder trailer value, and 8 returns the CalculDC of N, which is
		/// input 15. Any other number is shifted by -7 as in CalculTorque, so 1 to 7 read AI1 to
		/// AI7. The instrument built from N at the top is only used by case 8; the default case
		/// replaces it.
		/// </summary>
		public virtual double CalculSpeed(int function, int mode)
		{
			float[] pts;
			double val = 0.0;
			LVInstrumentsCalcul myIntruments = new LVInstrumentsCalcul(N);
			
			switch (function)
			{
				case 0:
					val = Encoder;
					break;
				case 8:
					val = myIntruments.CalculDC();
					break;
				default:
					int analogOffset = -7;
					pts = GetAnalogInput(function-analogOffset);
					myIntruments = new LVInstrumentsCalcul(pts);
					val = myIntruments.CalculDC();
					break;
			}//end
			return val;
		}//end CalculSpeed


		/// <summary>
		/// Returns the CalculDC value of an analog input, with function 1 to 8 reaching AI1 to AI8
		/// through the -7 shift.
		/// </summary>
		public virtual double CalculRatio(int function, int mode)
		{
			float[] pts;
			double val = 0.0;
			
			int analogOffset = -7;
			pts = GetAnalogInput(function-analogOffset);
			LVInstrumentsCalcul myIntruments = new LVInstrumentsCalcul(pts);
			val = myIntruments.CalculDC();
			return val;
		}//end CalculRatio


		/// <summary>
		/// Uses the same -7 shift and CalculDC reading as CalculRatio.
		/// </summary>
		public virtual double CalculPhaseAngle(int function, int mode)
		{	
			float[] pts;
			double val = 0.0;
			
			int analogOffset = -7;
			pts = GetAnalogInput(function-analogOffset);
			LVInstrumentsCalcul myIntruments = new LVInstrumentsCalcul(pts);
			val = myIntruments.CalculDC();
			return val;
		}//end CalculPhaseAngle


		/// <summary>
		/// Cases 0 to 3 compare each voltage with its matching current, and 4 to 9 compare two
		/// voltages, each pair ordered lower index first. Other numbers return 0.
		/// </summary>
		public virtual double CalculPhaseShift(int function, int mode)
		{
			double val = 0.0;
			LVMeteringCalcul myMetering = new LVMeteringCalcul(samplingWindow);
			switch (function)
			{
				case 0:
					val = myMetering.CalculPhase(E1, I1);
					break;
				case 1:
					val = myMetering.CalculPhase(E2, I2);
					break;
				case 2:
					val = myMetering.CalculPhase(E3, I3);
					break;
				case 3:
					val = myMetering.CalculPhase(E4, I4);
					break;
				case 4:
					val = myMetering.CalculPhase(E1, E2);
					break;
				case 5:
					val = myMetering.CalculPhase(E1, E3);
					break;
				case 6:
					val = myMetering.CalculPhase(E1, E4);
					break;
				case 7:
					val = myMetering.CalculPhase(E2, E3);
					break;
				case 8:
					val = myMetering.CalculPhase(E2, E4);
					break;
				case 9:
					val = myMetering.CalculPhase(E3, E4);
					break;
			}//end switch

			return val;
		}

		//Get the offset index of the desired input in the mMeteringData
		private unsafe float[] GetInput(int input)
		{
			// Channels are stored as consecutive blocks of nbrPoints four-byte values. The input
			// number becomes a block offset: voltages and currents interleave (E1 0, I1 1, E2 2 up
			// to I4 7), and inputs 8 and up keep their number. Example: with nbrPoints 1000, I2 is
			// input 5 at offset 3, so its point 10 starts at byte 12040.
			int offset=0;
			int	workingIndex;
			// A new array is allocated on every call, sized by the current nbrPoints. Changing
			// SamplingWindow or NbrPoints between reads therefore changes both the length and
			// where each block is looked for.
			float[] pts = new float[nbrPoints];
			float data = 0.0f;

			// Calculate offset index with input parameter
			if ((input >= 0) && (input <= 3))
			{
				offset = input*2;	// E1, E2, E3, E4
			}
			else if ((input >= 4) && (input <= 7))
			{
				offset = ((input-4)*2)+1;	// I1, I2, I3, I4
			}
			else
			{
				offset = input;
			}

			// The four bytes of each point are written into the float one at a time in stored
			// order. This reinterprets them as a float in the machine's own byte order, giving
			// what BitConverter.ToSingle would give for the same bytes.
			for (int i=0;i<nbrPoints;i++)
			{
				//Calcul element in data array
				workingIndex = 4*((nbrPoints*offset)+i);

				//Transfert value in "pts" array
				float* ptsptr = &data;
				*((byte*)ptsptr) = mData[workingIndex];
				*((byte*)ptsptr+1) = mData[workingIndex+1];
				*((byte*)ptsptr+2) = mData[workingIndex+2];
				*((byte*)ptsptr+3) = mData[workingIndex+3];

				
				pts[i] = data;
			}
		
			return pts;
		}

		//Get the offset of the encoder
		private unsafe float GetEncoderValue()
		{
			// The encoder value is the first half of the eight-byte trailer, reinterpreted the
			// same way GetInput reads points.
			float encoderValue = 0.0f;

			float* ptsptr = &encoderValue;
			*((byte*)ptsptr) = mData[mData.Length-8];
			*((byte*)ptsptr+1) = mData[mData.Length-7];
			*((byte*)ptsptr+2) = mData[mData.Length-6];
			*((byte*)ptsptr+3) = mData[mData.Length-5];

			return encoderValue;
		}
		
		//Get the offset module index of the desired input in the mMeteringData
		private unsafe float GetModuleIndex()
		{
			// Reads the second half of the trailer, the last four bytes of mData, as a float in
			// the same way.
			float moduleIndex = 0.0f;

			float* ptsptr = &moduleIndex;
			*((byte*)ptsptr) = mData[mData.Length-4];
			*((byte*)ptsptr+1) = mData[mData.Length-3];
			*((byte*)ptsptr+2) = mData[mData.Length-2];
			*((byte*)ptsptr+3) = mData[mData.Length-1];

			return moduleIndex;
		}

		// The values are static because there must be only one copy of these spec for all class and
		// all instance.
		private void SetLastAcqTime(int meterIndex, int time)
		{
			// The setters ignore out-of-range indexes and the getters read them as 0 or false. A
			// bad meterIndex never throws, but it never accumulates either.
			if ((meterIndex >= 0) && (meterIndex < lastAcqTime.Length))
				lastAcqTime[meterIndex] = time;
		}

		private int GetLastAcqTime(int meterIndex)
		{
			if ((meterIndex >= 0) && (meterIndex < lastAcqTime.Length))
				return lastAcqTime[meterIndex];
			
			return 0;
		}

		/// <summary>
		/// Public so callers can flag a meter. The next refreshing CalculEnergy or
		/// CalculReactivePowerIntegral call on that index restarts its total from 0.
		/// </summary>
		public static void SetTimeReset(int meterIndex, bool reset)
		{
			if ((meterIndex >= 0) && (meterIndex < timeReset.Length))
				timeReset[meterIndex] = reset;
		}	

		public static bool GetTimeReset(int meterIndex)
		{
			if ((meterIndex >= 0) && (meterIndex < timeReset.Length))
				return timeReset[meterIndex];
			
			return false;
		}	

		private void SetMeterValue(int meterIndex, double val)
		{
			if ((meterIndex >= 0) && (meterIndex < meterValue.Length))
				meterValue[meterIndex] = val;
		}	

		private double GetMeterValue(int meterIndex)
		{
			if ((meterIndex >= 0) && (meterIndex < meterValue.Length))
				return meterValue[meterIndex];
			
			return 0.0;
		}	
	}//end MeteringData
}//end Namespace
