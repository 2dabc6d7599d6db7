/*
 * Record node for units whose node kind is supplied by the caller, decoded from a fixed-offset
 * binary layout. The data constructor creates the readonly text and flag holders, links parent and
 * slot, sets kind and name, and runs Deserialize on more than five bytes. Deserialize reads the
 * category and stance bytes and a flag word that drives visibility, team, behavior and enabled
 * state. It then takes bound pairs from later ints for level, rank and the text holders, and
 * finally floats for weight, cost, range, delay or duration, and the two bounds.
 */
using System;
using System.Collections.Concurrent;

internal sealed class UnitRecord : IRecordNode
{
    /// <summary>
    /// Readonly holders can only be assigned in constructors, so both constructors create every
    /// one; the data constructor passes true to displayName, description and extraFlags where the
    /// parameterless one passes false.
    /// </summary>
    private readonly FlagSet displayName;
    private readonly TextBuffer title;
    private readonly FlagSet identifier;
    private readonly FlagSet description;
    private readonly TextBuffer caption;
    private readonly FlagSet extraFlags;
    private UnitCategory category;
    private StanceKind stance;
    private PlayMode visibility;
    private TeamKind team;
    private BehaviorKind behavior;
    private bool isEnabled;
    private RankLevel level;
    private RankLevel rank;
    private float weight;
    private ValueSlot cost;
    private float range;
    private ValueSlot delay;
    private float duration;
    private BoundSlot minBound;
    private BoundSlot maxBound;
    private FlagReader flagReader;
    public UnitCategory Category
    {
        get
        {
            return category;
        }
        set
        {
            category = value;
        }
    }
    public RankLevel Level
    {
        get
        {
            return level;
        }
        set
        {
            level = value;
        }
    }
    public string Title
    {
        get
        {
            return title.gAc;
        }
        set
        {
            title.gAc = value;
        }
    }
    public string DisplayName
    {
        get
        {
            return displayName.gAc;
        }
        set
        {
            displayName.gAc = value;
        }
    }
    public bool IsEnabled
    {
        get
        {
            return isEnabled;
        }
        set
        {
            isEnabled = value;
        }
    }
    public PlayMode Visibility
    {
        get
        {
            return visibility;
        }
        set
        {
            visibility = value;
        }
    }
    public RankLevel Rank
    {
        get
        {
            return rank;
        }
        set
        {
            rank = value;
        }
    }
    public string Caption
    {
        get
        {
            return caption.gAc;
        }
        set
        {
            caption.gAc = value;
        }
    }
    public string Description
    {
        get
        {
            return description.gAc;
        }
        set
        {
            description.gAc = value;
        }
    }
    public float Weight
    {
        get
        {
            return weight;
        }
        set
        {
            weight = value;
        }
    }
    public double Cost
    {
        get
        {
            return cost.o3;
        }
        set
        {
            cost.o3 = value;
        }
    }
    public TeamKind Team
    {
        get
        {
            return team;
        }
        set
        {
            team = value;
        }
    }
    public float Range
    {
        get
        {
            return range;
        }
        set
        {
            range = value;
        }
    }
    public BehaviorKind Behavior
    {
        get
        {
            return behavior;
        }
        set
        {
            behavior = value;
        }
    }
    public double Delay
    {
        get
        {
            return delay.o3;
        }
        set
        {
            delay.o3 = value;
        }
    }
    public float Duration
    {
        get
        {
            return duration;
        }
        set
        {
            duration = value;
        }
    }
    public StanceKind Stance
    {
        get
        {
            return stance;
        }
        set
        {
            stance = value;
        }
    }
    public double MinBound
    {
        get
        {
            return minBound.o3;
        }
        set
        {
            minBound.o3 = value;
        }
    }
    public double MaxBound
    {
        get
        {
            return maxBound.o3;
        }
        set
        {
            maxBound.o3 = value;
        }
    }
    /// <summary>
    /// Read-only outside the class; its value is set only by Deserialize from the int at offset 20.
    /// </summary>
    public string Identifier
    {
        get
        {
            return identifier.gAc;
        }
    }
    public UnitRecord(string name, NodeKind nodeKind, byte[] data, int slot, IRecordNode parent)
    {
        // The holders are created before Initialize and Deserialize because Deserialize writes
        // into them.
        displayName = new FlagSet(true);
        title = new TextBuffer();
        identifier = new FlagSet(false);
        description = new FlagSet(true);
        caption = new TextBuffer();
        extraFlags = new FlagSet(true);
        flagReader = new FlagReader();
        VE = parent;
        rW = slot;
        Initialize(name, nodeKind);
        if (data.Length > 5)
        {
            Deserialize(data);
        }
    }
    public UnitRecord()
    {
        displayName = new FlagSet(false);
        title = new TextBuffer();
        identifier = new FlagSet(false);
        description = new FlagSet(false);
        caption = new TextBuffer();
        extraFlags = new FlagSet(false);
        flagReader = new FlagReader();
    }
    private void Initialize(string name, NodeKind nodeKind)
    {
        jvA = nodeKind;
        EPB(name);
    }
    public override void Deserialize(byte[] data)
    {
        // The layout reaches offset 79, so data needs at least 80 bytes.
        base.Deserialize(data);
        category = (UnitCategory)data[0];
        stance = (StanceKind)data[1];
        // The name is the node kind and the category joined by a colon.
        O1 = string.Format("{0}:{1}", jvA, category);
        ushort flags = BitConverter.ToUInt16(data, 2);
        // The cji results at positions 0 and 5 combine into four visibility modes: only the first
        // gives Primary, only the second Secondary, both Both, and neither None.
        bool primary = flagReader.cji(flags, 0);
        bool secondary = flagReader.cji(flags, 5);
        if (primary && !secondary)
        {
            visibility = PlayMode.Primary;
        }
        else if (primary == false && secondary)
        {
            visibility = PlayMode.Secondary;
        }
        else if (primary && secondary)
        {
            visibility = PlayMode.Both;
        }
        else
        {
            visibility = PlayMode.None;
        }
        team = (flagReader.cji(flags, 10) ? TeamKind.Friendly : TeamKind.Hostile);
        behavior = (flagReader.cji(flags, 13) ? BehaviorKind.Sustained : BehaviorKind.Delayed);
        // When StringMatcher.AGD accepts "Focus position" against the category's TextCodec.EEB
        // text plus "u", behavior becomes Sustained whatever position 13 gave; this must precede
        // the delay or duration choice below.
        if (StringMatcher.AGD("Focus position", (TextCodec.EEB(category) + "u")))
        {
            behavior = BehaviorKind.Sustained;
        }
        isEnabled = flagReader.cji(flags, 4);
        // Level, title, identifier, rank, caption and extraFlags pass their int with a bound pair
        // through BitField.EZ, while displayName and description take whole uints at offsets 8 and
        // 28.
        level = (RankLevel)(int)BitField.EZ((long)((ulong)BitConverter.ToInt32(data, 4)), 5u, 8u);


        displayName.MNA = BitConverter.ToUInt32(data, 8);
        title.MNA = (int)BitField.EZ((long)((ulong)BitConverter.ToUInt32(data, 16)), 0u, 11u);
        identifier.MNA = BitField.EZ((long)((ulong)BitConverter.ToUInt32(data, 20)), 19u, 21u);
        rank = (RankLevel)(int)BitField.EZ((long)((ulong)BitConverter.ToInt32(data, 24)), 0u, 3u);
        description.MNA = BitConverter.ToUInt32(data, 28);
        caption.MNA = (int)BitField.EZ((long)((ulong)BitConverter.ToUInt32(data, 32)), 1u, 19u);
        extraFlags.MNA = BitField.EZ((long)((ulong)BitConverter.ToUInt32(data, 36)), 20u, 21u);
        weight = BitConverter.ToSingle(data, 40);
        cost.MNA = BitConverter.ToSingle(data, 44);
        range = BitConverter.ToSingle(data, 48);
        // Only one timing value is read: Delayed takes delay from offset 52 and zeroes duration,
        // and Sustained takes duration from offset 56 and zeroes delay.
        if (behavior == BehaviorKind.Delayed)
        {
            delay.MNA = BitConverter.ToSingle(data, 52);
            duration = 0f;
        }
        else
        {
            duration = BitConverter.ToSingle(data, 56);
            delay.MNA = 0f;
        }
        minBound.jq = BitConverter.ToSingle(data, 72);
        maxBound.jq = BitConverter.ToSingle(data, 76);
    }
}
