using System;
using AqlaSerializer;

/// <summary>
/// The stored licence: the key and holder name the server confirmed, its session token, the
/// activation (e-mail) key and the account sent along with each licence request, and the detection
/// record ErrorReporter keeps with it.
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

    /// <summary>
    /// ErrorReporter's signed detection record, kept here as well as in its own file.
    /// </summary>
    [SerializableMember(7)]
    public string IntegrityState { get; set; }

    /// <summary>
    /// The date ErrorReporter takes as the seed that spreads its reporting thresholds.
    /// </summary>
    [SerializableMember(8)]
    public DateTime ReferenceDate { get; set; }

    /// <summary>
    /// The names the support form, the key check and the licence label read: cmA is LicenseKey,
    /// FCB is HolderName (the label shows it; a partner licence holder turns on the notice).
    /// </summary>
    public string cmA
    {
        get { return LicenseKey; }
        set { LicenseKey = value; }
    }

    public string FCB
    {
        get { return HolderName; }
        set { HolderName = value; }
    }
}
