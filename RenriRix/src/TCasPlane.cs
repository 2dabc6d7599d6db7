/*
 * Reads a binary chunk into a tree of ParseNode children. ChunkParser first reads a fixed header,
 * then walks a run of typed, length-prefixed parameters and builds child nodes for most of them.
 * It adds most children to the inherited ema list and also to a typed list that callers read
 * through properties. For container parameters, their own children are copied into those typed
 * lists. A payload parameter is attached under the quB children already in ema, so Load must
 * create PayloadBlock before parsing parameters. MetricsRecord and KindedRecord are smaller nodes
 * read from fixed byte positions, and KindedRecord picks its child type by category.
 */
using System;
using System.Collections.Generic;

#region ChunkParser
internal sealed partial class ChunkParser : ParseNode
{
    private readonly NLog.Logger logger = NLog.LogManager.GetLogger("TCasPlane");

    /// <summary>
    /// SizeInMegabytes reports this byte count. Version 1 reads it from byte 36; every other
    /// version sets it to int.MaxValue.
    /// </summary>
    private int size;

    /// <summary>
    /// Load fills NK from byte 40, and SourceName exposes its Z6.
    /// </summary>
    private readonly hv source = new hv(false);

    /// <summary>
    /// Comes from bytes 0-1. A value of 1 selects the A320 layout with a 40-byte header; any other
    /// value selects A90, whose parameters start at byte 36.
    /// </summary>
    private short formatVersion;

    private R3b parameterType;

    /// <summary>
    /// This is a field rather than a local because the Value case enlarges it, and the enlarged
    /// value then drives the loop step to the next parameter.
    /// </summary>
    private int parameterLength;

    private string label = string.Empty;

    private string caption = string.Empty;

    private string tag;

    private string note;

    private string comment;

    private bool isHidden;

    private string kind = string.Empty;

    private double scale;

    private string text = string.Empty;

    private int count;

    private int flags;

    private int level;

    /// <summary>
    /// Each list is filled only by ParseParameters. The read-only properties below return the lists
    /// themselves, so callers can add to or clear them.
    /// </summary>
    private readonly List<foc> fieldEntries = new List<foc>();

    private readonly List<zS> itemEntries = new List<zS>();

    private readonly List<CQC> linkEntries = new List<CQC>();

    private readonly List<fWc> groupEntries = new List<fWc>();

    private readonly List<HLB> refEntries = new List<HLB>();

    private readonly List<EIB> valueEntries = new List<EIB>();

    private readonly List<NuA> mapEntries = new List<NuA>();

    private readonly List<ix> blockEntries = new List<ix>();

    private readonly List<OrB> indexEntries = new List<OrB>();

    private readonly List<BIc> listEntries = new List<BIc>();

    private readonly List<fTc> tableEntries = new List<fTc>();

    private readonly List<agD> optionEntries = new List<agD>();

    private readonly List<BFC> stringEntries = new List<BFC>();

    /// <summary>
    /// Set only by a Header parameter, so it stays null when the chunk has none.
    /// </summary>
    private DSB headerBlock;

    /// <summary>
    /// Created in every Load before parameters are parsed; a later Payload parameter attaches its
    /// child here.
    /// </summary>
    private quB payloadBlock;

    private bool isCompressed;

    private bool isEncrypted;

    private bool isSigned;

