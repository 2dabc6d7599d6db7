/*
 * Parses a bounds record from a raw byte array. FindOffsets searches the bytes' hex text for
 * marker patterns to locate fields, and Load then reads a tag at a fixed offset. For tag "S" Load
 * fills a label, a min/max box with its sizes, a sound name and a GUID; for tag "R" it fills the
 * label and the box. Load must run FindOffsets first, because every reader takes its start from
 * the offsets it sets.
 */
using System;
using Microsoft.VisualBasic;

internal sealed class BoundsRecord : SceneryObject
{
    /// <summary>
    /// These box corners are kept only internally; ReadBounds fills them and derives the public
    /// sizes from them.
    /// </summary>
    private float minY;
    private float maxX;
    private float maxY;
    private float maxZ;
    /// <summary>
    /// Read cursor shared by Load and the Read methods. Each reader that uses it resets it from a
    /// located offset, so no position carries over from one call to the next.
    /// </summary>
    private int offset;
    private string recordTag;
    private int headerOffset;
    private int positionOffset;
    private int guidOffset;
    private int referenceOffset;
    private int attributeOffset;
    private int nameOffset;
    private string soundName;
    private Guid identifier;
    private float sizeX;
    private float sizeZ;
    private float sizeY;
    private string label;
    private float minX;
    private float minZ;

    public Guid Identifier
    {
        get
        {
            return this.identifier;
        }
        set
        {
            this.identifier = value;
        }
    }

    public float SizeX
    {
        get
        {
            return this.sizeX;
        }
        set
        {
            this.sizeX = value;
        }
    }

    public float SizeZ
    {
        get
        {
            return this.sizeZ;
        }
        set
        {
            this.sizeZ = value;
        }
    }

    public float SizeY
    {
        get
        {
            return this.sizeY;
        }
        set
        {
            this.sizeY = value;
        }
    }

    public string Label
    {
        get
        {
            return this.label;
        }
        private set
        {
            this.label = value;
        }
    }

    public float MinX
    {
        get
        {
            return this.minX;
        }
        private set
        {
            this.minX = value;
        }
    }

    public float MinZ
    {
        get
        {
            return this.minZ;
        }
        private set
        {
            this.minZ = value;
        }
    }

    public BoundsRecord(byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = SceneryObjectType.Bounds;
        // Default name, kept when the record is too short to load or its tag is not "S".
        this.soundName = "Animal Sound";
        // Arrays of 481 bytes or fewer are not parsed, which leaves the box, sizes and identifier
        // at their zero defaults and Label null.
        if (data.Length > 0x1e1)
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        this.FindOffsets(data);
        this.offset = this.headerOffset + 4;
        // The tag is 4 bytes at offset 8, the fixed header offset 4 plus 4.
        this.recordTag = NumericText.DecodeAsciiLine(data, this.offset, 4);
        string tag = this.recordTag;
        // Only tags equal to exactly "R" or "S" set Label and read fields; any other tag leaves
        // only RawData set.
        if (tag != null)
        {
            if (!(tag == "R"))
            {
                if (tag == "S")
                {
                    this.Label = "Sound";
                    this.ReadSoundName(data);
                    this.ReadBounds(data);
                    this.ReadIdentifier(data);
                }
            }
            else
            {
                this.Label = "Reference";
                this.ReadReference(data);
                this.ReadBounds(data);
            }
        }
        this.RawData = data;
    }

    private void FindOffsets(byte[] data)
    {
        // BitConverter.ToString writes "XX-" for each byte (the last without the dash), so byte k
        // starts at 1-based character 3k+1.
        string hexText = BitConverter.ToString(data);
        this.headerOffset = 4;
        // InStr returns the 1-based match position, and integer division by 3 turns it back into a
        // byte index. A match at byte 10 is at character 31, 31/3 = 10, giving 14 here. A missing
        // pattern returns 0, so the offset falls back to the added constant alone.
        this.attributeOffset = Strings.InStr(hexText, "27-41-27", CompareMethod.Binary) / 3 + 4;
        this.positionOffset = Strings.InStr(hexText, "27-50-27", CompareMethod.Text) / 3 + 4;
        this.referenceOffset = Strings.InStr(hexText, "28-79-29", CompareMethod.Text) / 3 + 4;
        // The GUID and name offsets add 13 instead of 4, which places them further past their
        // markers.
        this.guidOffset = Strings.InStr(hexText, "27-56-27", CompareMethod.Binary) / 3 + 13;
        this.nameOffset = Strings.InStr(hexText, "28-6E-29", CompareMethod.Text) / 3 + 13;
    }

    private void ReadReference(byte[] data)
    {
        this.offset = this.referenceOffset + 9;
    }

    private void ReadIdentifier(byte[] data)
    {
        // The GUID's 16 bytes start 4 bytes past guidOffset.
        this.Identifier = new Guid(ByteSlices.Slice(data, this.guidOffset + 4, 16));
    }

    private void ReadBounds(byte[] data)
    {
        this.offset = this.positionOffset + 4;
        // Six consecutive floats start at positionOffset+4, 24 bytes in all: minimum X, Y, Z, then
        // maximum X, Y, Z.
        this.MinX = BitConverter.ToSingle(data, this.offset);
        this.minY = BitConverter.ToSingle(data, this.offset + 4);
        this.MinZ = BitConverter.ToSingle(data, this.offset + 8);
        this.maxX = BitConverter.ToSingle(data, this.offset + 12);
        this.maxY = BitConverter.ToSingle(data, this.offset + 16);
        this.maxZ = BitConverter.ToSingle(data, this.offset + 20);
        // Each size is max minus min, e.g. minX 2 and maxX 5 give SizeX 3; a max below its min
        // yields a negative size.
        this.SizeX = this.maxX - this.MinX;
        this.SizeY = this.maxY - this.minY;
        this.SizeZ = this.maxZ - this.MinZ;
    }

    private void ReadSoundName(byte[] data)
    {
        this.offset = this.nameOffset;
        // The stored length counts one more than the decoded text, so a stored 6 decodes 5
        // characters starting right after the 4-byte length.
        int nameLength = BitConverter.ToInt32(data, this.offset) - 1;
        this.offset += 4;
        this.soundName = NumericText.DecodeAsciiLine(data, this.offset, nameLength);
    }
}
