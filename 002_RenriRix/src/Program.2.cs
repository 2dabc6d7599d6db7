using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Startup entry point and the shared shutdown path; every early exit after the UI is set up goes
/// through Shutdown so cleanup and the power action still run.
/// </summary>
internal static class Program
{
  private static readonly Logger logger = LogManager.GetLogger("AppStart");
  private static readonly lp appState = lp.pG;
  private static readonly YE shutdownManager = YE.pG;
  private static readonly OnB registrationService = OnB.pG;
  private static readonly string lockName = "DraneRia.lock";
  private static uwB pendingUpdate;

  [STAThread]
  private static void Main(string[] args)
  {
    var thread = new Thread(() => {
      Thread.Sleep(1);
      crc.axx();
      ll.axy();
    });
    thread.Start();

    appState.cRC = new Esd();
    appState.cRC.zX = new bzb.GIc();
    appState.cRC.Ege = new b7A();

    // Arguments are matched case-insensitively; unknown arguments are ignored rather than
    // rejected.
    bool autoReset = false;
    foreach (string text in args) {
      switch (text.ToLower()) {
        case "-debug":
          appState.cRC.bcA = true;
          continue;
        case "-autoreset":
          autoReset = true;
          continue;
      }
    }

    try {
      // Global exception handling is only installed without a debugger, so a debugging session
      // breaks at the throwing line instead.
      if (!Debugger.IsAttached) {
        AppDomain.CurrentDomain.UnhandledException += ei.k3C;
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
      }

      IeB.evC();

      DateTime buildDate = PbA.lkB(Assembly.GetExecutingAssembly(), null).ToUniversalTime();
      string version = saB.dLc();
      logger.Info("{0} {1}, Build {2}", Application.ProductName, version, buildDate.ToString(Esd.kyB));
      if (args.Length != 0) {
        logger.Debug("Command line arguments: {0}", string.Join(", ", args));
      }
      logger.Debug("Current Directory: {0}", AppDomain.CurrentDomain.BaseDirectory);
      logger.Debug("OS: {0}, 64-Bit: OS={1}, Process={2}", Environment.OSVersion, Environment.Is64BitOperatingSystem, Environment.Is64BitProcess);

      // In a non-interactive session nothing else runs: no mutex, no window and no Shutdown call.
      if (!Environment.UserInteractive) {
        logger.Info("Running in headless mode without user interface");
        return;
      }
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      if (!d2C.ced()) {
        Shutdown();
        return;
      }

      GCA.Fhb(false);
      if (appState.xeb.uA.uI) {
        cAc.Fhb(false);
      }

      // A null result means another copy holds the lock, so this copy returns without Shutdown and
      // leaves the other copy's state alone.
      instanceMutex = d2C.Uf(lockName);
      if (instanceMutex == null) {
        return;
      }

      d2C.imB(autoReset);

      appState.cRC.hDA = appState.xeb.JO;
      // With no stored plane selection, the first plane in the list is used; with an empty list
      // the selection stays null.
      if (appState.cRC.hDA == null && appState.xeb.qgA.Count > 0) {
        appState.cRC.hDA = appState.xeb.qgA[0];
      }
      if (appState.cRC.hDA != null) {
        logger.Debug("Plane {0} loaded", appState.cRC.hDA.fg);
      }

      OTA.d0b();
      // Lets pending window messages run before the slower registration and update steps.
      Application.DoEvents();

      // The stored version is overwritten only when it differs, so the update time records the
      // first start of each new version.
      if (appState.xeb.XEA.zob != version) {
        logger.Debug("Application updated from {0} to {1}", appState.xeb.XEA.zob, version);
        appState.xeb.XEA.zob = version;
        appState.xeb.XEA.uAA = DateTime.Now;
      }

      OnB.rwb registration = d2C.g8A(buildDate);
      if (registration == null) {
        Shutdown();
        return;
      }

      appState.cRC.jyA = registration;
      IeB.WeB(registrationService);
      if (!d2C.ACc(out pendingUpdate)) {
        Shutdown();
        return;
      }

      if (!d2C.jp(false)) {
        Shutdown();
        return;
      }
      d2C.cch();
      OTA.wc("Completed start");

      if (!TZ.g0D()) {
        Shutdown();
        return;
      }
      TZ.wGB();

      // Blocks until the main window closes; Shutdown then runs on the normal exit path too.
      Application.Run(new FvA());
      Shutdown();
    }
    catch (Exception ex) {
      ei.auc(ex, "Application start failure", false);
    }
  }

  private static void Shutdown()
  {
    logger.Debug("Application {0} ended", (object)Application.ProductName);
    // Power settings other than the first enum value map one-to-one onto the action passed to the
    // shutdown manager.
    if (appState.xeb.WH.Rg != IU.VtB.auF) {
      logger.Debug("Perform shutdown action");

      var action = new v6B();
      switch (appState.xeb.WH.Rg) {
        case IU.VtB.mHb:
          action.nT = v6B.pt.mHb;
          break;

        case IU.VtB.zHC:
          action.nT = v6B.pt.atE;
          break;

        case IU.VtB.EeA:
          action.nT = v6B.pt.CsF;
          break;
      }
      shutdownManager.lrA(action);
    }

    var formMessage = FkD.edC();
    if (formMessage != null) {
      formMessage?.p4A();
    }

    // Each subsystem is closed in turn; one exception stops the rest of this list but never blocks
    // the mutex release or the log flush.
    try {
      shutdownManager.md(true);
      P1A.pG.md();
      ke.pG.wKA(false);
      cj.pG.md();
      eBC.pG.md(false);
      eKD.pG.md();
      fw.pG.md();
      e3b.pG.md();
      skB.pG.md();
      ktb.pG.md();
      RcA.pG.md();
      kXb.pG.md();
      KWD.pG.md();
    }
    catch (Exception) {
    }

    try {
      // Throws if this thread does not own the mutex, for example after an early return; the
      // exception is ignored.
      instanceMutex.ReleaseMutex();
    }
    catch {
    }

    // A ready pending update takes priority, so the Windows power action is skipped for that run.
    if (pendingUpdate != null && pendingUpdate.QIb) {
      pendingUpdate.ebD();
    }
    else if (appState.xeb.WH.Rg != IU.VtB.auF && appState.xeb.WH.j0C) {
      logger.Debug("Execute Windows shutdown actions");
      try {
        switch (appState.xeb.WH.Rg) {
          case IU.VtB.mHb:
            CtA.ccs();
            break;

          case IU.VtB.zHC:
            CtA.B6c();
            break;

          case IU.VtB.EeA:
            CtA.Beb();
            break;
        }
      }
      catch (Exception arg) {
        logger.Debug(arg, "Execute windows shutdown action");
      }
    }

    logger.Info("Application {0} finished", (object)Application.ProductName);
    // Flushing last makes sure the final lines, including power action errors, reach the log
    // targets.
    try {
      LogManager.Flush();
    }
    catch (Exception) {
    }
  }

  private static Mutex instanceMutex;
}
