/*
 * Parses and formats a fixed-layout header record. Deserialize reads a float at offset 12 and a
 * category at 16, then one unsigned 16-bit value per two bytes from offset 20 to 68, into int
 * fields or into the DfA part of OffsetField values. ToDisplayString turns those fields into one
 * joined, zero-padded text line, scaling many of them by powers of ten. TotalSize sums the raw DfA
 * values of four OffsetField members, while the offset properties expose the separate Wx parts.
 */
using System;

internal class HeaderChunk : TreeNode
{
    private double timestamp;
    private int major;
    private int minor;
    private int build;
    private int sequence;
    /// <summary>
    /// Each OffsetField holds a raw DfA value filled by Deserialize and a Wx value reached through
    /// the int properties below.
    /// </summary>
    private OffsetField startOffset;
    private OffsetField endOffset;
    private OffsetField nameOffset;
    private OffsetField tableOffset;
    private OffsetField chunkOffset;
    private OffsetField weight;
    private int capacity;
    private int limit;
    private int extent;
    private int alignment;
    private int span;
    private int attributes;
    private int handle;
    private int marker;
    private int kind;
    private int flags;
    private int depth;
    private int width;
    private int height;
    private int stride;
    private int checksum;
    private int padding;

    public double Weight
    {
        get { return weight.Wx; }
        set { weight.Wx = value; }
    }

    public int Flags
    {
        get { return flags; }
        set { flags = value; }
    }

    public int Depth
    {
        get { return depth; }
        set { depth = value; }
    }

    public int Width
    {
        get { return width; }
        set { width = value; }
    }

    public int Height
    {
        get { return height; }
        set { height = value; }
    }

    public int Stride
    {
        get { return stride; }
        set { stride = value; }
    }

    public int Checksum
    {
        get { return checksum; }
        set { checksum = value; }
    }

    public int Padding
    {
        get { return padding; }
        set { padding = value; }
    }


    public double Timestamp
    {
        get { return timestamp; }
        set { timestamp = value; }
    }

    public int Major
    {
        get { return major; }
        set { major = value; }
    }

    public int Minor
    {
        get { return minor; }
        set { minor = value; }
    }

    public int Build
    {
        get { return build; }
        set { build = value; }
    }

    public int Sequence
    {
        get { return sequence; }
        set { sequence = value; }
    }

    /// <summary>
    /// The int cast drops any fraction of Wx, so 12.9 reads back as 12.
    /// </summary>
    public int StartOffset
    {
        get { return (int)startOffset.Wx; }
        set { startOffset.Wx = value; }
    }

    public int EndOffset
    {
        get { return (int)endOffset.Wx; }
        set { endOffset.Wx = value; }
    }

    public int NameOffset
    {
        get { return (int)nameOffset.Wx; }
        set { nameOffset.Wx = value; }
    }

    public int Capacity
    {
        get { return capacity; }
        set { capacity = value; }
    }

    public int Limit
    {
        get { return limit; }
        set { limit = value; }
    }

    public int TableOffset
    {
        get { return (int)tableOffset.Wx; }
        set { tableOffset.Wx = value; }
    }

    public int Extent
    {
        get { return extent; }
        set { extent = value; }
    }

    public int Alignment
    {
        get { return alignment; }
        set { alignment = value; }
    }

    public int Span
    {
        get { return span; }
        set { span = value; }
    }

    public int ChunkOffset
    {
        get { return (int)chunkOffset.Wx; }
        set { chunkOffset.Wx = value; }
    }

    public int Attributes
    {
        get { return attributes; }
        set { attributes = value; }
    }

    public int Handle
    {
        get { return handle; }
        set { handle = value; }
    }

    public int Marker
    {
        get { return marker; }
        set { marker = value; }
    }

    public int Kind
    {
        get { return kind; }
        set { kind = value; }
    }

    public FieldCategory Category { get { return category; } }

    /// <summary>
    /// Adds the raw DfA values read by Deserialize; for example 4, 8, 12 and 2 give 26.
    /// </summary>
    public int TotalSize
    {
        get { return (int)(nameOffset.DfA + tableOffset.DfA + chunkOffset.DfA + weight.DfA); }
    }

    /// <summary>
    /// Stays UnknowMessage until Deserialize overwrites it or the parameterless constructor sets
    /// LowerYawDamperCmd.
    /// </summary>
    private FieldCategory category = FieldCategory.UnknowMessage;

    /// <summary>
    /// Parent and position are set before parsing; empty data leaves every field at its default.
    /// </summary>
    public HeaderChunk(string name, byte[] data, int position, TreeNode parent)
    {
        cpe = parent;
        DU = position;
        this.Initialize(name);
        if (data.Length > 0)
        {
            this.Deserialize(data);
        }
    }

