using NLog;
using NLog.LayoutRenderers;
using System.Text;

/// <summary>
/// Written from its callers (LoggingSetup registers it as "version"): writes the program's version.
/// </summary>
[LayoutRenderer("version")]
class CustomLayoutRenderer : LayoutRenderer
{
    protected override void Append(StringBuilder builder, LogEventInfo logEvent)
    {
        builder.Append(AppInfo.GetVersionString());
    }
}
