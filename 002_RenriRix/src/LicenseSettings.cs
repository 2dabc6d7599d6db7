using AqlaSerializer;

/// <summary>
/// The stored licence: the key and holder name the server confirmed, its session token, the
/// activation (e-mail) key and the account sent along with each licence request.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LicenseSettings
{
    [SerializableMember(1)]
    public string LicenseKey { get; set; }

    [SerializableMember(2)]
    public string HolderName { get; set; }

    [SerializableMember(3)]
    public string SessionToken { get; set; }

    [SerializableMember(4)]
    public string ActivationKey { get; set; }

    [SerializableMember(5)]
    public string AccountName { get; set; }

    [SerializableMember(6)]
    public string AccountKey { get; set; }
}
