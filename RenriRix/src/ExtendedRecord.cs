/*
 * Decodes a scenery record that carries six text references, two mode values, a kind byte, a code
 * string and two floating-point measures. The data constructor builds the reference holders, then
 * sets parent, index and object type. It calls Load only when the buffer is longer than a Module1
 * length. Load runs the base Load first. It then reads fixed positions and splits four 32-bit
 * words into pairs of bit fields with BitReader.Extract, storing each field into a reference's
 * Index or into a property. The string properties read their text back through those references.
 */
using System;

internal sealed class ExtendedRecord : RecordBase2
{
    /// <summary>
    /// Title, caption, keyword and tag resolve text through NameReference, which the constructor
    /// builds with a boolean flag. Subtitle and remark use IndexReference, whose Index Load fills
    /// from an int cast.
    /// </summary>
    private readonly NameReference title;

    private readonly NameReference caption;

    private readonly IndexReference subtitle;

    private readonly NameReference keyword;

    private readonly NameReference tag;

    private readonly IndexReference remark;

    /// <summary>
    /// Height and weight are kept in ScaleHolder values. The public properties forward to their
    /// Value, and Load writes floats read from the data into them.
    /// </summary>
    private ScaleHolder height;

    private ScaleHolder weight;

    /// <summary>
    /// Written by Load straight from the data and by the Code setter, which upper-cases it. What
    /// this field holds depends on which of the two wrote it last.
    /// </summary>
    private string code;

    private ModeKind modeA;

    private ModeKind modeB;

    private ByteKind kind;

    public string Title
    {
        get
        {
            return this.title.Text;
        }
    }

    public double Weight
    {
        get
        {
            return this.weight.Value;
        }
        set
        {
            this.weight.Value = value;
        }
    }

    public string Caption
    {
        get
        {
            return this.caption.Text;
        }
    }

    public string Subtitle
    {
        get
        {
            return this.subtitle.Text;
        }
    }

    public ModeKind ModeA
    {
        get
        {
            return this.modeA;
        }
        set
        {
            this.modeA = value;
        }
    }

    public string Keyword
    {
        get
        {
            return this.keyword.Text;
        }
    }

    public double Height
    {
        get
        {
            return this.height.Value;
        }
        set
        {
            this.height.Value = value;
        }
    }

    public string Tag
    {
        get
        {
            return this.tag.Text;
        }
    }

    public string Remark
    {
        get
        {
            return this.remark.Text;
        }
    }

    public ModeKind ModeB
    {
        get
        {
            return this.modeB;
        }
        set
        {
            this.modeB = value;
        }
    }

    public string Code
    {
        get
        {
            return this.code;
        }
        // A null value throws because ToUpper is called on it. Load bypasses this setter, so a
        // code read from data keeps its case.
        set
        {
            this.code = value.ToUpper();
        }
    }

    public ByteKind Kind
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
    /// The references are created before Load can run at the end of this constructor, so Load
    /// always has them to write into. Caption and keyword get their flag from the same Module1
    /// value.
    /// </summary>
    public ExtendedRecord(byte[] data, int offset, RecordBase2 parent) : base()
    {
        this.title = new NameReference(Module1.ri<int>(2892308864u) != 0);
        this.caption = new NameReference(Module1.rm<int>(106970207u) != 0);
        this.subtitle = new IndexReference();
        this.keyword = new NameReference(Module1.rm<int>(106970207u) != 0);
        this.tag = new NameReference(Module1.re<int>(4230823357u) != 0);
        this.remark = new IndexReference();
        base.Parent = parent;
        base.index = offset;
        base.objectType = (SceneryObjectType)Module1.rm<int>(1567760540u);
        if (data.Length > Module1.rg<int>(2338586863u))
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // Kind is the single byte at one Module1 position, cast straight to ByteKind with no range
        // check.
        this.Kind = (ByteKind)data[Module1.re<int>(4230823357u)];
        // StringReader reads the text from a Module1 start position and length. It is stored as
        // read, not upper-cased.
        this.code = StringReader.ReadString(data, Module1.ri<int>(1237623350u), Module1.ri<int>(897800552u));
        // First packed word: one bit range gives ModeA and another gives the caption's name index.
        // BitConverter throws if fewer than four bytes remain at the position.
        System.UInt32 packed = System.BitConverter.ToUInt32(data, Module1.rk<int>(1717486880u));
        this.ModeA = (ModeKind)BitReader.Extract(packed, Module1.re<int>(4230823357u), Module1.rk<int>(2927285170u));
        this.caption.Index = BitReader.Extract(packed, Module1.rk<int>(1956206548u), Module1.rm<int>(1044569423u));
        // Second packed word: the subtitle index, cast to int for IndexReference, and the title
        // index.
        packed = System.BitConverter.ToUInt32(data, Module1.rm<int>(2604692998u));
        this.subtitle.Index = (int)BitReader.Extract(packed, Module1.rk<int>(3762804008u), Module1.ri<int>(3946750922u));
        this.title.Index = BitReader.Extract(packed, Module1.rk<int>(1359407378u), Module1.re<int>(2583106605u));
        // Weight is a 4-byte float at its own position, placed between the second and third packed
        // words.
        this.weight.Value = System.BitConverter.ToSingle(data, Module1.ri<int>(2440864107u));
        // Third packed word: ModeB and the tag index. Its first field starts at the same Module1
        // bit position as ModeA's.
        packed = System.BitConverter.ToUInt32(data, Module1.rm<int>(3394727079u));
        this.ModeB = (ModeKind)BitReader.Extract(packed, Module1.re<int>(4230823357u), Module1.ri<int>(4229385818u));
        this.tag.Index = BitReader.Extract(packed, Module1.rm<int>(2422322259u), Module1.rk<int>(2057379704u));
        // Fourth packed word: the remark index, using the same start and width as the subtitle,
        // and the keyword index. Height follows as another 4-byte float.
        packed = System.BitConverter.ToUInt32(data, Module1.re<int>(1159550272u));
        this.remark.Index = (int)BitReader.Extract(packed, Module1.re<int>(4230823357u), Module1.ri<int>(3946750922u));
        this.keyword.Index = BitReader.Extract(packed, Module1.rm<int>(2103988253u), Module1.rg<int>(2393531281u));
        this.height.Value = System.BitConverter.ToSingle(data, Module1.rm<int>(1162412524u));
    }
}
