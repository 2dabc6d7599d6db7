/*
 * Keeps one background thread per ComputerInfo listed in context.ft.d3b.dM.PU. Each thread builds
 * a CiA request, serializes it with the TypeModel and sends it through EZd.vQ to the computer's
 * address (BPC) and port (O5). Enqueue, EnqueueForAll, MarkUpdatePending and SetCancelled change
 * the per-computer ComputerState, and the worker turns that state into its next request.
 * HandleResponse is the callback for each send: it clears Dispatched so another request may go
 * out, records what the client reported and raises StatusChanged. Start creates the states
 * dictionary, the parsed required version and the type model, so the other methods only log an
 * exception before Start has run; Stop sets the shared flags and joins every worker.
 */
using AqlaSerializer.Meta;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

internal class ComputerLinkManager
{
    #region Fields

    /// <summary>
    /// Created on first access of Instance and kept for the life of the process.
    /// </summary>
    private static ComputerLinkManager instance;
    /// <summary>
    /// Parsed once into requiredVersion by Start; a client whose reported version is lower receives
    /// an update payload instead of its configuration.
    /// </summary>
    private static readonly string requiredVersionText = Module.sv<string>(2749992766u);
    private readonly AppContext context = AppContext.Initial;
    private readonly Logger logger = LogManager.GetLogger(Module.td<string>(685408320u));
    /// <summary>
    /// Read by every worker's loop condition; the fields are volatile so writes from Stop reach the
    /// worker threads.
    /// </summary>
    private volatile bool stopRequested;
    /// <summary>
    /// Lets workers keep running after a stop request: the loop condition holds while finishOnStop
    /// is set and finishDone is not.
    /// </summary>
    private volatile bool finishOnStop;
    private volatile bool finishStarted;
    /// <summary>
    /// One field shared by all workers, so the first worker to finish its final pass also ends the
    /// loop of every other worker that is in finishing mode.
    /// </summary>
    private volatile bool finishDone;
    /// <summary>
    /// Entries are looked up with the ComputerInfo instances taken from dM.PU, so Enqueue callers
    /// must pass those same computers.
    /// </summary>
    private ConcurrentDictionary<ComputerInfo, ComputerState> states;
    private Version requiredVersion;
    private TypeModel typeModel;

    #endregion
    #region Properties

    public static ComputerLinkManager Instance
    {
        get
        {
            return instance ?? (instance = new ComputerLinkManager());
        }
    }

    #endregion
    #region Events

    /// <summary>
    /// Raised from HandleResponse once per callback, also when the reply was null or failed to
    /// parse; in that case the default status and action values are reported.
    /// </summary>
    public event StatusChangedHandler StatusChanged;

    #endregion
    #region Constructor

    private ComputerLinkManager()
    {
    }

    #endregion
    #region Methods

    /// <summary>
    /// Each call only adds workers for new computers or revives finished ones, so calling it again
    /// is how computers added to dM.PU start being polled.
    /// </summary>
    public void Start()
    {
        logger.Debug(Module.sv<string>(1353618003u));
        if (states == null)
            states = new ConcurrentDictionary<ComputerInfo, ComputerState>();
        if (requiredVersion == null)
            requiredVersion = new Version(requiredVersionText);
        if (typeModel == null)
            typeModel = SerializerFactory.CreateModel();
        // The four shared flags are reassigned before any worker is launched, so the workers
        // started below see the values set here and not the ones left by an earlier Stop.
        stopRequested = Module.td<int>(1589754059u) != 0;
        finishOnStop = Module.ta<int>(494978654u) != 0;
        finishStarted = Module.ta<int>(494978654u) != 0;
        finishDone = Module.sy<int>(3467359521u) != 0;
        // With no dM there are no computers, and the dictionary stays empty.
        if (context.ft.d3b.dM == null) return;
        foreach (ComputerInfo item in context.ft.d3b.dM.PU)
        {
            // Each thread's lambda captures this local, so every worker polls its own computer.
            ComputerInfo computer = item;
            // Computers that already have a running worker are skipped, and a worker that Stop
            // ended is started again with its kept state, so Start can be called again to resume
            // and to add new ones.
            ComputerState existing;
            if (states.TryGetValue(computer, out existing) && !existing.WorkerThread.IsAlive)
            {
                existing.WorkerThread = new Thread(() => PollComputer(computer));
                existing.WorkerThread.Start();
            }
            // Also true right after a revival above, which keeps an existing state and its queued
            // results from being replaced.
            if (states.ContainsKey(computer)) continue;
            Thread thread = new Thread(() => PollComputer(computer));
            ComputerState state =
                new ComputerState {WorkerThread = thread, PendingResults = new List<wzA>()};
            // The state is added before the thread starts because PollComputer looks its state up
            // by key as its first step.
            states.TryAdd(computer, state);
            thread.Start();
        }
    }

