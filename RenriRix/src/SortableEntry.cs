/*
 * Orders entries by Key using ordinal comparison, so "B" sorts before "a" by UTF-16 code unit.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SortableEntry : IComparable
{
    /// <summary>
    /// obj must be a non-null SortableEntry, or the cast or the Key access throws. A null Key sorts
    /// first.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(this.Key, ((SortableEntry)obj).Key, StringComparison.Ordinal);
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Key { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Label { get; set; }
}
