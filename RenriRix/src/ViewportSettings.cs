/*
 * Settings holding an identifier and a sequence number, serialized only through the two numbered
 * members, since implicit fields are turned off.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ViewportSettings : SerializableSettingsBase
{
    private int _identifier;
    private int _sequence;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Identifier
    {
        get { return _identifier; }
        set { _identifier = value; }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Sequence
    {
        get { return _sequence; }
        set { _sequence = value; }
    }

    public ViewportSettings()
    {
    }
}
