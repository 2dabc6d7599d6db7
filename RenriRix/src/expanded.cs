/*
 * Maps CSV text to and from JOD.akd values, runs two singleton JrD subclasses that fetch remote
 * text asynchronously with WebClient, and runs FBA, a WCF duplex client for an ISDK service. ef
 * first downloads a mirror list, keeps the lines that carry a prefix, then fetches from one mirror
 * picked at random. IUc fetches a single fixed address. Both hand the fetched text to sC. FBA's
 * background thread reconnects while a URL is set and J4c is false. Service callbacks only queue
 * their data and set workSignal, and that thread applies it, so data refs and armed failures
 * change on the worker thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;

/// <summary>
/// ConvertFromString checks the text against three strings in order, and anything else falls
/// through to a fourth value. ConvertToString covers four akd members and throws for any other
/// member.
/// </summary>
internal class a0B : CsvHelper.TypeConversion.ITypeConverter
{
    public bool e(System.Type type)
    {
        return type == typeof(string);
    }
    public bool apr(System.Type type)
    {
        return type == typeof(JOD.akd);
    }
    public object ConvertFromString(string text, CsvHelper.IReaderRow row, CsvHelper.Configuration.MemberMapData propertyMapData)
    {
        if(text == Module1.pq<string>(3465929435u))
        {
            return (JOD.akd)Module1.pw<int>(2406019093u);
        }
        if(text == Module1.px<string>(50102275u))
        {
            return (JOD.akd)Module1.px<int>(1253544440u);
        }
        if(text == Module1.pv<string>(1739000588u))
        {
            return (JOD.akd)Module1.pq<int>(2109486274u);
        }
        return (JOD.akd)Module1.pq<int>(1975038259u);
    }
    public string ConvertToString(object value, CsvHelper.IWriterRow row, CsvHelper.Configuration.MemberMapData propertyMapData)
    {
        switch((JOD.akd)value)
        {
            // peb is written as an empty cell, and not as a string taken from Module1.
            case JOD.akd.peb:
                return System.String.Empty;
            case JOD.akd.avD:
                return Module1.pv<string>(3174325235u);
            case JOD.akd.ftd:
                return Module1.pt<string>(4170987262u);
            case JOD.akd.X5B:
                return Module1.px<string>(235324165u);
            default:
                throw new System.ArgumentOutOfRangeException(nameof(value));
        }
    }
}
internal class ef : JrD
{
    /// <summary>
    /// The Nh getter builds this instance on its first read, and every later read returns the same
    /// object.
    /// </summary>
    private static ef instance = null;
    /// <summary>
    /// Stays null until the first list downloads, and is emptied whenever Pc.bKD.lh fires. xlA
    /// treats null and empty alike and downloads the list again.
    /// </summary>
    private volatile System.Collections.Generic.List<string> mirrorUrls;
    public static readonly string wMA = Module1.px<string>(1011075551u);
    public static ef Nh
    {
        get
        {
            return ef.instance ?? (ef.instance = new ef());
        }
    }
    private ef()
    {
        apu();
        // Because of this subscription, raising lh makes the next xlA call fetch a fresh mirror
        // list instead of reusing the cached one.
        Pc.bKD.lh += new System.Action(ClearMirrorUrls);
    }
    private void ClearMirrorUrls()
    {
        mirrorUrls?.Clear();
    }
    public override void sc()
    {
        aps = Module1.px<int>(3308417143u) != 0;
        tbA = Module1.pq<int>(1975038259u) != 0;
        // Only starts the download. The mirror fetch itself begins later, from
        // OnMirrorListDownloaded, and only if at least one URL was found.
        LoadMirrorList();
    }
    public override void BC()
    {
        tbA = Module1.pq<int>(1737168694u) != 0;
        b6D = null;
        Oj.Enabled = Module1.pq<int>(1975038259u) != 0;
        aps = Module1.px<int>(3916378552u) != 0;
    }
    /// <summary>
    /// The catch only sees failures raised while starting the request, such as an invalid Uri.
    /// Network errors arrive later through e.Error in the callback.
    /// </summary>
    private void LoadMirrorList()
    {
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnMirrorListDownloaded);
            client.DownloadStringAsync(new System.Uri(Pc.NdB.PUA.boC));
        }
        catch(System.Exception ex)
        {
            PA.Error(ex, Module1.px<string>(1647371633u));
        }
    }
    private void OnMirrorListDownloaded(object sender, DownloadStringCompletedEventArgs e)
    {
        if(tbA)
        {
            // Disabling is pending, but download is completed. Stop all actions.
            return;
        }
        if(e.Cancelled || e.Error != null)
        {
            if(e.Error != null)
                PA.Debug(e.Error, Module1.pv<string>(3185331880u));
            else
                PA.Debug(Module1.pv<string>(4153221623u));
            Oj.Interval = Module1.px<double>(2157723340u);
            Oj.Enabled = Module1.pt<int>(1958706250u) != 0;
        }
        else
        {
            try
            {
                // Clearing the existing list, rather than making a new one, keeps the reference
                // that ClearMirrorUrls works on.
                if(mirrorUrls == null)
                    mirrorUrls = new System.Collections.Generic.List<string>();
                else
                    mirrorUrls.Clear();
                using(StringReader reader = new StringReader(e.Result))
                {
                    string line;
                    // Read data
                    while((line = reader.ReadLine()) != null)
                    {
                        // The Substring offset comes from its own Module1 value and not from the
                        // prefix length. If a matching line is shorter than that offset, Substring
                        // throws, the catch at 148 logs it, and mirrorUrls keeps the lines it had
                        // added so far.
                        if(line.StartsWith(Module1.pw<string>(1303321586u)))
                            mirrorUrls.Add(line.Substring(Module1.px<int>(3545934772u)));
                    }
                }
                // if no URLs are found, retry later
                if(mirrorUrls.Count == 0)
                {
                    PA.Info(Module1.pw<string>(3160956993u));
                    Oj.Interval = Module1.px<double>(2157723340u);
                    Oj.Enabled = Module1.pq<int>(1737168694u) != 0;
                }
                else
                {
                    // tbA is checked again here, right before the mirror fetch starts.
                    if(!tbA)
                        xlA();
                }
            }
            catch(System.Exception ex)
            {
                PA.Error(ex, Module1.pt<string>(3844414474u));
            }
        }
    }
    /// <summary>
    /// When no mirrors are cached, this only reloads the list, and that download's callback calls
    /// xlA again once URLs are found.
    /// </summary>
    protected override void xlA()
    {
        PA.Debug(Module1.pq<string>(4038195345u));
        try
        {
            if(mirrorUrls == null || mirrorUrls.Count == 0)
            {
                LoadMirrorList();
                return;
            }
            System.Random rnd = new System.Random();
            var client = new WebClient();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(sC);
            // Random.Next excludes the upper bound, so the index falls between the Module1 lower
            // bound and Count - 1. If the lower bound is greater than Count, Next throws, and the
            // catch at 168 logs it.
            int index = rnd.Next(Module1.px<int>(3916378552u), mirrorUrls.Count);
            client.DownloadStringAsync(new System.Uri(mirrorUrls[index]));
        }
        catch(System.Exception ex)
        {
            PA.Error(ex, Module1.px<string>(2545146410u));
        }
    }
}
/// <summary>
/// Uses the same lazy singleton and flag handling as ef but keeps no mirror list, so every xlA call
/// downloads from Pc.NdB.PUA.eoo.
/// </summary>
internal class IUc : JrD
{
    private static IUc instance = null;
    public static readonly string wMA = Module1.pv<string>(2019322527u);
    public static IUc Nh
    {
        get
        {
            return IUc.instance ?? (IUc.instance = new IUc());
        }
    }
    private IUc()
    {
        apu();
    }
    public override void sc()
    {
        aps = Module1.pt<int>(1958706250u) != 0;
        tbA = Module1.pv<int>(1399746843u) != 0;
        xlA();
    }
    public override void BC()
    {
        tbA = Module1.pv<int>(3390559554u) != 0;
        b6D = null;
        Oj.Enabled = Module1.px<int>(3916378552u) != 0;
        aps = Module1.pw<int>(3078194890u) != 0;
    }
    protected override void xlA()
    {
        PA.Debug(Module1.pq<string>(3710693770u));
        try
        {
            var client = new WebClient();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(sC);
            client.DownloadStringAsync(new System.Uri(Pc.NdB.PUA.eoo));
        }
        catch(System.Exception ex)
        {
            PA.Error(ex, Module1.pw<string>(2738906441u));
        }
    }
}
/// <summary>
/// Declares no members, so it behaves exactly like dnc.
/// </summary>
internal class GkA : dnc
{
}

/// <summary>
/// With UseSynchronizationContext false, service callbacks such as PushArmedFailures run on pool
/// threads, which is why shared collections are guarded by locks and handed to the worker through
/// queues.
/// </summary>
[CallbackBehavior(UseSynchronizationContext = false)]
public class FBA : IDisposable, ISDKCallback
{
    public delegate void HNB();
    /// <summary>
    /// eBB is raised at the end of Connect while connectionLock is still held. Fwc is raised when
    /// the channel faults.
    /// </summary>
    public event HNB eBB;
    public event HNB Fwc;
    private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.pv<string>(3529431570u));
    private bool connected = false;
    public bool J4c
    {
        get
        {
            return connected;
        }
        private set
        {
            connected = value;
        }
    }
    private bool stopRequested = false;
    private readonly System.Threading.Thread workerThread;
    private string endpointUrl;
    private readonly System.Collections.Generic.Dictionary<int, JFe> dataRefsById;
    private readonly System.Collections.Generic.Dictionary<string, JFe> dataRefsByName;
    private ISDK sdk;
    private int nextDataRefId = 0;
    /// <summary>
    /// Also serves as the lock object for itself, and is shared by GfD, kzb and the worker thread.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, fXC> armedFailures;
    /// <summary>
    /// Holds complete snapshots, and the worker applies only the newest one.
    /// </summary>
    private readonly System.Collections.Generic.Queue<ArmedFailureData[]> pendingArmedFailures;
    private Failure[] allFailures;
    /// <summary>
    /// Lets a callback wake the worker before its WaitOne timeout runs out.
    /// </summary>
    private readonly System.Threading.AutoResetEvent workSignal;
    /// <summary>
    /// Keeps aqw and the worker thread from running Connect at the same time.
    /// </summary>
    private readonly Object connectionLock;
    private readonly System.Collections.Generic.Queue<System.Collections.Generic.Dictionary<int, Object>> pendingUpdates;
    public FBA()
    {
        dataRefsById = new System.Collections.Generic.Dictionary<int, JFe>();
        dataRefsByName = new System.Collections.Generic.Dictionary<string, JFe>();
        armedFailures = new System.Collections.Generic.Dictionary<int, fXC>();
        pendingArmedFailures = new Queue<ArmedFailureData[]>();
        allFailures = new Failure[Module1.pt<int>(3225089119u)];
        workSignal = new System.Threading.AutoResetEvent(Module1.pt<int>(3225089119u) != 0);
        connectionLock = new object();
        pendingUpdates = new Queue<Dictionary<int, object>>();
        // The thread starts straight away, but it cannot connect until aqw sets endpointUrl.
        workerThread = new System.Threading.Thread(WorkerLoop)
        {
            IsBackground = Module1.pq<int>(1737168694u) != 0,
            Name = Module1.px<string>(2486259003u),
        };
        workerThread.Start();
    }
    public void aqw()
    {
        aqw(Module1.pq<string>(2697162580u), Module1.pq<int>(1737168694u) != 0);
    }
    /// <summary>
    /// The URL is built as prefix + host + suffix. If connectNow is false, only the URL is stored
    /// and the worker connects on its next pass. Connect exceptions reach the caller wrapped in Z2.
    /// </summary>
    public void aqw(string host, bool connectNow = true)
    {
        lock(connectionLock)
        {
            endpointUrl = Module1.px<string>(448818213u) + host + Module1.pt<string>(539239560u);
            if(connectNow)
            {
                try
                {
                    Connect();
                }
                catch(Exception e)
                {
                    throw new Z2(e);
                }
            }
        }
    }
    /// <summary>
    /// A null condition is allowed. The service returns the new id. If a worker snapshot has
    /// already added that id, the existing entry is returned and JUd is not called from here.
    /// </summary>
    internal fXC GfD(FailureCondition condition, Failure[] failures)
    {
        if(!J4c)
            throw new Z2();
        condition?.setSeconds();
        List<string> ids = new List<string>();
        foreach(var failure in failures)
        {
            ids.Add(failure.id);
        }
        var id = sdk.createArmedFailure(ids.ToArray(), condition);
        fXC created = null;
        lock(armedFailures)
        {
            if(!armedFailures.ContainsKey(id))
            {
                var newArmed = new fXC(id, this, condition, Module1.px<int>(3916378552u) != 0);
                var result = newArmed;
                armedFailures[id] = newArmed;
                created = result;
                armedFailures[id].zib = failures;
            }
        }
        created?.JUd();
        return armedFailures[id];
    }
    /// <summary>
    /// Only raises stopRequested. The loop exits once its current WaitOne returns, and the channel
    /// is left open.
    /// </summary>
    public void Dispose()
    {
        stopRequested = Module1.pq<int>(1737168694u) != 0;
    }
    private void Connect()
    {
        // The receive timeout is set to MaxValue so that the duplex channel is not dropped while
        // no messages arrive.
        var binding = new System.ServiceModel.NetTcpBinding(System.ServiceModel.SecurityMode.None)
        {
            MaxReceivedMessageSize = Module1.pw<int>(1079313231u),
            ReceiveTimeout = System.TimeSpan.MaxValue,
        };
        binding.ReaderQuotas.MaxArrayLength = Module1.px<int>(506315272u);
        binding.ReaderQuotas.MaxBytesPerRead = Module1.pv<int>(3417437963u);
        // Passing this as the callback instance is what routes pushAllFailures, PushArmedFailures
        // and UpdateDataRefValue into this object.
        sdk = new System.ServiceModel.DuplexChannelFactory < ISDK>(this, binding, new System.ServiceModel.EndpointAddress(endpointUrl)).CreateChannel();
        sdk.Subscribe();
        ((System.ServiceModel.ICommunicationObject)sdk).Faulted += new System.EventHandler(OnChannelFaulted);
        lock(dataRefsById)
        {
            // Re-send
            foreach(var dataRef in dataRefsById.Values)
            {
                // Registrations are sent again with the ids they already have, and
                // SendRegistration swallows its own errors, so one failure does not stop the rest.
                SendRegistration(dataRef);
            }
        }
        lock(dataRefsByName)
        {
            // Clearing the name cache makes Su and Qbc build a new JFe for each name after a
            // reconnect.
            dataRefsByName.Clear();
        }
        J4c = Module1.pv<int>(3390559554u) != 0;
        eBB?.Invoke();
    }
    /// <summary>
    /// The worker attempts Connect on any pass where J4c is false and endpointUrl is set.
    /// </summary>
    private void OnChannelFaulted(object sender, EventArgs e)
    {
        J4c = Module1.px<int>(3916378552u) != 0;
        Fwc?.Invoke();
    }
    public IEnumerable<fXC> kzb()
    {
        lock(armedFailures)
        {
            // Returns a copied array, so callers can enumerate it while the worker adds or removes
            // entries.
            return armedFailures.Values.ToArray();
        }
    }
    public IEnumerable<DataRefDescription> r8A()
    {
        if(J4c)
        {
            try
            {
                // Any exception from the service is swallowed here and leads to the same Z2 that
                // is thrown when disconnected.
                return sdk.getAllDescriptions();
            }
            catch(Exception)
            {
            }
        }
        throw new Z2();
    }
    public IEnumerable<Failure> k0D()
    {
        if(!J4c)
            throw new Z2();
        // Returns the array reference last passed to pushAllFailures, or the array allocated in
        // the constructor if nothing has been pushed yet.
        return allFailures;
    }
    private void WorkerLoop()
    {
        // Each pass makes one reconnect attempt, waits for the signal or the timeout, then applies
        // armed failures before value updates. Connect errors are ignored and retried on a later
        // pass.
        while(!stopRequested)
        {
            lock(connectionLock)
            {
                if(!J4c && endpointUrl != null)
                {
                    try
                    {
                        Connect();
                    }
                    catch(Exception)
                    {
                    }
                }
            }
            workSignal.WaitOne(Module1.pq<int>(3328911736u));
            ProcessArmedFailures();
            ProcessValueUpdates();
        }
    }
    private void ProcessValueUpdates()
    {
        Dictionary<int, object>[] batches;
        lock(pendingUpdates)
        {
            // The queue is copied and cleared under its lock, so callbacks can keep queuing while
            // the batches are applied. Batches are applied in the order they arrived.
            batches = pendingUpdates.ToArray();
            pendingUpdates.Clear();
        }
        foreach(var batch in batches)
        {
            foreach(var update in batch)
            {
                // Updates for an id that was removed through iTD since the batch was queued are
                // skipped here.
                JFe target;
                lock(dataRefsById)
                {
                    dataRefsById.TryGetValue(update.Key, out target);
                }
                target?.A6C(update.Value);
            }
        }
    }
    /// <summary>
    /// Each snapshot lists every armed failure, so older queued ones are dropped. Example: with
    /// entries 1 and 2 and a snapshot of 2 and 3, entry 2 is updated in place, 3 is created and
    /// gets JUd, and 1 is removed and gets DVD.
    /// </summary>
    private void ProcessArmedFailures()
    {
        if(pendingArmedFailures.Count() != 0)
        {
            ArmedFailureData[] latest;
            lock(pendingArmedFailures)
            {
                latest = pendingArmedFailures.Last();
                pendingArmedFailures.Clear();
            }
            var idList = new System.Collections.Generic.List<int>();
            foreach(var data in latest)
            {
                idList.Add(data.id);
            }

            var currentIds = idList.ToArray();
            var added = new System.Collections.Generic.List<fXC>();
            var removed = new System.Collections.Generic.List<fXC>();
            foreach(ArmedFailureData data in latest)
            {
                fXC armed;
                lock(armedFailures)
                {
                    var matching = new System.Collections.Generic.List<Failure>();
                    foreach(var failure in allFailures)
                    {
                        // Failure ids in the snapshot that are not found in allFailures are left
                        // out of zib.
                        if(data.failures.Contains(failure.id))
                            matching.Add(failure);
                    }
                    var matchingFailures = matching.ToArray();
                    if(armedFailures.ContainsKey(data.id))
                    {
                        armedFailures[data.id].qCc = data.triggered;
                        armedFailures[data.id].zib = matchingFailures;
                        continue;
                    }
                    armed = new fXC(data.id, this, data.condition, data.triggered)
                    {
                        zib = matchingFailures
                    };
                    armedFailures[data.id] = armed;
                }
                added.Add(armed);
            }
            lock(armedFailures)
            {
                var staleIds = new System.Collections.Generic.List<int>();
                foreach(var id in armedFailures.Keys)
                {
                    if(!currentIds.Contains(id))
                    {
                        staleIds.Add(id);
                    }
                }
                foreach(var staleId in staleIds.ToArray())
                {
                    removed.Add(armedFailures[staleId]);
                    armedFailures.Remove(staleId);
                }
            }
            // JUd and DVD run after the lock on armedFailures is released.
            foreach(var item in added)
            {
                item.JUd();
            }
            foreach(var item in removed)
            {
                item.DVD();
            }
        }
    }
    /// <summary>
    /// Sets each failure's host back-reference, then swaps in the whole array without taking a
    /// lock.
    /// </summary>
    public void pushAllFailures(Failure[] failures)
    {
        foreach(var item in failures)
        {
            item.host = this;
        }
        this.allFailures = failures;
    }
    public void PushArmedFailures(ArmedFailureData[] data)
    {
        lock(pendingArmedFailures)
        {
            pendingArmedFailures.Enqueue(data);
        }
        workSignal.Set();
    }
    /// <summary>
    /// Returns null when disconnected, when an exception is logged, or when the data ref's bJB is
    /// anything other than Llb.wjB. The JFe for a name is created and cached on first use.
    /// </summary>
    public object Su(string name)
    {
        if(!J4c)
            return null;
        try
        {
            // If we have a dataRef object that has been previously subscribed, return existing one instead
            JFe dataRef;
            if(dataRefsByName.ContainsKey(name))
            {
                dataRef = dataRefsByName[name];
            }
            else
            {
                dataRef = new JFe(name, this);
                lock(dataRefsByName)
                {
                    dataRefsByName.Add(name, dataRef);
                }
            }
            if(dataRef.bJB == Llb.wjB)
            {
                return dataRef.YE;
            }
        }
        catch(Exception e)
        {
            logger.Debug(e, Module1.pw<string>(209768508u), name);
        }
        return null;
    }
    public bool Qbc(string name, object value)
    {
        // When disconnected, this only logs and goes on to set the value anyway.
        if(!J4c)
        {
            logger.Debug(Module1.px<string>(1392359576u));
        }
        try
        {
            // If we have a dataRef object that has been previously subscribed, update it
            JFe dataRef;
            if(dataRefsByName.ContainsKey(name))
            {
                dataRef = dataRefsByName[name];
            }
            else
            {
                dataRef = new JFe(name, this);
                lock(dataRefsByName)
                {
                    dataRefsByName.Add(name, dataRef);
                }
            }
            dataRef.YE = value;
            return Module1.pv<int>(3390559554u) != 0;
        }
        catch(Exception e)
        {
            logger.Debug(e, Module1.pt<string>(4011815379u), name);
        }
        return Module1.px<int>(3916378552u) != 0;
    }
    internal void Cic(JFe dataRef)
    {
        lock(dataRefsById)
        {
            // Ids are handed out in sequence from 0 and are never reused within one FBA. If the
            // client is disconnected, the registration is sent by Connect's re-send loop instead.
            dataRef.Nmb = (nextDataRefId++);
            this.dataRefsById[dataRef.Nmb] = dataRef;
        }
        if(J4c)
        {
            SendRegistration(dataRef);
        }
    }
    private bool SendRegistration(JFe dataRef)
    {
        try
        {
            // An accepted registration sets bJB to ZTD, a refused one sets nvC, and an exception
            // leaves bJB unchanged.
            if(sdk.RegisterDataRef(dataRef.cf, dataRef.Nmb, dataRef.RxA))
            {
                dataRef.bJB = Llb.ZTD;
                return Module1.pt<int>(1958706250u) != 0;
            }
            dataRef.bJB = Llb.nvC;
        }
        catch
        {
        }
        return Module1.pv<int>(1399746843u) != 0;
    }
    internal void iqB(fXC armed)
    {
        if(!J4c)
            throw new Z2();
        sdk.resetArmedFailure(armed.Fg);
    }
    internal void iTD(JFe dataRef)
    {
        lock(dataRefsById)
        {
            dataRefsById.Remove(dataRef.Nmb);
        }
    }
    /// <summary>
    /// Called by the service. The batch is only queued here, and the worker applies it to the data
    /// refs matching each id.
    /// </summary>
    public void UpdateDataRefValue(Dictionary<int, object> updates)
    {
        lock(pendingUpdates)
        {
            pendingUpdates.Enqueue(updates);
        }
        workSignal.Set();
    }
    internal bool ara(int id, object value)
    {
        try
        {
            return sdk.WriteDataRef(id, value);
        }
        catch
        { }
        return Module1.pq<int>(1737168694u) != 0;
    }
}
