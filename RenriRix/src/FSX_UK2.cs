/// <summary>
/// Turns raw byte records into scenery objects derived from ho, reading each field from a position
/// given by a Module1 call. hk and HDA follow one pattern: the constructor stores parent and index,
/// sets f3, and calls TK only when the buffer is longer than a minimum. Their TK runs base.TK, then
/// reads one float and a set of 16-bit fields, four of which are section lengths that MWA adds up.
/// Jde fills five string tables and then an entry table whose records index into those tables, so
/// the tables must be read first. iMc reads numeric fields, splits one packed word into two
/// identifiers and may read a trailing name inside a try block.
/// </summary>
internal sealed class hk : ho
{
	private double primaryDimension;

	private double secondaryDimension;

	private double sectionOneLength;

	private double sectionThreeLength;

	private double sectionTwoLength;

	private double sectionFourLength;

	private int typeCode;

	private bool flag;

	private int sectionOneValue;

	private int sectionTwoValue;

	private int sectionTwoExtra;

	private int sectionThreeValue;

	private int sectionFourValue;

	private int sectionFourLast;

	private int sectionFourExtra;

	private double singleValue;

	private int headerValue;

	private int sectionThreeExtra;

	private int sectionTwoLast;

	private int sectionOneExtra;

	public double kh
	{
		get
		{
			return this.primaryDimension;
		}
		set
		{
			this.primaryDimension = value;
		}
	}

	/// <summary>
	/// Computed on every read from the four section lengths rather than stored, so setting any of
	/// them changes it; for example eoa 10, fg 20, T9 30 and zAA 40 give 100.
	/// </summary>
	public double MWA
	{
		get
		{
			return this.eoa + this.fg + this.T9 + this.zAA;
		}
	}

	public double EJb
	{
		get
		{
			return this.secondaryDimension;
		}
		set
		{
			this.secondaryDimension = value;
		}
	}

	public double eoa
	{
		get
		{
			return this.sectionOneLength;
		}
		set
		{
			this.sectionOneLength = value;
		}
	}

	public double T9
	{
		get
		{
			return this.sectionThreeLength;
		}
		set
		{
			this.sectionThreeLength = value;
		}
	}

	public double fg
	{
		get
		{
			return this.sectionTwoLength;
		}
		set
		{
			this.sectionTwoLength = value;
		}
	}

	public double zAA
	{
		get
		{
			return this.sectionFourLength;
		}
		set
		{
			this.sectionFourLength = value;
		}
	}

	public int miB
	{
		get
		{
			return this.typeCode;
		}
		set
		{
			this.typeCode = value;
		}
	}

	public bool BeD
	{
		get
		{
			return this.flag;
		}
		set
		{
			this.flag = value;
		}
	}

	public int xJ
	{
		get
		{
			return this.sectionOneValue;
		}
		set
		{
			this.sectionOneValue = value;
		}
	}

	public int AaA
	{
		get
		{
			return this.sectionTwoValue;
		}
		set
		{
			this.sectionTwoValue = value;
		}
	}

	public int mU
	{
		get
		{
			return this.sectionTwoExtra;
		}
		set
		{
			this.sectionTwoExtra = value;
		}
	}

	public int EFb
	{
		get
		{
			return this.sectionThreeValue;
		}
		set
		{
			this.sectionThreeValue = value;
		}
	}

	public int L6
	{
		get
		{
			return this.sectionFourValue;
		}
		set
		{
			this.sectionFourValue = value;
		}
	}

	public int eoc
	{
		get
		{
			return this.sectionFourLast;
		}
		set
		{
			this.sectionFourLast = value;
		}
	}

	public int uH
	{
		get
		{
			return this.sectionFourExtra;
		}
		set
		{
			this.sectionFourExtra = value;
		}
	}

	public double eoe
	{
		get
		{
			return this.singleValue;
		}
		set
		{
			this.singleValue = value;
		}
	}

	public int nbA
	{
		get
		{
			return this.headerValue;
		}
		set
		{
			this.headerValue = value;
		}
	}

