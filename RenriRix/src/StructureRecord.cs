/*
 * Decodes a structure record. Load reads orientation, surface, style, symbol, a fixed flag, owner,
 * tile counts, three code-based names and several single-precision values. It then walks tagged
 * sections that add child groups and parts. DataLength is read first and bounds that walk. Each
 * section handler returns the offset where the next section starts. The data constructor calls
 * Load past a length threshold; the parameterless one only sets up the encoders, a default symbol
 * and the type.
 */
using System;

internal sealed class StructureRecord : SceneryObject
{
	private readonly CodeEncoder nameCode;

	private readonly IdCode labelId;

	private readonly CodeEncoder tagCode;

	private ScaledValue startOffset;

	private ScaledValue endOffset;

	private OrientationKind orientation;

	private EquipmentKind surface;

	private BehaviorKind style;

	private char symbol;

	private bool isFixed;

	private Category2 owner;

	public OrientationKind Orientation
	{
		get
		{
			return orientation;
		}
		set
		{
			orientation = value;
		}
	}

	public EquipmentKind Surface
	{
		get
		{
			return surface;
		}
		set
		{
			surface = value;
		}
	}

	public BehaviorKind Style
	{
		get
		{
			return style;
		}
		set
		{
			style = value;
		}
	}

	public char Symbol
	{
		get
		{
			return symbol;
		}
		set
		{
			symbol = value;
		}
	}

	public bool IsFixed
	{
		get
		{
			return isFixed;
		}
		set
		{
			isFixed = value;
		}
	}

	public Category2 Owner
	{
		get
		{
			return owner;
		}
		set
		{
			owner = value;
		}
	}

	public string LabelText => labelId.Text;

	public string NameText => nameCode.Text;

	public double StartOffset => startOffset.Value;

	public double EndOffset => endOffset.Value;

	public string TagText => tagCode.Text;

	public int TileCount
	{
		get;
		private set;
	}

	public int TileWidth
	{
		get;
		private set;
	}

	public int TileHeight
	{
		get;
		private set;
	}

	public double Gauge
	{
		get;
		set;
	}

