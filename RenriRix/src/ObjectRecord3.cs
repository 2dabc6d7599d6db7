/*
 * Decodes a placed-object record. Load reads a kind byte and stops if it is zero. Otherwise it
 * reads flags, placement, bounds, extents, scale, heading, elevation and three code fields. When
 * the buffer is long enough, ReadSections walks the tagged sections after the fixed header,
 * filling Scale, Lift, Shape, Decoration and ExtraText. It then rebuilds DisplayName and, for one
 * kind, TrackPath. The flag properties are bit tests on one byte, and FullPath chooses its parts
 * by Kind.
 */
using System;
using System.Linq;

internal sealed class ObjectRecord3 : SceneryObject
{
	private readonly CodeEncoder trackCode = new CodeEncoder(Module1.ws<int>(458507554u) != 0);

	private readonly CodeEncoder modelCode = new CodeEncoder(Module1.xa<int>(2025745891u) != 0);

	private readonly IdCode objectId = new IdCode();

	private byte flags;

	/// <summary>
	/// Holds the integer scale read by Load, and Scale8 divides it by a constant. Until Load reads
	/// it, the field keeps this initial value.
	/// </summary>
	private double scaleRaw = Module1.ws<double>(4168305223u);

	private double heading;

	private string displayName;

	private string trackPath;

	private string extraText;

	private RecordKind kind;

	private double elevation;

	private ScaledAngleEntry shape;

	private AngleEntry decoration;

	private double lift;

	private bool isHiddenFlag;

	public double Heading
	{
		get
		{
			return heading;
		}
		set
		{
			heading = value;
		}
	}

	public string DisplayName
	{
		get
		{
			return displayName;
		}
		set
		{
			displayName = value;
		}
	}

	public string TrackPath
	{
		get
		{
			return trackPath;
		}
		set
		{
			trackPath = value;
		}
	}

	public string ExtraText
	{
		get
		{
			return extraText;
		}
		set
		{
			extraText = value;
		}
	}

	public RecordKind Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

	public double Elevation
	{
		get
		{
			return elevation;
		}
		set
		{
			elevation = value;
		}
	}

	public double Scale8 => scaleRaw / Module1.wr<double>(2169356097u);

	public string ModelName => modelCode.Text;

	public string ObjectName => objectId.Text;

	public string TrackName => trackCode.Text;

	public ScaledAngleEntry Shape
	{
		get
		{
			return shape;
		}
		set
		{
			shape = value;
		}
	}

	public AngleEntry Decoration
	{
		get
		{
			return decoration;
		}
		set
		{
			decoration = value;
		}
	}

	/// <summary>
	/// IsVisible compares the bit test, as 0 or 1, against a constant instead of using it directly.
	/// IsFlipped does the same with another bit and constant.
	/// </summary>
	public bool IsVisible => (BitFlags.TestBit(flags, Module1.wr<int>(4136959822u)) ? 1 : 0) == Module1.wr<int>(4136959822u);

	public bool IsMirrored => BitFlags.TestBit(flags, Module1.wr<int>(916024996u));

	public bool IsBridge => BitFlags.TestBit(flags, Module1.xf<int>(3096000459u));

	public bool IsTunnel => BitFlags.TestBit(flags, Module1.wr<int>(2373059199u));

	public bool IsFlipped => (BitFlags.TestBit(flags, Module1.xa<int>(1313888844u)) ? 1 : 0) == Module1.xf<int>(887652438u);

	public double Lift
	{
		get
		{
			return lift;
		}
		set
		{
			lift = value;
		}
	}

	public bool IsHiddenFlag
	{
		get
		{
			return isHiddenFlag;
		}
		set
		{
			isHiddenFlag = value;
		}
	}

	public string FullPath
	{
		get
		{
			// For this one Kind the path is prefix, model name, track name. Every other kind gets
			// prefix, object name, model name.
			if ((int)Kind == Module1.wr<int>(2373059199u))
			{
				return Module1.ws<string>(3898960380u) + ModelName + TrackName;
			}
			return Module1.wr<string>(2446592637u) + ObjectName + ModelName;
		}
	}