	public int zh
	{
		get
		{
			return this.sectionThreeExtra;
		}
		set
		{
			this.sectionThreeExtra = value;
		}
	}

	public int zwb
	{
		get
		{
			return this.sectionTwoLast;
		}
		set
		{
			this.sectionTwoLast = value;
		}
	}

	public int EDA
	{
		get
		{
			return this.sectionOneExtra;
		}
		set
		{
			this.sectionOneExtra = value;
		}
	}

	/// <summary>
	/// Parent and index are stored before parsing. A buffer no longer than the Module1 minimum
	/// skips TK, leaving every field at its default; a null buffer throws at data.Length.
	/// </summary>
	public hk(byte[] data, int index, ho parent)
	{
		this.YUA = parent;
		this.ctj = index;
		this.f3 = (SceneryObjectType)Module1.sz<int>(736129402u);
		if (data.Length > Module1.sn<int>(3332199978u))
		{
			this.TK(data);
		}
	}

	/// <summary>
	/// base.TK fills the shared fields first. BitConverter uses the machine's byte order, and each
	/// 16-bit read is unsigned, so the int and double fields land in 0 to 65535. An offset too near
	/// the end of data makes BitConverter throw, with the fields read before it already set.
	/// </summary>
	public override void TK(byte[] data)
	{
		base.TK(data);
		// Read as a 32-bit float and widened to double, so it carries only single precision.
		this.eoe = System.BitConverter.ToSingle(data, Module1.sz<int>(756522280u));
		this.miB = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(2437253834u));
		this.kh = (double)System.BitConverter.ToUInt16(data, Module1.ta<int>(2174015779u));
		this.EJb = (double)System.BitConverter.ToUInt16(data, Module1.sz<int>(2498432468u));
		this.nbA = (int)System.BitConverter.ToUInt16(data, Module1.sn<int>(1146151191u));
		this.eoa = (double)System.BitConverter.ToUInt16(data, Module1.sq<int>(1898451497u));
		this.xJ = (int)System.BitConverter.ToUInt16(data, Module1.st<int>(535445443u));
		this.EDA = (int)System.BitConverter.ToUInt16(data, Module1.sq<int>(2049104483u));
		this.fg = (double)System.BitConverter.ToUInt16(data, Module1.ta<int>(2237631157u));
		this.AaA = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(1151442481u));
		this.mU = (int)System.BitConverter.ToUInt16(data, Module1.st<int>(1515209094u));
		this.zwb = (int)System.BitConverter.ToUInt16(data, Module1.st<int>(988753231u));
		this.T9 = (double)System.BitConverter.ToUInt16(data, Module1.sn<int>(1019819869u));
		this.EFb = (int)System.BitConverter.ToUInt16(data, Module1.sq<int>(1588289708u));
		this.zh = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(1568582840u));
		this.zAA = (double)System.BitConverter.ToUInt16(data, Module1.st<int>(451511988u));
		this.L6 = (int)System.BitConverter.ToUInt16(data, Module1.st<int>(342432062u));
		this.uH = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(676778048u));
	}
}
internal sealed class Jde : ho
{
	/// <summary>
	/// Set at the end of TK to the byte position just past the entry table, entryOffset plus
	/// entryCount times a per-entry size from Module1; with entryOffset 200 and 3 entries of size s
	/// it is 200 + 3s.
	/// </summary>
	public int E8C;

	/// <summary>
	/// Counts are signed 16-bit. A negative name count makes ReadNames throw OverflowException when
	/// it allocates its array, and a negative entryCount makes ReadEntries add nothing.
	/// </summary>
	private short firstNameCount;

	private short secondNameCount;

	private short thirdNameCount;

	private short fourthNameCount;

	private short fifthNameCount;

	private short entryCount;

	private int firstNameOffset;

	private int secondNameOffset;

	private int thirdNameOffset;

	private int fourthNameOffset;

	private int fifthNameOffset;

	private int entryOffset;

