/*
 * ItemBase subtype stored under subtype number 1. It adds five ushort values, a count, a creation
 * date and a label.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NamedItem2 : ItemBase
{
    private ushort kind;

    private ushort code;

    private ushort mode;

    private ushort scale;

    private ushort offset;

    private int count;

    private DateTime created;

    private string label;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public ushort Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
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

    [SerializableMember(3, ValueFormat.NotSpecified)]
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

    [SerializableMember(4, ValueFormat.NotSpecified)]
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

    [SerializableMember(5, ValueFormat.NotSpecified)]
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

    /// <summary>
    /// Numbers 11 and 21 repeat numbers used in ItemBase. That works because subtype members are
    /// written in their own nested section. Renumbering either side would break reading of existing
    /// data.
    /// </summary>
    [SerializableMember(11, ValueFormat.NotSpecified)]
    public int Count
    {
        get
        {
            return count;
        }
        set
        {
            count = value;
        }
    }

    /// <summary>
    /// Created is separate from the inherited Timestamp. ItemBase.CompareTo sorts by Timestamp, so
    /// changing Created does not move an item in sorted order.
    /// </summary>
    [SerializableMember(21, ValueFormat.NotSpecified)]
    public DateTime Created
    {
        get
        {
            return created;
        }
        set
        {
            created = value;
        }
    }

    /// <summary>
    /// No constructor here assigns Label, so a newly built NamedItem2 starts with a null Label.
    /// </summary>
    [SerializableMember(101, ValueFormat.NotSpecified)]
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
}