	public ObjectRecord3(SceneryObjectType type, byte[] data, int offset, SceneryObject parent)
	{
		Parent = parent;
		index = offset;
		objectType = type;
		// Kind starts from objectType: one type maps to one kind and every other type to another.
		// Load overwrites Kind from the data.
		Kind = (RecordKind)((int)objectType == Module1.xf<int>(2647992004u) ? Module1.xf<int>(2534603165u) : Module1.xf<int>(887652438u));
		DisplayName = Module1.xa<string>(4201348743u);
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// A zero kind ends Load here. Flags, codes and sections keep their defaults, and
		// DisplayName keeps the constructor's value.
		Kind = (RecordKind)data[Module1.xf<int>(1354556860u)];
		if (Kind == 0)
		{
			return;
		}
		// This kind also replaces objectType, overriding the type passed to the constructor.
		if ((int)Kind == Module1.xa<int>(288298111u))
		{
			objectType = (SceneryObjectType)Module1.ws<int>(501804124u);
		}
		flags = data[Module1.wp<int>(2401287035u)];
		placement.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(455725366u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(1451297355u));
		extents.RawValue = BitConverter.ToInt32(data, Module1.xa<int>(4245706707u));
		// The scale is read as an integer and widened to double. Scale8 later divides it.
		scaleRaw = BitConverter.ToInt32(data, Module1.wr<int>(2491614889u));
		Heading = BitConverter.ToSingle(data, Module1.wp<int>(1750544424u));
		Elevation = BitConverter.ToSingle(data, Module1.wp<int>(1687167847u));
		modelCode.Code = BitConverter.ToUInt32(data, Module1.wr<int>(342387365u));
		// Both the object id number and the track code come from this one word, through RotateBits
		// calls with different arguments.
		uint packed = BitConverter.ToUInt32(data, Module1.xa<int>(875017332u));
		objectId.Number = (int)BitOps.RotateBits(packed, Module1.xf<int>(887652438u), Module1.ws<int>(3697607618u));
		trackCode.Code = BitOps.RotateBits(packed, Module1.wp<int>(768478631u), Module1.wr<int>(3670847272u));
		// Sections are parsed only when the buffer is longer than the checked length. They start
		// at a fixed position after the header.
		if (data.Length > Module1.xa<int>(2871646893u))
		{
			ReadSections(data, Module1.wp<int>(1202417144u));
		}
	}

	/// <summary>
	/// Each section has a 16-bit id and a 32-bit length. The offset moves past both before the id,
	/// minus a base value, selects a handler. Ids 3 and 4 and most unknown ids add nothing beyond
	/// the header. One specific unknown id skips its body. The do-while runs at least once and
	/// stops when the offset reaches the end margin.
	/// </summary>
	private void ReadSections(byte[] data, int offset)
	{
		do
		{
			int sectionId = BitConverter.ToInt16(data, offset);
			offset += Module1.ws<int>(420699992u);
			int sectionLength = BitConverter.ToInt32(data, offset);
			offset += Module1.wp<int>(1841256002u);
			switch (sectionId - Module1.ws<int>(2783672617u))
			{
			case 0:
				offset += Module1.wr<int>(916024996u);
				Scale = BitConverter.ToSingle(data, offset);
				offset += Module1.ws<int>(1607521439u);
				Lift = BitConverter.ToSingle(data, offset);
				offset += Module1.ws<int>(1607521439u);
				break;
			case 1:
				// The child is built from a sectionLength-byte slice. The parent's offset then
				// advances by sectionLength less a constant, not by the full length.
				Shape = new ScaledAngleEntry(ByteSlices.Slice(data, offset - Module1.xf<int>(1354556860u), sectionLength), index + offset - Module1.ws<int>(1400952100u), this);
				offset += sectionLength - Module1.xf<int>(1354556860u);
				break;
			case 2:
				Decoration = new AngleEntry(ByteSlices.Slice(data, offset - Module1.xf<int>(1354556860u), sectionLength), index + offset - Module1.ws<int>(1400952100u), this);
				offset += sectionLength - Module1.ws<int>(1400952100u);
				break;
			case 5:
				// ExtraText is decoded as ASCII from the section body, with a length shorter than
				// sectionLength by a constant.
				ExtraText = NumericText.DecodeAsciiLine(data, offset, sectionLength - Module1.ws<int>(1400952100u));
				offset += sectionLength - Module1.wr<int>(3065252520u);
				break;
			case 3:
				break;
			case 4:
				break;
			default:
				if (sectionId == Module1.wp<int>(1998541335u))
				{
					offset += sectionLength - Module1.xa<int>(638771444u);
				}
				break;
			}
		}
		while (offset < data.Length - Module1.ws<int>(3943356771u));
		// DisplayName is rebuilt from the model name, a separator and ExtraText. If no text
		// section appeared, ExtraText is null and adds nothing.
		DisplayName = modelCode.Text + Module1.wr<string>(1646279004u) + ExtraText;
		// Only this kind goes on to build TrackPath. For every other kind it keeps its previous
		// value.
		if ((int)Kind != Module1.xa<int>(288298111u))
		{
			return;
		}
		string text = string.Empty;
		if (!string.IsNullOrEmpty(ExtraText))
		{
			char[] separators = new char[Module1.xa<int>(2025745891u)];
			separators[Module1.ws<int>(458507554u)] = (char)Module1.wp<int>(862717704u);
			// Only the part after the last separator is kept. With no separator, that part is the
			// whole string.
			text = ExtraText.Split(separators).Last();
			int length = text.Length;
			// A prefix is chosen by the length of that part. One length always gets a prefix;
			// another gets one only when particular characters match.
			if (length == Module1.xf<int>(2291145673u))
			{
				text = Module1.wp<string>(2825911335u) + text;
			}
			else if (length == Module1.ws<int>(420699992u))
			{
				if (text[Module1.ws<int>(3943356771u)] == Module1.wr<int>(71561049u) || text[Module1.ws<int>(3943356771u)] == Module1.xf<int>(4287717419u) || text[Module1.wp<int>(2385525470u)] == Module1.xf<int>(1223937428u))
				{
					text = Module1.wr<string>(3561882900u) + text;
				}
			}
		}
		// TrackPath is the track code's text followed by text. text stays empty when ExtraText is
		// null or empty.
		TrackPath = trackCode.Text + text;
	}
}
