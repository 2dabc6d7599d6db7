using AqlaSerializer;

/// <summary>
/// Only members marked with SerializableMember are stored, keyed by their number.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TextItem : SettingBase
{

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Text
    {
        get { return text; }
        set { text = value; }
    }


    private string text;
}
