using NLog;

/// <summary>
/// Written from its one caller: the main window calls FlushRemaining last, once it has closed and its data
/// source is disposed. Nothing else shows what it ends; it writes out what the log still holds, so
/// that the last lines of the session reach the log file before the process goes.
/// </summary>
internal static class LogFlusher
{
    public static void FlushRemaining()
    {
        LogManager.Flush();
    }
}
