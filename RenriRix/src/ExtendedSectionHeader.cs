/*
 * Holds one section-header record decoded from a byte array. The constructor stores the parent and
 * index, sets the container kind, and calls Parse only when the buffer is long enough. Parse lets
 * RecordBase decode first, then reads one float and a run of unsigned 16-bit values. Every offset,
 * the length threshold, the container kind and the default payload kind come from Module1 lookups,
 * so the byte layout is whatever those lookups return. Parse fills the p5 member of each
 * LevelSlot, while the public level properties go through Hw. All other properties are plain
 * getters and setters that callers may change after parsing.
 */
using System;

internal class ExtendedSectionHeader : RecordBase
{
	private LevelSlot firstLevel;

	private LevelSlot secondLevel;

	private LevelSlot fifthLevel;

	private int typeCode;

	private int subtypeCode;

	private int versionCode;

	private int extraA;

	private int extraB;

	private int extraC;

	private int extraD;

	private LevelSlot eighthLevel;

	private int width;

	private LevelSlot sixthLevel;

	private int mode;

	private int offsetA;

	private int offsetB;

	private LevelSlot seventhLevel;

	private int flagsA;

	private int flagsB;

	private int countA;

	private int countB;

	private int countC;

	private int offsetC;

	private int length;

	private int height;

	private int depth;

	/// <summary>
	/// This kind stays in place until Parse reads one from the buffer, so a record too short to
	/// parse keeps it.
	/// </summary>
	private PayloadKind payload = (PayloadKind)Module1.LookupByIndex<int>(322963242u);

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

	public int ExtraA
	{
		get
		{
			return extraA;
		}
		set
		{
			extraA = value;
		}
	}

	public int ExtraB
	{
		get
		{
			return extraB;
		}
		set
		{
			extraB = value;
		}
	}

	public int ExtraC
	{
		get
		{
			return extraC;
		}
		set
		{
			extraC = value;
		}
	}

	/// <summary>
	/// Parse never reads ExtraD, so it stays 0 unless a caller sets it.
	/// </summary>
	public int ExtraD
	{
		get
		{
			return extraD;
		}
		set
		{
			extraD = value;
		}
	}

	/// <summary>
	/// Parse sets this from a 4-byte single-precision float, widened to double without loss; it is
	/// 0 before that.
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
	/// The getter casts Hw to int, and the setter stores the int as Hw, so an int written here
	/// reads back unchanged. Parse writes p5, not Hw, so parsed levels do not come back through
	/// these properties.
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

	/// <summary>
	/// The setter is private, so after construction only Parse can change the kind.
	/// </summary>
	public PayloadKind Payload
	{
		get
		{
			return payload;
		}
		private set
		{
			payload = value;
		}
	}

	/// <summary>
	/// Adds the p5 members that Parse fills for the fifth to eighth slots, not the Hw values the
	/// level properties expose. For example, parsed values 100, 200, 300 and 400 give 1000.
	/// </summary>
	public int ComponentSum => (int)(fifthLevel.p5 + sixthLevel.p5 + seventhLevel.p5 + eighthLevel.p5);

	/// <summary>
	/// A buffer whose length does not exceed the threshold is never parsed, so every field keeps
	/// its default, Payload included. SectionHeaderLite uses the same lookup token for this
	/// threshold.
	/// </summary>
	public ExtendedSectionHeader(byte[] data, int index, RecordBase parent)
	{
		HYA = parent;
		rm = index;
		S0A = (ContainerKind)Module1.LookupByHandle<int>(843053213u);
		if (data.Length > Module1.LookupByToken<int>(3222551353u))
		{
			Parse(data);
		}
	}

	/// <summary>
	/// Each value comes from its own looked-up offset in the machine's byte order. ToUInt16 yields
	/// 0 to 65535, so the int fields are never negative after parsing. An offset with fewer than
	/// two bytes left (four for the float) makes BitConverter throw, and any fields read before it
	/// stay assigned.
	/// </summary>
	public override void Parse(byte[] data)
	{
		// RecordBase decodes its own part before any section-specific field is read.
		base.Parse(data);
		Scale = BitConverter.ToSingle(data, Module1.LookupByIndex<int>(771211298u));
		// Any 16-bit value is accepted and cast, so Payload can hold a number that matches no
		// named PayloadKind member.
		Payload = (PayloadKind)BitConverter.ToUInt16(data, Module1.LookupByKey<int>(2807791433u));
		firstLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(2839551534u));
		secondLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByKey<int>(2468990810u));
		WidthCode = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(269215224u));
		fifthLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByKey<int>(3950797922u));
		HeightCode = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(1241447301u));
		DepthCode = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(1048096791u));
		LengthCode = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(2021503962u));
		sixthLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1190189488u));
		ModeCode = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(3576239451u));
		OffsetA = BitConverter.ToUInt16(data, Module1.LookupByKey<int>(3404482337u));
		OffsetB = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(504597564u));
		OffsetC = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1124405612u));
		seventhLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(3079424469u));
		FlagsA = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(2081611071u));
		FlagsB = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(4206214060u));
		CountA = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(4268155078u));
		CountB = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1174513389u));
		CountC = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(1333834305u));
		eighthLevel.p5 = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(3622591616u));
		TypeCode = BitConverter.ToUInt16(data, Module1.LookupByKey<int>(1020839415u));
		SubtypeCode = BitConverter.ToUInt16(data, Module1.LookupByIndex<int>(2429349605u));
		VersionCode = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(3207964879u));
		ExtraA = BitConverter.ToUInt16(data, Module1.LookupByHandle<int>(346292958u));
		ExtraB = BitConverter.ToUInt16(data, Module1.LookupByCode<int>(3834454300u));
		ExtraC = BitConverter.ToUInt16(data, Module1.LookupByToken<int>(667257737u));
	}
}
