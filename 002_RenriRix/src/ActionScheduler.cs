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
}
