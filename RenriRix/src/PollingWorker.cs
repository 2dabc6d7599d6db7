using System;
using System.Threading;
using NLog;

/// <summary>
/// Base for a worker that runs the abstract Run on its own thread between Start and Stop. IsRunning
/// is volatile so the loop in Run sees a Stop made from another thread.
/// </summary>
internal abstract class PollingWorker
{
    internal Thread WorkerThread = null;
    internal volatile bool IsRunning = false;
    internal AppContext Options = AppContext.Initial;
    internal SettingsReader Provider = SettingsReader.Bvd();
    internal double PeriodMs;
    internal double Margin;
    internal double Delay;
    internal double Offset;
    internal double Tolerance;
    internal double Limit;
    internal DataSource Source;
    internal RunMode Mode;
    internal DateTime StartedAt;
    internal Logger Log = LogManager.GetLogger(Module.sv<string>(3754813434u));
    internal double SettingA;
    internal double SettingB;
    internal double SettingC;

    internal abstract void Run();

    public event Action Tick;

    internal void RaiseTick()
    {
        Tick?.Invoke();
    }

    // Methods
    public void Start(DataSource source, double delay, double period, double offset = 0.0, double tolerance = 0.0, double limit = 0.0)
    {
        Log.Debug(Module.sy<string>(4027741754u));
        // A second Start while a thread exists is ignored, so settings and timing are not changed
        // under a running loop.
        if (WorkerThread != null)
        {
            return;
        }
        Source = source;
        Delay = delay;
        // The period argument is scaled by a factor before being stored as PeriodMs, so callers
        // pass the period in a unit other than milliseconds.
        PeriodMs = period * Module.sy<double>(3230708859u);
        Offset = offset;
        Tolerance = tolerance;
        Limit = limit;
        SettingA = Provider.bnn(Module.sn<string>(2344099747u));
        SettingB = Provider.bnn(Module.sn<string>(1816490564u));
        SettingC = Provider.bnn(Module.td<string>(2150754616u));
        Mode = (RunMode)Module.sv<int>(2523075529u);
        StartedAt = DateTime.Now;
        IsRunning = Module.sy<int>(3467359521u) != 0;
        // All fields are set before the thread starts, so Run reads a complete configuration from
        // its first pass.
        WorkerThread = new Thread(Run);
        WorkerThread.Start();
    }

    /// <summary>
    /// Stop only clears the flag and drops the thread reference; it does not join, so Run may still
    /// be finishing its last pass when Stop returns, and a new Start can begin a second thread
    /// beside it.
    /// </summary>
    public void Stop()
    {
        Log.Debug(Module.sn<string>(635990828u));
        // Calling Stop when nothing was started does nothing.
        if (WorkerThread == null) return;
        IsRunning = Module.ta<int>(244568000u) != 0;
        WorkerThread = null;
    }
}
