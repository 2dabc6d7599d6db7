using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// How the simulator links start up (ServiceClient.SendStartupInfo, StartBackgroundSync): whether the
/// automatic start is sent, and the two waits in seconds before the background sync.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class StartupSettings
{
    [SerializableMember(1)]
    public bool AutoStart { get; set; }

    [SerializableMember(2)]
    public int InitialDelay { get; set; }

    [SerializableMember(3)]
    public int SecondDelay { get; set; }
}