    /// <summary>
    /// With finishFirst, each worker runs the rest of its current pass plus one finishing pass
    /// before it exits, instead of leaving at the next loop check.
    /// </summary>
    public void Stop(bool finishFirst = false)
    {
        logger.Debug(Module.sv<string>(1681757515u));
        // Takes the same lock as the error path in PollComputer, which checks stopRequested before
        // it calls Start again, so a failing worker cannot restart workers between these two
        // writes.
        lock (this)
        {
            finishOnStop = finishFirst;
            stopRequested = Module.sv<int>(3842921987u) != 0;
        }
        if (states == null) return;
        foreach (ComputerState state in kKA.Wab(states.Values))
        {
            // Blocks the caller until every worker has left its loop; a worker that is waiting on
            // a cancelled state or in its sleep adds up to one poll interval.
            state.WorkerThread.Join();
        }
    }

    /// <summary>
    /// Packets are only queued here; the worker sends the whole queue as one results request on a
    /// later pass when nothing is already in flight.
    /// </summary>
    public void Enqueue(ComputerInfo graphicsComputer, wzA packet)
    {
        try
        {
            // Computers whose b1d equals ErA.qC never get packets queued.
            if (graphicsComputer.b1d == ErA.qC) return;
            // Locked on states because the worker copies and clears PendingResults under the same
            // lock; a computer with no entry throws KeyNotFoundException, which is logged at Info.
            lock (states)
            {
                ComputerState state = states[graphicsComputer];
                state.PendingResults.Add(packet);
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module.td<string>(2621293945u));
        }
    }

    /// <summary>
    /// Enqueue catches its own failures, so the outer catch only covers a failure while reading
    /// dM.PU.
    /// </summary>
    public void EnqueueForAll(wzA packet)
    {
        try
        {
            if (context.ft.d3b.dM == null) return;
            foreach (ComputerInfo computer in context.ft.d3b.dM.PU)
            {
                // Each computer gets its own result of kKA.Wab rather than one shared packet
                // object.
                Enqueue(computer, kKA.Wab(packet));
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module.ta<string>(3703060146u));
        }
    }

    /// <summary>
    /// The flag is read by the worker on its next pass with no request in flight, which then sends
    /// an update or a configuration ahead of any queued results.
    /// </summary>
    public void MarkUpdatePending(ComputerInfo graphicsComputer)
    {
        try
        {
            lock (states)
            {
                ComputerState state = states[graphicsComputer];
                state.UpdatePending = Module.td<int>(2533431449u) != 0;
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module.td<string>(643206382u));
        }
    }

