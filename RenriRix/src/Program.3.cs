/// <summary>
/// An NLog filter that drops every event while O.saB.dDA is true, and otherwise leaves the decision
/// to other filters.
/// </summary>
internal class SettingsGatedFilter : NLog.Filters.Filter
{
    protected override NLog.Filters.FilterResult Check(NLog.LogEventInfo d)
    {
        // A null saB counts as unset, so events still pass.
        if (O.saB != null && O.saB.dDA)
        {
            return NLog.Filters.FilterResult.Ignore;
        }
        return NLog.Filters.FilterResult.Neutral;
    }

    /// <summary>
    /// This reads AppConfig.gD once, when the class is initialised, but saB is read again on every
    /// Check call.
    /// </summary>
    private static readonly AppConfig O = AppConfig.gD;
}