	private string[] firstNames;

	private string[] secondNames;

	private string[] thirdNames;

	private string[] fourthNames;

	private string[] fifthNames;

	/// <summary>
	/// Returns the live list itself, so callers that change it change the parsed entries.
	/// </summary>
	public System.Collections.Generic.List<b4c> CHb
	{
		get
		{
			return this.entries;
		}
	}

	private readonly System.Collections.Generic.List<b4c> entries = new System.Collections.Generic.List<b4c>();

	/// <summary>
	/// Unlike the other classes it sets no parent or index; parsing happens only when data is
	/// longer than a Module1 minimum.
	/// </summary>
	public Jde(byte[] data)
	{
		this.f3 = (SceneryObjectType)Module1.sz<int>(1502689607u);
		if (data.Length > Module1.st<int>(3485521776u))
		{
			this.TK(data);
		}
	}

	/// <summary>
	/// Does not call base.TK. Counts and offsets come first, then all five name tables, and only
	/// then ReadEntries, because each entry looks up strings in those arrays; E8C is set last.
	/// </summary>
	public override void TK(byte[] data)
	{
		this.firstNameCount = System.BitConverter.ToInt16(data, Module1.sn<int>(965489632u));
		this.secondNameCount = System.BitConverter.ToInt16(data, Module1.sn<int>(3693523096u));
		this.thirdNameCount = System.BitConverter.ToInt16(data, Module1.sq<int>(1346588351u));
		this.fourthNameCount = System.BitConverter.ToInt16(data, Module1.sn<int>(4207034039u));
		this.fifthNameCount = System.BitConverter.ToInt16(data, Module1.st<int>(1078889390u));
		this.entryCount = System.BitConverter.ToInt16(data, Module1.sq<int>(1669089032u));
		this.firstNameOffset = System.BitConverter.ToInt32(data, Module1.ta<int>(2562256904u));
		this.secondNameOffset = System.BitConverter.ToInt32(data, Module1.sn<int>(2715157754u));
		this.thirdNameOffset = System.BitConverter.ToInt32(data, Module1.sq<int>(2383015236u));
		this.fourthNameOffset = System.BitConverter.ToInt32(data, Module1.sq<int>(1542185010u));
		this.fifthNameOffset = System.BitConverter.ToInt32(data, Module1.sz<int>(3014796297u));
		this.entryOffset = System.BitConverter.ToInt32(data, Module1.sq<int>(1046211199u));
		this.firstNames = this.ReadNames(data, (int)this.firstNameCount, this.firstNameOffset);
		this.secondNames = this.ReadNames(data, (int)this.secondNameCount, this.secondNameOffset);
		this.thirdNames = this.ReadNames(data, (int)this.thirdNameCount, this.thirdNameOffset);
		this.fourthNames = this.ReadNames(data, (int)this.fourthNameCount, this.fourthNameOffset);
		this.fifthNames = this.ReadNames(data, (int)this.fifthNameCount, this.fifthNameOffset);
		this.ReadEntries(data);
		this.E8C = this.entryOffset + (int)this.entryCount * Module1.sn<int>(2075315489u);
	}

