/*
 * Serializable named node holding an id, a name, an alias and a list of child ids. It sorts by its
 * display text, so ordering follows the name where one is set and the padded id otherwise.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Document : IComparable
{
    private uint id;

    private string name;

    private string alias;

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

    [SerializableMember(12, ValueFormat.NotSpecified)]
    public string Alias
    {
        get
        {
            return alias;
        }
        set
        {
            alias = value;
        }
    }

    [SerializableMember(101, ValueFormat.NotSpecified)]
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

    public Document()
    {
    }

    public Document(uint b)
    {
        Id = b;
        Name = string.Empty;
        Alias = string.Empty;
        ChildIds = new List<uint>();
    }

    /// <summary>
    /// Id 7 named Notes gives "Notes (7)". With a null or empty name it gives "0007", and ids of
    /// 10000 or more print in full, e.g. "12345".
    /// </summary>
    public string ToString8()
    {
        if (!string.IsNullOrEmpty(Name))
            return string.Format("{0} ({1})", Name, Id);
        else
            return Id.ToString("D4");
    }

    public override string ToString()
    {
        return ToString8();
    }

    /// <summary>
    /// Compares display strings ordinally, so "0007" sorts before any name starting with a letter,
    /// and "A (10)" comes before "A (9)". A non-Document argument throws on the cast.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(ToString(), ((Document)obj).ToString(), StringComparison.Ordinal);
    }
}