    private bool isValidated;

    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = value;
        }
    }

    public string Caption
    {
        get
        {
            return caption;
        }
        set
        {
            caption = value;
        }
    }

    public string Tag
    {
        get
        {
            return tag;
        }
        set
        {
            tag = value;
        }
    }

    public string Note
    {
        get
        {
            return note;
        }
        set
        {
            note = value;
        }
    }

    public string Comment
    {
        get
        {
            return comment;
        }
        set
        {
            comment = value;
        }
    }

    public bool IsHidden
    {
        get
        {
            return isHidden;
        }
        set
        {
            isHidden = value;
        }
    }

    public string Kind
    {
        get
        {
            return kind;
        }
        private set
        {
            kind = value;
        }
    }

    public double Scale
    {
        get
        {
            return scale;
        }
        set
        {
            scale = value;
        }
    }

    public string Text
    {
        get
        {
            return text;
        }
        set
        {
            text = value;
        }
    }

    /// <summary>
    /// Count, Flags and Level have private setters and are written only by Load, from bytes 1, 2
    /// and 5.
    /// </summary>
    public int Count
    {
        get
        {
            return count;
        }
        private set
        {
            count = value;
        }
    }

    public int Flags
    {
        get
        {
            return flags;
        }
        private set
        {
            flags = value;
        }
    }

    public int Level
    {
        get
        {
            return level;
        }
        private set
        {
            level = value;
        }
    }

    public List<foc> FieldEntries
    {
        get
        {
            return fieldEntries;
        }
    }

    public List<zS> ItemEntries
    {
        get
        {
            return itemEntries;
        }
    }

    public List<CQC> LinkEntries
    {
        get
        {
            return linkEntries;
        }
    }

    public List<fWc> GroupEntries
    {
        get
        {
            return groupEntries;
        }
    }

    public List<HLB> RefEntries
    {
        get
        {
            return refEntries;
        }
    }

    public List<EIB> ValueEntries
    {
        get
        {
            return valueEntries;
        }
    }

    public List<NuA> MapEntries
    {
        get
        {
            return mapEntries;
        }
    }

    public List<ix> BlockEntries
    {
        get
        {
            return blockEntries;
        }
    }

    public List<OrB> IndexEntries
    {
        get
        {
            return indexEntries;
        }
    }

    public List<BIc> ListEntries
    {
        get
        {
            return listEntries;
        }
    }

    public List<fTc> TableEntries
    {
        get
        {
            return tableEntries;
        }
    }

    public List<agD> OptionEntries
    {
        get
        {
            return optionEntries;
        }
    }

    public List<BFC> StringEntries
    {
        get
        {
            return stringEntries;
        }
    }

    public string SourceName
    {
        get
        {
            return source.Z6;
        }
    }

    public double SizeInMegabytes
    {
        get
        {
            // For example, a size of 5242880 gives 5. The int.MaxValue set for non-version-1
            // chunks rounds to 2048.
            return Math.Round(size / 1048576d, 2);
        }
    }

    public DSB HeaderBlock
    {
        get
        {
            return headerBlock;
        }
        private set
        {
            headerBlock = value;
        }
    }

    public quB PayloadBlock
    {
        get
        {
            return payloadBlock;
        }
        private set
        {
            payloadBlock = value;
        }
    }

    public bool IsCompressed
    {
        get
        {
            return isCompressed;
        }
        set
        {
            isCompressed = value;
        }
    }

    public bool IsEncrypted
    {
        get
        {
            return isEncrypted;
        }
        set
        {
            isEncrypted = value;
        }
    }

    public bool IsSigned
    {
        get
        {
            return isSigned;
        }
        set
        {
            isSigned = value;
        }
    }

    public bool IsValidated
    {
        get
        {
            return isValidated;
        }
        set
        {
            isValidated = value;
        }
    }

    /// <summary>
    /// Records the parent and absolute position first, so that Load and the children it builds can
    /// compute their own positions from eAb. A null data array throws on the Length check.
    /// </summary>
    public ChunkParser(byte[] data, int offset, ParseNode parent)
    {
        eEA = parent;
        eAb = offset;
        uNA = (cPB)3;
        // A one-byte array is kept unparsed. Any array that is parsed must still hold at least 44
        // bytes, because Load reads a UInt32 at byte 40.
        if (data.Length > 1)
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        formatVersion = BitConverter.ToInt16(data, 0);
        // This is the inherited length, and it bounds the parameter loop instead of data.Length.
        totalLength = BitConverter.ToInt32(data, 6);
        Count = data[1];
        Level = data[5];
        Flags = data[2];
        // Reads byte 8 through FlagReader.yUb with argument 0.
        IsHidden = FlagReader.yUb(data[8], 0);
        // The Int32s at bytes 10, 14 and 18 go into the inherited coa, cnz and BC members.
        coa.NK = BitConverter.ToInt32(data, 10);
        cnz.NK = BitConverter.ToInt32(data, 14);
        BC.NK = BitConverter.ToInt32(data, 18);
        // PayloadBlock must be in ema before ParseParameters runs, because a Payload parameter
        // searches ema for quB nodes to attach to.
        PayloadBlock = new quB(ByteSlicer.yUb(data, 3, 7), eAb + 22, this);
        ema.Add(PayloadBlock);
        Scale = BitConverter.ToSingle(data, 28);
        // This read happens for every version. In the non-version-1 layout, byte 40 lies inside
        // the parameter area, which starts at 36.
        source.NK = BitConverter.ToUInt32(data, 40);
        GRA gRA = new GRA(ByteSlicer.yUb(data, 32, 8), eAb + 26, this);
        ema.Add(gRA);
        // This is the header length for non-version-1 chunks; the else branch moves it to 40 to
        // make room for the size field.
        int num = 36;
        if (formatVersion != 1)
        {
            Kind = "A90";
            size = 2147483647;
        }
        else
        {
            Kind = "A320";
            size = BitConverter.ToInt32(data, 36);
            num = 40;
        }
        // When the header fills the whole array, there are no parameters and parsing stops here.
        if (num != data.Length)
        {
            ParseParameters(data, num);
        }
    }

    /// <summary>
    /// Tracks offset as the start of the current parameter's body, so offset - 6 is its type and
    /// offset - 4 its length field. The slices passed to child constructors start at offset - 6, -
    /// 4 or - 2 depending on the case, and each child's absolute position adds eAb.
    /// </summary>
    private void ParseParameters(byte[] data, int offset)
    {
        // Each parameter is a 2-byte type followed by a 4-byte length that counts itself. The loop
        // steps 6 bytes inside the body and parameterLength - 4 afterwards, so with a length of 10
        // the next type starts 12 bytes further on. The loop stops 6 bytes short of totalLength
        // because a shorter tail cannot hold a type and length.
        for (; offset < totalLength - 6; offset += parameterLength - 4)
        {
            parameterType = (R3b)BitConverter.ToInt16(data, offset);
            parameterLength = BitConverter.ToInt32(data, offset + 2);
            offset += 6;
            // A type of 0 ends the run early, and any bytes after it are ignored.
            if ((int)parameterType == 0)
            {
                logger.Info("END OF FUTURE PARAMETERS");
                return;
            }
            // The body holds parameterLength - 4 bytes and must fit between offset and the end of
            // the array. For example, a length of 3 or a body running past data.Length throws.
            if (parameterLength < 4 || parameterLength - 4 > data.Length - offset)
            {
                throw new Exception("Invalid parameter length");
            }
            switch (parameterType)
            {
                // A Position parameter always aborts the parse with an exception.
                case R3b.Position:
                    throw new Exception("PARAM_POSITION ??? KEEP THIS COMMENT AS BREAKPOINT!!!");
                case R3b.Header:
                    // Only a Header parameter receives Kind, so the header reader sees whether the
                    // chunk was A90 or A320.
                    HeaderBlock = new DSB(ByteSlicer.yUb(data, offset - 2, parameterLength), Kind, eAb + offset - 6, this);
                    ema.Add(HeaderBlock);
                    break;
                case R3b.Value:
                    {
                        // The marker byte sits two bytes before the body's declared end, and the
                        // Int32 after it gives how many further bytes belong to this value block.
                        int markerIndex = offset + parameterLength - 2;
                        if (data[markerIndex] != 26 && data[markerIndex] != 27)
                        {
                            throw new Exception("Unexpected value block marker");
                        }
                        int extraLength = BitConverter.ToInt32(data, markerIndex + 1);
                        if (extraLength < 0 || extraLength > data.Length - offset + 4 - parameterLength)
                        {
                            throw new Exception("Invalid value block length");
                        }
                        // Enlarging the length makes the loop skip the extra bytes too. With a
                        // length of 10 and an extra length of 20, the length becomes 30, and the
                        // next type is read 32 bytes after this one's type.
                        parameterLength += extraLength;
                        EIB valueEntry = new EIB(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 6, this);
                        ema.Add(valueEntry);
                        ValueEntries.Add(valueEntry);
                        break;
                    }
                case R3b.String:
                    {
                        BFC stringEntry = new BFC(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 2, this);
                        ema.Add(stringEntry);
                        StringEntries.Add(stringEntry);
                        break;
                    }
                case R3b.ExtendedList:
                    {
                        iIb listNode = new iIb(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 6, this);
                        ema.Add(listNode);
                        // Only the list node goes into ema. Its children are copied into
                        // ListEntries, and the cast throws if any child is not a BIc.
                        foreach (ParseNode node in listNode.ema)
                        {
                            ListEntries.Add((BIc)node);
                        }
                        break;
                    }
                case R3b.ExtendedField:
                    {
                        // Field parameters go into FieldEntries only, not ema. The two field
                        // variants differ only in where their slice starts, and each receives
                        // parameterType.
                        foc fieldEntry = new foc(ByteSlicer.yUb(data, offset - 2, parameterLength), eAb + offset - 6, this, parameterType);
                        FieldEntries.Add(fieldEntry);
                        break;
                    }
                case R3b.Field:
                    {
                        foc fieldEntry = new foc(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 6, this, parameterType);
                        FieldEntries.Add(fieldEntry);
                        break;
                    }
                case R3b.Group:
                    {
                        fWc groupEntry = new fWc(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 6, this);
                        ema.Add(groupEntry);
                        GroupEntries.Add(groupEntry);
                        break;
                    }
                case R3b.Link:
                    {
                        CQC linkEntry = new CQC(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 4, this);
                        ema.Add(linkEntry);
                        LinkEntries.Add(linkEntry);
                        break;
                    }
                case R3b.Text:
                    // Text is produced by gkA.aHB over the body bytes only, excluding the 6-byte
                    // type and length prefix.
                    Text = gkA.aHB(data, offset, parameterLength - 4);
                    break;
                case R3b.Block:
                    {
                        BKB blockNode = new BKB(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 2, this);
                        ema.Add(blockNode);
                        foreach (ParseNode node in blockNode.ema)
                        {
                            BlockEntries.Add((ix)node);
                        }
                        break;
                    }
                case R3b.List:
                    {
                        iIb listNode = new iIb(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 4, this);
                        ema.Add(listNode);
                        foreach (ParseNode node in listNode.ema)
                        {
                            ListEntries.Add((BIc)node);
                        }
                        break;
                    }
                case R3b.Index:
                    {
                        // This is the only case whose slice starts at the type field, offset - 6.
                        kvA indexNode = new kvA(ByteSlicer.yUb(data, offset - 6, parameterLength), eAb + offset - 6, this);
                        ema.Add(indexNode);
                        foreach (ParseNode node in indexNode.ema)
                        {
                            IndexEntries.Add((OrB)node);
                        }
                        break;
                    }
                case R3b.Item:
                    {
                        zS itemEntry = new zS(ByteSlicer.yUb(data, offset - 4, parameterLength), eAb + offset - 4, this);
                        ema.Add(itemEntry);
                        ItemEntries.Add(itemEntry);
                        break;
                    }
                case R3b.Table:
                case R3b.ExtendedTable:
                    {
                        // Both table variants share this branch, and parameterType is passed so
                        // that PKA can distinguish them.
                        PKA tableNode = new PKA(ByteSlicer.yUb(data, offset - 2, parameterLength), eAb + offset - 4, this, parameterType);
                        ema.Add(tableNode);
                        foreach (ParseNode node in tableNode.ema)
                        {
                            TableEntries.Add((fTc)node);
                        }
                        break;
                    }
                case R3b.Payload:
                    {
                        // The Int16 at the body start gives the child's byte count, which must fit
                        // after the 4-byte prefix that the slice skips.
                        int num = BitConverter.ToInt16(data, offset);
                        if (num < 0 || num > data.Length - offset - 4)
                        {
                            throw new Exception("Invalid payload length");
                        }
                        Yu child = new Yu((cPB)7, ByteSlicer.yUb(data, offset + 4, num), eAb + offset + 8, this);
                        // The child is added to every quB in ema, which includes at least the
                        // PayloadBlock from Load, and each one has tkB cleared. The parameter
                        // itself adds nothing to ema.
                        foreach (ParseNode node in ema)
                        {
                            quB payload = node as quB;
                            if (payload != null)
                            {
                                payload.tkB = false;
                                payload.ema.Add(child);
                            }
                        }
                        break;
                    }
            }
        }
    }
}
#endregion

