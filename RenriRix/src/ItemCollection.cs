using AqlaSerializer;
using System.Collections.Generic;

/// <summary>
/// Only marked members are stored; the Items list uses field number 1.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ItemCollection : PayloadBase
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public List<PayloadEntry> Items
    {
        get { return items; }
        set { items = value; }
    }


    private List<PayloadEntry> items;
}