	/// <summary>
	/// Walks entryCount fixed-size records from entryOffset. Each record holds table indices, a
	/// byte for the first two tables and 16-bit values for the rest, plus one 32-bit value.
	/// </summary>
	private void ReadEntries(byte[] data)
	{
		int position = this.entryOffset;
		for (int i = Module1.sn<int>(3385001984u); i < (int)this.entryCount; i += Module1.sq<int>(1438797747u))
		{
			// The first and third tables may be empty, giving string.Empty. The other three are
			// indexed without a check, so an index past a table's end throws
			// IndexOutOfRangeException, with earlier entries already added. The third index goes
			// through DVd.td before use. The jZ initializer assigns ab on the jZ object b4c
			// already holds; it does not create a new one.
			b4c entry = new b4c
			{
				LP = ((this.firstNames.Length != 0) ? this.firstNames[(int)data[position]] : string.Empty),
				MB = this.secondNames[(int)data[position + Module1.sq<int>(1438797747u)]],
				X6b = ((this.thirdNames.Length != 0) ? this.thirdNames[DVd.td(System.BitConverter.ToInt16(data, position + Module1.sz<int>(1141246042u)), Module1.sn<int>(1584604587u), Module1.ta<int>(1589316259u))] : string.Empty),
				q7 = this.fourthNames[(int)System.BitConverter.ToInt16(data, position + Module1.ta<int>(166392303u))],
				yIA = this.fifthNames[(int)System.BitConverter.ToInt16(data, position + Module1.sz<int>(2782105480u))],
				jZ = 
				{
					ab = System.BitConverter.ToUInt32(data, position + Module1.sz<int>(4079026912u))
				}
			};
			// Entries are appended and the list is never cleared, so a second TK call adds a
			// second copy of every entry.
			this.CHb.Add(entry);
			// Moves to the next record by a fixed Module1 stride; every field above is read
			// relative to this position.
			position += Module1.sz<int>(2752429803u);
		}
	}

	/// <summary>
	/// A table at offset holds count 32-bit offsets followed by the text area starting at
	/// textStart. Each name begins at textStart plus its own offset and runs until a zero byte. A
	/// count of zero returns an empty array without touching data.
	/// </summary>
	private string[] ReadNames(byte[] data, int count, int offset)
	{
		string[] names = new string[count];
		// With count 3 and an entry width w, text starts at offset + 3w, just past the offset
		// list.
		int textStart = offset + count * Module1.sq<int>(955162828u);
		for (int i = Module1.sz<int>(756522280u); i < count; i += Module1.sz<int>(2802498358u))
		{
			int nameOffset = (int)System.BitConverter.ToInt32(data, offset + i * Module1.sz<int>(3663713833u));
			for (int j = Module1.st<int>(495602226u); (int)data[textStart + nameOffset + j] != 0; j += Module1.sz<int>(2802498358u))
			{
				// The string is created only when the first nonzero byte is seen, so a name whose
				// first byte is zero stays null in the returned array rather than becoming empty.
				if (names[i] == null)
				{
					names[i] = string.Empty;
				}
				// The piece returned by ka.E0d for this position is appended. A name with no zero
				// byte before the end of data runs the index past the array and throws
				// IndexOutOfRangeException.
				names[i] += ka.E0d(data, textStart + nameOffset + j, Module1.sn<int>(3332199978u));
			}
		}
		return names;
	}
}
/// <summary>
/// Scenery object carrying two identifiers, a location, two float readings, a scaled integer and an
/// optional name.
/// </summary>
internal sealed class iMc : ho
{
	private readonly hf secondaryIdent;

	private readonly hf primaryIdent;

	private int scaledValue;

	private double firstReading;

	private B8 location;

	private string displayName;

	private by kind;

	private double secondReading;

	private string name;

	private bool flag;

	public double ObA
	{
		get
		{
			return this.firstReading;
		}
		set
		{
			this.firstReading = value;
		}
	}

	public string ij
	{
		get
		{
			return this.displayName;
		}
		set
		{
			this.displayName = value;
		}
	}

	public by eob
	{
		get
		{
			return this.kind;
		}
		set
		{
			this.kind = value;
		}
	}

	/// <summary>
	/// The stored integer is converted to double before dividing by a Module1 constant, so the
	/// fraction is kept rather than truncated.
	/// </summary>
	public double Is
	{
		get
		{
			return (double)this.scaledValue / Module1.sn<double>(216986893u);
		}
	}

	public double QSb
	{
		get
		{
			return this.secondReading;
		}
		set
		{
			this.secondReading = value;
		}
	}

	public string tFb
	{
		get
		{
			return this.primaryIdent.enm;
		}
	}

