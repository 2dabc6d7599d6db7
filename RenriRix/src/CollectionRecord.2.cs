/*
 * Parses a container record. After the base parse it maps a type byte to an ElementKind, builds a
 * fixed-stride run of VectorRecord children, and reads two flag bits located through an offset
 * stored in the header. Each child is kept both in the inherited RB list and in Subrecords.
 */
using System;
using System.Collections.Generic;

class CollectionRecord : RecordBase
{
    private readonly BitFlags m_flags = new BitFlags();
    // Fields
    private bool m_isHighlighted;
    private bool m_hasChildren;
    private ElementKind m_plane;
    private int m_count;
    // Properties
    public ElementKind Plane
    {
        get { return this.m_plane; }
        set { this.m_plane = value; }
    }

    public List<VectorRecord> Subrecords
    {
        get { return this.m_subrecords; }
    }

    public bool HasChildren
    {
        get { return m_hasChildren; }
        set { m_hasChildren = value; }
    }

    public bool IsHighlighted
    {
        get { return this.m_isHighlighted; }
        set { this.m_isHighlighted = value; }
    }

    private List<VectorRecord> m_subrecords = new List<VectorRecord>();
    public CollectionRecord(string sTitle, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        this.eF = RecordKind.PositionListen;
        if (data.Length > 1)
        {
            this.Parse(data);
        }
    }

    public override void Parse(byte[] data)
    {
        // Call Custom Data
        base.Parse(data);
        // Now do your Task
        int kind = data[10];
        // Several raw type bytes are folded together: 0xE3 and 0xC7 become 1, and 180 and 0x33
        // become 3. Other values are cast unchanged.
        if (kind == 0xe3 || kind == 0xc7)
        {
            kind = 1;
        }
        if (kind == 180 || kind == 0x33)
        {
            kind = 3;
        }
        this.m_plane = (ElementKind)kind;
        // The count is a signed 16-bit value; a count of zero or less creates no children.
        this.m_count = BitConverter.ToInt16(data, 12);
        var offset = 0x41c;
        var size = 20;
        for (int i = 0; i < this.m_count; i++)
        {
            // Children are 20-byte slices starting at 0x41C and spaced 0x230 apart, so child 2
            // starts at 0x87C. The offset passed on is absolute (the record offset plus the local
            // one), and titles run Fix0000, Fix0001 and so on.
            VectorRecord record = new VectorRecord("Fix" + i.ToString("d4"), ByteSlicer.QpA(data, offset, size), this.cqw + offset, this);
            this.RB.Add(record);
            this.m_subrecords.Add(record);
            offset += 0x230;
        }
        // The Int32 at 0x1B8 is an offset into this same buffer. Bit 0 of the byte 12 past it sets
        // HasChildren, and bit 1 of the byte 11 past it sets IsHighlighted.
        var flagsOffset = BitConverter.ToInt32(data, 0x1b8);
        this.m_hasChildren = this.m_flags.GetBit(data[flagsOffset + 12], 0);
        this.m_isHighlighted = this.m_flags.GetBit(data[flagsOffset + 11], 1);
    }
}
