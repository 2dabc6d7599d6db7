/*
 * Starts the desktop application. It reads command-line flags, installs crash handling and
 * logging, then runs startup checks in order: TLS, the single-instance lock, the license, updates,
 * data files and layout. After that it shows the main form. Most failing checks call Shutdown and
 * return. Shutdown broadcasts any configured power action, stops the singleton services and
 * releases the lock. It then either runs a pending installer or performs the Windows power action,
 * and finally flushes the logs. The static fields pendingUpdate and instanceMutex carry state from
 * Main into Shutdown.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NLog;

internal static class Program
{
  private static readonly Logger logger = LogManager.GetLogger("AppStart");
  private static readonly AppContext appState = AppContext.Instance;
  private static readonly ComputerMonitor shutdownManager = ComputerMonitor.Instance;
  private static readonly LicenseManager2 registrationService = LicenseManager2.Instance;
  private static readonly string lockName = "DraneRia.lock";
  private static UpdateDialog pendingUpdate;

  [STAThread]
  private static void Main(string[] args)
  {
    // This runs on a background thread started before anything else, and Main never joins it.
    var thread = new Thread(() => {
      Thread.Sleep(1);
      DebuggerGuard.StartMonitoring();
      ErrorReporter.LoadState();
    });
    thread.Start();

    appState.Simulation = new SimulationHub();
    appState.Simulation.Metar = new ParseResult();
    appState.Simulation.Preferences = new JobItem();

    bool autoReset = false;
    // Flags are matched case-insensitively and unknown arguments are ignored. Here continue moves
    // on to the next argument.
    foreach (string text in args) {
      switch (text.ToLower()) {
        case "-debug":
          appState.Simulation.IsDebug = true;
          continue;
        case "-autoreset":
          autoReset = true;
          continue;
      }
    }

    try {
      // The crash handler is installed only when no debugger is attached. ThrowException mode
      // sends UI-thread exceptions to that handler instead of the default WinForms dialog.
      if (!Debugger.IsAttached) {
        AppDomain.CurrentDomain.UnhandledException += CrashReporter.OnUnhandledException;
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
      }

      LoggingSetup.ConfigureLogging();

      // The linker timestamp, converted to UTC, serves as the build date. It is logged and later
      // passed to the license check.
      DateTime buildDate = AssemblyExtensions.GetLinkerTimestamp(Assembly.GetExecutingAssembly(), null).ToUniversalTime();
      string version = AppInfo.GetVersionString();
      logger.Info("{0} {1}, Build {2}", Application.ProductName, version, buildDate.ToString(SimulationHub.TimestampFormat));
      if (args.Length != 0) {
        logger.Debug("Command line arguments: {0}", string.Join(", ", args));
      }
      logger.Debug("Current Directory: {0}", AppDomain.CurrentDomain.BaseDirectory);
      logger.Debug("OS: {0}, 64-Bit: OS={1}, Process={2}", Environment.OSVersion, Environment.Is64BitOperatingSystem, Environment.Is64BitProcess);

      // A non-interactive Windows session returns before any UI is created, and Shutdown is not
      // called.
      if (!Environment.UserInteractive && Environment.OSVersion.Platform == PlatformID.Win32NT) {
        logger.Info("Running in headless mode without user interface");
        return;
      }
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      if (!StartupGuard.ConfigureTls()) {
        Shutdown();
        return;
      }

      LoggingSetup2.LoadState(false);
      if (appState.Storage.IsEnabled) {
        StateFile.LoadState(false);
      }

      // A null result means the lock could not be taken. Main then returns directly, without
      // Shutdown.
      instanceMutex = StartupGuard.AcquireSingleInstanceMutex(lockName);
      if (instanceMutex == null) {
        return;
      }

      StartupGuard.RunStartupCheck(autoReset);

      // Settings fall back from RootItem to the first stored item, and stay null if there are no
      // items.
      appState.Simulation.Settings = appState.Storage.RootItem;
      if (appState.Simulation.Settings == null && appState.Storage.Items.Count > 0) {
        appState.Simulation.Settings = appState.Storage.Items[0];
      }
      if (appState.Simulation.Settings != null) {
        logger.Debug("Plane {0} loaded", appState.Simulation.Settings.Name);
      }

      SplashForm.EnsureStarted();
      // DoEvents lets the splash form paint before the slower checks that follow.
      Application.DoEvents();

      // A stored session name that differs from the running version is treated as an upgrade. The
      // version is saved and UpdatedAt is set to local time.
      if (appState.Storage.SessionClock.SessionName != version) {
        logger.Debug("Application updated from {0} to {1}", appState.Storage.SessionClock.SessionName, version);
        appState.Storage.SessionClock.SessionName = version;
        appState.Storage.SessionClock.UpdatedAt = DateTime.Now;
      }

      LicenseManager2.LicenseInfo registration = StartupGuard.EnsureLicenseValid(buildDate);
      if (registration == null) {
        Shutdown();
        return;
      }

      appState.Simulation.CTA = registration;
      LoggingSetup.AppendRequestParameters(registrationService);
      // CheckForUpdate fills pendingUpdate, which Shutdown later checks to decide whether to run
      // the installer.
      if (!StartupGuard.CheckForUpdate(out pendingUpdate)) {
        Shutdown();
        return;
      }

      if (!StartupGuard.SyncDataFiles(false)) {
        Shutdown();
        return;
      }
      StartupGuard.ShowSetupPrompt();
      SplashForm.ShowMessage("Completed start");

      if (!DataFiles.LoadLayout()) {
        Shutdown();
        return;
      }
      DataFiles.LoadSettings();

      // Application.Run blocks until the main form closes. Shutdown then runs once on this normal
      // path.
      Application.Run(new MainForm());
      Shutdown();
    }
    catch (Exception ex) {
      // Startup exceptions are reported here, and Shutdown is not called on this path.
      CrashReporter.ReportException(ex, "Application start failure", false);
    }
  }

  /// <summary>
  /// Shutdown is reached from Main both after the main form closes and when a startup check fails.
  /// The mutex release is wrapped in try, so it is ignored if the lock was never acquired, as when
  /// the TLS check fails first.
  /// </summary>
  private static void Shutdown()
  {
    logger.Debug("Application {0} ended", (object)Application.ProductName);
    if (appState.Storage.PowerSettings.Action != PowerSettings.PowerAction.None) {
      logger.Debug("Perform shutdown action");

      // Each power action maps to a priority: Shutdown to Low, Hibernate to High, Suspend to
      // Maximum. Any other value keeps the default priority.
      var action = new PriorityItem();
      switch (appState.Storage.PowerSettings.Action) {
        case PowerSettings.PowerAction.Shutdown:
          action.Priority = PriorityItem.PriorityLevel.Low;
          break;

        case PowerSettings.PowerAction.Hibernate:
          action.Priority = PriorityItem.PriorityLevel.High;
          break;

        case PowerSettings.PowerAction.Suspend:
          action.Priority = PriorityItem.PriorityLevel.Maximum;
          break;
      }
      shutdownManager.Broadcast(action);
    }

    var formMessage = DataSource.GetCurrent();
    if (formMessage != null) {
      formMessage?.CloseSession();
    }

    // Services stop in the listed order. If one Stop throws, the empty catch skips all the calls
    // after it.
    try {
      shutdownManager.Stop(true);
      TelemetryClient.Instance.Stop();
      SimConnectClient.Instance.Close(false);
      XmlRateMonitor.Instance.Stop();
      StatusReporter.Instance.Stop(false);
      TextRateMonitor.Instance.Stop();
      OdbcRateMonitor.Instance.Stop();
      TelemetryReporter.Instance.Stop();
      DeviceConnector.Instance.Stop();
      JsonWeatherProvider.Instance.Stop();
      RemoteProfileSource.Instance.Stop();
      XmlWeatherProvider.Instance.Stop();
      ScreenStreamServer.Instance.Stop();
    }
    catch (Exception) {
    }

    try {
      instanceMutex.ReleaseMutex();
    }
    catch {
    }

    // A pending installer that closes on finish takes precedence. The Windows power action runs
    // only when an action is set and AlsoThisComputer is true.
    if (pendingUpdate != null && pendingUpdate.CloseOnFinish) {
      pendingUpdate.RunInstaller(false);
    }
    else if (appState.Storage.PowerSettings.Action != PowerSettings.PowerAction.None && appState.Storage.PowerSettings.AlsoThisComputer) {
      logger.Debug("Execute Windows shutdown actions");
      try {
        switch (appState.Storage.PowerSettings.Action) {
          case PowerSettings.PowerAction.Shutdown:
            SystemPower.LaunchHelp();
            break;

          case PowerSettings.PowerAction.Hibernate:
            SystemPower.Hibernate();
            break;

          case PowerSettings.PowerAction.Suspend:
            SystemPower.Suspend();
            break;
        }
      }
      catch (Exception arg) {
        logger.Debug(arg, "Execute windows shutdown action");
      }
    }

    logger.Info("Application {0} finished", (object)Application.ProductName);
    // Flushing writes buffered log entries before the process exits. Any failure here is ignored.
    try {
      LogManager.Flush();
    }
    catch (Exception) {
    }
  }

  /// <summary>
  /// Set by AcquireSingleInstanceMutex in Main and released in Shutdown.
  /// </summary>
  private static Mutex instanceMutex;
}
