/*
 * Periodically builds comma-separated text lines from telemetry client readings and sends them
 * over UDP to a host taken from the export settings. A 20 ms report timer sends one aircraft-level
 * PER line and one PER line per client session, each depending on its settings flag. A 4000 ms
 * summary timer sends a KE line. Start enables timers according to those flags, Stop disables
 * both, and the simulation Reset event fetches a new client. Both timers are System.Timers.Timer
 * instances, so their handlers run on thread-pool threads.
 */
using System;
using System.Collections.Generic;

internal class TelemetryReporter
{
    private ServiceClient client;

    private static TelemetryReporter instance;

    protected System.Timers.Timer ReportTimer;
    protected System.Timers.Timer SummaryTimer;

    private bool running;

    public static TelemetryReporter Instance
    {
        get
        {
            return instance ?? (instance = new TelemetryReporter());
        }
    }

    private readonly AppContext context = AppContext.Instance;
    private readonly NLog.Logger log = NLog.LogManager.GetLogger("AgentProgram");

    private static readonly string DataChannel = "SL_DATA";
    private static readonly string DefaultHost = "10.0.51.28";
    public static readonly int PollIntervalMs = 49002;

    private TelemetryReporter()
    {
        RefreshClient();

        ReportTimer = new System.Timers.Timer();
        // Both timers stay disabled until Start enables them.
        ReportTimer.Interval = 20.0;
        ReportTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnReportTimerElapsed);

