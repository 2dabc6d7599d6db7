/*
 * Converts a count of seconds to a DateTime by adding it to a fixed epoch built from constant
 * parts. If construction or the addition fails, it logs the failure and returns default(DateTime).
 */
using System;
using NLog;

internal static class UnixTime
{
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.wr<string>(3751923567u));

    public static System.DateTime FromUnixSeconds(int seconds)
    {
        try
        {
            System.DateTime epoch = new System.DateTime(Module1.xf<int>(2339480630u), Module1.xf<int>(2291145673u), Module1.xa<int>(2025745891u), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u));
            // The six-argument constructor yields DateTimeKind.Unspecified, and negative seconds
            // land before the epoch.
            return epoch.AddSeconds(seconds);
        }
        catch (System.Exception ex)
        {
            NLog.Logger log = Log;
            System.Exception error = ex;
            string message = Module1.ws<string>(3812009055u);
            object[] args = new object[Module1.xf<int>(2291145673u)];
            args[Module1.xa<int>(3702629010u)] = seconds;
            // Failure is logged at Debug with seconds as the format argument, and the caller
            // receives DateTime.MinValue.
            log.Debug(error, message, args);
            return default(System.DateTime);
        }
    }
}
