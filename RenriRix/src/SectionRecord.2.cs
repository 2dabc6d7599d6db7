/*
 * Turns a section's byte array into names, timing values, flags and optional child sections. The
 * constructor creates the helper blocks, stores the parent, offset and container kind, and picks a
 * provisional Kind and basePath. It then calls Load when data holds more than one byte. Load reads
 * fixed offsets into the helper objects and fields, and for longer data hands the rest to
 * ReadTags. ReadTags runs after those reads: it walks tagged entries to fill HX, Elapsed, the
 * child sections and textValue, then derives basePath and, for one Kind, fullPath from the head
 * and tail block names.
 */
using System;

/// <summary>A section record with its names, timing values, flags and child sections.</summary>
internal class SectionRecord : RecordBase
{
    private readonly TableBlock tailBlock;

    private readonly TableBlock headBlock;

    private readonly IndexTable hashTable;

    private readonly FlagSet flags;

    /// <summary>
    /// The constructor sets a looked-up default, and Load overwrites it with a raw integer; Seconds
    /// converts it on each access.
    /// </summary>
    private double rawSeconds;

    private Sampler sampler;

    private RateInfo rate;

    private string fullPath;

    private string textValue;

    private string basePath;

    private bool isFlagged;

    private PageKind kind;

    private ChildSection primaryChild;

    private PartSection secondaryChild;

    private bool isReady;

    private double elapsed;

    private bool isEnabled;

    private bool isHidden;

    public SectionRecord(string name, ContainerKind containerKind, byte[] data, int offset, RecordBase parent)
    {
        tailBlock = new TableBlock(false);
        headBlock = new TableBlock(true);
        hashTable = new IndexTable();
        flags = new FlagSet();
        rawSeconds = Module1.LookupByCode<double>(3440681855u);
        HYA = parent;
        rm = offset;
        S0A = containerKind;
        // Kind gets a provisional value from the container kind; Load overwrites it from the data
        // when there is more than one byte.
        Kind = (PageKind)((int)S0A == Module1.LookupByKey<int>(2540094855u)
                              ? Module1.LookupByKey<int>(1077456122u)
                              : 0);
        // Falls back to NameProvider.day when name is null or empty. The field is set directly, so
        // Sanitizer.cjm is not applied.
        basePath = !string.IsNullOrEmpty(name) ? name : NameProvider.day(S0A);
        U7B = true;
        if (data.Length > 1)
        {
            Load(data);
        }
    }

    public string BasePath
    {
        get { return basePath; }
        set { basePath = Sanitizer.cjm(value); }
    }

    public string FullPath
    {
        get { return fullPath; }
        set { fullPath = Sanitizer.cjm(value); }
    }

    public bool IsFlagged
    {
        get { return isFlagged; }
        set { isFlagged = value; }
    }

    public string TextValue
    {
        get { return textValue; }
        set { textValue = Sanitizer.cjm(value); }
    }

    public PageKind Kind
    {
        get { return kind; }
        set { kind = value; }
    }

    public string FirstLabel
    {
        get { return FirstLabelStore.Hw; }
        set { FirstLabelStore.Hw = value; }
    }

    public string SecondLabel
    {
        get { return SecondLabelStore.Hw; }
        set { SecondLabelStore.Hw = value; }
    }

    public double Weight
    {
        get { return WeightStore.Hw; }
        set { WeightStore.Hw = value; }
    }

    public double Duration
    {
        get { return sampler.epm; }
        set { sampler.epm = value; }
    }

    public double Offset
    {
        get { return HX; }
        set { HX = value; }
    }

    public double Seconds
    {
        // The getter divides and the setter multiplies by two separate lookups, so a set followed
        // by a get returns the input only if those values cancel.
        get { return rawSeconds / Module1.LookupByToken<double>(3407490451u); }
        set { rawSeconds = value * Module1.LookupByIndex<double>(2986698874u); }
    }

    public double Rate
    {
        get { return rate.Hw; }
        set { rate.Hw = value; }
    }

