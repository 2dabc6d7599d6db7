using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// With SyncPause on, every refresh of a simulator link first sends the desk's Paused setting
/// (ServiceClient.RaiseRefreshed).
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class GeneralSettings
{
    [SerializableMember(1)]
    public bool SyncPause { get; set; }

    [SerializableMember(2)]
    public bool Paused { get; set; }
}
