/*
 * Turns byte arrays into tree items. BinaryRecordSet reads a fixed 32-byte header and then walks
 * tagged blocks up to the end offset in qVA. From those blocks it builds CommsDevice,
 * ChannelRecord, TextRecord, ValueRecord and SignalRecord children, factory-made items, and its
 * own label text. The header's channels and cells are copied into the ChannelRecord and
 * SignalRecord children. CommsDevice reads a type, a frequency and a name. The other three classes
 * each read two or three Int32 values from the start of their bytes. In every data constructor, CO
 * and k7 are set and Initialize runs before Deserialize, so that Deserialize can override the name
 * Initialize chose.
 */
using System;
using System.ComponentModel;
using System.Linq;

#region ALIAS FRAMWORK INPUTS
internal class BinaryRecordSet : DataItem
{
    #region MEMBERS
    /// <summary>
    /// Read from byte 6 of the header.
    /// </summary>
    ItemKind kind;

    string label;

    /// <summary>
    /// The two channels are unpacked from the single byte at offset 7; the four cell and range
    /// fields each take one Int32 from the header.
    /// </summary>
    public SignalBand PrimaryChannel;
    public Category2 ValueRange;
    public SignalBand SecondaryChannel;
    public Category2 LimitRange;

    public ItemKind Kind
    {
        get { return kind; }
        set { kind = value; }
    }

    public string Label
    {
        get { return label; }
        set { label = value; }
    }
    #endregion

    /// <summary>
    /// Second byte of the current 16-byte device-action entry. It is given to the entries that use
    /// it and keeps the last value after parsing.
    /// </summary>
    int entryFlag = 0;
    /// <summary>
    /// Read cursor into the data array during Deserialize.
    /// </summary>
    int position;

    #region SECONDARY MEMBERS
    public Coordinate StatusCell = new Coordinate();
    public Extent ThresholdCell = new Extent();
    public Coordinate ProfileCell = new Coordinate();
    public Extent OffsetCell = new Extent();
    #endregion

    /// <summary>
    /// Skips Deserialize for arrays of 9 bytes or fewer, leaving an item that only has its name and
    /// category set.
    /// </summary>
    public BinaryRecordSet(string name, byte[] data, int offset, DataItem parent)
    {
        CO = parent;
        k7 = offset;
        Initialize(name);

        if (data.Length > 9)
            Deserialize(data);
    }
    public BinaryRecordSet()
    { Initialize(string.Empty); }
    private void Initialize(string name)
    {
        Jx = ItemCategory.AliasFrameworkInput;

        // An empty name makes NameFactory.czy generate one from the category.
        if (name != string.Empty)
            cq = name;
        else
            cq = NameFactory.czy(Jx);

        kac = ItemState.InputAction;
        yM = true;
    }

