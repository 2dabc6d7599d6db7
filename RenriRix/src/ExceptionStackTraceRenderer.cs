/*
 * Adds the calling thread's current stack to a log line when the event carries an exception,
 * leaving out frames that mention any of the listed namespace prefixes. A true bool as the first
 * log parameter suppresses it.
 */
using NLog;
using NLog.LayoutRenderers;
using System;
using System.Text;

[LayoutRenderer("whitelist-stacktrace")]
class ExceptionStackTraceRenderer : LayoutRenderer
{
    protected override void Append(StringBuilder builder, LogEventInfo logEvent)
    {
        try
        {
            if (logEvent.Exception == null)
                // skip
                return;

            if (logEvent.Parameters != null && logEvent.Parameters.Length != 0 && logEvent.Parameters[0] is bool)
            {
                var ommit = (bool)logEvent.Parameters[0];
                if (ommit)
                    return;
            }

            var eol = Environment.NewLine;
            // This is the stack at the logging call, not the exception's own trace.
            var stackTrace = Environment.StackTrace;
            var lines = stackTrace.Split(new[] { eol }, StringSplitOptions.None);

            bool first = true;
            foreach (var line in lines)
            {
                if (!line.Contains("NLog.") && !line.Contains("EvveVex.") && !line.Contains("VELTALIA.") && !line.Contains("System.Reflection"))
                {
                    // The first kept line is dropped, and each later one is preceded by a line
                    // break.
                    if (first)
                        first = false;
                    else
                    {
                        builder.AppendLine();
                        builder.Append(line);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
