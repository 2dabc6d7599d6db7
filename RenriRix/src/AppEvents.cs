/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// Delegate types the windows use to re-post hub events onto their own thread.
/// </summary>
internal static class AppEvents
{
    /// <summary>
    /// A refresh with no arguments, such as SimulationHub.DataUpdated.
    /// </summary>
    public delegate void RefreshHandler();
}
