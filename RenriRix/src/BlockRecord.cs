/*
 * Decodes a block record from a byte array into a node with a position, a zone and a list of named
 * child entries. The header supplies format, length, packed longitude and latitude, a zone code
 * and a data-start offset. The format value decides where the data-start offset is read and where
 * entry parsing begins. After the header comes a run of entries. Each is a fixed-size slice
 * followed by a zero-terminated name and padding. Each becomes a ParsedEntry child that carries
 * the block's position and zone.
 */
using System;

internal sealed class BlockRecord : Node
{
    /// <summary>
    /// Read from the header and copied onto every child entry parsed from this block.
    /// </summary>
    private ZoneKind zone;

    /// <summary>
    /// Offset read from the header; it is exposed through DataStart but not used by the entry
    /// parsing below.
    /// </summary>
    private int dataStart;

    public double Latitude
    {
        get
        {
            return this.Lat.Degrees;
        }
    }

    public double Longitude
    {
        get
        {
            return this.Lon.Degrees;
        }
    }

    public int DataStart
    {
        get
        {
            return this.dataStart;
        }
    }

    /// <summary>
    /// Parent and FileOffset are set before decoding so child entries can use them. Arrays no
    /// longer than a fixed minimum are not decoded, which leaves the position at its defaults and
    /// Children empty.
    /// </summary>
    public BlockRecord(string name, byte[] data, int fileOffset, Node parent)
    {
        this.Parent = parent;
        this.FileOffset = fileOffset;
        this.Initialize(name);
        if (data.Length > Module.vk<int>(2573594120u))
        {
            this.Deserialize(data);
        }
    }

    /// <summary>
    /// Leaves Parent and FileOffset unset and always uses a generated name.
    /// </summary>
    public BlockRecord()
    {
        this.Initialize(string.Empty);
    }

    private void Initialize(string name)
    {
        this.Kind = (RecordType)Module.va<int>(2404023221u);
        // An empty name is replaced with one generated from Kind, so Kind must be assigned before
        // this line.
        this.Name = ((name != string.Empty) ? name : NameFactory.Create(this.Kind));
        this.State = (ItemState)Module.vi<int>(1016880653u);
    }

    public override void Deserialize(byte[] data)
    {
        // The base decoder runs first, and the header fields below are read on top of whatever it
        // sets.
        base.Deserialize(data);
        this.Format = (int)BitConverter.ToInt16(data, Module.vc<int>(655913400u));
        this.Length = (int)BitConverter.ToInt16(data, Module.vc<int>(3786350661u));
        this.Lon.Raw = BitConverter.ToInt32(data, Module.vi<int>(3520134288u));
        this.Lat.Raw = BitConverter.ToInt32(data, Module.vc<int>(2728598208u));
        this.zone = (ZoneKind)BitConverter.ToInt16(data, Module.vm<int>(3731790352u));
        int format = this.Format;
        int position;
        // The two formats differ in the offset of dataStart and in where the first entry begins.
        if (format != Module.vc<int>(3839739452u))
        {
            this.dataStart = BitConverter.ToInt32(data, Module.va<int>(987304985u));
            position = Module.vk<int>(1622682262u);
        }
        else
        {
            this.dataStart = BitConverter.ToInt32(data, Module.va<int>(1948379734u));
            position = Module.vc<int>(602524609u);
        }
        // The parse bound is clamped to both the declared Length and the real array size, so a
        // header that claims more bytes than exist cannot drive reads past the array.
        int end = Math.Min(this.Length, data.Length);
        while (position < end - Module.vi<int>(3956393575u))
        {
            int nameStart = position + Module.va<int>(4152260480u);
            // Stops when either the name start or the end of the fixed-size slice would fall
            // outside the array.
            if (nameStart >= data.Length || position + Module.vi<int>(284391618u) > data.Length)
            {
                break;
            }
            int nameLength = Module.vm<int>(3133624297u);
            // Scans for the zero terminator. The scan is bounded by the array end, so an
            // unterminated name stops at the last byte.
            while (nameStart + nameLength < data.Length && data[nameStart + nameLength] != 0)
            {
                nameLength += Module.va<int>(1804681543u);
            }
            string entryName = ConvertUtil.ReadString(data, nameStart, nameLength);
            ParsedEntry entry = new ParsedEntry(string.Empty, ByteSlicer.Empty, this.FileOffset + position, this);
            entry.Initialize(ByteSlicer.Slice(data, position, Module.vi<int>(284391618u)), this.Lat, this.Lon, entryName);
            // RecordSize is the fixed slice plus the name plus one of two padding amounts, chosen
            // by whether the name length divides evenly by a constant.
            entry.RecordSize = Module.vi<int>(284391618u) + nameLength;
            if (nameLength % Module.vc<int>(3786350661u) != 0)
            {
                entry.RecordSize += Module.vi<int>(3956393575u);
            }
            else
            {
                entry.RecordSize += Module.vi<int>(2325658514u);
            }
            entry.Zone = this.zone;
            // The next entry starts after the name plus its own padding. This advance and
            // RecordSize are computed separately, so a change to the layout needs both updated.
            position = nameStart + nameLength;
            if (nameLength % Module.vk<int>(4016933237u) != 0)
            {
                position += Module.vm<int>(988828899u);
            }
            else
            {
                position += Module.vc<int>(3786350661u);
            }
            this.Children.Add(entry);
        }
    }
}