    public override void Deserialize(byte[] data)
    {
        // Base bytes
        base.Deserialize(data);

        // Combine Data
        Int16 BlockLength = BitConverter.ToInt16(data, 0);
        // qVA is the end offset that bounds the block walk below; the Int16 before it is read but
        // not used.
        qVA = BitConverter.ToInt32(data, 2);
        kind = (ItemKind)data[6];
        byte Bit_Kind = data[7];

        // combine bit
        PrimaryChannel = (SignalBand)EnumConverter.Pu(Bit_Kind, 0, 3);
        // Both channels come from the same byte through EnumConverter.Pu, with different
        // arguments: 0, 3 for the primary and 4, 4 for the secondary.
        SecondaryChannel = (SignalBand)EnumConverter.Pu(Bit_Kind, 4, 4);


        // Header layout: threshold at 8, status at 12, value range at 16, offset at 20, profile at
        // 24, limit at 28. Tagged blocks start at 32.
        ThresholdCell.mx = BitConverter.ToInt32(data, 8);
        StatusCell.mx = BitConverter.ToInt32(data, 12);

        ValueRange.mx = BitConverter.ToInt32(data, 16);
        OffsetCell.mx = BitConverter.ToInt32(data, 20);
        ProfileCell.mx = BitConverter.ToInt32(data, 24);
        LimitRange.mx = BitConverter.ToInt32(data, 28);

        #region Secondary Data Reader
        position = 32;

        // Each block begins with an Int16 tag. Every case either advances position past its block
        // or sets it to qVA, which ends the loop.
        while (position < qVA)
        {
            Int16 BlockType = BitConverter.ToInt16(data, position);
            switch ((int)BlockType)
            {
                // A zero tag marks the end of the blocks.
                case 0:
                    position = qVA;
                    break;

                case (int)RecordTag.A:
                    Int32 Long_Block_ALength = BitConverter.ToInt32(data, position + 2);
                    // A zero or negative length would never advance position and would loop
                    // forever. A length larger than the rest of the array would slice past its
                    // end, so either case stops parsing.
                    if (Long_Block_ALength <= 0 || Long_Block_ALength > data.Length - position)
                    {
                        position = qVA;
                        break;
                    }
                    // The whole block, tag included, goes to the child. Its offset is k7 plus
                    // position, so it counts from the start of the outer data.
                    CommsDevice commsBlock = new CommsDevice("Plain Text Block", ByteSlicer.ZgA(data, position, Long_Block_ALength), this.k7 + position, this);
                    ti.Add(commsBlock);

                    position += Long_Block_ALength;
                    break;

                // Layout: Int16 tag, Int32 length, Int16 entry count, then count entries of 16
                // bytes. For example, 3 entries at position 32: entries sit at 40, 56 and 72, and
                // position ends at 88.
                case (int)RecordTag._DeviceAction:
                    Int32 DAC_LONG_BLOCK_LENGTH = BitConverter.ToInt32(data, position + 2);
                    short DAC_INDIVIDUAL_BLOCK_LENGTH = BitConverter.ToInt16(data, position + 6);
                    position += 8;

                    // Stops at the stated count, or earlier when fewer than 16 bytes remain, so a
                    // too-large count cannot read past the array.
                    for (int Pos = 0; Pos < DAC_INDIVIDUAL_BLOCK_LENGTH && position + 16 <= data.Length; Pos += 1, position += 16)
                    {
                        byte[] DAC_BLOCKDATA = ByteSlicer.ZgA(data, position, 16);
                        // The first byte of each entry picks its record type, and the whole
                        // 16-byte slice is passed to that record.
                        RecordTag DAC_BlockType = (RecordTag)data[position];
                        entryFlag = data[position + 1];
                        switch ((int)DAC_BlockType)
                        {
                            case (int)RecordTag.B:
                                // uX.mx and nA.mx take the entry's Int32 values at bytes 2 and 6.
                                // Every B entry overwrites them, so after the loop they hold the
                                // last entry's values.
                                uX.mx = BitConverter.ToInt32(data, position + 2);
                                nA.mx = BitConverter.ToInt32(data, position + 6);

                                // This child gets position rather than k7 plus position as its
                                // offset.
                                ChannelRecord channel = new ChannelRecord("Plain Text Block", DAC_BLOCKDATA, position, this);

                                channel.eql = nA.Fh;
                                channel.Bi = uX.Fh;

                                // Channel records carry the header's channels, cells and ranges,
                                // so every B entry shares the same header values.
                                channel.viB = SecondaryChannel;
                                channel.NMb = PrimaryChannel;

                                channel.eqm = ThresholdCell.Fh;
                                channel.mSB = OffsetCell.Fh;

                                channel.cGD = StatusCell.Fh;
                                channel.wnb = ProfileCell.Fh;

                                channel.SH = LimitRange.YH;
                                channel.yUA = ValueRange.YH;

                                ti.Add(channel);
                                break;

                            case (int)RecordTag.C:
                                DataItem axisItem = RecordFactory.ZIb(ItemCategory.AxisAction, "Plain Text Block", DAC_BLOCKDATA, position, this);
                                ti.Add(axisItem);
                                break;

                            case (int)RecordTag.E:
                                TextRecord textRecord = new TextRecord("Plain Text Block", DAC_BLOCKDATA, position, this);
                                textRecord.pq = entryFlag;
                                ti.Add(textRecord);
                                break;

                            case (int)RecordTag.F:
                                // F and G entries build the same ValueRecord type and differ only
                                // in their name and the LinkMode they set.
                                ValueRecord blackRecord = new ValueRecord("Black Mode", DAC_BLOCKDATA, position, this);
                                blackRecord.eqj = LinkMode.Black;
                                blackRecord.pq = entryFlag;
                                ti.Add(blackRecord);
                                break;

                            case (int)RecordTag.G:
                                ValueRecord redRecord = new ValueRecord("Red Mode", DAC_BLOCKDATA, position, this);
                                redRecord.eqj = LinkMode.Red;
                                redRecord.pq = entryFlag;
                                ti.Add(redRecord);
                                break;

                            case (int)RecordTag.H:

                                // Takes the same ranges and channels from the header as a channel
                                // record, plus the entry flag.
                                SignalRecord signal = new SignalRecord("Black Mode", DAC_BLOCKDATA, position, this);
                                signal.SH = LimitRange.YH;
                                signal.yUA = ValueRange.YH;

                                signal.viB = SecondaryChannel;
                                signal.NMb = PrimaryChannel;

                                // Set Range
                                signal.pq = entryFlag;
                                ti.Add(signal);
                                break;

                            default:
                                // Any other entry type is built by RecordFactory.ZIb under the
                                // device-action category, so it is still kept.
                                DataItem fallbackItem = RecordFactory.ZIb(ItemCategory.AliasFrameworkInputDeviceAction, "Plain Text Block", DAC_BLOCKDATA, position, this);
                                ti.Add(fallbackItem);
                                break;
                        }
                    }

                    for (int Pos = 9; Pos < ti.Count; Pos += 1)
                    {
                        if (ti[Pos].vIA == DAB.DeviceActionSetting)
                        {
                            ChannelRecord channelItem = (ChannelRecord)ti[Pos];
                            channelItem.Bi = uX.Fh;
                            channelItem.eql = nA.Fh;
                            ti[Pos] = channelItem;
                        }
                    }
                    break;

                case (int)RecordTag._DeviceRegister:
                    Int32 BLOCKDATA = BitConverter.ToInt32(data, position + 2);
                    // The stored length counts the 6-byte tag-and-length header. For example, 26
                    // gives 20 bytes of text from position plus 6, and position advances by 26.
                    BLOCKDATA -= 6;
                    // A negative text length or one running past the array ends parsing instead of
                    // throwing.
                    if (BLOCKDATA < 0 || BLOCKDATA > data.Length - position - 6)
                    {
                        position = qVA;
                        break;
                    }
                    label = PayloadReader.dah(data, position + 6, BLOCKDATA);
                    position += 6 + BLOCKDATA;
                    break;

                default:
                    // The length of an unknown tag cannot be known, so reading stops here.
                    position = qVA;
                    break;
            }
        }
        #endregion
    }
}

