/*
 * Decodes a fixed-layout label record. Parse reads scalar fields at set byte offsets, fills the
 * hashed name holders and the inherited cqv, cqu and cqt values, then tries an optional text tail
 * that rewrites the title. Most properties are thin views over those holders, and Label joins Note
 * and Path.
 */
using System;

class LabelRecord : RecordBase
{
    private readonly HashedName m_name = new HashedName(false);
    private readonly HashedName m_path = new HashedName(true);
    // Fields
    private int m_scale;
    private Metrics m_metrics;
    private string m_extra = string.Empty;
    private Stage m_kind;
    private bool m_hasExtra;
    private Measure m_weight;
    private NameRef m_note = new NameRef();

    // Properties
    private string m_sTitle;
    public string Title
    {
        get
        {
            return m_sTitle;
        }
        set
        {
            m_sTitle = TextNormalizer.pTB(value);
        }
    }

    public Stage Kind
    {
        get { return m_kind; }
        set { m_kind = value; }
    }

    /// <summary>
    /// Scale is kept as an integer in 1/128 units: a stored 256 reads as 2.0, and setting 1.999
    /// stores 255 because the cast truncates.
    /// </summary>
    public double Scale
    {
        get { return m_scale / 128.0; }
        set { m_scale = (int)(value * 128.0); }
    }

    /// <summary>
    /// Prefix, Suffix and Ratio read and write the inherited holders that Parse fills from bytes
    /// 32, 36 and 40.
    /// </summary>
    public string Prefix
    {
        get { return cqv.br; }
        set { cqv.br = value; }
    }

    public string Suffix
    {
        get { return cqu.br; }
        set { cqu.br = value; }
    }

    public double Ratio
    {
        get { return cqt.br; }
        set { cqt.br = value; }
    }

    public double Weight
    {
        get { return m_weight.br; }
        set { m_weight.br = value; }
    }

    public double Offset
    {
        get { return m_metrics.o5; }
        set { m_metrics.o5 = value; }
    }

    public string Path
    {
        get { return m_path.Identifier; }
        set { m_path.Identifier = value; }
    }

    public string Note
    {
        get
        {
            string note;
            // A null holder is replaced on read as well as on write, so the getter returns an
            // empty string instead of failing.
            if (m_note == null)
            {
                m_note = new NameRef();
                note = string.Empty;
            }
            else
            {
                note = m_note.Yqb;
            }
            return note;
        }
        set
        {
            if (m_note == null)
            {
                m_note = new NameRef();
            }
            m_note.Yqb = value;
        }
    }

    public string Name
    {
        get { return m_name.Identifier; }
        set { m_name.Identifier = value; }
    }

    public string Extra
    {
        get { return m_extra; }
        set { m_extra = value; }
    }

    public bool HasExtra
    {
        get { return m_hasExtra; }
        set { m_hasExtra = value; }
    }

    public string Label
    {
        get
        {
            // Note and Path are joined with a single space, so an empty Note leaves a leading
            // space.
            var retval = string.Format("{0} {1}", Note, Path);
            return retval;
        }
    }

    // Methods
    public LabelRecord(string sTitle, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        this.eF = RecordKind.Label;
        // The field is set directly, so this title skips the pTB normalization done by the Title
        // setter; the same holds for the title built in Parse.
        m_sTitle = sTitle != string.Empty ? sTitle : TypeNameResolver.czp(this.eF);
        this.irA = true;
        if (data.Length > 1)
        {
            Parse(data);
        }
    }

    public override void Parse(byte[] data)
    {
        // Call Custom Data
        base.Parse(data);
        // Now do your Task
        OG = BitConverter.ToInt32(data, 4);
        m_kind = (Stage)BitConverter.ToInt16(data, 8);
        m_scale = BitConverter.ToInt32(data, 16);
        cqv.epl = BitConverter.ToInt32(data, 32);
        cqu.epk = BitConverter.ToInt32(data, 36);
        cqt.epf = BitConverter.ToInt32(data, 40);
        m_weight.eph = BitConverter.ToSingle(data, 44);
        m_metrics.epm = BitConverter.ToSingle(data, 48);
        m_path.Hash = BitConverter.ToUInt32(data, 52);
        // One UInt32 at byte 56 holds two packed values, which BitFieldDecoder.AiA separates into
        // the note reference and the name hash.
        uint packed = BitConverter.ToUInt32(data, 56);
        m_note.epo = (int)BitFieldDecoder.AiA(packed, 0, 8);
        m_name.Hash = BitFieldDecoder.AiA(packed, 9, 7);
        // Any exception in this tail, such as reading past the end of a short buffer, is swallowed
        // and leaves m_extra and the title as they were.
        try
        {
            // A UInt16 of 0xC at byte 130 flags the text tail. The Int32 at 0x86, minus 6, is the
            // length of text read from 0x8A: a stored 10 reads 4 units, and 6 or less yields an
            // empty Extra. The title then becomes the path identifier, a space and the extra text.
            if (BitConverter.ToUInt16(data, 130) == 0xC)
            {
                int offset = BitConverter.ToInt32(data, 0x86) - 6;
                m_extra = (offset > 0) ? StringDecoder.h9A(data, 0x8a, offset) : string.Empty;
                m_sTitle = m_path.Identifier + " " + m_extra;
            }
        }
        catch
        {
        }
    }
}
