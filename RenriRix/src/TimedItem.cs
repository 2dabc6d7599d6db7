/*
 * ItemBase subtype stored under subtype number 2. It adds a second timestamp and nine ushort
 * values, numbered 11, 101, 201–204 and 211–214.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TimedItem : ItemBase
{
    /// <summary>
    /// Timestamp2 is separate from the inherited Timestamp and is ignored by ItemBase.CompareTo.
    /// Two TimedItems with the same Timestamp compare equal whatever their Timestamp2.
    /// </summary>
    private DateTime timestamp2;

    private ushort level;

    private ushort depth;

    private ushort priority;

    private ushort weight;

    private ushort rank;

    private ushort code;

    private ushort mode;

    private ushort scale;

    private ushort offset;

    /// <summary>
    /// Number 11 is also used by ItemBase.Id and NamedItem2.Count. Each lives in its own class
    /// section, so the repeats do not collide. Changing any of them stops existing data from
    /// mapping back to these properties.
    /// </summary>
    [SerializableMember(11, ValueFormat.NotSpecified)]
    public DateTime Timestamp2
    {
        get
        {
            return timestamp2;
        }
        set
        {
            timestamp2 = value;
        }
    }

    [SerializableMember(101, ValueFormat.NotSpecified)]
    public ushort Level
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

    [SerializableMember(201, ValueFormat.NotSpecified)]
    public ushort Depth
    {
        get
        {
            return depth;
        }
        set
        {
            depth = value;
        }
    }

    [SerializableMember(202, ValueFormat.NotSpecified)]
    public ushort Priority
    {
        get
        {
            return priority;
        }
        set
        {
            priority = value;
        }
    }

    [SerializableMember(203, ValueFormat.NotSpecified)]
    public ushort Weight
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

    [SerializableMember(204, ValueFormat.NotSpecified)]
    public ushort Rank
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

    /// <summary>
    /// Code, Mode, Scale and Offset share names with NamedItem2 properties, but the two subtypes
    /// store them under different numbers: 211–214 here, 2–5 there.
    /// </summary>
    [SerializableMember(211, ValueFormat.NotSpecified)]
    public ushort Code
    {
        get
        {
            return code;
        }
        set
        {
            code = value;
        }
    }

    [SerializableMember(212, ValueFormat.NotSpecified)]
    public ushort Mode
    {
        get
        {
            return mode;
        }
        set
        {
            mode = value;
        }
    }

    [SerializableMember(213, ValueFormat.NotSpecified)]
    public ushort Scale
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

    [SerializableMember(214, ValueFormat.NotSpecified)]
    public ushort Offset
    {
        get
        {
            return offset;
        }
        set
        {
            offset = value;
        }
    }
}
