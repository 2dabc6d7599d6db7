/*
 * Runs a background loop that keeps a motion platform connection open through MotionControlClient
 * and copies its profile list, active profile and status into properties, raising events when they
 * change. Start creates a worker thread on Run, and Stop aborts and joins that thread before
 * clearing cached values through Reset. Each pass reconnects if needed, fetches profiles only
 * while no active profile is known, reads the state, then sleeps in short slices so a stop request
 * is noticed early. TransitionToState and SetActiveProfile send commands from the caller's thread.
 * Loop-driven events fire on the worker thread, so Windows Forms handlers must marshal to the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Motion platform client controller
/// </summary>
class MotionControlService
{
    /// <summary>
    /// Supplies the link description and rank read on every connect attempt in Run.
    /// </summary>
    readonly AppContext context;
    readonly NLog.Logger logger;
    readonly MotionControlClient.MotionControlClient client;
    static MotionControlService instance;
    System.Threading.Thread workerThread;
    /// <summary>
    /// Volatile because Stop writes it on one thread while Run polls it on the worker thread, both
    /// in the outer loop and in the sleep loop.
    /// </summary>
    protected volatile bool stopRequested;
    bool isConnected;
    bool isRunning;

    /// <summary>
    /// Milliseconds between passes of Run; it also decides whether the wait is split into smaller
    /// sleeps.
    /// </summary>
    static readonly int LoopInterval = Module1.wr<int>(3569135111u);

    string activeProfile;
    List<string> profiles;
    /// <summary>
    /// Replaced on every pass while connected, just before StateUpdated fires.
    /// </summary>
    MotionControlClient.PlatformStatusInformation state;

    // properties
    public static MotionControlService Instance { get => instance ?? (instance = new MotionControlService()); }

    /// <summary>
    /// ConnectionChanged fires only from SetConnected, so only on a real flip; StateUpdated fires
    /// after every state read.
    /// </summary>
    public event Action ActiveProfileChanged, ProfilesChanged, ConnectionChanged, StateUpdated;

    public bool IsConnected { get => isConnected; set => isConnected = value; }

    public bool IsRunning { get => isRunning; set => isRunning = value; }

    public string ActiveProfile { get => activeProfile; private set => activeProfile = value; }

    public List<string> Profiles { get => profiles; private set => profiles = value; }

    public MotionControlClient.PlatformStatusInformation State { get => state; private set => state = value; }

    /// <summary>
    /// Private, so the only instance comes through Instance; Reset runs here with a Module1 flag
    /// deciding whether the profile events fire.
    /// </summary>
    MotionControlService()
    {
        context = AppContext.Instance;
        logger = NLog.LogManager.GetLogger(Module1.wp<string>(3263047026u));

        client = new MotionControlClient.MotionControlClient();

        Reset(Module1.wr<int>(4136959822u) != 0);
    }

    /// <summary>
    /// Leaves the active profile empty, which makes the next pass of Run fetch the profile list
    /// again; notify controls only whether the two profile events are raised.
    /// </summary>
    void Reset(bool notify)
    {
        SetConnected(Module1.xf<int>(887652438u) != 0);
        Profiles = new System.Collections.Generic.List<string>();
        if (notify)
            ProfilesChanged?.Invoke();

        ActiveProfile = string.Empty;
        if (notify)
            ActiveProfileChanged?.Invoke();
    }

    /// <summary>
    /// The early return matters because Run calls this on every pass; without it ConnectionChanged
    /// would fire each loop.
    /// </summary>
    void SetConnected(bool value)
    {
        if (IsConnected == value)
            return;
        IsConnected = value;
        ConnectionChanged?.Invoke();
    }

    /// <summary>
    /// Does nothing if already running; otherwise resets the flags from Module1 values and starts a
    /// fresh thread, so each call owns a new workerThread.
    /// </summary>
    public void Start()
    {
        if (IsRunning)
            return;

        logger.Debug(Module1.wp<string>(399727268u));

        IsRunning = Module1.wp<int>(2385525470u) != 0;
        stopRequested = Module1.xa<int>(3702629010u) != 0;
        workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(Run));
        workerThread.Start();
    }

    /// <summary>
    /// Stop must finish joining the old thread before Start replaces workerThread with a new one.
    /// </summary>
    public void Restart()
    {
        if (!IsRunning)
            return;
        Stop();
        Start();
    }

    public void Stop()
    {
        if (!IsRunning)
            return;

        logger.Debug(Module1.wr<string>(1281794981u));

        // The flag is set before the abort so the loop condition also ends Run if the abort has
        // not yet taken effect.
        stopRequested = Module1.xa<int>(2025745891u) != 0;
        if (workerThread != null)
        {
            // Abort raises ThreadAbortException inside Run, which Run catches; Join then blocks
            // until the thread has exited, so Reset below cannot race with the loop.
            workerThread.Abort();
            workerThread.Join();
        }

        Reset(Module1.wp<int>(2385525470u) != 0);
        IsRunning = Module1.wr<int>(4136959822u) != 0;
    }

    // thread method
    void Run()
    {
        try
        {
            while (!stopRequested)
            {
                // connect
                if (!client.IsConnected)
                {
                    MotionControlClient.Enums.ConnectionResult cr1 = client.Connect(context.Simulation.Settings.Link.Description, context.Simulation.Settings.Link.Rank, Module1.wr<int>(3270323145u));
                    // The connection flag comes from comparing the result code's integer value
                    // with a Module1 constant; the result itself is logged either way.
                    SetConnected((int)cr1 == Module1.xf<int>(887652438u));
                    logger.Debug(Module1.xf<string>(541631038u), cr1);
                }

                if (client.IsConnected)
                {
                    SetConnected(client.IsConnected);
                    // get profiles - refresh UI only if there is no active profile
                    if (string.IsNullOrEmpty(ActiveProfile))
                    {
                        // The list is only requested while ActiveProfile is empty, e.g. at start,
                        // after Reset, or after SetActiveProfile cleared it to wait for the
                        // server's answer.
                        MotionControlClient.ProfileList pl = client.GetProfileList();
                        if (pl != null)
                        {
                            if (ActiveProfile != pl.ActiveProfile)
                            {
                                ActiveProfile = pl.ActiveProfile;
                                ActiveProfileChanged?.Invoke();
                            }
                            // Profiles are copied only into an empty cache, so later changes on
                            // the server's list are not picked up until Reset empties it.
                            if (Profiles.Count == 0)
                            {
                                Profiles = new List<string>(pl.Profiles);
                                ProfilesChanged?.Invoke();
                            }
                        }
                        else if (!string.IsNullOrEmpty(ActiveProfile))
                        {
                            ActiveProfile = string.Empty;
                        }
                    }

                    // local ui updates
                    State = client.GetState();
                    // Raised on the worker thread on every connected pass, whether or not the
                    // state changed.
                    StateUpdated?.Invoke();

                }
                // wait until next loop - break if needed
                DateTime dt = DateTime.Now;
                // Sleeps in slices capped by a Module1 value when LoopInterval is larger than it,
                // so Stop is seen within one slice instead of a whole interval.
                while (!stopRequested && (DateTime.Now - dt).TotalMilliseconds < LoopInterval)
                {
                    if (LoopInterval > Module1.xf<int>(316249863u))
                        System.Threading.Thread.Sleep(Module1.xf<int>(316249863u));
                    else
                        System.Threading.Thread.Sleep(LoopInterval);
                }
            }
        }
        catch (System.Threading.ThreadAbortException)
        {
            // as expected
        }
    }

    // send state transition command
    public void TransitionToState(MotionControlClient.StateCommand command)
    {
        logger.Debug(Module1.wp<string>(3827147855u), command);
        // Failures are logged and swallowed, so callers get no signal that the command did not
        // reach the platform.
        try
        {
            client.TransitionToState(command);
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.xa<string>(1921667630u));
        }
    }

    // send profile change command
    public void SetActiveProfile(string profile)
    {
        logger.Debug(Module1.wp<string>(3085693666u), profile);
        // don't update - we will wait on server response
        try
        {
            // ActiveProfile is cleared only after the send succeeds; the next pass of Run then
            // adopts whatever the server reports as active. On an exception the cached value
            // stays.
            client.SetActiveProfile(profile);
            ActiveProfile = string.Empty;
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.xf<string>(1430973415u));
        }
    }
}
