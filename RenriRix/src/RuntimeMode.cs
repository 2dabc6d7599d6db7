/// <summary>
/// Written from its callers (declared nowhere in the first commit). Whether the SimConnect link is
/// running; CrashReporter then reports SimConnect failures without ending the program.
/// </summary>
internal class RuntimeMode
{
    private static RuntimeMode instance;

    private RuntimeMode()
    {
    }

    public static RuntimeMode Instance
    {
        get { return instance ?? (instance = new RuntimeMode()); }
    }

    public bool SimConnectActive { get; set; }
}