	/// <summary>
	/// The getter has a side effect. If location is null it creates an empty B8 and returns
	/// string.Empty for this call; later calls read enp from that new object.
	/// </summary>
	public string LP
	{
		get
		{
			string result;
			if (this.location == null)
			{
				this.location = new B8();
				result = string.Empty;
			}
			else
			{
				result = this.location.enp;
			}
			return result;
		}
	}

	public string sB
	{
		get
		{
			return this.secondaryIdent.enm;
		}
	}

	public string eof
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	public bool ErB
	{
		get
		{
			return this.flag;
		}
		set
		{
			this.flag = value;
		}
	}

	/// <summary>
	/// Joins a Module1 prefix, the location text and the primary identifier text; a missing
	/// location adds an empty string.
	/// </summary>
	public string C5
	{
		get
		{
			return Module1.ta<string>(1677495337u) + this.LP + this.tFb;
		}
	}

	/// <summary>
	/// The identifiers and location are created before TK, because TK writes their ab fields. ij
	/// starts as a Module1 default and is replaced only when a name is parsed.
	/// </summary>
	public iMc(byte[] data, int index, ho parent)
	{
		this.secondaryIdent = new hf((int)Module1.st<int>(495602226u) != 0);
		this.primaryIdent = new hf((int)Module1.sn<int>(3332199978u) != 0);
		this.location = new B8();
		this.name = string.Empty;
		this.YUA = parent;
		this.ctj = index;
		this.f3 = (SceneryObjectType)Module1.sq<int>(1496080312u);
		this.ij = Module1.st<string>(1771508956u);
		if (data.Length > Module1.ta<int>(1989718502u))
		{
			this.TK(data);
		}
	}

	public override void TK(byte[] data)
	{
		base.TK(data);
		// A buffer of one exact length from Module1 stops here with only the base fields set.
		if (data.Length == Module1.sn<int>(1146151191u))
		{
			return;
		}
		this.IhB = System.BitConverter.ToInt32(data, Module1.ta<int>(1532249738u));
		this.eob = (by)System.BitConverter.ToInt16(data, Module1.sq<int>(4144778397u));
		this.scaledValue = System.BitConverter.ToInt32(data, Module1.sq<int>(3741710597u));
		// EgA, V4 and Gu are inherited members whose ab fields are set directly from the data.
		this.EgA.ab = System.BitConverter.ToInt32(data, Module1.st<int>(4291215813u));
		this.V4.ab = System.BitConverter.ToInt32(data, Module1.sz<int>(3217811437u));
		this.Gu.ab = System.BitConverter.ToInt32(data, Module1.sz<int>(2752429803u));
		this.ObA = (double)System.BitConverter.ToSingle(data, Module1.st<int>(2497264083u));
		this.QSb = (double)System.BitConverter.ToSingle(data, Module1.sq<int>(3314893833u));
		this.primaryIdent.ab = System.BitConverter.ToUInt32(data, Module1.sq<int>(3671624730u));
		// One 32-bit word carries two values. DVd.td extracts each with its own pair of arguments,
		// giving location.ab and secondaryIdent.ab.
		uint packed = System.BitConverter.ToUInt32(data, Module1.st<int>(749358274u));
		this.location.ab = (int)DVd.td(packed, Module1.sq<int>(2924164925u), Module1.sq<int>(1346588351u));
		this.secondaryIdent.ab = DVd.td(packed, Module1.sn<int>(1635333862u), Module1.sn<int>(989817904u));
		// Only the name section is guarded. Any exception inside is swallowed, so a short buffer
		// keeps the fields read above and eof and ij keep their earlier values; failures in the
		// reads before the try still propagate.
		try
		{
			// A 16-bit marker must equal a Module1 value; otherwise no name is read and ij keeps
			// its default.
			if ((int)System.BitConverter.ToUInt16(data, Module1.sq<int>(356498369u)) != Module1.st<int>(1775503501u))
			{
				return;
			}
			// The stored 32-bit length minus a fixed amount gives the name's byte count. A result
			// at or below the threshold yields an empty name, and nothing is read.
			int nameLength = (int)System.BitConverter.ToInt32(data, Module1.sn<int>(3392748408u)) - Module1.st<int>(619378898u);
			this.eof = ((nameLength > (int)Module1.sq<int>(2924164925u)) ? ka.E0d(data, Module1.ta<int>(4029149667u), nameLength) : string.Empty);
			// Built from the primary identifier text, a Module1 separator and the name, so ij is
			// set even when the name is empty.
			this.ij = string.Concat(new string[]
			{
				this.primaryIdent.enm,
				Module1.sn<string>(2054996554u),
				this.eof
			});
		}
		catch
		{
		}
	}
}
/// <summary>
/// Follows hk's pattern but has three more middle values, a tE field of type MDA read from the
/// data, and its own offsets; MWA again adds the four section lengths.
/// </summary>
internal sealed class HDA : ho
{
	private double primaryDimension;

