using System;

/// <summary>
/// Written from its caller (DebuggerGuard.StartMonitoring): the check of the process itself. zCb
/// holds while no profiler is loaded into it (the runtime's profiling switch is off).
/// </summary>
internal static class ProcessChecks
{
  public static bool zCb() => Environment.GetEnvironmentVariable("COR_ENABLE_PROFILING") != "1";
}
