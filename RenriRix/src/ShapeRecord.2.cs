/*
 * Decodes a shape record in two stages. First a fixed header is read at set offsets into style,
 * flavor, shade, counts, mode, hashed names and several floats. Then the code walks typed blocks
 * from 0x410 up to the end offset stored at byte 8. Each recognised block creates child records
 * through RecordFactory.fUA and adds them to the inherited RB list, and each reader returns the
 * cursor for the next block. Describe builds a short text from style, flavor, shade and suffix.
 */
using System;

class ShapeRecord : RecordBase
{
    private readonly HashedName m_label = new HashedName(true);
    private readonly NameRef m_name = new NameRef();
    private readonly HashedName m_node = new HashedName(false);
    // Fields
    private Flavor m_flavor;
    private Style m_style;
    /// <summary>
    /// Parse replaces this initial value with byte 12 of the buffer.
    /// </summary>
    private char m_suffix = '\x00af';
    private Shade m_shade;
    private bool m_hasShade;
    private int m_firstCount;
    private int m_secondCount;
    private int m_thirdCount;
    private Mode m_mode;
    private Gauge m_size;
    private Gauge m_offset;
    private double m_scale;

    // Properties
    public Style Style
    {
        get { return this.m_style; }
        set { this.m_style = value; }
    }

    public Flavor Flavor
    {
        get { return this.m_flavor; }
        set { this.m_flavor = value; }
    }

    public Shade Shade
    {
        get { return this.m_shade; }
        set { this.m_shade = value; }
    }

    public char Suffix
    {
        get { return this.m_suffix; }
        set { this.m_suffix = value; }
    }

    public bool HasShade
    {
        get { return this.m_hasShade; }
        set { this.m_hasShade = value; }
    }

    public Mode Mode
    {
        get { return this.m_mode; }
        set { this.m_mode = value; }
    }

    public string Name
    {
        get { return m_name.Yqb; }
        set { m_name.Yqb = value; }
    }

    public string Label
    {
        get { return m_label.Identifier; }
        set { m_label.Identifier = value; }
    }

    public double Size
    {
        get { return m_size.br; }
        set { m_size.br = value; }
    }

    /// <summary>
    /// The inherited QB value is stored unrounded; only reads round it to four decimals, so
    /// 0.123456 reads as 0.1235.
    /// </summary>
    public double RoundedOpacity
    {
        get
        {
            return Math.Round(QB, 4);
        }
        set { QB = value; }
    }

    public double Offset
    {
        get
        {
            return m_offset.br;
        }
        set { m_offset.br = value; }
    }

    public string Node
    {
        get { return this.m_node.Identifier; }
    }

    public double Ratio
    {
        get { return cqt.br; }
        set { cqt.br = value; }
    }

    /// <summary>
    /// The three counts are read-only and set only by Parse, each from a single byte.
    /// </summary>
    public int FirstCount
    {
        get { return this.m_firstCount; }
    }

    public int SecondCount
    {
        get { return this.m_secondCount; }
    }

    public int ThirdCount
    {
        get { return this.m_thirdCount; }
    }

    public double Scale
    {
        get { return this.m_scale; }
        set { this.m_scale = value; }
    }

    public ShapeRecord(string sTitle, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        this.SetKind(sTitle);
        // Buffers of zero or one byte are left unparsed.
        if (data.Length > 1)
        {
            this.Parse(data);
        }
    }

    public ShapeRecord()
    {
        this.SetKind(string.Empty);
    }

    private void SetKind(string name)
    {
        this.eF = RecordKind.FlightPlanAdderConstruction;
    }

