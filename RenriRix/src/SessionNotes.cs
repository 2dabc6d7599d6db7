using NLog;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The main window's session notes: the last start-up step and the aircraft the simulator has
/// loaded, kept and written to the log.
/// </summary>
internal static class SessionNotes
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    public static string Step { get; private set; }

    public static string Aircraft { get; private set; }

    public static void RecordStep(string step)
    {
        Step = step;
        log.Info("Step: {0}", step);
    }

    public static void RecordAircraft(string aircraft)
    {
        Aircraft = aircraft;
        log.Info("Aircraft: {0}", aircraft);
    }
}
