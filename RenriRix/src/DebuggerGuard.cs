using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

internal static class DebuggerGuard
{
  private static DebuggerGuard.ProcessBasicInfo processInfo;

  [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
  private static extern bool CloseHandle(IntPtr handle);

  [DllImport("kernel32.dll", EntryPoint = "IsDebuggerPresent")]
  private static extern bool IsDebuggerPresent();

  [DllImport("kernel32.dll", EntryPoint = "OutputDebugString", CharSet = CharSet.Auto)]
  private static extern int OutputDebugString(string message);

  public static void StartMonitoring()
  {
    try
    {
      if (!EnvironmentChecks.zCb() || !ProcessChecks.zCb())
        ErrorReporter.Report((ErrorCode) Module1.wp<int>(681836849U), Module1.ws<string>(2347927097U));
      string prefix = Module1.wr<string>(370012674U);
      if (Environment.GetEnvironmentVariable(prefix + Module1.wp<string>(1279177730U)) != null || Environment.GetEnvironmentVariable(prefix + Module1.xf<string>(99182521U)) != null)
        ErrorReporter.Report((ErrorCode) Module1.xf<int>(3491189503U), Module1.wr<string>(1033625114U));
      Process parent = DebuggerGuard.GetParentProcess();
      if (parent != null && parent.ProcessName.ToLower().Contains(Module1.wp<string>(1535550899U)))
        ErrorReporter.Report((ErrorCode) Module1.xa<int>(717374373U), Module1.ws<string>(3816933007U));
      Thread watcher = new Thread(new ParameterizedThreadStart(DebuggerGuard.Watch))
      {
        IsBackground = Module1.xa<int>(2025745891U) != 0
      };
      watcher.Start((object) null);
      new Thread(new ParameterizedThreadStart(DebuggerGuard.WatchPeer))
      {
        IsBackground = Module1.xf<int>(2291145673U) != 0
      }.Start((object) watcher);
    }
    catch (Exception)
    {
    }
  }

  public static Process GetParentProcess() => DebuggerGuard.processInfo.GetParentProcess();

  private static void Watch(object state)
  {
    try
    {
      Thread peer = state as Thread;
      if (peer == null)
      {
        peer = new Thread(new ParameterizedThreadStart(DebuggerGuard.Watch))
        {
          IsBackground = Module1.xa<int>(2025745891U) != 0
        };
        peer.Start((object) Thread.CurrentThread);
        Thread.Sleep((int) Module1.xa<int>(977219265U));
      }
      while (true)
      {
        DebuggerGuard.CheckDebugger();
        if (peer.IsAlive)
          Thread.Sleep((int) Module1.wr<int>(116901825U));
        else
          break;
      }
      ErrorReporter.Report((ErrorCode) Module1.wp<int>(1429249085U), Module1.xf<string>(2223042951U));
    }
    catch (Exception)
    {
    }
  }

  private static void WatchPeer(object state)
  {
    try
    {
      Thread peer = (Thread) state;
      do
      {
        Thread.Sleep((int) Module1.xa<int>(977219265U));
        DebuggerGuard.CheckDebugger();
      }
      while (peer.IsAlive);
      ErrorReporter.Report((ErrorCode) Module1.xa<int>(25559846U), Module1.xf<string>(295393577U));
    }
    catch (Exception)
    {
    }
  }

  private static void CheckDebugger()
  {
    try
    {
      if (Debugger.IsAttached || Debugger.IsLogging())
        ErrorReporter.Report((ErrorCode) Module1.xa<int>(1159154177U), Module1.xf<string>(1820615558U));
      if (DebuggerGuard.IsDebuggerPresent())
        ErrorReporter.Report((ErrorCode) Module1.xf<int>(1198353891U), Module1.xa<string>(1798534056U));
      Process currentProcess = Process.GetCurrentProcess();
      if (currentProcess.Handle == IntPtr.Zero)
        ErrorReporter.Report((ErrorCode) Module1.xf<int>(1198353891U), Module1.ws<string>(708787158U));
      currentProcess.Close();
      try
      {
        DebuggerGuard.CloseHandle(IntPtr.Zero);
      }
      catch
      {
        ErrorReporter.Report((ErrorCode) Module1.xa<int>(1159154177U), Module1.xa<string>(1171066684U));
      }
      if (!EnvironmentChecks.eoz && !EnvironmentChecks.epa)
        return;
      ErrorReporter.Report((ErrorCode) Module1.wp<int>(2973103488U), Module1.wp<string>(719146697U));
    }
    catch (Exception)
    {
    }
  }

  private struct ProcessBasicInfo
  {
    private readonly IntPtr reserved1;
    private readonly IntPtr pebBaseAddress;
    private readonly IntPtr reserved2;
    private readonly IntPtr reserved3;
    private readonly IntPtr uniqueProcessId;
    private readonly IntPtr inheritedFromUniqueProcessId;

    [DllImport("ntdll.dll", EntryPoint = "NtQueryInformationProcess")]
    private static extern int NtQueryInformationProcess(IntPtr processHandle, int infoClass, ref DebuggerGuard.ProcessBasicInfo info, int length, out int returnLength);

    internal Process GetParentProcess() => DebuggerGuard.ProcessBasicInfo.GetParentProcess(Process.GetCurrentProcess().Handle);

    public static Process GetParentProcessById(int id) => DebuggerGuard.ProcessBasicInfo.GetParentProcess(Process.GetProcessById(id).Handle);

    private static Process GetParentProcess(IntPtr handle)
    {
      DebuggerGuard.ProcessBasicInfo info = new DebuggerGuard.ProcessBasicInfo();
      int returnLength;
      int status = DebuggerGuard.ProcessBasicInfo.NtQueryInformationProcess(handle, (int) Module1.ws<int>(458507554U), ref info, Marshal.SizeOf((object) info), out returnLength);
      if (status != 0)
        throw new Win32Exception(status);
      try
      {
        IntPtr parentId = info.inheritedFromUniqueProcessId;
        return Process.GetProcessById(parentId.ToInt32());
      }
      catch (ArgumentException)
      {
        return (Process) null;
      }
    }
  }
}
