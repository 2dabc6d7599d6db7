using AqlaSerializer;

/// <summary>
/// Only marked members are stored; Data uses field number 1.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class BinaryItem : PayloadBase
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public byte[] Data
    {
        get { return data; }
        set { data = value; }
    }


    private byte[] data;
}