    public string HeadName
    {
        get { return headBlock.ZgA; }
        set { headBlock.ZgA = Sanitizer.cjm(value); }
    }

    public string HashName
    {
        get { return hashTable.ZgA; }
        set { hashTable.ZgA = Sanitizer.cjm(value); }
    }

    public string TailName
    {
        get { return tailBlock.ZgA; }
        set { tailBlock.ZgA = Sanitizer.cjm(value); }
    }

    public ChildSection PrimaryChild
    {
        get { return primaryChild; }
        set { primaryChild = value; }
    }

    public PartSection SecondaryChild
    {
        get { return secondaryChild; }
        set { secondaryChild = value; }
    }

    public bool IsLocked
    {
        get { return flags.qL; }
        set { flags.qL = value; }
    }

    public bool IsVisible
    {
        get { return flags.p3; }
        set { flags.p3 = value; }
    }

    public bool IsPending
    {
        get { return flags.Xac; }
        set { flags.Xac = value; }
    }

    public bool IsCompressed
    {
        get { return flags.ept; }
        set { flags.ept = value; }
    }

    public bool IsReadOnly
    {
        get { return flags.GHb; }
        set { flags.GHb = value; }
    }

    public bool IsReady
    {
        get { return isReady; }
        set { isReady = value; }
    }

    public double Elapsed
    {
        get { return elapsed; }
        set { elapsed = value; }
    }

