/*
 * Decodes a binary record and its nested sub-records into an object tree, with helpers for bit
 * flags and angles. FlagReader tests and sets single bits in bytes and 16-bit words. Angle holds
 * one value in degrees and converts it to and from radians, text, a raw 32-bit encoding and units
 * of 2^32 per full circle. AirportRecord.Parse reads a fixed header of counts, flags, coordinates
 * and two 16-byte child blocks, and ParseRecords then walks the rest as a chain of size-prefixed
 * records that become child nodes and fill typed lists, which FlattenChildren later turns into one
 * flat list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using NLog;

internal class FlagReader
{
	/// <summary>
	/// Entry i is 1 &lt;&lt; i. Both overloads index it by bit number, so the range checks below
	/// must run before the lookup.
	/// </summary>
	private int[] bitMasks = new int[16]
	{
		1,
		2,
		4,
		8,
		16,
		32,
		64,
		128,
		256,
		512,
		1024,
		2048,
		4096,
		8192,
		16384,
		32768
	};

	/// <summary>
	/// Bits are numbered from 0 (least significant). For example, a value of 0x85 with bit 7 tests
	/// mask 128 and returns true, and with bit 1 tests mask 2 and returns false.
	/// </summary>
	public bool IsSet(byte value, int bit)
	{
		if (bit < 0 || bit > 7)
		{
			throw new ArgumentOutOfRangeException(Module.rz<string>(3184449612u));
		}
		return (value & bitMasks[bit]) > 0;
	}

	public bool IsSet(ushort value, int bit)
	{
		if (bit < 0 || bit > 15)
		{
			throw new ArgumentOutOfRangeException(Module.rz<string>(3184449612u));
		}
		return (value & bitMasks[bit]) > 0;
	}

	/// <summary>
	/// Writes back through ref. Clearing ANDs with the inverted mask, so other bits are kept: 0xFF
	/// with bit 0 cleared gives 0xFE.
	/// </summary>
	public void SetBit(ref byte value, int bit, bool state)
	{
		if (bit < 0 || bit > 7)
		{
			throw new ArgumentOutOfRangeException(Module.rz<string>(3184449612u));
		}
		if (state)
		{
			value = (byte)((uint)value | (uint)bitMasks[bit]);
		}
		else
		{
			value = (byte)(value & ~bitMasks[bit]);
		}
	}

	public void SetBit(ref ushort value, int bit, bool state)
	{
		if (bit < 0 || bit > 15)
		{
			throw new ArgumentOutOfRangeException(Module.sg<string>(2617165442u));
		}
		if (state)
		{
			value = (ushort)((uint)value | (uint)bitMasks[bit]);
		}
		else
		{
			value = (ushort)(value & ~bitMasks[bit]);
		}
	}
}
internal class Angle
{
	/// <summary>
	/// Setting the Degrees property enforces the range -180..180. The DegreesMinutesSeconds,
	/// RawValue and Units setters write this field directly, so that check does not apply to them.
	/// </summary>
	private double degrees;

	public double Degrees
	{
		get
		{
			return degrees;
		}
		set
		{
			if (value <= 180.0 && value >= -180.0)
			{
				degrees = value;
				return;
			}
			throw new ArgumentOutOfRangeException(Module.sd<string>(502340048u));
		}
	}

	/// <summary>
	/// For example, 90 degrees gives PI/2.
	/// </summary>
	public double Radians => Math.PI / 180.0 * degrees;

	public string DegreesMinutesSeconds
	{
		// Emits a sign-dependent prefix, then whole degrees and decimal minutes. For example,
		// -33.5 becomes the negative prefix, 33 and 30.0 minutes, with minutes formatted
		// invariantly.
		get
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			double absolute = degrees;
			if (absolute < 0.0)
			{
				absolute = 0.0 - absolute;
				stringBuilder.Append(Module.sd<string>(843362450u));
			}
			else
			{
				stringBuilder.Append(Module.sd<string>(3702869575u));
			}
			int wholeDegrees = (int)Math.Abs(absolute);
			double minutes = (absolute - (double)wholeDegrees) * 60.0;
			stringBuilder.Append(wholeDegrees.ToString(Module.ro<string>(1001868741u)) + Module.sd<string>(2526974209u) + minutes.ToString(Module.sg<string>(3980972186u), NumberFormatInfo.InvariantInfo));
			return stringBuilder.ToString();
		}
		set
		{
			// Parsing requires the text to start with one of two prefix letters
			// (case-insensitive), which pick the sign; any other first letter throws. A single
			// trailing marker character is dropped when present. The separator character must
			// occur, or an ArgumentException is thrown.
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			if (value.Length == 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			string hemisphere = value.Substring(0, 1).ToUpper();
			if (value.Substring(value.Length - 1, 1) == Module.sa<string>(1519456748u))
			{
				value = value.Substring(0, value.Length - 1);
			}
			int sign;
			if (hemisphere == Module.sg<string>(349805743u))
			{
				sign = 1;
			}
			else if (hemisphere == Module.rz<string>(1139516488u))
			{
				sign = -1;
			}
			else
			{
				throw new ArgumentException(Module.ro<string>(4256798554u));
			}
			if (value.IndexOf((char)Module.ro<int>(3129865907u)) != -1)
			{
				// Drops the prefix letter, reads degrees from field 0 and minutes from field 1 of
				// two different splits, and combines them: 12 and 30 give sign times 12.5.
				value = value.Substring(1);
				double wholeDegrees = double.Parse(TextParser.GetField(value, Module.sa<string>(1306800934u), 0), NumberFormatInfo.InvariantInfo);
				double minutes = double.Parse(TextParser.GetField(value, Module.sd<string>(2526974209u), 1), NumberFormatInfo.InvariantInfo);
				degrees = (double)sign * (wholeDegrees + minutes / 60.0);
				return;
			}
			ArgumentException ex = new ArgumentException(Module.rz<string>(2404842621u));
			throw ex;
		}
	}

	public int RawValue
	{
		set
		{
			// Maps the raw integer linearly, 1073741800 per 90 degrees, measured down from +90.
			// For example, 0 gives 90, 1073741800 gives 0 and -1073741800 gives 180.
			double scaled = (double)value * 90.0 / 1073741800.0;
			if (scaled > 360.0)
			{
				degrees = -(scaled - 360.0 + 90.0);
			}
			else
			{
				degrees = 90.0 - scaled;
			}
		}
	}

	public string HemisphereDms
	{
		// An empty string sets 0. A leading prefix letter matching one of three constants sets the
		// sign and is removed; without one, the sign is positive and the whole text is parsed.
		set
		{
			if (value == string.Empty)
			{
				Degrees = 0.0;
				return;
			}
			string hemisphere = value.Substring(0, 1).ToUpper();
			int sign;
			if (hemisphere == Module.sd<string>(3702869575u))
			{
				sign = 1;
				value = value.Substring(1);
			}
			else if (hemisphere == Module.rz<string>(1139516488u))
			{
				sign = -1;
				value = value.Substring(1);
			}
			else if (hemisphere == Module.sg<string>(868109862u))
			{
				sign = -1;
				value = value.Substring(1);
			}
			else
			{
				sign = 1;
			}
			// One, two or three separator-split parts are read as degrees, minutes and seconds.
			// Parts 12, 30 and 36 give 12 + 0.5 + 0.01 = 12.51. With more than three parts no case
			// matches and the result stays 0.
			string[] parts = value.Split((char)Module.ro<int>(3129865907u));
			int partCount = parts.Length;
			double result = 0.0;
			switch (partCount - 1)
			{
			case 0:
				result = double.Parse(parts[0], NumberFormatInfo.InvariantInfo);
				break;
			case 1:
				result = double.Parse(parts[0], NumberFormatInfo.InvariantInfo) + double.Parse(parts[1], NumberFormatInfo.InvariantInfo) / 60.0;
				break;
			case 2:
				result = double.Parse(parts[0], NumberFormatInfo.InvariantInfo) + double.Parse(parts[1], NumberFormatInfo.InvariantInfo) / 60.0 + double.Parse(parts[2], NumberFormatInfo.InvariantInfo) / 3600.0;
				break;
			}
			// Goes through the Degrees property, so results outside -180..180 throw.
			Degrees = (double)sign * result;
		}
	}

	public long Units
	{
		get
		{
			// A full circle is 2^32 units, so 90 degrees gives 1073741824. The cast truncates
			// toward zero.
			return (long)(degrees / 360.0 * 4294967296.0);
		}
		set
		{
			degrees = (double)value * 360.0 / 4294967296.0;
		}
	}

	public string Text
	{
		get
		{
			// Symbolic style uses the degrees/minutes text form; any other style prints the
			// decimal degrees.
			if (UnitSettings.CoordinateFormat != CoordinateStyle.Symbolic)
			{
				return Degrees.ToString(Module.sg<string>(2185442768u));
			}
			return DegreesMinutesSeconds;
		}
		set
		{
			// Empty input is ignored and leaves the value unchanged. The decimal branch parses
			// with the current culture and range-checks through Degrees.
			if (!(value == string.Empty))
			{
				if (UnitSettings.CoordinateFormat == CoordinateStyle.Symbolic)
				{
					DegreesMinutesSeconds = value;
				}
				else
				{
					Degrees = double.Parse(value);
				}
			}
		}
	}

	public Angle()
	{
	}
}
internal class AirportRecord : IRecordNode
{
	private Logger logger;

	private bool isDirty;

	private bool isValid;

	private bool isOpen;

	private string compilerVersion;

	private int childCount;

	private int groupCount;

	private int flagCount;

	private bool enabled;

	private ContainerRecord container;

	private ScaleValue factor;

	/// <summary>
	/// Stored in sixtieths; the Extent property divides by 60.
	/// </summary>
	private int extentRaw;

	private NumericSlot reading;

	private FlagSet flags;

	private string name;

	private string comment;

	private string code;

	private string key;

	private string text;

	private string label;

	private TrailerRecord trailer;

	private List<HeaderRecord> headers;

	private List<StyleRecord> styles;

	private List<RefRecord> refs;

	private List<ItemRecord2> items;

	private List<GroupRecord2> groups;

	private List<ExtentRecord> extents;

	private List<OptionRecord> options;

	private List<ChildRecordA> childrenA;

	private List<ChildRecordB> childrenB;

	private List<ItemRecord> childrenC;

	private List<ChildRecordD> childrenD;

	private List<PairRecord> pairs;

	private List<IndexRecord> indexes;

	private short version;

	/// <summary>
	/// Both fields below are working state for ParseRecords and hold the kind and size of the
	/// record being read.
	/// </summary>
	private RecordKind recordKind;

	private int recordSize;

	private FileInfo file;

	private bool isLocked;

	private string FilePath
	{
		get
		{
			if (file != null)
			{
				return file.FullName;
			}
			return string.Empty;
		}
		set
		{
			// A null or empty path is ignored and the previous file is kept.
			if (!string.IsNullOrEmpty(value))
			{
				file = new FileInfo(value);
			}
		}
	}

	/// <summary>
	/// Builds a new Coordinates object on every call from the current latitude and longitude
	/// degrees.
	/// </summary>
	public Coordinates Coordinates => new Coordinates
	{
		Latitude = 
		{
			Degrees = LatitudeValue.Degrees
		},
		Longitude = 
		{
			Degrees = LongitudeValue.Degrees
		}
	};

	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	public string Label
	{
		get
		{
			return label;
		}
		set
		{
			label = value;
		}
	}

	public string Comment
	{
		get
		{
			return comment;
		}
		set
		{
			comment = value;
		}
	}

	public string Code
	{
		get
		{
			return code;
		}
		set
		{
			code = value;
		}
	}

	public string Key
	{
		get
		{
			return key;
		}
		set
		{
			key = value;
		}
	}

	public bool Enabled
	{
		get
		{
			return enabled;
		}
		set
		{
			enabled = value;
		}
	}

	[Description("Version bgl originally compiled by.")]
	public string CompilerVersion => compilerVersion;

	public string LatitudeText
	{
		get
		{
			return LatitudeValue.Text;
		}
		set
		{
			LatitudeValue.Text = value;
		}
	}

	public string LongitudeText
	{
		get
		{
			return LongitudeValue.Text;
		}
		set
		{
			LongitudeValue.Text = value;
		}
	}

	public double Altitude
	{
		get
		{
			return AltitudeValue.Value;
		}
		set
		{
			AltitudeValue.Value = value;
		}
	}

	public double Factor
	{
		get
		{
			return factor.Value;
		}
		set
		{
			factor.Value = value;
		}
	}

	public string Text
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
		}
	}

	public int ChildCount => childCount;

	public int FlagCount => flagCount;

	public int GroupCount => groupCount;

	public List<HeaderRecord> Headers => this.headers;

	public List<StyleRecord> Styles => styles;

	public List<RefRecord> Refs => refs;

	public List<ItemRecord2> Items => items;

	public List<GroupRecord2> Groups => groups;

	public List<ExtentRecord> Extents => extents;

	public List<OptionRecord> Options => options;

	public List<ChildRecordA> ChildrenA => childrenA;

	public List<ChildRecordB> ChildrenB => childrenB;

	public List<ItemRecord> ChildrenC => childrenC;

	public List<ChildRecordD> ChildrenD => childrenD;

	public List<PairRecord> Pairs => pairs;

	public List<IndexRecord> Indexes => indexes;

	public string Title
	{
		get
		{
			return flags.Text;
		}
		set
		{
			flags.Text = value;
		}
	}

	public double Extent
	{
		get
		{
			// Rounded to two decimals: the default raw value of 40 reads back as 0.67. The setter
			// truncates, so 1.005 is stored as 60.
			return Math.Round((double)extentRaw / 60.0, 2);
		}
		set
		{
			extentRaw = (int)(value * 60.0);
		}
	}

	public double Reading
	{
		get
		{
			return reading.Value;
		}
		set
		{
			reading.Value = value;
		}
	}

	public TrailerRecord Trailer => trailer;

	public ContainerRecord Container => container;

	public FileInfo File
	{
		get
		{
			return file;
		}
		set
		{
			file = value;
		}
	}

	public bool IsDirty
	{
		get
		{
			return isDirty;
		}
		set
		{
			isDirty = value;
		}
	}

	public bool IsValid
	{
		get
		{
			return isValid;
		}
		set
		{
			isValid = value;
		}
	}

	public bool IsOpen
	{
		get
		{
			return isOpen;
		}
		set
		{
			isOpen = value;
		}
	}

	public bool IsLocked
	{
		get
		{
			return isLocked;
		}
		set
		{
			isLocked = value;
		}
	}

	/// <summary>
	/// Header layout, by byte offset: version (int16) at 0, size (int32) at 2, three count bytes at
	/// 6..8, a flag byte at 9 whose bit 7 is Enabled, longitude, latitude and altitude raws at 10,
	/// 14 and 18, a 16-byte container block at 22, a float at 38, flag bits at 42, and a 16-byte
	/// slot block at 46. Sub-records start at 62.
	/// </summary>
	public override void Parse(byte[] data)
	{
		base.Parse(data);
		version = BitConverter.ToInt16(data, 0);
		Size = BitConverter.ToInt32(data, 2);
		childCount = data[6];
		groupCount = data[7];
		flagCount = data[8];
		FlagReader flagReader = new FlagReader();
		enabled = flagReader.IsSet(data[9], 7);
		LongitudeValue.RawValue = BitConverter.ToInt32(data, 10);
		LatitudeValue.RawValue = BitConverter.ToInt32(data, 14);
		AltitudeValue.RawValue = BitConverter.ToInt32(data, 18);
		container = new ContainerRecord(Module.sa<string>(387210100u), RecordReader.Slice(data, 22, 16), Position + 26, this);
		ChildNodes.Add(container);
		factor.RawValue = BitConverter.ToSingle(data, 38);
		flags.RawValue = BitConverter.ToUInt32(data, 42);
		SlotRecord slot = new SlotRecord(Module.sg<string>(3784365301u), RecordReader.Slice(data, 46, 16), Position + 46, this);
		ChildNodes.Add(slot);
		int offset = 62;
		// Only version 1237 carries an extent value at 64 and a longer header, so sub-records
		// start at 78. Other versions use a default extent and keep offset 62.
		if (version != 1237)
		{
			compilerVersion = Module.rz<string>(1625235630u);
			extentRaw = 40;
		}
		else
		{
			compilerVersion = Module.sa<string>(3506349126u);
			extentRaw = BitConverter.ToInt32(data, 64);
			offset = 78;
		}
		reading.BaseValue = 0.0;
		// When the header fills the whole buffer there are no sub-records to walk.
		if (offset != data.Length)
		{
			ParseRecords(data, offset);
		}
	}

	/// <summary>
	/// Each sub-record starts with a 6-byte header: an int16 kind and an int32 total size that
	/// includes the header. Children are sliced from offset - 6 so each one receives its own
	/// header. The final advance moves to start + size: a record at 62 with size 20 leaves the next
	/// one at 82. The loop bound uses DataLength rather than data.Length.
	/// </summary>
	private void ParseRecords(byte[] data, int offset)
	{
		while (offset < DataLength - 6)
		{
			recordKind = (RecordKind)BitConverter.ToInt16(data, offset);
			recordSize = BitConverter.ToInt32(data, offset + 2);
			// An End record returns before its size is used, so only other kinds are size-checked.
			// A size below 6 would stop the offset from advancing, so it is rejected.
			if (recordKind != RecordKind.End)
			{
				if (recordSize < 6)
				{
					throw new InvalidDataException("Record size is smaller than its header.");
				}
				CheckRange(data, offset, recordSize);
			}
			offset += 6;
			switch (recordKind)
			{
			case RecordKind.End:
				logger.Info(Module.sd<string>(210682727u));
				return;
			// These kinds are skipped by size alone.
			case RecordKind.Padding:
			case RecordKind.Reserved:
			case RecordKind.ReservedA:
			case RecordKind.ReservedB:
			case RecordKind.ReservedC:
			case RecordKind.ReservedD:
				break;
			case RecordKind.Header:
			// Headers are kept only in their list and are not added to ChildNodes.
			case RecordKind.HeaderSecondary:
			{
				HeaderRecord header = new HeaderRecord(string.Empty, RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this, recordKind);
				this.headers.Add(header);
				break;
			}
			case RecordKind.Item:
			{
				ItemRecord2 item = new ItemRecord2(string.Empty, RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(item);
				items.Add(item);
				break;
			}
			case RecordKind.Reference:
			{
				RefRecord reference = new RefRecord(string.Empty, RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(reference);
				refs.Add(reference);
				break;
			}
			case RecordKind.Name:
				// The payload is everything after the 6-byte header.
				text = ChunkReader.ReadString(data, offset, recordSize - 6);
				DisplayName = string.Format(Module.sd<string>(3382526472u), flags.Text, text);
				break;
			case RecordKind.ListA:
			{
				ListRecordA listA = new ListRecordA(Module.sg<string>(2223951672u), RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(listA);
				foreach (IRecordNode node in listA.Nodes)
				{
					childrenA.Add((ChildRecordA)(object)node);
				}
				break;
			}
			// Nodes from both ListB kinds go into childrenC as ItemRecord, and ListC nodes go into
			// childrenB. Each cast throws InvalidCastException if a node has a different type.
			case RecordKind.ListB:
			{
				ListRecordB listB = new ListRecordB(Module.ro<string>(3445762998u), RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(listB);
				foreach (IRecordNode node in listB.Nodes)
				{
					childrenC.Add((ItemRecord)(object)node);
				}
				break;
			}
			case RecordKind.ListBSecondary:
			{
				ListRecordB listB = new ListRecordB(Module.sg<string>(253820457u), RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(listB);
				foreach (IRecordNode node in listB.Nodes)
				{
					childrenC.Add((ItemRecord)(object)node);
				}
				break;
			}
			case RecordKind.ListC:
			{
				ListRecordC listC = new ListRecordC(Module.sd<string>(575791162u), RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(listC);
				foreach (IRecordNode node in listC.Nodes)
				{
					childrenB.Add((ChildRecordB)(object)node);
				}
				break;
			}
			case RecordKind.Block:
			case RecordKind.BlockSecondary:
			{
				BlockRecord block = new BlockRecord(Module.sa<string>(3385223107u), RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this, recordKind);
				ChildNodes.Add(block);
				foreach (IRecordNode node in block.Nodes)
				{
					childrenD.Add((ChildRecordD)(object)node);
				}
				break;
			}
			case RecordKind.Style:
			{
				StyleRecord style = new StyleRecord(string.Empty, RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(style);
				styles.Add(style);
				break;
			}
			case RecordKind.Unsupported:
				throw new Exception(Module.sg<string>(4188581615u));
			// If a later Trailer record appears, it replaces this field, but both remain in
			// ChildNodes.
			case RecordKind.Trailer:
				trailer = new TrailerRecord(string.Empty, RecordReader.Slice(data, offset - 6, recordSize), compilerVersion, Position + offset - 6, this);
				ChildNodes.Add(trailer);
				break;
			// An extent spans two records. The one that follows must begin with byte 1 or 5, and
			// its size is added so the slice and the advance cover both. For example, an extent of
			// 30 bytes followed by one of 12 yields a 42-byte slice, and parsing resumes after
			// both.
			case RecordKind.Extent:
			{
				int nextRecord = offset + recordSize - 6;
				CheckRange(data, nextRecord, 6);
				if (data[nextRecord] != 1 && data[nextRecord] != 5)
				{
					throw new Exception(Module.ro<string>(2258562004u));
				}
				int extraSize = BitConverter.ToInt32(data, nextRecord + 2);
				CheckRange(data, nextRecord, extraSize);
				recordSize += extraSize;
				ExtentRecord extent = new ExtentRecord(Module.rz<string>(3156588827u), RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(extent);
				extents.Add(extent);
				break;
			}
			case RecordKind.Index:
			{
				IndexRecord index = new IndexRecord(string.Empty, RecordReader.Slice(data, offset - 6, recordSize), Position + offset - 6, this);
				ChildNodes.Add(index);
				indexes.Add(index);
				break;
			}
			case RecordKind.Link:
			{
				// The payload starts with an int16 length, and the link bytes begin 16 bytes into
				// the payload. The same LinkRecord instance is added to every ContainerRecord
				// child, and each of those containers is collapsed.
				CheckRange(data, offset, 2);
				int linkSize = BitConverter.ToInt16(data, offset);
				CheckRange(data, offset + 16, linkSize);
				LinkRecord link = new LinkRecord(Module.ro<string>(492436683u), NodeKind.Link, RecordReader.Slice(data, offset + 16, linkSize), Position + offset + 30, this);
				foreach (IRecordNode node in ChildNodes)
				{
					if (node is ContainerRecord)
					{
						ContainerRecord containerNode = (ContainerRecord)node;
						containerNode.IsExpanded = false;
						containerNode.Nodes.Add(link);
					}
				}
				break;
			}
			default:
				// Unknown kinds are logged and skipped by their declared size.
				logger.Debug(Module.ro<string>(598557768u), recordKind);
				break;
			}
			offset += recordSize - 6;
		}
	}

	/// <summary>
	/// Comparing length with data.Length - start avoids the int overflow that start + length could
	/// cause. With a 100-byte buffer, start 90 and length 20 fail because 20 &gt; 10.
	/// </summary>
	private static void CheckRange(byte[] data, int start, int length)
	{
		if (start < 0 || length < 0 || start > data.Length || length > data.Length - start)
		{
			throw new InvalidDataException("Record extends beyond the end of the data.");
		}
	}

	/// <summary>
	/// Builds an empty record without parsing. All lists exist from construction, so the typed list
	/// properties are never null.
	/// </summary>
	public AirportRecord()
	{
		logger = LogManager.GetLogger(Module.sg<string>(2876749981u));
		compilerVersion = string.Empty;
		flags = new FlagSet(true);
		text = string.Empty;
		label = string.Empty;
		headers = new List<HeaderRecord>();
		styles = new List<StyleRecord>();
		refs = new List<RefRecord>();
		items = new List<ItemRecord2>();
		groups = new List<GroupRecord2>();
		extents = new List<ExtentRecord>();
		options = new List<OptionRecord>();
		childrenA = new List<ChildRecordA>();
		childrenB = new List<ChildRecordB>();
		childrenC = new List<ItemRecord>();
		childrenD = new List<ChildRecordD>();
		pairs = new List<PairRecord>();
		indexes = new List<IndexRecord>();
		Initialize(string.Empty);
	}

	public AirportRecord(string name, byte[] data, int position, IRecordNode parent)
	{
		logger = LogManager.GetLogger(Module.sa<string>(2592323154u));
		compilerVersion = string.Empty;
		flags = new FlagSet(true);
		text = string.Empty;
		label = string.Empty;
		headers = new List<HeaderRecord>();
		styles = new List<StyleRecord>();
		refs = new List<RefRecord>();
		items = new List<ItemRecord2>();
		groups = new List<GroupRecord2>();
		extents = new List<ExtentRecord>();
		options = new List<OptionRecord>();
		childrenA = new List<ChildRecordA>();
		childrenB = new List<ChildRecordB>();
		childrenC = new List<ItemRecord>();
		childrenD = new List<ChildRecordD>();
		pairs = new List<PairRecord>();
		indexes = new List<IndexRecord>();
		// Parent and Position must be set before Parse, because child positions are computed from
		// Position. A buffer of one byte or less leaves the record unparsed.
		Parent = parent;
		Position = position;
		Initialize(name);
		if (data.Length > 1)
		{
			Parse(data);
		}
	}

	/// <summary>
	/// Shared by both constructors: it sets the node kind, the name and the child flag, and selects
	/// the default load mode.
	/// </summary>
	private void Initialize(string name)
	{
		kind = NodeKind.Airport;
		SetName(name);
		HasChildren = true;
		SetLoadMode(LoadMode.Default);
	}

	/// <summary>
	/// Goes one level into the direct children. A container adds itself, then each of its children,
	/// plus First and Second of any Nested child when present. List and block nodes contribute only
	/// their children, not themselves. Every other kind is added as-is.
	/// </summary>
	public List<IRecordNode> FlattenChildren()
	{
		List<IRecordNode> list = new List<IRecordNode>();
		foreach (IRecordNode node in Nodes)
		{
			switch (node.Kind)
			{
			case NodeKind.Container:
				list.Add(node);
				foreach (IRecordNode child in node.Nodes)
				{
					list.Add(child);
					if (child.Kind != NodeKind.Nested)
					{
						continue;
					}
					NestedRecord nested = (NestedRecord)child;
					if (nested.HasFirst)
					{
						list.Add(nested.First);
					}
					if (nested.HasSecond)
					{
						list.Add(nested.Second);
					}
				}
				break;
			case NodeKind.ListA:
			case NodeKind.ListB:
			case NodeKind.ListC:
			case NodeKind.ListD:
			case NodeKind.ListE:
			case NodeKind.Block:
				list.AddRange(node.Nodes);
				break;
			case NodeKind.Slot:
			case NodeKind.Item:
			case NodeKind.Reference:
			case NodeKind.Style:
				list.Add(node);
				break;
			default:
				list.Add(node);
				break;
			}
		}
		return list;
	}
}