/// <summary>
/// Parses a comms block into a type, a frequency and an optional name. Its display name becomes the
/// type and frequency, and it matches other comms items by these values plus the notes.
/// </summary>
internal class CommsDevice : DataItem
{

    #region MEMBERS
    string notes = string.Empty;
    string commsName = string.Empty;
    CommsKind commsType = 0;
    double frequency = 0;


    [Category("Description")]
    [Description("Comms Type")]
    public CommsKind CommsType
    {
        get { return commsType; }
        set { commsType = value; }
    }

    [Category("Description")]
    [Description("Frequency for comms")]
    public double Frequency
    {
        get { return frequency; }
        set { frequency = value; }
    }

    [Category("Description")]
    [Description("Name of Comms")]
    public string CommsName
    {
        get { return commsName; }
        set { commsName = value; }
    }

    

    public string Notes
    {
        get { return notes; }
        set { notes = value; }
    }




    #endregion

    /// <summary>
    /// Deserialize runs only when there are more than 1 byte.
    /// </summary>
    public CommsDevice(string name, byte[] data, int offset, DataItem parent)
    {
        CO = parent;
        k7 = offset;
        Initialize(name);
        if (data.Length > 1)
            Deserialize(data);
    }

    public CommsDevice()
    { Initialize(string.Empty); }