	private double secondaryDimension;

	private double sectionOneLength;

	private double sectionThreeLength;

	private double sectionTwoLength;

	private double sectionFourLength;

	private int sectionFourLast;

	private double singleValue;

	private int headerValue;

	private int sectionThreeExtra;

	private int sectionTwoLast;

	private int sectionOneExtra;

	private int sectionOneValue;

	private int sectionOneMiddle;

	private int sectionTwoValue;

	private int sectionTwoExtra;

	private int sectionTwoMiddle;

	private int sectionThreeValue;

	private int sectionThreeMiddle;

	private int sectionFourValue;

	private int sectionFourExtra;

	public double kh
	{
		get
		{
			return this.primaryDimension;
		}
		set
		{
			this.primaryDimension = value;
		}
	}

	/// <summary>
	/// Same sum as hk.MWA, using eog as the first section; it is recomputed on every read.
	/// </summary>
	public double MWA
	{
		get
		{
			return this.eog + this.fg + this.T9 + this.zAA;
		}
	}

	public double EJb
	{
		get
		{
			return this.secondaryDimension;
		}
		set
		{
			this.secondaryDimension = value;
		}
	}

	public double eog
	{
		get
		{
			return this.sectionOneLength;
		}
		set
		{
			this.sectionOneLength = value;
		}
	}

	public double T9
	{
		get
		{
			return this.sectionThreeLength;
		}
		set
		{
			this.sectionThreeLength = value;
		}
	}

	public double fg
	{
		get
		{
			return this.sectionTwoLength;
		}
		set
		{
			this.sectionTwoLength = value;
		}
	}

	public double zAA
	{
		get
		{
			return this.sectionFourLength;
		}
		set
		{
			this.sectionFourLength = value;
		}
	}

	public int eoh
	{
		get
		{
			return this.sectionFourLast;
		}
		set
		{
			this.sectionFourLast = value;
		}
	}

	public double eoi
	{
		get
		{
			return this.singleValue;
		}
		set
		{
			this.singleValue = value;
		}
	}

	public int nbA
	{
		get
		{
			return this.headerValue;
		}
		set
		{
			this.headerValue = value;
		}
	}

	public int zh
	{
		get
		{
			return this.sectionThreeExtra;
		}
		set
		{
			this.sectionThreeExtra = value;
		}
	}

	public int zwb
	{
		get
		{
			return this.sectionTwoLast;
		}
		set
		{
			this.sectionTwoLast = value;
		}
	}

	public int EDA
	{
		get
		{
			return this.sectionOneExtra;
		}
		set
		{
			this.sectionOneExtra = value;
		}
	}

	public int xJ
	{
		get
		{
			return this.sectionOneValue;
		}
		set
		{
			this.sectionOneValue = value;
		}
	}

	public int Mx
	{
		get
		{
			return this.sectionOneMiddle;
		}
		set
		{
			this.sectionOneMiddle = value;
		}
	}

	public int AaA
	{
		get
		{
			return this.sectionTwoValue;
		}
		set
		{
			this.sectionTwoValue = value;
		}
	}

	public int mU
	{
		get
		{
			return this.sectionTwoExtra;
		}
		set
		{
			this.sectionTwoExtra = value;
		}
	}