#region MetricsRecord
/// <summary>
/// Holds layout numbers for a node read from fixed positions. The constructor loads them only when
/// the data has more than two bytes.
/// </summary>
internal sealed class MetricsRecord : ParseNode
{
    public double Width
    {
        get;
        set;
    }

    public double TotalSize
    {
        get
        {
            // For example, Spacing 4, Margin 2 and Padding 1 give 7.
            return Spacing + Margin + Padding;
        }
    }

    public double Height
    {
        get;
        set;
    }

    public double Depth
    {
        get;
        set;
    }

    public double Padding
    {
        get;
        set;
    }

    public double Offset
    {
        get;
        set;
    }

    public double Spacing
    {
        get;
        set;
    }

    public double Margin
    {
        get;
        set;
    }

    public int Columns
    {
        get;
        set;
    }

    public int Rows
    {
        get;
        set;
    }

    public int Left
    {
        get;
        set;
    }

    public int Top
    {
        get;
        set;
    }

    public int Right
    {
        get;
        set;
    }

    public int Bottom
    {
        get;
        set;
    }

    public int Gap
    {
        get;
        set;
    }

    public int Stride
    {
        get;
        set;
    }

    public int Alignment
    {
        get;
        set;
    }

    public int Mode
    {
        get;
        set;
    }

