using System.Diagnostics;

/// <summary>
/// Written from its caller (DebuggerGuard.StartMonitoring): the checks of the process's surroundings.
/// zCb holds while no managed debugger is attached; eoz and epa tell that one is attached or is
/// taking the debug log.
/// </summary>
internal static class EnvironmentChecks
{
  public static bool zCb() => !Debugger.IsAttached;

  public static bool eoz => Debugger.IsAttached;

  public static bool epa => Debugger.IsLogging();
}
