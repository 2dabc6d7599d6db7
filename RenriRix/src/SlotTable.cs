/// <summary>
/// Reads a table record that packs channel slots into one 32-bit word, assigned to thirteen
/// properties, followed by a list of points. Load runs the base Load, decodes the channels and
/// reads a point count. For each point it cuts a fixed-size slice and adds a PointRecord child with
/// this table as its parent. The channel properties are plain stored values, so setting one does
/// not rewrite the packed word.
/// </summary>
internal sealed class SlotTable : RecordBase2
{
    /// <summary>
    /// Number of points read from the data. It sets how many PointRecord children each Load adds to
    /// Children.
    /// </summary>
    private int pointCount;

    private SlotReference channelA;

    private SlotReference channelB;

    private SlotReference channelC;

    private SlotReference channelD;

    private SlotReference channelE;

    private SlotReference channelF;

    private SlotReference channelG;

    private SlotReference channelH;

    private SlotReference channelI;

    private SlotReference channelJ;

    private SlotReference channelK;

    private SlotReference channelL;

    private SlotReference channelM;

    public SlotReference ChannelA
    {
        get
        {
            return this.channelA;
        }
        set
        {
            this.channelA = value;
        }
    }

    public SlotReference ChannelB
    {
        get
        {
            return this.channelB;
        }
        set
        {
            this.channelB = value;
        }
    }

    public SlotReference ChannelC
    {
        get
        {
            return this.channelC;
        }
        set
        {
            this.channelC = value;
        }
    }

    public SlotReference ChannelD
    {
        get
        {
            return this.channelD;
        }
        set
        {
            this.channelD = value;
        }
    }

    public SlotReference ChannelE
    {
        get
        {
            return this.channelE;
        }
        set
        {
            this.channelE = value;
        }
    }

    public SlotReference ChannelF
    {
        get
        {
            return this.channelF;
        }
        set
        {
            this.channelF = value;
        }
    }

    public SlotReference ChannelG
    {
        get
        {
            return this.channelG;
        }
        set
        {
            this.channelG = value;
        }
    }

    public SlotReference ChannelH
    {
        get
        {
            return this.channelH;
        }
        set
        {
            this.channelH = value;
        }
    }

    public SlotReference ChannelI
    {
        get
        {
            return this.channelI;
        }
        set
        {
            this.channelI = value;
        }
    }

    public SlotReference ChannelJ
    {
        get
        {
            return this.channelJ;
        }
        set
        {
            this.channelJ = value;
        }
    }

    public SlotReference ChannelK
    {
        get
        {
            return this.channelK;
        }
        set
        {
            this.channelK = value;
        }
    }

    public SlotReference ChannelL
    {
        get
        {
            return this.channelL;
        }
        set
        {
            this.channelL = value;
        }
    }

    public SlotReference ChannelM
    {
        get
        {
            return this.channelM;
        }
        set
        {
            this.channelM = value;
        }
    }

    public SlotTable(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.index = offset;
        base.objectType = (SceneryObjectType)Module1.rg<int>(2651534224u);
        if (data.Length > Module1.rm<int>(1108379697u))
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // Channels are decoded before the count is read, but the two use separate positions and do
        // not depend on each other.
        this.ReadChannels(data);
        this.pointCount = System.BitConverter.ToInt32(data, Module1.rm<int>(2917226070u));
        int position = Module1.re<int>(363286021u);
        // A count at or below the loop's start value adds no children. Children is appended to,
        // not cleared, so calling Load again adds a second set.
        for (int i = Module1.re<int>(4230823357u); i < this.pointCount; i += Module1.ri<int>(1237623350u))
        {
            // Each child gets its own slice and an absolute offset: this record's Offset plus the
            // position within this record's data.
            PointRecord point = new PointRecord(ArrayCutter.Slice(data, position, Module1.rk<int>(149609088u)), base.Offset + position, this);
            base.Children.Add(point);
            // The step between points is a separate Module1 value from the slice length passed
            // above.
            position += Module1.rm<int>(3082194007u);
        }
    }

    /// <summary>
    /// Walks a mask over the packed word. Each pass isolates one bit group, shifts it down to the
    /// low bits and stores it as a slot; then the mask moves up for the next group.
    /// </summary>
    private void ReadChannels(byte[] data)
    {
        System.UInt32 packed = System.BitConverter.ToUInt32(data, Module1.rm<int>(106970207u));
        // The array length is also the loop's upper bound, so the loop writes only indices below
        // it.
        SlotReference[] slots = new SlotReference[Module1.rk<int>(3447211109u)];
        int mask = Module1.rm<int>(1904214712u);
        for (int i = Module1.rg<int>(2951641569u); i < Module1.rk<int>(3447211109u); i += Module1.ri<int>(1237623350u))
        {
            int value;
            // Word and mask are combined as long and narrowed back to int. A group whose bits are
            // all zero is skipped, leaving its slot at the default value.
            if ((value = (int)((long)packed & (long)mask)) != 0)
            {
                // The shift count is i times a step, masked by a Module1 value; C# also limits an
                // int shift count to its low five bits.
                value = value >> (i * Module1.ri<int>(4229385818u) & Module1.re<int>(2583106605u));
                slots[i] = (SlotReference)value;
            }
            // The mask advances by this amount each pass. Together with the shift step above, this
            // decides which bits each slot receives.
            mask <<= Module1.rm<int>(3087994941u);
        }
        // Slots are copied to the channel properties through Module1 indices. An entry the loop
        // never wrote stays at its default.
        this.ChannelA = slots[Module1.re<int>(4230823357u)];
        this.ChannelB = slots[Module1.rg<int>(2338586863u)];
        this.ChannelC = slots[Module1.rk<int>(2927285170u)];
        this.ChannelD = slots[Module1.re<int>(4227415938u)];
        this.ChannelE = slots[Module1.rm<int>(2917226070u)];
        this.ChannelF = slots[Module1.rk<int>(1956206548u)];
        this.ChannelG = slots[Module1.rk<int>(3354137928u)];
        this.ChannelH = slots[Module1.rg<int>(3394486490u)];
        this.ChannelI = slots[Module1.ri<int>(897800552u)];
        this.ChannelJ = slots[Module1.ri<int>(1509701896u)];
        this.ChannelK = slots[Module1.rg<int>(2292898107u)];
        this.ChannelL = slots[Module1.ri<int>(3617484474u)];
        this.ChannelM = slots[Module1.ri<int>(875035545u)];
    }
}
