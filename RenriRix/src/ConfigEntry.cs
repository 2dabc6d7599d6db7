/*
 * Holds one AqlaSerializer record: a key, a ConfigKind level and a Metadata payload.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class ConfigEntry
{
    public ConfigEntry()
    {
    }

    string key;
    ConfigKind kind;
    Metadata payload;

    /// <summary>
    /// Only marked members are serialized (ImplicitFields is None), and tags 1 to 3 identify them
    /// in stored data, so changing a tag breaks reading older data.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Key { get { return key; } set { key = value; } }
    [SerializableMember(2, ValueFormat.NotSpecified)]
    public ConfigEntry.ConfigKind Kind { get { return kind; } set { kind = value; } }
    [SerializableMember(3, ValueFormat.NotSpecified)]
    public Metadata Payload { get { return payload; } set { payload = value; } }

    public enum ConfigKind
    {
        None, Low, Medium, High
    }
}