    private void Initialize(string name)
    {
        Jx = ItemCategory.AliasFrameworkCommsBindUpOrDown;

        if (name != string.Empty)
            cq = name;
        else
            cq = NameFactory.czy(Jx);

        kac = ItemState.InputAction;
    }

    /// <summary>
    /// Layout: Int32 length at 2, Int16 type at 6, an Int32 frequency at 8 converted by
    /// PayloadReader.dag, and the name from 12.
    /// </summary>
    public override void Deserialize(byte[] data)
    {
        // Base bytes
        base.Deserialize(data);

        // Combine Data
        Int32 Length = BitConverter.ToInt32(data, 2);
        commsType = (CommsKind)(BitConverter.ToInt16(data, 6));
        frequency = PayloadReader.dag(BitConverter.ToInt32(data, 8));

        // The name length is the stored length minus 16, and it must fit after offset 12. For
        // example, a length of 40 reads 24 bytes and needs an array of at least 36 bytes.
        // Otherwise the name stays empty.
        if (Length > 12 && Length - 16 >= 0 && Length - 16 <= data.Length - 12)
            commsName = PayloadReader.dah(data, 12, Length - 16);

        // Replaces the name from the constructor. A frequency of 121.5 shows as 121.500, with the
        // current culture's decimal separator.
        this.cq = "  " + commsType + "  |  " + frequency.ToString("0.000");
    }
    /// <summary>
    /// Items whose vIA is not AliasFrameworkCommsBinding never match, so the cast below only runs
    /// on matching kinds.
    /// </summary>
    public override bool IsEquivalent(DataItem other)
    {
        if (other.vIA != DAB.AliasFrameworkCommsBinding)
            return false;

        CommsDevice name_comp_peer = (CommsDevice)other;
        return GetKey() == name_comp_peer.GetKey();
    }

    public override bool IsContainer()
    {
        return true;
    }

    /// <summary>
    /// Frequency uses the invariant culture here, so equal values give the same key under any
    /// locale. Name, type number, frequency and notes must all match.
    /// </summary>
    private string GetKey()
    {
        return string.Join(" | ", CommsName, ((int)CommsType).ToString(), Frequency.ToString(System.Globalization.CultureInfo.InvariantCulture), Notes);
    }
}
#endregion

#region Mobile Devices

/// <summary>
/// Reads nA, uX and cnr from the first 12 bytes and shows them as description, caption and weight.
/// </summary>
internal class ThresholdRecord : DataItem
{
    /// <summary>
    /// Returns false only when uX.olA, nA.olA and cnr.YH are all zero; any nonzero one makes it
    /// true.
    /// </summary>
    public bool IsReady
    {
        get { return !(uX.olA == 0 && nA.olA == 0 && cnr.YH == 0); }
    }

