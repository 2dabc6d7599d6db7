/*
 * A name-and-label pair whose CompareTo orders entries by Name.
 */
using System;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class NamedEntry : IComparable
{
    private string name;

    [SerializableMember(1)]
    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    private string label;

    [SerializableMember(2)]
    public string Label
    {
        get { return label; }
        set { label = value; }
    }

    /// <summary>
    /// Uses current-culture order. An obj that is not a NamedEntry throws on the cast, and a null
    /// Name sorts before any other.
    /// </summary>
    public int CompareTo(Object obj)
    {
        return String.Compare(Name, ((NamedEntry)obj).Name, StringComparison.CurrentCulture);
    }
}