    public override void Parse(byte[] data)
    {
        // Call Custom Data
        base.Parse(data);
        // OG, the Int32 at byte 8, is the exclusive end of the block walk below.
        this.OG = BitConverter.ToInt32(data, 8);
        // Now do your Task
        this.m_suffix = (char)data[12];
        this.m_flavor = (Flavor)data[13];
        // Style and shade both come from byte 0x18, unpacked by BitFieldDecoder.AiA with different
        // field arguments.
        int value = BitFieldDecoder.AiA(data[0x18], 0, 15);
        this.m_style = (Style)value;
        value = BitFieldDecoder.AiA(data[0x18], 1, 7);
        this.m_shade = (Shade)value;
        // This mask tests the 32-bit flags word at 0x1c.
        this.m_hasShade = (BitConverter.ToInt32(data, 0x1c) & 0x200000) != 0;
        // Each count is the single byte at 0x20, 0x24 or 0x28.
        this.m_firstCount = data[0x20];
        this.m_secondCount = data[0x24];
        this.m_thirdCount = data[0x28];
        value = BitConverter.ToInt32(data, 0x30);
        uint mode = BitFieldDecoder.AiA(value, 0, 15);
        this.m_mode = (Mode)((int)mode);
        this.m_label.Hash = BitConverter.ToUInt32(data, 0x40);
        // The UInt32 at 0x44 packs both the name reference and the node hash.
        this.m_name.epo = (int)BitFieldDecoder.AiA(BitConverter.ToUInt32(data, 0x44), 0, 15);
        this.m_node.Hash = BitFieldDecoder.AiA(BitConverter.ToUInt32(data, 0x44), 0x15, 11);
        // The same float at 0x48 feeds both Ratio and Size.
        this.cqt.gX = BitConverter.ToSingle(data, 0x48);
        this.m_size.gX = BitConverter.ToSingle(data, 0x48);
        this.QB = BitConverter.ToSingle(data, 0x60);
        this.m_offset.gX = BitConverter.ToSingle(data, 0x70);
        int position = 0x410;
        int end = this.OG;
        // Each block header has a 16-bit type and a 32-bit size two bytes after it, but the cursor
        // moves only 4 bytes before dispatch. Types 8, 9 and 10 have readers; any other type just
        // advances those 4 bytes and the walk continues. If OG is 0x410 or less, no blocks are
        // read.
        while (position < end)
        {
            int blockType = BitConverter.ToInt16(data, position);
            int blockSize = BitConverter.ToInt32(data, position + 2);
            position += 4;
            switch (blockType - 8)
            {
                case 0:
                    // Type 8 slices blockSize bytes starting 12 before the cursor, which is 8
                    // bytes before the header. A header at 0x410 with size 0x40 slices 0x408 to
                    // 0x447, and the walk resumes at 0x448.
                    position = this.ReadBlock(data, position - 12, blockSize);
                    break;

                case 1:
                    position = this.ReadWaypoints(data, position);
                    break;

                case 2:
                    position = this.ReadNodes(data, position);
                    break;
            }
        }
    }

    private int ReadBlock(byte[] data, int start, int key)
    {
        // Child offsets are absolute: the record offset plus the local start.
        RecordBase child = RecordFactory.fUA(RecordKind.BypassExecutionTransporter, string.Empty, ByteSlicer.QpA(data, start, key), this.cqw + start, this);
        this.RB.Add(child);
        start += key;
        return start;
    }

    private int ReadNodes(byte[] data, int start)
    {
        // Node lists have a 16-bit count followed directly by entries. Each child gets a 20-byte
        // slice and the cursor moves 8 bytes per entry, so three nodes after a count at 0x500
        // start at 0x502, 0x50A and 0x512.
        int count = BitConverter.ToInt16(data, start);
        start += 2;
        for (int i = 0; i < count; i++)
        {
            RecordBase child = RecordFactory.fUA(RecordKind.LocalAnimationContainerStyleLocalAuthoredObjectNodeInstance, string.Empty, ByteSlicer.QpA(data, start, 20), this.cqw + start, this);
            this.RB.Add(child);
            start += 8;
        }
        return start;
    }

    private int ReadWaypoints(byte[] data, int start)
    {
        // Waypoint lists skip 6 bytes after the count. Each child gets a 20-byte slice and the
        // cursor moves 12 bytes per entry.
        int count = BitConverter.ToInt16(data, start);
        start += 6;
        for (int i = 0; i < count; i++)
        {
            RecordBase child = RecordFactory.fUA(RecordKind.LDDFlightPlanConstructionWaypoint8, string.Empty, ByteSlicer.QpA(data, start, 20), this.cqw + start, this);
            this.RB.Add(child);
            start += 12;
        }
        return start;
    }

    public void Reset()
    {
    }

    public override string Describe()
    {
        // For example, style S, flavor name "Abc", shade name "Dense" and suffix 'R' give "S |
        // AbcDen | R". A zero shade and a NUL suffix leave just the style and the flavor name.
        string str = TypeNameResolver.dFD(this.m_flavor);
        if (this.m_shade != 0)
        {
            // Substring(0, 3) expects the shade name to have at least three characters and throws
            // otherwise.
            str = str + TypeNameResolver.D8c(this.m_shade).Substring(0, 3);
        }
        if (this.m_suffix != '\0')
        {
            str = str + " | " + this.m_suffix.ToString();
        }
        return ((this.m_style + " | ") + str);
    }
}
