/*
 * NLog filter that drops every log event while a session exists and its Dhd flag is set, and
 * otherwise leaves the decision to the other rules.
 */
using NLog.Filters;
using NLog;

internal class SessionLogFilter : Filter {
    private static readonly Singleton singleton = Singleton.Instance;

    protected override FilterResult Check(LogEventInfo logEvent) {
        if (singleton.Session != null && singleton.Session.Dhd) {
            return FilterResult.Ignore;
        } else {
            return FilterResult.Neutral;
        }
    }
}