    public bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }

    public string DisplayText
    {
        get
        {
            // One Kind value formats HeadName and TailName; every other kind formats HashName and
            // HeadName.
            if ((int)Kind == Module1.LookupByCode<int>(1589408952u))
            {
                return string.Format(Module1.LookupByIndex<string>(3948378684u), HeadName, TailName);
            }

            return string.Format(Module1.LookupByHandle<string>(1247955522u), HashName, HeadName);
        }
    }

    public bool IsHidden
    {
        get { return isHidden; }
        set { isHidden = value; }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // Kind comes from one byte, and one kind value also replaces the container kind S0A set by
        // the constructor.
        Kind = (PageKind)data[Module1.LookupByIndex<int>(475654935u)];
        if ((int)Kind == Module1.LookupByIndex<int>(3063348809u))
        {
            S0A = (ContainerKind)Module1.LookupByHandle<int>(2837022733u);
        }

        flags.Nk = data[Module1.LookupByHandle<int>(843053213u)];
        SecondLabelStore.Nk = BitConverter.ToInt32(data, Module1.LookupByKey<int>(2807791433u));
        FirstLabelStore.Nk = BitConverter.ToInt32(data, Module1.LookupByIndex<int>(4147358185u));
        WeightStore.Nk = BitConverter.ToInt32(data, Module1.LookupByCode<int>(2317936944u));
        rawSeconds = BitConverter.ToInt32(data, Module1.LookupByHandle<int>(1048096791u));
        rate.Nk = BitConverter.ToSingle(data, Module1.LookupByKey<int>(1911752796u));
        sampler.Nk = BitConverter.ToSingle(data, Module1.LookupByCode<int>(2478270959u));
        headBlock.Nk = BitConverter.ToUInt32(data, Module1.LookupByCode<int>(716849290u));
        // One uint feeds both hashTable.Nk and tailBlock.Nk through BitOps.xf, called with
        // different argument pairs.
        uint packed = BitConverter.ToUInt32(data, Module1.LookupByHandle<int>(2710269175u));
        hashTable.Nk = (int)BitOps.xf(packed, 0, Module1.LookupByIndex<int>(2240074225u));
        tailBlock.Nk = BitOps.xf(packed, Module1.LookupByHandle<int>(700988076u), Module1.LookupByHandle<int>(1912334942u));
        // Tagged entries are parsed only when data is longer than a looked-up length, and the
        // position ReadTags returns is not used.
        if (data.Length > Module1.LookupByHandle<int>(1999943490u))
        {
            ReadTags(data, Module1.LookupByKey<int>(3149712750u));
        }
    }

    /// <summary>
    /// Walks tagged entries from position until fewer than two bytes remain, then rebuilds basePath
    /// and, for one Kind, fullPath, and returns the position reached. It writes to the fields
    /// directly, so Sanitizer.cjm is not applied to textValue, basePath or fullPath.
    /// </summary>
    private int ReadTags(byte[] data, int position)
    {
        string suffix;
        int tag;
        int length;
        do
        {
            // Each entry starts with a 16-bit tag and a 32-bit length; the advance after the
            // length is a lookup rather than a fixed 4.
            tag = BitConverter.ToInt16(data, position);
            position += 2;
            length = BitConverter.ToInt32(data, position);
            position += Module1.LookupByHandle<int>(425379654u);
            switch (tag - Module1.LookupByHandle<int>(1048096791u))
            {
                case 0:
                    // Skips a looked-up gap, then reads two 32-bit floats into HX and Elapsed.
                    position += Module1.LookupByToken<int>(1058621736u);
                    HX = BitConverter.ToSingle(data, position);
                    position += Module1.LookupByKey<int>(1077456122u);
                    Elapsed = BitConverter.ToSingle(data, position);
                    position += Module1.LookupByKey<int>(1077456122u);
                    break;
                case 1:
                    // The child slice starts a looked-up distance before position, and position
                    // then advances by length minus another lookup.
                    PrimaryChild = new ChildSection(
                        ByteSlice.Slice(data, position - Module1.LookupByHandle<int>(3080275872u), length),
                        rm + position - Module1.LookupByKey<int>(4014100232u),
                        this);
                    position += length - Module1.LookupByIndex<int>(475654935u);
                    break;
                case 2:
                    SecondaryChild = new PartSection(
                        ByteSlice.Slice(data, position - Module1.LookupByIndex<int>(475654935u), length),
                        rm + position - Module1.LookupByCode<int>(1945303306u),
                        this);
                    position += length - Module1.LookupByIndex<int>(475654935u);
                    break;
                case 5:
                    // The text length is the entry length minus a lookup, decoded by
                    // BinaryCodec.ReadString.
                    textValue = BinaryCodec.ReadString(data, position, length - Module1.LookupByHandle<int>(3080275872u));
                    position += length - Module1.LookupByIndex<int>(475654935u);
                    break;
                // Tags 3 and 4 past the base, and unmatched tags other than one special value,
                // move position only past the entry header.
                case 3:
                    break;
                case 4:
                    break;
                default:
                    if (tag == Module1.LookupByCode<int>(4248936148u))
                    {
                        position += length - Module1.LookupByToken<int>(3314288876u);
                    }

                    break;
            }
        }
        while (position < data.Length - 1);

        // Joins headBlock.ZgA, a looked-up separator and TextValue; a null TextValue adds nothing,
        // since string concatenation treats null as empty.
        basePath = headBlock.ZgA + Module1.LookupByIndex<string>(1893593554u) + TextValue;
        if ((int)Kind != Module1.LookupByToken<int>(1223081426u))
        {
            return position;
        }

        // StringUtil.cjk cuts suffix from textValue. A one-character suffix always gets a
        // looked-up prefix. A suffix of another looked-up length gets a different prefix only when
        // its second character, compared by numeric code, matches one of three looked-up values.
        suffix = StringUtil.cjk(textValue, Module1.LookupByIndex<string>(1893593554u), Module1.LookupByCode<int>(1240912428u));
        int suffixLength = suffix.Length;
        if (suffixLength == 1)
        {
            suffix = Module1.LookupByKey<string>(1677432902u) + suffix;
        }
        else if (suffixLength == Module1.LookupByKey<int>(490127300u))
        {
            if (suffix[1] == Module1.LookupByHandle<int>(3801652210u)
                || suffix[1] == Module1.LookupByIndex<int>(2787446492u)
                || suffix[1] == Module1.LookupByHandle<int>(154967607u))
            {
                suffix = Module1.LookupByToken<string>(150879342u) + suffix;
            }
        }

        // fullPath joins the tail block name with the adjusted suffix.
        fullPath = tailBlock.ZgA + suffix;
        return position;
    }
}