	public int rrA
	{
		get
		{
			return this.sectionTwoMiddle;
		}
		set
		{
			this.sectionTwoMiddle = value;
		}
	}

	public int EFb
	{
		get
		{
			return this.sectionThreeValue;
		}
		set
		{
			this.sectionThreeValue = value;
		}
	}

	public int eoj
	{
		get
		{
			return this.sectionThreeMiddle;
		}
		set
		{
			this.sectionThreeMiddle = value;
		}
	}

	public int L6
	{
		get
		{
			return this.sectionFourValue;
		}
		set
		{
			this.sectionFourValue = value;
		}
	}

	public int uH
	{
		get
		{
			return this.sectionFourExtra;
		}
		set
		{
			this.sectionFourExtra = value;
		}
	}

	/// <summary>
	/// Starts at a Module1 default and is overwritten when TK runs.
	/// </summary>
	public MDA tE { get; private set; } = (MDA)Module1.ta<int>(3025337929u);

	/// <summary>
	/// Same guard as hk: data no longer than a Module1 minimum is not parsed, and every field keeps
	/// its default.
	/// </summary>
	public HDA(byte[] data, int index, ho parent)
	{
		this.YUA = parent;
		this.ctj = index;
		this.f3 = (SceneryObjectType)Module1.sz<int>(4079026912u);
		if (data.Length > Module1.ta<int>(1989718502u))
		{
			this.TK(data);
		}
	}

	/// <summary>
	/// base.TK runs first. Apart from the float eoi, each read is an independent unsigned 16-bit
	/// value, so fields range from 0 to 65535. A bad offset throws partway through, leaving the
	/// earlier fields set.
	/// </summary>
	public override void TK(byte[] data)
	{
		base.TK(data);
		this.eoi = System.BitConverter.ToSingle(data, Module1.st<int>(495602226u));
		this.tE = (MDA)System.BitConverter.ToUInt16(data, Module1.sz<int>(4079026912u));
		this.kh = (double)System.BitConverter.ToUInt16(data, Module1.st<int>(2902234612u));
		this.EJb = (double)System.BitConverter.ToUInt16(data, Module1.sq<int>(644304424u));
		this.nbA = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(2498432468u));
		this.eog = (double)System.BitConverter.ToUInt16(data, Module1.st<int>(2818301157u));
		this.xJ = (int)System.BitConverter.ToUInt16(data, Module1.st<int>(4089708390u));
		this.Mx = (int)System.BitConverter.ToUInt16(data, Module1.ta<int>(3432289029u));
		this.EDA = (int)System.BitConverter.ToUInt16(data, Module1.sq<int>(2049104483u));
		this.fg = (double)System.BitConverter.ToUInt16(data, Module1.st<int>(2497264083u));
		this.AaA = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(1151442481u));
		this.mU = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(1122680444u));
		this.rrA = (int)System.BitConverter.ToUInt16(data, Module1.st<int>(988753231u));
		this.zwb = (int)System.BitConverter.ToUInt16(data, Module1.sq<int>(3671624730u));
		this.T9 = (double)System.BitConverter.ToUInt16(data, Module1.ta<int>(2072043855u));
		this.EFb = (int)System.BitConverter.ToUInt16(data, Module1.sz<int>(1568582840u));
		this.eoj = (int)System.BitConverter.ToUInt16(data, Module1.sn<int>(2641628438u));
		this.zh = (int)System.BitConverter.ToUInt16(data, Module1.ta<int>(3628747424u));
		this.L6 = (int)System.BitConverter.ToUInt16(data, Module1.sn<int>(3392748408u));
		this.uH = (int)System.BitConverter.ToUInt16(data, Module1.sn<int>(2319142709u));
		this.zAA = (double)System.BitConverter.ToUInt16(data, Module1.sn<int>(2380235639u));
		this.eoh = (int)System.BitConverter.ToUInt16(data, Module1.sq<int>(3406406614u));
	}
}
