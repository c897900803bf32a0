/*
 * Stores nine values (input, scale type and setting, fundamental frequency type and value,
 * harmonics, cursors, window location and size) in private fields behind plain get/set properties.
 * It is marked [Serializable] for runtime serialization and implements IEmsSerializable. The
 * setters store values unchecked, and Equals compares all nine.
 */
using System;
using System.Drawing;
using RaltaLia.Instruments;
using RaltaLia.Acq;

namespace RaltaLia.GarmeTec.PrivoTia
{
	/// <summary>
	/// Runtime serialization writes the private fields by name, so renaming or retyping one affects
	/// reading data written before the change.
	/// </summary>
	[Serializable]
    public class LVHarmonicEmsSerializable : IEmsSerializable
	{
		private int input;
		private int scaleType;
		private int scaleSetting;
		private int fundFreqType;
		private float fundFreqValue;
		private int harmonics;
        private int cursors;
		private System.Drawing.Point windowLocation;
        /// <summary>
        /// The only field with an initializer: new instances start at 957 by 555, while every other
        /// field starts at zero, including windowLocation at (0,0).
        /// </summary>
        private System.Drawing.Size windowSize = new System.Drawing.Size(957, 555);

		#region Public properties

		public int Input
		{
			get
			{
				return input;
			}
			// Any int is accepted; neither this setter nor the others check a range.
			set
			{
				input = value;
			}
		}


		public int ScaleType
		{
			get
			{
				return scaleType;
			}
			set
			{
				scaleType = value;
			}
		}


		public int ScaleSetting
		{
			get
			{
				return scaleSetting;
			}
			set
			{
				scaleSetting = value;
			}
		}


		public int FundFreqType
		{
			get
			{
				return fundFreqType;
			}
			set
			{
				fundFreqType = value;
			}
		}


		public float FundFreqValue
		{
			get
			{
				return fundFreqValue;
			}
			set
			{
				fundFreqValue = value;
			}
		}


		public int Harmonics
		{
			get
			{
				return harmonics;
			}
			set
			{
				harmonics = value;
			}
		}


		public int Cursors
		{
			get
			{
				return cursors;
			}
			set
			{
				cursors = value;
			}
		}


		public System.Drawing.Point WindowLocation
		{
			get
			{
				return windowLocation;
			}
			set
			{
				windowLocation = value;
			}
		}


        public System.Drawing.Size WindowSize
        {
            get
            {
                return windowSize;
            }
            set
            {
                windowSize = value;
            }
        }
		#endregion

		/// <summary>
		/// Empty, so an instance holds only the field defaults until its properties are set.
		/// </summary>
		public LVHarmonicEmsSerializable()
		{}



        #region Public Method
        
        /// <summary>
        /// Compares every stored field one by one, so any new field must be added here too. A null
        /// or different type is never equal. FundFreqValue is compared with exact float equality.
        /// </summary>
        public override bool Equals(object compare)
        {
            // The is test also returns false for null, so the casts below never see null.
            if (!(compare is LVHarmonicEmsSerializable))
                return false;
            // Point and Size compare X/Y and Width/Height by value with !=, so two windows at the
            // same place and size count as equal.
            if(Input != ((LVHarmonicEmsSerializable)compare).Input ||
               ScaleType != ((LVHarmonicEmsSerializable)compare).ScaleType ||
               ScaleSetting != ((LVHarmonicEmsSerializable)compare).ScaleSetting ||
               FundFreqType != ((LVHarmonicEmsSerializable)compare).FundFreqType ||
               FundFreqValue != ((LVHarmonicEmsSerializable)compare).FundFreqValue ||
               Harmonics != ((LVHarmonicEmsSerializable)compare).Harmonics ||
               Cursors != ((LVHarmonicEmsSerializable)compare).Cursors ||
               WindowLocation != ((LVHarmonicEmsSerializable)compare).WindowLocation ||
               WindowSize != ((LVHarmonicEmsSerializable)compare).WindowSize)
            {
                return false;
            }
            return true;
        }
        #endregion
	}
}