	public StructureRecord(byte[] data, int offset, SceneryObject parent)
	{
		nameCode = new CodeEncoder(Module1.wr<int>(3293658459u) != 0);
		labelId = new IdCode();
		tagCode = new CodeEncoder(Module1.wr<int>(4136959822u) != 0);
		// The symbol gets a default here and is replaced only when Load runs.
		symbol = (char)Module1.xf<int>(3281091639u);
		Parent = parent;
		index = offset;
		objectType = (SceneryObjectType)Module1.xf<int>(1507966823u);
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public StructureRecord()
	{
		nameCode = new CodeEncoder(Module1.xf<int>(2291145673u) != 0);
		labelId = new IdCode();
		tagCode = new CodeEncoder(Module1.xf<int>(887652438u) != 0);
		symbol = (char)Module1.xa<int>(3008584221u);
		objectType = (SceneryObjectType)Module1.xa<int>(2238166765u);
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// The section loop below stops at this stored length, not at data.Length. The stored value
		// must therefore not run past the end of the buffer.
		DataLength = BitConverter.ToInt32(data, Module1.xa<int>(4016362696u));
		Symbol = (char)data[Module1.xa<int>(638771444u)];
		Surface = (EquipmentKind)data[Module1.xf<int>(569712636u)];
		// Orientation and Style are each taken out of a single byte with RotateBits. The result is
		// cast to its enum unchanged.
		int value = BitOps.RotateBits(data[Module1.wr<int>(455725366u)], Module1.wr<int>(4136959822u), Module1.xf<int>(3096000459u));
		Orientation = (OrientationKind)value;
		value = BitOps.RotateBits(data[Module1.wp<int>(4124807017u)], Module1.ws<int>(1607521439u), Module1.xa<int>(638771444u));
		Style = (BehaviorKind)value;
		// IsFixed is one bit of its own byte, tested with TestBit.
		IsFixed = BitFlags.TestBit(data[Module1.xa<int>(2592648602u)], Module1.wr<int>(1220566248u));
		TileCount = data[Module1.ws<int>(25092843u)];
		TileWidth = data[Module1.xa<int>(1002159410u)];
		TileHeight = data[Module1.wr<int>(3368631188u)];
		// Owner comes from a 32-bit word through RotateBits and is cast to Category2.
		value = BitConverter.ToInt32(data, Module1.xf<int>(532471481u));
		uint ownerBits = BitOps.RotateBits(value, Module1.wp<int>(3761960705u), Module1.wr<int>(2373059199u));
		Owner = (Category2)ownerBits;
		nameCode.Code = BitConverter.ToUInt32(data, Module1.wr<int>(1451297355u));
		// labelId and tagCode share this word. RotateBits with different arguments gives each its
		// own part.
		uint packed = BitConverter.ToUInt32(data, Module1.xa<int>(4245706707u));
		labelId.Number = (int)BitOps.RotateBits(packed, Module1.wr<int>(4136959822u), Module1.wr<int>(452237614u));
		tagCode.Code = BitOps.RotateBits(packed, Module1.xa<int>(2086310552u), Module1.xa<int>(1218588788u));
		extents.Value = BitConverter.ToSingle(data, Module1.wr<int>(2491614889u));
		startOffset.Value = BitConverter.ToSingle(data, Module1.wp<int>(377636684u));
		Scale = BitConverter.ToSingle(data, Module1.wr<int>(2219625989u));
		endOffset.Value = BitConverter.ToSingle(data, Module1.ws<int>(426189000u));
		int position = Module1.ws<int>(1352474269u);
		int end = DataLength;
		while (position < end)
		{
			// The 32-bit length is read at a fixed distance after the 16-bit id. The position then
			// moves past the header before dispatching.
			int sectionId = BitConverter.ToInt16(data, position);
			int sectionLength = BitConverter.ToInt32(data, position + Module1.xa<int>(4016362696u));
			position += Module1.xf<int>(1354556860u);
			// The id minus a base selects group, wide parts or narrow parts. Each handler returns
			// the position of the next section.
			switch (sectionId - Module1.xa<int>(625856811u))
			{
			case 0:
				// A group's slice starts back from the current position, and its size is the
				// section's stated length.
				position = AddGroup(data, position - Module1.wp<int>(3793483835u), sectionLength);
				break;
			case 1:
				position = AddWideParts(data, position);
				break;
			case 2:
				position = AddNarrowParts(data, position);
				break;
			}
		}
	}

	/// <summary>
	/// Adds one SceneryGroup built from length bytes at offset, with absolute offset index plus
	/// offset. Returns offset plus length, so the caller continues right after the group.
	/// </summary>
	private int AddGroup(byte[] data, int offset, int length)
	{
		SceneryGroup item = new SceneryGroup(ByteSlices.Slice(data, offset, length), this.index + offset, this);
		this.Children.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// A 16-bit count comes first. The parts follow back to back, each a fixed-size slice with
	/// absolute offset index plus offset. The returned offset points past the last part.
	/// </summary>
	private int AddNarrowParts(byte[] data, int offset)
	{
		int count = BitConverter.ToInt16(data, offset);
		offset += Module1.xa<int>(4016362696u);
		for (int n = Module1.wr<int>(4136959822u); n < count; n += Module1.wr<int>(3293658459u))
		{
			DetailedPart item = new DetailedPart((SceneryObjectType)Module1.wp<int>(2397429223u), ByteSlices.Slice(data, offset, Module1.xa<int>(625856811u)), this.index + offset, this);
			this.Children.Add(item);
			offset += Module1.wp<int>(3903814790u);
		}
		return offset;
	}

	/// <summary>
	/// Same layout as AddNarrowParts, but with a different part type and a different slice size and
	/// step.
	/// </summary>
	private int AddWideParts(byte[] data, int offset)
	{
		int count = BitConverter.ToInt16(data, offset);
		offset += Module1.wr<int>(916024996u);
		for (int n = Module1.xf<int>(887652438u); n < count; n += Module1.wp<int>(2385525470u))
		{
			DetailedPart item = new DetailedPart((SceneryObjectType)Module1.xa<int>(2263770021u), ByteSlices.Slice(data, offset, Module1.wr<int>(1438508931u)), this.index + offset, this);
			this.Children.Add(item);
			offset += Module1.wr<int>(1438508931u);
		}
		return offset;
	}

	/// <summary>
	/// Does nothing, so calling it leaves every loaded value as it was.
	/// </summary>
	public void Reset()
	{
	}
}
