/*
 * A serializable record with mode attributes, a timestamp, rank, weight, flags, a name, a
 * description, a tag list and a list of SerializedEntity entries. CompareTo orders records by
 * Name, so lists of them can be sorted.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using Ionic.Zip;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class SortableRecord : IComparable
{
    private SessionRecord.ModeKind attributes;

    [SerializableMember(1)]
    public SessionRecord.ModeKind Attributes
    {
        get { return attributes; }
        set { attributes = value; }
    }


    private DateTime timestamp;

    [SerializableMember(2)]
    public DateTime Timestamp
    {
        get { return timestamp; }
        set { timestamp = value; }
    }

    private int rank;

    /// <summary>
    /// Member numbers skip 3 to 5, 8 to 10, 15, and 19 to 20. Unused numbers are free, but the ones
    /// in use must keep their meaning for stored data.
    /// </summary>
    [SerializableMember(6)]
    public int Rank
    {
        get { return rank; }
        set { rank = value; }
    }

    private bool isEnabled;

    [SerializableMember(7)]
    public bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }

    private bool isHidden;

    [SerializableMember(11)]
    public bool IsHidden
    {
        get { return isHidden; }
        set { isHidden = value; }
    }

    private string name;

    [SerializableMember(12)]
    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    private string description;

    [SerializableMember(13)]
    public string Description
    {
        get { return description; }
        set { description = value; }
    }

    private int weight;

    [SerializableMember(14)]
    public int Weight
    {
        get { return weight; }
        set { weight = value; }
    }

    private bool isLocked;

    [SerializableMember(16)]
    public bool IsLocked
    {
        get { return isLocked; }
        set { isLocked = value; }
    }

    /// <summary>
    /// Tags and Entries have no initializer and no constructor fills them, so both are null until
    /// they are assigned or deserialized.
    /// </summary>
    private List<string> tags;

    [SerializableMember(17)]
    public List<string> Tags
    {
        get { return tags; }
        set { tags = value; }
    }

    private bool isVisible;

    [SerializableMember(18)]
    public bool IsVisible
    {
        get { return isVisible; }
        set { isVisible = value; }
    }

    private List<SerializedEntity> entries;

    [SerializableMember(21)]
    public List<SerializedEntity> Entries
    {
        get { return entries; }
        set { entries = value; }
    }


    /// <summary>
    /// Compares by Name in the current culture. Under an English culture "apple" sorts before
    /// "Banana", whereas an ordinal comparison would put "Banana" first. An obj that is not a
    /// SortableRecord throws on the cast.
    /// </summary>
    public int CompareTo(Object obj)
    {
        return String.Compare(Name, ((SortableRecord)obj).Name, StringComparison.CurrentCulture);
    }
}