    /// <summary>
    /// Initialize does not touch category, so the value set here survives it.
    /// </summary>
    public HeaderChunk()
    {
        category = FieldCategory.LowerYawDamperCmd;
        this.Initialize(string.Empty);
    }

    /// <summary>
    /// AS is set first because the empty-name branch derives the name from it.
    /// </summary>
    private void Initialize(string name)
    {
        AS = NodeKind.CordArray;
        if (name != string.Empty)
        {
            kq = name;
        }
        else
        {
            kq = NameFormatter2.cTD(AS);
        }
        this.doB = StorageMode.Key3;
    }

    /// <summary>
    /// The buffer needs at least 70 bytes, since the last read covers bytes 68 and 69; a shorter
    /// buffer makes BitConverter throw. The base class parses first.
    /// </summary>
    public override void Deserialize(byte[] b)
    {
        base.Deserialize(b);
        // A 4-byte float at offset 12 is widened to double; bytes 18 and 19 are not read.
        timestamp = BitConverter.ToSingle(b, 12);
        // Any 16-bit value is accepted by the enum cast, including values with no named member.
        this.category = (FieldCategory)BitConverter.ToUInt16(b, 16);
        this.startOffset.DfA = (int)BitConverter.ToUInt16(b, 20);
        this.endOffset.DfA = (int)BitConverter.ToUInt16(b, 22);
        this.major = (int)BitConverter.ToUInt16(b, 24);
        this.nameOffset.DfA = (int)BitConverter.ToUInt16(b, 26);
        this.capacity = (int)BitConverter.ToUInt16(b, 28);
        this.limit = (int)BitConverter.ToUInt16(b, 30);
        this.sequence = (int)BitConverter.ToUInt16(b, 32);
        this.tableOffset.DfA = (int)BitConverter.ToUInt16(b, 34);
        this.extent = (int)BitConverter.ToUInt16(b, 36);
        this.alignment = (int)BitConverter.ToUInt16(b, 38);
        this.span = (int)BitConverter.ToUInt16(b, 40);
        this.build = (int)BitConverter.ToUInt16(b, 42);
        this.chunkOffset.DfA = (int)BitConverter.ToUInt16(b, 44);
        this.attributes = (int)BitConverter.ToUInt16(b, 46);
        this.handle = (int)BitConverter.ToUInt16(b, 48);
        this.minor = (int)BitConverter.ToUInt16(b, 50);
        this.marker = (int)BitConverter.ToUInt16(b, 52);
        this.kind = (int)BitConverter.ToUInt16(b, 54);
        this.weight.DfA = (int)BitConverter.ToUInt16(b, 56);
        this.flags = (int)BitConverter.ToUInt16(b, 58);
        this.depth = (int)BitConverter.ToUInt16(b, 60);
        this.width = (int)BitConverter.ToUInt16(b, 62);
        this.height = (int)BitConverter.ToUInt16(b, 64);
        this.stride = (int)BitConverter.ToUInt16(b, 66);
        this.checksum = (int)BitConverter.ToUInt16(b, 68);
    }

    /// <summary>
    /// Scaled fields are divided as doubles before formatting. For example, capacity 12345 / 10 gives 1234.5,
    /// shown as "1234.5", so the fraction digits are kept.
    /// </summary>
    public override string ToDisplayString()
    {
        // The first part is the distance of NB from delta_key. Integer parts are zero padded, so
        // major 7 with "000" gives "007", while a wider value keeps all its digits: height 123456
        // with "00000" gives "123456".
        return TextJoiner.ZYA(new string[]
        {
            (NB - NodeKind.delta_key).ToString(),
            major.ToString("000"),
            sequence.ToString("0000"),
            build.ToString("000"),
            minor.ToString("00"),
            depth.ToString("000"),
            height.ToString("00000"),
            (capacity / 10.0).ToString("0000.0"),
            (limit / 100.0).ToString("00.00"),
            (extent / 10.0).ToString("0000.0"),
            (alignment / 100.0).ToString("000.000"),
            (span / 100.0).ToString("00.00"),
            (attributes / 1000.0).ToString("000.000"),
            (handle / 100.0).ToString("00.00"),
            (marker / 100.0).ToString("000.000"),
            (padding / 1000.0).ToString("00.00"),
            (kind / 1000.0).ToString("00.00"),
            (flags / 1000.0).ToString("00.000"),
            (width / 100.0).ToString("00.00"),
            (stride / 1000.0).ToString("000.000"),
            (checksum / 100.0).ToString("00.000")
        });
    }
}
