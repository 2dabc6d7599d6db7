using NLog;
using NLog.LayoutRenderers;
using System;
using System.Text;

/// <summary>
/// Written from its callers (LoggingSetup registers it as "duid"): writes this machine's id, the
/// key the licence manager builds from the hardware. Writes nothing if the key cannot be read.
/// </summary>
[LayoutRenderer("duid")]
class CustomContextRenderer : LayoutRenderer
{
    protected override void Append(StringBuilder builder, LogEventInfo logEvent)
    {
        try
        {
            builder.Append(LicenseManager2.Instance.GetMachineKey());
        }
        catch (Exception)
        {
        }
    }
}