    public int Style
    {
        get;
        set;
    }

    public int Ranking
    {
        get;
        set;
    }

    public int Priority
    {
        get;
        set;
    }

    /// <summary>
    /// Stays at 25 when the constructor skips Load because the data has two bytes or fewer.
    /// </summary>
    public double Ratio { get; set; } = 25d;

    public MetricsRecord(byte[] data, int offset, ParseNode parent)
    {
        eEA = parent;
        eAb = offset;
        uNA = (cPB)202;
        if (data.Length > 2)
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // Bytes 0-1 are not read here. Ratio takes the four bytes at 2-5.
        Ratio = BitConverter.ToSingle(data, 2);
        // Each field that follows is an unsigned 16-bit value at the next even offset, up to byte
        // 44, so a loaded array needs at least 46 bytes.
        Width = BitConverter.ToUInt16(data, 6);
        Height = BitConverter.ToUInt16(data, 8);
        Depth = BitConverter.ToUInt16(data, 10);
        Offset = BitConverter.ToUInt16(data, 12);
        Columns = BitConverter.ToUInt16(data, 14);
        Spacing = BitConverter.ToUInt16(data, 16);
        Rows = BitConverter.ToUInt16(data, 18);
        Left = BitConverter.ToUInt16(data, 20);
        Top = BitConverter.ToUInt16(data, 22);
        Margin = BitConverter.ToUInt16(data, 24);
        Right = BitConverter.ToUInt16(data, 26);
        Bottom = BitConverter.ToUInt16(data, 28);
        Gap = BitConverter.ToUInt16(data, 30);
        Stride = BitConverter.ToUInt16(data, 32);
        Padding = BitConverter.ToUInt16(data, 34);
        Alignment = BitConverter.ToUInt16(data, 36);
        Mode = BitConverter.ToUInt16(data, 38);
        Style = BitConverter.ToUInt16(data, 40);
        Ranking = BitConverter.ToUInt16(data, 42);
        Priority = BitConverter.ToUInt16(data, 44);
    }
}
#endregion

