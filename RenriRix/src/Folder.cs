/*
 * Serializable folder with an id, a name and a list of child ids, ordered by the same display text
 * it prints.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Folder : IComparable
{
    private uint id;

    private string name;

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

    [SerializableMember(11, ValueFormat.NotSpecified)]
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

    public Folder()
    {
    }

    public Folder(uint b)
    {
        Id = b;
        Name = string.Empty;
        ChildIds = new List<uint>();
    }

    /// <summary>
    /// An unnamed folder prints its id as ten digits, so 42 becomes "0000000042". A uint has at
    /// most ten digits, so this form is always fixed width.
    /// </summary>
    public string ToString2()
    {
        if (!string.IsNullOrEmpty(Name))
            return string.Format("{0} ({1})", Name, Id);
        else
            return Id.ToString("D10");
    }

    public override string ToString()
    {
        return ToString2();
    }

    /// <summary>
    /// Ordinal comparison of the ToString results, so named and unnamed folders are interleaved by
    /// character code rather than by id.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(ToString(), ((Folder)obj).ToString(), StringComparison.Ordinal);
    }
}
