/*
 * Holds the persisted settings of a phasor view: volt and current divisions, the reference phasor,
 * on/off states for E1–E4 and I1–I4, and the colours stored as ints. It also keeps the window's
 * location and size. Each property reads and writes its field directly, with no checks. Fields
 * start zero-valued except windowSize.
 */
using System;

using RaltaLia.Instruments;
using static RaltaLia.GarmeTec.PrivoTia.BraviBexScope;
using System.Drawing;

namespace RaltaLia.GarmeTec.PrivoTia
{
	[Serializable]
	public class LVPhasorEmsSerializable : IEmsSerializable
	{
		private int voltDiv;
		private int currentDiv;
		private int referencePhasor;
		private OnOffEnumFullText e1;
		private OnOffEnumFullText e2;	
		private OnOffEnumFullText e3;	
		private OnOffEnumFullText e4;	
		private OnOffEnumFullText i1;
		private OnOffEnumFullText i2;	
		private OnOffEnumFullText i3;	
		private OnOffEnumFullText i4;	
		/// <summary>
		/// Has no initializer, so it starts at (0, 0).
		/// </summary>
		private Point		windowLocation;
		/// <summary>
		/// The only field with a non-default starting value, and the only one declared without an
		/// access modifier, which makes it private.
		/// </summary>
		Size		windowSize = new Size(630,560);
		/// <summary>
		/// Colours are plain ints, so Equals compares them by value.
		/// </summary>
		private	int		e1Color;
		private	int		e2Color;
		private	int		e3Color;
		private	int		e4Color;
		private	int		i1Color;
		private	int		i2Color;
		private	int		i3Color;
		private	int		i4Color;
		private int		backgroundColor;
		private int		grapheColor;

		/// <summary>
		/// Constructor
		/// </summary>
		public LVPhasorEmsSerializable()
		{
		}

		/// <summary>
		/// Overrid equals
		/// </summary>
		public override bool Equals(Object compare)
		{



			// Null or another type is never equal. Every stored setting takes part, window location
			// and size included.
			if(!(compare is LVPhasorEmsSerializable))
				return false;
			// Enum states compare by underlying value, and Point and Size by their coordinates and
			// dimensions; any single mismatch returns false.
			if(VoltDiv != ((LVPhasorEmsSerializable)compare).VoltDiv ||
			   CurrentDiv != ((LVPhasorEmsSerializable)compare).CurrentDiv ||
			   ReferencePhasor != ((LVPhasorEmsSerializable)compare).ReferencePhasor ||
			   E1 != ((LVPhasorEmsSerializable)compare).E1 ||
			   E2 != ((LVPhasorEmsSerializable)compare).E2 ||
			   E3 != ((LVPhasorEmsSerializable)compare).E3 ||
			   E4 != ((LVPhasorEmsSerializable)compare).E4 ||
			   I1 != ((LVPhasorEmsSerializable)compare).I1 ||
			   I2 != ((LVPhasorEmsSerializable)compare).I2 ||
			   I3 != ((LVPhasorEmsSerializable)compare).I3 ||
			   I4 != ((LVPhasorEmsSerializable)compare).I4 ||
			   E1Color != ((LVPhasorEmsSerializable)compare).E1Color ||
			   E2Color != ((LVPhasorEmsSerializable)compare).E2Color ||
			   E3Color != ((LVPhasorEmsSerializable)compare).E3Color ||
			   E4Color != ((LVPhasorEmsSerializable)compare).E4Color ||
			   I1Color != ((LVPhasorEmsSerializable)compare).I1Color ||
			   I2Color != ((LVPhasorEmsSerializable)compare).I2Color ||
			   I3Color != ((LVPhasorEmsSerializable)compare).I3Color ||
			   I4Color != ((LVPhasorEmsSerializable)compare).I4Color ||
				BackgroundColor != ((LVPhasorEmsSerializable)compare).BackgroundColor ||
				GrapheColor != ((LVPhasorEmsSerializable)compare).GrapheColor ||
				WindowLocation != ((LVPhasorEmsSerializable)compare).WindowLocation ||
				WindowSize != ((LVPhasorEmsSerializable)compare).WindowSize)
			{
				return false;
			}

			return true;
		}

		#region Properties

		public int VoltDiv
		{
			get{return voltDiv;}
			set{voltDiv = value;}
		}

		public int CurrentDiv
		{
			get{return currentDiv;}
			set{currentDiv = value;}
		}

		public int ReferencePhasor
		{
			get{return referencePhasor;}
			set{referencePhasor = value;}
		}

		public OnOffEnumFullText E1
		{
			get{return e1;}
			set{e1 = value;}
		}
		public OnOffEnumFullText E2
		{
			get{return e2;}
			set{e2 = value;}
		}
		public OnOffEnumFullText E3
		{
			get{return e3;}
			set{e3 = value;}
		}
		public OnOffEnumFullText E4
		{
			get{return e4;}
			set{e4 = value;}
		}
		
		public OnOffEnumFullText I1
		{
			get{return i1;}
			set{i1 = value;}
		}
		public OnOffEnumFullText I2
		{
			get{return i2;}
			set{i2 = value;}
		}
		public OnOffEnumFullText I3
		{
			get{return i3;}
			set{i3 = value;}
		}
		public OnOffEnumFullText I4
		{
			get{return i4;}
			set{i4 = value;}
		}

		public	int		E1Color
		{
			get{return e1Color;}
			set{e1Color = value;}
		}

		public	int		E2Color
		{
			get{return e2Color;}
			set{e2Color = value;}
		}

		public	int		E3Color
		{
			get{return e3Color;}
			set{e3Color = value;}
		}

		public	int		E4Color
		{
			get{return e4Color;}
			set{e4Color = value;}
		}

		public	int		I1Color
		{
			get{return i1Color;}
			set{i1Color = value;}
		}

		public	int		I2Color
		{
			get{return i2Color;}
			set{i2Color = value;}
		}

		public	int		I3Color
		{
			get{return i3Color;}
			set{i3Color = value;}
		}

		public	int		I4Color
		{
			get{return i4Color;}
			set{i4Color = value;}
		}

		public	int		BackgroundColor
		{
			get{return backgroundColor;}
			set{backgroundColor = value;}
		}

		public	int			GrapheColor
		{
			get{return grapheColor;}
			set{grapheColor = value;}
		}

		public Point	WindowLocation
		{
			get{return windowLocation;}
			set{windowLocation = value;}
		}
		
		/// <summary>
		/// Size is a value type, so the getter returns a copy; changing the width or height needs a
		/// full assignment through this setter.
		/// </summary>
		public Size	WindowSize
		{
			get{return windowSize;}
			set{windowSize = value;}
		}


		#endregion
	}
}