    /// <summary>
    /// Cancelled is checked at the top of each worker pass and ends the thread; neither Start nor
    /// the loop resets it, so a worker revived by Start for this computer sees the same stored
    /// value at once.
    /// </summary>
    public void SetCancelled(ComputerInfo graphicsComputer)
    {
        try
        {
            lock (states)
            {
                ComputerState state = states[graphicsComputer];
                state.Cancelled = Module.sn<int>(2973594406u) != 0;
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module.ta<string>(3313532462u));
        }
    }
    #endregion
    /// <summary>
    /// Each pass does at most one of two things: send a new request when none is in flight, or push
    /// the fallback URLs when one is in flight. The pass then sleeps. Dispatched stays set from the
    /// send until HandleResponse clears it, which keeps a second request from being sent while the
    /// first is unanswered.
    /// </summary>
    private void PollComputer(ComputerInfo graphicsComputer)
    {
        byte[] array;
        ComputerState state;
        try
        {
            state = states[graphicsComputer];
            // After a stop request the loop only continues while finishOnStop is set and no worker
            // has yet marked finishDone.
            while (!stopRequested || finishOnStop && !finishDone)
            {
                if (state.Cancelled)
                    break;
                if (finishOnStop)
                    finishStarted = Module.sn<int>(2973594406u) != 0;
                IPAddress ipAddress;
                EZd.Kw dataHandler;
                // Nothing is sent unless eog is set, the port O5 is above the threshold and BPC
                // parses as an IP address; otherwise the pass only sleeps.
                if (graphicsComputer.eog && graphicsComputer.O5 > Module.sv<int>(2523075529u) &&
                    IPAddress.TryParse(graphicsComputer.BPC, out ipAddress))
                {
                    if (!state.Dispatched)
                    {
                        CiA request =
                            new CiA {dEc = AppPaths.PEB()};
                        // Priority is update or configuration first, then queued results, then a
                        // plain request with no payload.
                        if (state.UpdatePending)
                        {
                            // URLs received in an earlier reply replace the computer's LHb list
                            // before the update decision.
                            if (state.FallbackUrls != null)
                                graphicsComputer.LHb = state.FallbackUrls;
                            // A client that has not reported a version yet is compared using a
                            // fixed default version; Version compares component by component, so
                            // 1.9 counts as lower than 1.10.
                            Version version = state.ClientVersion != null ? new Version(state.ClientVersion) : new Version(Module.sy<string>(455213196u));
                            if (version < requiredVersion)
                            {
                                try
                                {
                                    BxD update =
                                        new BxD();
                                    // The update is written by JKb.bxw to a fresh temp file, read
                                    // back whole into the payload and then deleted.
                                    string fileName = Path.GetTempFileName();
                                    JKb.bxw(
                                        null, fileName,
                                        Module.sy<int>(801078795u) != 0);
                                    update.Payload = File.ReadAllBytes(fileName);
                                    File.Delete(fileName);
                                    request.j7A = (CiA.qHb)Module.sv<int>(1198370131u);
                                    request.UIb = update;
                                }
                                catch (Exception ex)
                                {
                                    logger.Error(ex, Module.ta<string>(4148234642u));
                                    // If building the update fails, the request is still sent,
                                    // with a different j7A and no UIb payload.
                                    request.j7A = (CiA.qHb)Module.td<int>(1589754059u);
                                }
                            }
                            else
                            {
                                OYB configuration =
                                    new OYB {CK = new List<wzA>()};
                                foreach (wzA entry in graphicsComputer.CK)
                                {
                                    // Only entries with eoe set are copied into the configuration.
                                    if (entry.eoe)
                                    {
                                        configuration.CK.Add(kKA.Wab(entry));
                                    }
                                }
                                // GA follows ETB: three ETB values pass Z3B through, two others
                                // use one fixed GA, and every other value uses a second fixed GA.
                                int etb = (int)context.ft.uaA.ETB;
                                if (etb == Module.sy<int>(3002020501u) || etb == Module.sy<int>(2448602643u) || etb == Module.sv<int>(1851004950u))
                                    configuration.GA = (OYB.l9b)context.ft.uaA.Z3B;
                                else if (etb == Module.sv<int>(1198370131u) ||
                                         etb ==
                                         Module.ta<int>(2767667629u))
                                    configuration.GA = (OYB.l9b)Module.td<int>(2533431449u);
                                else configuration.GA = (OYB.l9b)Module.sn<int>(1844282208u);
                                request.j7A = (CiA.qHb)Module.sn<int>(2973594406u);
                                request.UIb = configuration;
                            }
                            // Reassigned as soon as the request is built; MarkUpdatePending or a
                            // reply from the client can set it again.
                            state.UpdatePending = Module.ta<int>(494978654u) != 0;
                        }
                        else if (state.PendingResults.Count > Module.sy<int>(3467359521u))
                        {
                            oI results = new oI();
                            // The queue is copied and cleared under one lock, so a packet that
                            // Enqueue adds is either in this batch or stays for the next, and none
                            // is lost between the copy and the clear.
                            lock (states)
                            {
                                results.CK = kKA.Wab(state.PendingResults);
                                state.PendingResults.Clear();
                            }
                            request.j7A = (CiA.qHb)Module.td<int>(1680486842u);
                            request.UIb = results;
                        }
                        else
                        {
                            request.j7A = (CiA.qHb)Module.ta<int>(494978654u);
                        }
                        array = SerializerFactory.Serialize(typeModel, request);
                        logger.Debug(Module.ta<string>(3758706958u), graphicsComputer.AG,
                            graphicsComputer.BPC,
                            graphicsComputer.O5, UnitLabels.bxo(request.j7A));
                        // Set before EZd.vQ is called, so a callback that runs before vQ returns
                        // is not followed by a write that sets the flag again.
                        state.Dispatched = Module.sy<int>(801078795u) != 0;
                        // Binds the computer into the callback, so HandleResponse knows which
                        // state to update.
                        dataHandler = delegate(byte[] data) { HandleResponse(graphicsComputer, data); };

                        EZd.vQ(
                            graphicsComputer.BPC, graphicsComputer.O5, array, dataHandler,
                            (EZd.wlb)Module.td<int>(2533431449u));
                    } else if (graphicsComputer.O7b && graphicsComputer.LHb != null &&
                             graphicsComputer.BPC != EZd.WMB)
                    {
                        // Pushes only once more than the configured number of seconds has passed
                        // since fKB, which this loop does not change.
                        if ((DateTime.Now - graphicsComputer.fKB).TotalSeconds >
                            Module.ta<double>(319546620u))
                        {
                            foreach (string url in
                                graphicsComputer.LHb)
                            {
                                try
                                {
                                    // Every URL except the first is preceded by a pause; a later
                                    // URL equal to the first also gets no pause, because the check
                                    // compares values.
                                    if (url != graphicsComputer.LHb.First<string>())
                                    {
                                        Thread.Sleep(Module.sy<int>(2555518759u));
                                    }
                                    logger.Debug<string, string, string>(
                                        Module.sn<string>(2869601453u),
                                        graphicsComputer.AG, url, graphicsComputer.BPC);
                                    // A failure for one URL is logged and the loop moves on to the
                                    // next.
                                    EZd.wBB(
                                        url, graphicsComputer.BPC,
                                        Module.ta<string>(223801941u));
                                }
                                catch (Exception ex)
                                {
                                    logger.Error(
                                        ex, Module.sv<string>(1696334335u),
                                        graphicsComputer.AG, url, graphicsComputer.BPC);
                                }
                            }
                        }
                    }
                }
                // No sleep after a stop request, so finishing passes run back to back.
                if (!stopRequested)
                {
                    Thread.Sleep(Module.sv<int>(3840492517u));
                }
                // finishDone is only assigned at the end of a pass that started while finishOnStop
                // and finishStarted were set.
                if (!finishOnStop || !finishStarted || finishDone) continue;
                finishDone = Module.sy<int>(801078795u) != 0;
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module.ta<string>(1160967428u));
            // On an unexpected error the computer's state is dropped and, unless a stop was
            // requested, Start recreates a worker for it; any queued results are lost.
            states.TryRemove(graphicsComputer, out state);
            // Same lock as Stop, so the check of stopRequested and the call to Start cannot
            // interleave with Stop's writes to the flags.
            lock (this)
            {
                if (!stopRequested) Start();
            }
        }
    }
    /// <summary>
    /// The locals start with default values, so a null or unparsable reply is still reported to
    /// StatusChanged with those defaults.
    /// </summary>
    private void HandleResponse(ComputerInfo graphicsComputer, byte[] data)
    {
        bBB.UYb status = (bBB.UYb)Module.sy<int>(3467359521u);
        Guid currentAction = Guid.Empty;
        bool currentActionWaiting = Module.sn<int>(1844282208u) != 0;
        try
        {
            ComputerState state = states[graphicsComputer];
            // Cleared first, so the worker may send again even if the data is null or
            // deserializing it throws.
            state.Dispatched = Module.sv<int>(2523075529u) != 0;
            if (data != null)
            {
                bBB response = SerializerFactory.Deserialize<bBB>(typeModel, data);
                state.ClientVersion = response.gZ;
                status = response.LZA;
                logger.Debug(Module.ta<string>(3211069155u), graphicsComputer.AG,
                    graphicsComputer.BPC,
                    graphicsComputer.O5, response.gZ, UnitLabels.bxo(response.LZA));
                // The branches are chosen by status: an update request from the client, a current
                // action carried in by, or a message in by that is logged when not empty.
                if ((int)status == Module.sn<int>(2973594406u))
                {
                    state.UpdatePending = Module.sn<int>(2973594406u) != 0;
                    // Fallback URLs are only replaced when the reply lists more than the threshold
                    // count; otherwise the earlier list is kept.
                    if (response.LHb != null && response.LHb.Count > Module.sn<int>(1844282208u))
                        state.FallbackUrls = response.LHb;
                }
                else if ((int)status == Module.td<int>(525099625u))
                {
                    // If by is not a pmB the cast throws; status has already been set, so the
                    // event reports it with the default action values.
                    pmB action = (pmB)response.by;
                    currentAction = action.aTC;
                    currentActionWaiting = action.BJA;
                }
                else if ((int)status == Module.sn<int>(261454659u))
                {
                    q1A message = (q1A)response.by;
                    if (!string.IsNullOrEmpty(message.qp))
                        logger.Info(
                            Module.sv<string>(4003028799u) +
                            message.qp);
                }
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module.sn<string>(330347314u));
        }
        // Copied to a local, so a handler that unsubscribes between the check and the call cannot
        // make the call fail.
        StatusChangedHandler handler = StatusChanged;
        if (handler == null) return;
        handler(graphicsComputer, status, currentAction, currentActionWaiting);
    }

