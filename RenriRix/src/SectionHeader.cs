/*
 * Decodes the plain section-header record, which has seven level slots, where the extended and
 * lite forms have six, and no type, subtype, version or payload codes. Construction stores the
 * parent and index, sets the container kind from a lookup, and parses only when the buffer is
 * longer than a looked-up length. Parse runs RecordBase.Parse, then reads a float and unsigned
 * 16-bit values at offsets returned by Module1. The level properties expose Hw as a double, while
 * Parse writes p5. ComponentSum adds p5 from the fifth to seventh slots only.
 */
using System;

internal class SectionHeader : RecordBase
{
	/// <summary>
	/// Scale starts from a looked-up default instead of 0, so an unparsed record still reports that
	/// value.
	/// </summary>
	private double scale = Module1.LookupByHandle<double>(4056891451u);

	private LevelSlot firstLevel;

	private LevelSlot secondLevel;

	private LevelSlot thirdLevel;

	private LevelSlot fourthLevel;

	private int width;

	private LevelSlot fifthLevel;

	private int height;

	private int depth;

	private int length;

	private LevelSlot sixthLevel;

	private int mode;

	private int offsetA;

	private int offsetB;

	private int offsetC;

	private LevelSlot seventhLevel;

	private int flagsA;

	private int flagsB;

	private int countA;

	private int countB;

	private int countC;

	/// <summary>
	/// In this form the levels come back as double with no int cast, so a fractional value written
	/// here is kept.
	/// </summary>
	public double FirstLevelValue
	{
		get
		{
			return firstLevel.Hw;
		}
		set
		{
			firstLevel.Hw = value;
		}
	}

	public double SecondLevelValue
	{
		get
		{
			return secondLevel.Hw;
		}
		set
		{
			secondLevel.Hw = value;
		}
	}

	public double ThirdLevelValue
	{
		get
		{
			return thirdLevel.Hw;
		}
		set
		{
			thirdLevel.Hw = value;
		}
	}

	public double FourthLevelValue
	{
		get
		{
			return fourthLevel.Hw;
		}
		set
		{
			fourthLevel.Hw = value;
		}
	}

	public int WidthCode
	{
		get
		{
			return width;
		}
		set
		{
			width = value;
		}
	}

	public double FifthLevelValue
	{
		get
		{
			return fifthLevel.Hw;
		}
		set
		{
			fifthLevel.Hw = value;
		}
	}

	public int HeightCode
	{
		get
		{
			return height;
		}
		set
		{
			height = value;
		}
	}

	public int DepthCode
	{
		get
		{
			return depth;
		}
		set
		{
			depth = value;
		}
	}

	public int LengthCode
	{
		get
		{
			return length;
		}
		set
		{
			length = value;
		}
	}

	public double SixthLevelValue
	{
		get
		{
			return sixthLevel.Hw;
		}
		set
		{
			sixthLevel.Hw = value;
		}
	}

	public int ModeCode
	{
		get
		{
			return mode;
		}
		set
		{
			mode = value;
		}
	}

	public int OffsetA
	{
		get
		{
			return offsetA;
		}
		set
		{
			offsetA = value;
		}
	}

	public int OffsetB
	{
		get
		{
			return offsetB;
		}
		set
		{
			offsetB = value;
		}
	}

	public int OffsetC
	{
		get
		{
			return offsetC;
		}
		set
		{
			offsetC = value;
		}
	}

	public double SeventhLevelValue
	{
		get
		{
			return seventhLevel.Hw;
		}
		set
		{
			seventhLevel.Hw = value;
		}
	}

	public int FlagsA
	{
		get
		{
			return flagsA;
		}
		set
		{
			flagsA = value;
		}
	}

	public int FlagsB
	{
		get
		{
			return flagsB;
		}
		set
		{
			flagsB = value;
		}
	}

	public int CountA
	{
		get
		{
			return countA;
		}
		set
		{
			countA = value;
		}
	}

	public int CountB
	{
		get
		{
			return countB;
		}
		set
		{
			countB = value;
		}
	}

	public int CountC
	{
		get
		{
			return countC;
		}
		set
		{
			countC = value;
		}
	}

	public double Scale
	{
		get
		{
			return scale;
		}
		set
		{
			scale = value;
		}
	}

	/// <summary>
	/// Only three slots are summed here: parsed values of 10, 20 and 30 give 60.
	/// </summary>
	public int ComponentSum => (int)(fifthLevel.p5 + sixthLevel.p5 + seventhLevel.p5);

	public SectionHeader(byte[] data, int index, RecordBase parent)
	{
		HYA = parent;
		rm = index;
		S0A = (ContainerKind)Module1.LookupByIndex<int>(2240074225u);
		// If the buffer is not longer than this threshold, nothing is parsed: Scale keeps its
		// looked-up default and the int fields stay 0.
		if (data.Length > Module1.LookupByKey<int>(2220462611u))
		{
			Parse(data);
		}
	}

	/// <summary>
	/// The order is base fields first, then Scale, then the 16-bit values, whose range of 0 to
	/// 65535 keeps the int fields non-negative. A buffer that passes the constructor check but ends
	/// before an offset plus two bytes makes BitConverter throw, and the fields read before it stay
	/// assigned.
	/// </summary>
	public override void Parse(byte[] data)
	{
		base.Parse(data);
		// The 4-byte float replaces the looked-up default and is widened to double.
		Scale = BitConverter.ToSingle(data, Module1.LookupByKey<int>(3765572033u));
		firstLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1532985450u));
		secondLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1749352434u));
		thirdLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(3034775875u));
		fourthLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1091513674u));
		WidthCode = BitConverter.ToUInt16(data, Module1.LookupByKey<int>(3280998411u));
		fifthLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(1385478971u));
		HeightCode = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(2440083132u));
		DepthCode = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(1877544971u));
		LengthCode = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(4233985122u));
		sixthLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(2500167995u));
		ModeCode = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(3581240007u));
		OffsetA = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(3352656535u));
		OffsetB = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(2900797850u));
		OffsetC = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(3071136923u));
		seventhLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByKey<int>(4210248550u));
		FlagsA = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(3105926308u));
		FlagsB = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(2837022733u));
		CountA = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(2014161004u));
		CountB = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(2802614017u));
		CountC = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(4028579928u));
	}
}