    bool isEnabled = false;
    public bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }
    public string Caption
    {
        get { return uX.Fh; }
        set { uX.Fh = value; }
    }

    public string Description
    {
        get { return nA.Fh; }
        set { nA.Fh = value; }
    }

    public double Weight
    {
        get { return cnr.Fh; }
        set { cnr.Fh = value; }
    }

    System.Guid identifier = Guid.Empty;
    public Guid Identifier
    {
        get { return identifier; }
        set { identifier = value; }
    }

    double limit = 0;
    public double Limit
    {
        get { return limit; }
        set { limit = value; }
    }

    abB profile;
    public abB Profile
    {
        get { return profile; }
        set { profile = value; }
    }


    double offsetValue = 0;
    public double Offset
    {
        get { return offsetValue; }
        set { offsetValue = value; }
    }

    void Initialize(string name)
    {
        Jx = ItemCategory.AliasFrameworkDevice;

        if (name != string.Empty)
            cq = name;
        else
            cq = NameFactory.czy(Jx);

        kac = ItemState.FieldData;
    }

    public ThresholdRecord()
    { Initialize(string.Empty); }

    public ThresholdRecord(string name, byte[] data, int offset, DataItem parent)
    {
        CO = parent;
        k7 = offset;
        Initialize(name);
        if (data.Length > 9)
            Deserialize(data);
    }

    /// <summary>
    /// Offsets 0, 4 and 8 fill nA, uX and cnr, and cz is then set to 0.
    /// </summary>
    public override void Deserialize(byte[] data)
    {
        // Base bytes
        base.Deserialize(data);

        // Combine Data
        nA.mx = BitConverter.ToInt32(data, 0);
        uX.mx = BitConverter.ToInt32(data, 4);
        cnr.mx = BitConverter.ToInt32(data, 8);

        this.cz = 0;
    }
}

/// <summary>
/// Reads nA from offset 0 and uX from offset 4, shown as summary and caption. Naming goes through
/// P6A instead of the NameFactory branch the other classes use.
/// </summary>
internal class LabelRecord : DataItem
{
    public string Caption
    {
        get { return uX.Fh; }
        set { uX.Fh = value; }
    }

    public string Summary
    {
        get { return nA.Fh; }
        set { nA.Fh = value; }
    }

    public LabelRecord(string name, byte[] data, int offset, DataItem parent)
    {
        CO = parent;
        k7 = offset;
        Initialize(name);
        if (data.Length > 9)
            Deserialize(data);
    }

    public LabelRecord()
    { Initialize(string.Empty); }

    void Initialize(string name)
    {
        Jx = ItemCategory.AliasFrameworkMobileForcedTrim;

        P6A(name);

        kac = ItemState.FieldData;
    }

    public override void Deserialize(byte[] data)
    {
        // Base bytes
        base.Deserialize(data);

        // Combine Data
        nA.mx = BitConverter.ToInt32(data, 0);
        uX.mx = BitConverter.ToInt32(data, 4);
    }
}


/// <summary>
/// Same three fields and offsets as ThresholdRecord, without its ready state, limit, profile or
/// offset values.
/// </summary>
internal sealed class WeightedRecord : DataItem
{
    public double Weight
    {
        get { return cnr.Fh; }
        set { cnr.Fh = value; }
    }

    public string Caption
    {
        get { return uX.Fh; }
        set { uX.Fh = value; }
    }

    public string Description
    {
        get { return nA.Fh; }
        set { nA.Fh = value; }
    }

    public WeightedRecord()
    { Initialize(string.Empty); }

    /// <summary>
    /// Deserialize runs when there are more than 1 byte.
    /// </summary>
    public WeightedRecord(string name, byte[] data, int offset, DataItem parent)
    {
        CO = parent;
        k7 = offset;
        Initialize(name);
        if (data.Length > 1)
            Deserialize(data);
    }

    private void Initialize(string name)
    {
        Jx = ItemCategory.AliasFrameworkMobileInfo;

        P6A(name);

        kac = ItemState.FieldData;
    }

    public override void Deserialize(byte[] data)
    {
        // Base bytes
        base.Deserialize(data);

        // Combine Data
        cnr.mx = BitConverter.ToInt32(data, 8);
        nA.mx = BitConverter.ToInt32(data, 0);
        uX.mx = BitConverter.ToInt32(data, 4);
    }
}

#endregion