        SummaryTimer = new System.Timers.Timer();
        SummaryTimer.Interval = 4000.0;
        SummaryTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnSummaryTimerElapsed);

        // After a simulation reset, the next tick reads from the newly fetched client.
        context.Simulation.Reset += new System.Action(OnSimulationChanged);
    }

    private void OnSimulationChanged()
    {
        RefreshClient();
    }

    private void RefreshClient()
    {
        client = ServiceClient.GetInstance();
    }

    public void Start()
    {
        // A second Start while running does nothing. Call Restart to apply changed settings.
        if (running)
        {
            return;
        }

        string targetHost = GetTargetHost();

        log.Debug("Perf IP=" + targetHost + " shortPeriod=" + context.Storage.ExportSettings.RefreshRate + " longPeriod=" + context.Storage.ExportSettings.ShowRadar + " ke=" + context.Storage.ExportSettings.ShowMap + " full=" + context.Storage.ExportSettings.ShowNotes);

        // ShowRadar or ShowNotes enables the report timer, and ShowMap the summary timer. With
        // none of them set, running still becomes true but no timer fires.
        if (context.Storage.ExportSettings.ShowRadar || context.Storage.ExportSettings.ShowNotes)
        {
            ReportTimer.Enabled = true;
        }
        if (context.Storage.ExportSettings.ShowMap)
        {
            SummaryTimer.Enabled = true;
        }
        running = true;
    }

    public void Restart()
    {
        if (!running)
        {
            return;
        }

        // Start re-reads the settings flags, so a restart picks up new choices.
        Stop();
        Start();
    }

    public void Stop()
    {
        if (!running)
        {
            return;
        }

        log.Debug("Nibus_StopDataSend");
        // Disabling stops further Elapsed events. A handler already running on another thread can
        // still finish its send.
        ReportTimer.Enabled = false;
        SummaryTimer.Enabled = false;
        running = false;
    }


    /// <summary>
    /// A non-empty ProfileName is used as the target host. Otherwise DefaultHost is used.
    /// </summary>
    private string GetTargetHost()
    {
        if (string.IsNullOrEmpty(context.Storage.ExportSettings.ProfileName))
        {
            return DefaultHost;
        }
        return context.Storage.ExportSettings.ProfileName;
    }

    private void OnReportTimerElapsed(object sender, System.EventArgs e)
    {
        // Ticks are skipped while no client is present or it is disconnected.
        if (client == null || !client.IsConnected)
        {
            return;
        }
        // The host is read on every tick, so a changed ProfileName takes effect without a restart.
        string host = GetTargetHost();

        if (context.Storage.ExportSettings.ShowRadar)
        {
            // Every number is formatted with context.Simulation.NumberFormat as the format provider. "0"
            // rounds to an integer, so 12.6 gives "13".
            string bz1 = client.GetDouble(EUC.A0C).ToString("0", context.Simulation.NumberFormat);
            string perHz = client.GetDouble(EUC.A3e).ToString("0.00", context.Simulation.NumberFormat);
            double deltaLatitude = client.GetDouble(EUC.delta_Latitude);
            // The latitude delta is divided by Formatter.ScaleEnc before formatting. "0.######"
            // keeps up to six decimals and drops trailing zeros, so 0.125 gives "0.125".
            string bz2 = (deltaLatitude / Formatter.ScaleEnc).ToString("0.######", context.Simulation.NumberFormat);
            string z3 = client.GetDouble(EUC.delta_Longitude).ToString("0.########", context.Simulation.NumberFormat);
            double deltaAltitude = client.GetDouble(EUC.delta_Alt);
            string z4 = (deltaAltitude / Formatter.ScaleLkc).ToString("0.########", context.Simulation.NumberFormat);
            string message = "PER,DC=" + DataChannel + ",#BUS=0,#PI=0," +
                   "I=30,PER_Hz=" + perHz + ",BZ1=" + bz1 + ",BZ2=" + bz2 + ",BZ3=0," +
                   "Z2=0,ZS1=50,ZS2=0," + "Z3=" + z3 + ",Z4=" + z4;
            NetworkHelper.SendUdpText(message, host, context.Storage.ExportSettings.RefreshRate);
        }

        if (context.Storage.ExportSettings.ShowNotes)
        {
            // One line per session, with the session's dictionary key sent as BUS.
            foreach (KeyValuePair<int, ServiceClient.Session> pair in client.Sessions)
            {
                int bus = pair.Key;
                // In two-section formats, positive values get a leading space and negatives a
                // minus, so 1.5 gives " 1.500" and -1.5 gives "-1.500". Zero uses the first
                // section.
                string af = pair.Value.Ev.ToString(" 0.000;-0.000", context.Simulation.NumberFormat);
                string n1 = pair.Value.bD.ToString(" 0.00;-0.00", context.Simulation.NumberFormat);
                string n2 = pair.Value.Speed.ToString(" #0.00;-#0.00", context.Simulation.NumberFormat);
                string lp = pair.Value.Progress.ToString("0.000;-0.000", context.Simulation.NumberFormat);
                // The field name depends on IsSkipped, "Tank" or "Info". Either way it carries the
                // Angle value.
                string kind = pair.Value.IsSkipped ? "Tank" : "Info";
                string kindValue = pair.Value.Angle.ToString("0.000;-0.000", context.Simulation.NumberFormat);
                string h = pair.Value.Offset.ToString(" #0.00;-#0.00", context.Simulation.NumberFormat);
                string hc = pair.Value.Host;

                string perfMessage = String.Format("PER,DC={0},#BUS=0,#PI=0,BUS={1},AF={2},N1={3},N2={4},LP={5},{6}={7},H={8},HC={9}",
                        DataChannel,
                        bus,
                        af,
                        n1,
                        n2,
                        lp,
                        kind, kindValue, h,
                        hc
                      );
                NetworkHelper.SendUdpText(perfMessage, host, context.Storage.ExportSettings.RefreshRate);
            }
        }
    }

    private void OnSummaryTimerElapsed(object sender, System.EventArgs e)
    {
        if (client == null || !client.IsConnected)
        {
            return;
        }
        string host = GetTargetHost();

        // AGL and MSL altitude and acceleration go into a single KE line per summary tick.
        string altitudeAgl = client.GetDouble(EUC.Altitude_AGL_Ft).ToString("0.########", context.Simulation.NumberFormat);
        string altitudeMsl = client.GetDouble(EUC.Altitude_MSL_Ft).ToString("0.######", context.Simulation.NumberFormat);
        string acceleration = client.GetDouble(EUC.XFeetPerSecondPerSecond).ToString(" #0.00;-#0.00", context.Simulation.NumberFormat);

        string message = "KE,DC=" + DataChannel + ",#BUS=0,#PI=0,H=" + altitudeAgl +
        ",H-msl=" + altitudeMsl + ",HA=" + acceleration;
        NetworkHelper.SendUdpText(message, host, context.Storage.ExportSettings.RefreshRate);
    }
}
