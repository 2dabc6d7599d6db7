/*
 * Parses a directory section from a byte array. The constructor links the parent and offset, then
 * Load reads a format code, a signed 16-bit entry count and that many fixed-size entries. It then
 * reads two flag bytes located through a 32-bit footer position. Each entry gets its own slice and
 * its absolute offset, rm plus its position, and is added to both Mg and Entries.
 */
using System;
using System.Collections.Generic;

/// <summary>A directory section that holds a list of directory entries.</summary>
internal class DirectorySection : RecordBase
{
    private readonly BitReader bitReader = new BitReader();

    private readonly List<DirectoryEntry> entries = new List<DirectoryEntry>();

    private int entryCount;

    private FormatKind format;

    private bool hasIndex;

    private bool hasFooter;

    public DirectorySection(byte[] data, int offset, RecordBase parent)
    {
        HYA = parent;
        rm = offset;
        S0A = (ContainerKind)Module1.LookupByHandle<int>(558126263u);
        // Data of one byte or less is not parsed, which leaves Entries empty and both flags false.
        if (data.Length > 1)
        {
            Load(data);
        }
    }

    public FormatKind Format
    {
        get { return format; }
        set { format = value; }
    }

    public List<DirectoryEntry> Entries
    {
        get { return entries; }
    }

    public bool HasIndex
    {
        get { return hasIndex; }
        set { hasIndex = value; }
    }

    public bool HasFooter
    {
        get { return hasFooter; }
        set { hasFooter = value; }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // Two pairs of raw codes each collapse to one value before the cast, so FormatKind sees
        // fewer distinct values than the byte can hold.
        int code = data[Module1.LookupByHandle<int>(3080275872u)];
        if (code == Module1.LookupByHandle<int>(1862139279u) || code == Module1.LookupByIndex<int>(475654935u))
        {
            code = 1;
        }

        if (code == Module1.LookupByHandle<int>(2839551534u) || code == Module1.LookupByIndex<int>(793535595u))
        {
            code = Module1.LookupByCode<int>(3216042471u);
        }

        Format = (FormatKind)code;
        // A negative count skips the loop, and an entry slice that runs past data gets an empty
        // array rather than an error.
        entryCount = BitConverter.ToInt16(data, Module1.LookupByKey<int>(521778455u));
        int position = Module1.LookupByToken<int>(1065560027u);
        int size = Module1.LookupByIndex<int>(322963242u);
        int footer;
        for (int index = 0; index < entryCount; index++)
        {
            var entry = new DirectoryEntry(ByteSlice.Slice(data, position, size), rm + position, this);
            Mg.Add(entry);
            Entries.Add(entry);
            position += size;
        }

        // These reads are not bounds-checked here, so an offset past data throws out of Load and
        // out of the constructor.
        footer = BitConverter.ToInt32(data, Module1.LookupByHandle<int>(4287361812u));
        HasIndex = bitReader.xKb(data[footer + Module1.LookupByCode<int>(2495884121u)], 0);
        HasFooter = bitReader.xKb(data[footer + Module1.LookupByToken<int>(45909949u)], 1);
    }
}
