/*
 * Declares nearly the same fields as the extended header, without its Extra codes and OffsetB but
 * with a third flags value, each behind a plain getter and setter. The class does not override
 * Parse. The constructor calls Parse only when the buffer is longer than the same threshold token
 * the extended form uses, and that call runs the inherited RecordBase code, which fills none of
 * the fields declared here. Those fields keep their defaults until callers assign them. Payload is
 * fixed at construction from a lookup.
 */
using System;

internal class SectionHeaderLite : RecordBase
{
	private LevelSlot firstLevel;

	private LevelSlot secondLevel;

	private LevelSlot fifthLevel;

	private int typeCode;

	private int subtypeCode;

	private int versionCode;

	private LevelSlot eighthLevel;

	private int width;

	private LevelSlot sixthLevel;

	private int mode;

	private int offsetA;

	private int flagsA;

	private LevelSlot seventhLevel;

	private int flagsB;

	private int flagsC;

	private int countA;

	private int countB;

	private int countC;

	private int offsetC;

	private int length;

	private int height;

	private int depth;

	/// <summary>
	/// The field is readonly and exposed without a setter, so each instance keeps this looked-up
	/// kind for its whole lifetime.
	/// </summary>
	private readonly PayloadKind payload = (PayloadKind)Module1.LookupByIndex<int>(475654935u);

	public double EighthLevelValue
	{
		get
		{
			return eighthLevel.Hw;
		}
		set
		{
			eighthLevel.Hw = value;
		}
	}

	public int TypeCode
	{
		get
		{
			return typeCode;
		}
		set
		{
			typeCode = value;
		}
	}

	public int SubtypeCode
	{
		get
		{
			return subtypeCode;
		}
		set
		{
			subtypeCode = value;
		}
	}

	public int VersionCode
	{
		get
		{
			return versionCode;
		}
		set
		{
			versionCode = value;
		}
	}

	/// <summary>
	/// This auto-property has no initializer, so it reads 0 until a caller sets it.
	/// </summary>
	public double Scale
	{
		get;
		set;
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

	/// <summary>
	/// The getter casts Hw to int, so a fraction written to Hw elsewhere is dropped, while an int
	/// written through this setter reads back unchanged.
	/// </summary>
	public int FirstLevelCode
	{
		get
		{
			return (int)firstLevel.Hw;
		}
		set
		{
			firstLevel.Hw = value;
		}
	}

	public int SecondLevelCode
	{
		get
		{
			return (int)secondLevel.Hw;
		}
		set
		{
			secondLevel.Hw = value;
		}
	}

	public int FifthLevelCode
	{
		get
		{
			return (int)fifthLevel.Hw;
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

	public int SixthLevelCode
	{
		get
		{
			return (int)sixthLevel.Hw;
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

	public int SeventhLevelCode
	{
		get
		{
			return (int)seventhLevel.Hw;
		}
		set
		{
			seventhLevel.Hw = value;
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

	public int FlagsC
	{
		get
		{
			return flagsC;
		}
		set
		{
			flagsC = value;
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

	public PayloadKind Payload => payload;

	/// <summary>
	/// Sums the p5 members of four slots. Nothing in this class writes p5, so the total holds only
	/// what the slots get from elsewhere.
	/// </summary>
	public int ComponentSum => (int)(fifthLevel.p5 + sixthLevel.p5 + seventhLevel.p5 + eighthLevel.p5);

	/// <summary>
	/// The parent, index and container kind are assigned before the length check, so even an
	/// unparsed record carries them.
	/// </summary>
	public SectionHeaderLite(byte[] data, int index, RecordBase parent)
	{
		HYA = parent;
		rm = index;
		S0A = (ContainerKind)Module1.LookupByCode<int>(725655871u);
		if (data.Length > Module1.LookupByToken<int>(3222551353u))
		{
			Parse(data);
		}
	}
}
