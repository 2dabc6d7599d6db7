using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The remote-display server the program opens (TcpRemoteServer reads it as
/// Storage.SettingsData, its copy ScreenStreamServer as Storage.g4D): the port it listens on and
/// how many seconds a client may stay silent before the broadcast loop drops it.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class WebServerSettings
{
    [SerializableMember(1)]
    public int WebServerPort { get; set; }

    [SerializableMember(2)]
    public double WebServerClientTimeout { get; set; }

    /// <summary>
    /// ScreenStreamServer's names for WebServerPort and WebServerClientTimeout.
    /// </summary>
    public int wIB
    {
        get { return WebServerPort; }
        set { WebServerPort = value; }
    }

    public double dRD
    {
        get { return WebServerClientTimeout; }
        set { WebServerClientTimeout = value; }
    }
}
