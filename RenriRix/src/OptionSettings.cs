using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// SkipFileRegistration keeps ServiceClient.OpenFile from registering the opened file with the
/// active entry's link.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class OptionSettings
{
    [SerializableMember(1)]
    public bool SkipFileRegistration { get; set; }
}
