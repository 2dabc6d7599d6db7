/*
 * Base record for archive items, carrying an id, timestamp, revision, title and length. The
 * SerializeDerivedType attributes let an ItemBase slot, such as a value in Archive.Items,
 * round-trip as NamedItem2 or TimedItem.
 */
using System;
using AqlaSerializer;

/// <summary>
/// Subtype numbers 1 and 2 share a number space with this class's member numbers 11, 12, 21, 22 and
/// 31. Any new subtype or member must avoid all of these numbers.
/// </summary>
[SerializeDerivedType(1, typeof(NamedItem2))]
[SerializeDerivedType(2, typeof(TimedItem))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ItemBase : IComparable
{
    private uint id;

    private DateTime timestamp;

    private uint revision;

    private string title;

    private uint length;

    [SerializableMember(11, ValueFormat.NotSpecified)]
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

    [SerializableMember(12, ValueFormat.NotSpecified)]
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

    [SerializableMember(21, ValueFormat.NotSpecified)]
    public uint Revision
    {
        get
        {
            return revision;
        }
        set
        {
            revision = value;
        }
    }

    [SerializableMember(22, ValueFormat.NotSpecified)]
    public string Title
    {
        get
        {
            return title;
        }
        set
        {
            title = value;
        }
    }

    [SerializableMember(31, ValueFormat.NotSpecified)]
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

    /// <summary>
    /// Orders items by Timestamp alone, so two items with equal timestamps compare as 0 whatever
    /// their ids. The subclasses' own dates play no part.
    /// </summary>
    public int CompareTo(object obj)
    {
        return Timestamp.CompareTo(((ItemBase)obj).Timestamp);
    }
}
