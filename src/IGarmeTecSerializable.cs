using RaltaLia.Instruments;

namespace RaltaLia.GarmeTec.PrivoTia
{
	public interface IGarmeTecSerializable : IEmsSerializable
	{
		/// <summary>
		/// Range codes are plain ints, one per input.
		/// </summary>
		int RangeE1
		{
			get;
			set;
		}

		int RangeE2
		{
			get;
			set;
		}

		int RangeE3
		{
			get;
			set;
		}

		int RangeE4
		{
			get;
			set;
		}

		int RangeI1
		{
			get;
			set;
		}

		int RangeI2
		{
			get;
			set;
		}

		int RangeI3
		{
			get;
			set;
		}

		int RangeI4
		{
			get;
			set;
		}

		/// <summary>
		/// Each analog input has a plain and an Imperial type code plus float Max and Min;
		/// IEmsProxy.AIChanged, AIMaxChanged and AIMinChanged carry the same kinds of values as
		/// arrays.
		/// </summary>
		int AI1Type
		{
			get;
			set;
		}

		int AI1TypeImperial
		{
			get;
			set;
		}

		float AI1Max
		{
			get;
			set;
		}

		float AI1Min
		{
			get;
			set;
		}

		int AI2Type
		{
			get;
			set;
		}
		
		int AI2TypeImperial
		{
			get;
			set;
		}

		float AI2Max
		{
			get;
			set;
		}

		float AI2Min
		{

			get;
			set;
		}

		int AI3Type
		{
			get;
			set;
		}
		
		int AI3TypeImperial
		{
			get;
			set;
		}

		float AI3Max
		{
			get;
			set;
		}

		float AI3Min
		{
			get;
			set;
		}

		int AI4Type
		{
			get;
			set;
		}
		
		int AI4TypeImperial
		{
			get;
			set;
		}

		float AI4Max
		{
			get;
			set;
		}

		float AI4Min
		{
			get;
			set;
		}

		/// <summary>
		/// AI5 declares TypeImperial before Type; member order in an interface does not affect
		/// implementations.
		/// </summary>
		int AI5TypeImperial
		{
			get;
			set;
		}

		int AI5Type
		{
			get;
			set;
		}

		float AI5Max
		{
			get;
			set;
		}

		float AI5Min
		{
			get;
			set;
		}

		int AI6Type
		{
			get;
			set;
		}
		
		int AI6TypeImperial
		{
			get;
			set;
		}

		float AI6Max
		{
			get;
			set;
		}

		float AI6Min
		{
			get;
			set;
		}

		int AI7Type
		{
			get;
			set;
		}
		
		int AI7TypeImperial
		{
			get;
			set;
		}

		float AI7Max
		{
			get;
			set;
		}

		float AI7Min
		{
			get;
			set;
		}

		int AI8Type
		{
			get;
			set;
		}
		
		int AI8TypeImperial
		{
			get;
			set;
		}

		float AI8Max
		{
			get;
			set;
		}

		float AI8Min
		{
			get;
			set;
		}
		
		int DIEncoderValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// An int code in the same form as IEmsDaiController.GetUnits.
		/// </summary>
		int Units
		{
			get;
			set;
		}

		/// <summary>
		/// Phasor and 8960 control settings are nested serializable objects, not flattened fields.
		/// </summary>
		LVPhasorEmsSerializable Phasor
		{
			get;
			set;
		}
		
		LV8960CtrlSerializable LV8960Ctrl
		{
			get;
			set;
		}

	}
}