    #region Nested Classes

    /// <summary>
    /// Per-computer data shared by the worker, the response callback and Enqueue callers; only
    /// PendingResults is guarded, by the lock on the states dictionary.
    /// </summary>
    private class ComputerState
    {
        #region Fields

        /// <summary>
        /// Replaced by Start when the earlier thread is no longer alive.
        /// </summary>
        private Thread workerThread;
        /// <summary>
        /// Set just before a send and cleared by HandleResponse; while it is set, the worker sends
        /// no new request.
        /// </summary>
        private bool dispatched;
        private bool updatePending;
        private bool cancelled;
        /// <summary>
        /// Version text from the latest reply; until a reply arrives, the worker compares against a
        /// fixed default instead.
        /// </summary>
        private string clientVersion;
        /// <summary>
        /// URLs from the latest reply that listed enough of them, copied to the computer's LHb when
        /// an update is sent.
        /// </summary>
        private List<string> fallbackUrls;
        /// <summary>
        /// Created once in Start and never replaced, so callers that lock states always reach the
        /// same list.
        /// </summary>
        private List<wzA> pendingResults;

        #endregion
        #region Properties

        public Thread WorkerThread
        {
            get
            {
                return workerThread;
            }
            set
            {
                workerThread = value;
            }
        }

        public bool Dispatched
        {
            get
            {
                return dispatched;
            }
            set
            {
                dispatched = value;
            }
        }

        public bool UpdatePending
        {
            get
            {
                return updatePending;
            }
            set
            {
                updatePending = value;
            }
        }

        public bool Cancelled
        {
            get
            {
                return cancelled;
            }
            set
            {
                cancelled = value;
            }
        }

        public string ClientVersion
        {
            get
            {
                return clientVersion;
            }
            set
            {
                clientVersion = value;
            }
        }

        public List<string> FallbackUrls
        {
            get
            {
                return fallbackUrls;
            }
            set
            {
                fallbackUrls = value;
            }
        }

        public List<wzA> PendingResults
        {
            get
            {
                return pendingResults;
            }
            set
            {
                pendingResults = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Signature of StatusChanged: the computer, the status from the reply, and the current
    /// action's id and waiting flag, which keep their defaults unless the reply carried an action.
    /// </summary>
    public delegate void StatusChangedHandler(
        ComputerInfo computer, bBB.UYb status, Guid currentAction, bool currentActionWaiting);

    #endregion
}
