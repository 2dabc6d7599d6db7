/*
 * Serializable sheet record with an id, a name, size and checksum values, a timestamp, five ushort
 * values and a list of child ids. Unlike Document and Folder, it prints and sorts by Id alone, so
 * Name has no effect on ordering.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Sheet : IComparable
{
    private uint id;

    private string name;

    private uint length;

    private uint checksum;

    private DateTime timestamp;

    private ushort level;

    private ushort depth;

    private ushort priority;

    private ushort weight;

    private ushort rank;

    private List<uint> childIds;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public uint Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public uint Length
    {
        get
        {
            return length;
        }
        set
        {
            length = value;
        }
    }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public uint Checksum
    {
        get
        {
            return checksum;
        }
        set
        {
            checksum = value;
        }
    }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public DateTime Timestamp
    {
        get
        {
            return timestamp;
        }
        set
        {
            timestamp = value;
        }
    }

    /// <summary>
    /// Level is numbered 101, apart from the 111–114 group. These numbers identify each member in
    /// stored data and must stay unchanged for existing data to read back.
    /// </summary>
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

    [SerializableMember(111, ValueFormat.NotSpecified)]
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

    [SerializableMember(112, ValueFormat.NotSpecified)]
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

    [SerializableMember(113, ValueFormat.NotSpecified)]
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

    [SerializableMember(114, ValueFormat.NotSpecified)]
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

    [SerializableMember(201, ValueFormat.NotSpecified)]
    public List<uint> ChildIds
    {
        get
        {
            return childIds;
        }
        set
        {
            childIds = value;
        }
    }

    /// <summary>
    /// Leaves Name and ChildIds null. Only the uint constructor gives them an empty string and a
    /// new list.
    /// </summary>
    public Sheet()
    {
    }

    /// <summary>
    /// Length, Checksum, Timestamp and the ushort values keep their defaults of zero and
    /// default(DateTime).
    /// </summary>
    public Sheet(uint b)
    {
        Id = b;
        Name = string.Empty;
        ChildIds = new List<uint>();
    }

    /// <summary>
    /// Always ten characters, since a uint has at most ten digits. Id 42 prints as "0000000042",
    /// and 4294967295 prints unchanged.
    /// </summary>
    public override string ToString()
    {
        return Id.ToString("D10");
    }

    /// <summary>
    /// Numeric comparison, so Id 9 comes before Id 10, unlike the string-based Document and Folder
    /// comparisons. A non-Sheet argument throws on the cast.
    /// </summary>
    public int CompareTo(object obj)
    {
        return Id.CompareTo(((Sheet)obj).Id);
    }
}
