/*
 * Holds the persisted settings of a metering view: sampling window, fundamental frequency, window
 * location, grid size and layout tables, plus 18 meter slots. The slots are kept as parallel
 * arrays that share one index per slot. Each array property hands out and stores the array
 * reference itself, so edits made through a returned array change this object. Equals compares the
 * scalar settings first, then walks the per-slot arrays slot by slot.
 */
using System;
using System.Drawing;

using RaltaLia.Instruments;

namespace RaltaLia.GarmeTec.PrivoTia
{
	[Serializable]
	public class LVMeteringEmsSerializable : IEmsSerializable
	{
		private BraviBexGlobal.SamplingWindow samplingWindow;
		// number of columns and lines V1.5.0 2-24-2005
		private int nbColumns = 6;
		/// <summary>
		/// The default 3 × 6 grid matches currentLayout below, which numbers the 18 slots 0 to 17
		/// row by row.
		/// </summary>
		private int nbRows = 3;
		// The new layout (2-7-2005) V1.5.0
		private	int[][]		currentLayout = new int[][] {
															new int[]{0,1,2,3,4,5},
															new int[]{6,7,8,9,10,11},
															new int[]{12,13,14,15,16,17}
														};

		// The possible position layout (2-7-2005) V1.5.0
		private	int[]		nbColsLayout = new int[4];
		private	int[]		nbRowsLayout = new int[4];
		/// <summary>
		/// meterPositionLayout starts with four null entries, and the two int arrays above start as
		/// zeros.
		/// </summary>
		private int[][][]		meterPositionLayout = new int[4][][];

		// used for the layout viewer (2-7-2005) V1.5.0
		private int		lastLayoutOK = 1;


		/// <summary>
		/// Compared as an exact float in Equals, so any rounding difference makes two objects
		/// unequal.
		/// </summary>
		private float   fundFreq = 0;
		/// <summary>
		/// Each per-meter array has 18 entries, one per slot. Equals reads indices 0 to 17 of both
		/// objects, so any replacement array must be at least that long.
		/// </summary>
		private int[]		meterName = new int[18];
		private Point[]		meterPosition = new Point[18];
		private int[]		meterType = new int[18];
		private bool[]		meterOn = new bool[18];
		private bool[]		meterCenter0 = new bool[18];
		private int[]		meterFunctionIndex = new int[18];
		private int[]		meterFunctionID = new int[18];
		private int[]		meterModeIndex = new int[18];
		private int[]		meterUnitsIndex = new int[18];
		private int[]		meterFunctionType = new int[18];
		private string[]	meterDescription = new string[18];
		private Point     windowLocation = new Point(0,0);

		/// <summary>
		/// Constructor
		/// </summary>
		public LVMeteringEmsSerializable()
		{
		}

		/// <summary>
		/// Overrid equals
		/// </summary>
		public override bool Equals(Object compare)
		{
			
			// Null or another type is never equal. The layout arrays, LastLayoutOK and
			// MeterFunctionIndex take no part in equality.
			if(!(compare is LVMeteringEmsSerializable))
				return false;
			if(NbColumns != ((LVMeteringEmsSerializable)compare).NbColumns ||
			   NbRows != ((LVMeteringEmsSerializable)compare).NbRows ||
				SamplingWindow != ((LVMeteringEmsSerializable)compare).SamplingWindow ||
				FundFreq != ((LVMeteringEmsSerializable)compare).FundFreq ||
				WindowLocation != ((LVMeteringEmsSerializable)compare).WindowLocation)
			{
				return false;
			}

			// Strings compare by value and Points by coordinates; the first differing slot returns
			// false.
			for(int i=0; i<18; i++)
			{
				if(MeterName[i] != ((LVMeteringEmsSerializable)compare).MeterName[i] ||
					MeterType[i] != ((LVMeteringEmsSerializable)compare).MeterType[i]  ||
					MeterPosition[i] != ((LVMeteringEmsSerializable)compare).MeterPosition[i]  ||
					MeterOn[i] != ((LVMeteringEmsSerializable)compare).MeterOn[i]  ||
					MeterCenter0[i] != ((LVMeteringEmsSerializable)compare).MeterCenter0[i]  ||
					MeterFunctionID[i] != ((LVMeteringEmsSerializable)compare).MeterFunctionID[i]  ||
					MeterModeIndex[i] != ((LVMeteringEmsSerializable)compare).MeterModeIndex[i]  ||
					MeterUnitsIndex[i] != ((LVMeteringEmsSerializable)compare).MeterUnitsIndex[i]  ||
					MeterFunctionType[i] != ((LVMeteringEmsSerializable)compare).MeterFunctionType[i]  ||
					MeterDescription[i] != ((LVMeteringEmsSerializable)compare).MeterDescription[i])
				{
					return false;
				}
			}

			return true;
		}

		#region Properties

		// Used for coordinate<->index V1.5.0 2-24-2005
		public int NbColumns
		{
			get{return nbColumns;}
			set{nbColumns = value;}
		}
		public int NbRows
		{
			get{return nbRows;}
			set{nbRows = value;}
		}

		// The new layout (2-7-2005) V1.5.0
		public int[][]		CurrentLayout
		{
			get{return currentLayout;}
			set{currentLayout = value;}
		}

		// The possible position layout (2-7-2005) V1.5.0

		public int[][][] MeterPositionLayout
		{
			get{return meterPositionLayout;}
			set{meterPositionLayout = value;}
		}

		public int[]	NbColsLayout
		{
			get{return nbColsLayout;}
			set{nbColsLayout = value;}
		}

		public int[]	NbRowsLayout
		{
			get{return nbRowsLayout;}
			set{nbRowsLayout = value;}
		}
				
		// used for the layout viewer V1.5.0
		public int LastLayoutOK
		{
			get{return lastLayoutOK;}
			set{lastLayoutOK = value;}

		}


		public BraviBexGlobal.SamplingWindow SamplingWindow
		{
			get{return samplingWindow;}
			set{samplingWindow = value;}
		}

		public	float		FundFreq
		{
			get{return fundFreq;}
			set{fundFreq = value;}
		}

		public	int[]		MeterName
		{
			get{return meterName;}
			set{meterName = value;}
		}

		public	Point[]		MeterPosition
		{
			get{return meterPosition;}
			set{meterPosition = value;}
		}

		public	int[]		MeterType
		{
			get{return meterType;}
			set{meterType = value;}
		}

		public	bool[]		MeterOn
		{
			get{return meterOn;}
			set{meterOn = value;}
		}

		public	bool[]		MeterCenter0
		{
			get{return meterCenter0;}
			set{meterCenter0 = value;}
		}

		public	int[]		MeterFunctionIndex
		{
			get{return meterFunctionIndex;}
			set{meterFunctionIndex = value;}
		}

		public	int[]		MeterFunctionID
		{
			get{return meterFunctionID;}
			set{meterFunctionID = value;}
		}

		public	int[]		MeterModeIndex
		{
			get{return meterModeIndex;}
			set{meterModeIndex = value;}
		}

		public	int[]		MeterUnitsIndex
		{
			get{return meterUnitsIndex;}
			set{meterUnitsIndex = value;}
		}

		public	int[]		MeterFunctionType
		{
			get{return meterFunctionType;}
			set{meterFunctionType = value;}
		}

		public	string[]	MeterDescription
		{
			get{return meterDescription;}
			set{meterDescription = value;}
		}

		public Point   WindowLocation
		{
			get{return windowLocation;}
			set{windowLocation = value;}
		}

		#endregion
	}
}
