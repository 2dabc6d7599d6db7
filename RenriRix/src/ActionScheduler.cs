/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The shared scheduler of timed weather actions. While it is active it holds the weather, so the
/// simulator links neither replace the report from the plug-in nor request new observations.
/// </summary>
internal class ActionScheduler
{
    private static ActionScheduler instance;

    public static ActionScheduler Instance
    {
        get { return instance ?? (instance = new ActionScheduler()); }
    }

    private ActionScheduler()
    {
    }

    public bool IsActive { get; set; }

    /// <summary>
    /// The station the weather output dialog (OutputForm) asked for when the simulator's weather
    /// mode leaves the weather to the scheduler: starting makes it active for that station; its
    /// actions report the weather they set through ResultReceived, and Stopped tells the dialog
    /// that no report will come.
    /// </summary>
    public string Station { get; private set; }

    public event ResultHandler ResultReceived;

    public event System.Action Stopped;

    public void Start(string station)
    {
        Station = station;
        IsActive = true;
    }

    public delegate void ResultHandler(ParseResult result);
}