#region KindedRecord
/// <summary>
/// Reads a 16-bit category and a float scale, then builds one child node whose type depends on the
/// category.
/// </summary>
internal sealed class KindedRecord : ParseNode
{
    public ujA Category { get; set; }

    /// <summary>
    /// Scale reads and writes go straight to this value's TJ.
    /// </summary>
    private hm scaleValue;

    public double Scale
    {
        get
        {
            return scaleValue.TJ;
        }
        set
        {
            scaleValue.TJ = value;
        }
    }

    public KindedRecord(byte[] data, int offset, ParseNode parent)
    {
        eEA = parent;
        eAb = offset;
        uNA = (cPB)193;
        // Any non-empty array is loaded, but Load reads through byte 5 and so needs at least 6
        // bytes.
        if (data.Length > 0)
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        Category = (ujA)BitConverter.ToUInt16(data, 0);
        scaleValue.TJ = BitConverter.ToSingle(data, 2);
        switch ((int)Category)
        {
            // For category 0, all bytes after the 4-byte prefix go to an oZb child positioned at
            // eAb + 4.
            case 0:
                {
                    int num = data.Length - 4;
                    oZb oZb2 = new oZb(ByteSlicer.yUb(data, 4, num), eAb + 4, this);
                    ema.Add(oZb2);
                    break;
                }
            // For category 1, the slice also starts at byte 4 but is two bytes shorter, and the
            // child is positioned at eAb + 2. Any other category adds no child.
            case 1:
                {
                    int num = data.Length - 6;
                    jg jg2 = new jg(ByteSlicer.yUb(data, 4, num), eAb + 2, this);
                    ema.Add(jg2);
                    break;
                }
        }
    }
}
#endregion
