/*
 * Keeps a duplex WCF connection to a data host and mirrors its named values and armed failures
 * locally. A background thread opens the channel whenever a URL is set and no connection is up. It
 * then waits up to five seconds, or until a host callback signals it, and drains two queues:
 * armed-failure packages and value-update batches. Host callbacks only enqueue and signal, so that
 * work runs on the background thread. Each DataRef registers with the connection when it is made
 * and gets an integer ID; host updates are matched by that ID, while callers use string keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

/// <summary>
/// Callbacks are not marshalled to a synchronization context, so they run on WCF threads and must
/// not assume a UI thread.
/// </summary>
[CallbackBehavior(UseSynchronizationContext = false)]
public class SdkConnection : IDisposable, ISDKCallback
{
    NLog.Logger log = NLog.LogManager.GetLogger(nameof(SdkConnection));
    private bool disposed;
    private System.Threading.Thread conThread;

    public bool IsConnected {get; private set;} = false; 
    private string connectionURL = null;

    /// <summary>
    /// Keyed by the ID handed out in RegisterDataRef; this map routes host updates and drives
    /// re-registration after a reconnect.
    /// </summary>
    Dictionary<int, DataRef> datarefs = new Dictionary<int, DataRef>();
    /// <summary>
    /// Key-to-DataRef cache used by GetDataRef and SetDataRef; OpenChannel clears it.
    /// </summary>
    Dictionary<string, DataRef> refDict = new Dictionary<string, DataRef>();

    ISDK api;

    private DuplexChannelFactory<ISDK> channelFactory;

    int nextID = 0;
    
    Dictionary<int, ArmedFailure> armedFailures = new Dictionary<int, ArmedFailure>();

    Queue<ArmedFailureData[]> failureDataQueue = new Queue<ArmedFailureData[]>();

    Failure[] allFailures = new Failure[0];

    /// <summary>
    /// Lets PushArmedFailures and UpdateDataRefValue wake TcpLoop before its five-second wait runs
    /// out.
    /// </summary>
    private System.Threading.AutoResetEvent autoResetEvent = new System.Threading.AutoResetEvent(false);

    private object connectionLock = new object();

    Queue<Dictionary<int, object>> updateQueue = new Queue<Dictionary<int, object>>();

    public SdkConnection()
    {
        // The loop starts at once but does nothing until Connect has set connectionURL.
        conThread = new System.Threading.Thread(TcpLoop) { IsBackground = true, Name = "ConnectionThread" };
        conThread.Start();
    }

    public void Connect()
    {
        Connect("net.tcp://localhost:43200/WirelessDataChannel", true);
    }

    public void Connect(string connURL, bool directConnect = true)
    {
        lock (connectionLock)
        {
            // The suffix is always appended, so callers pass the base address only.
            connectionURL = $"{connURL}/WirelessGameInstanceChannel";

            // Without a direct connect, TcpLoop opens the channel on its next pass, within about
            // five seconds.
            if (directConnect)
            {
                try
                {
                    OpenChannel();
                }
                catch (Exception e)
                {
                    throw new InstanceNotFoundException(e);
                }
            }
        }
    }

    internal ArmedFailure CreateArmedFailure(FailureCondition conidition, Failure[] failures)
    {
        if (!IsConnected)
            throw new InstanceNotFoundException();

        // The condition may be null; it is then sent to the host as null.
        conidition?.setSeconds();

        var id = api.createArmedFailure(failures.Select(x => x.id).ToArray(), conidition);

        ArmedFailure failure = null;
        lock (armedFailures)
        {
            // If a pushed package already added this id, the existing object is kept and
            // setCondition is not called again here.
            if (!armedFailures.ContainsKey(id))
            {
                armedFailures[id] = new ArmedFailure(id, this, conidition, false);
                failure = armedFailures[id];

                armedFailures[id].failures = failures;
            }
        }

        failure?.setCondition();

        return armedFailures[id];
    }

    public void Dispose()
    {
        // TcpLoop exits only after its current wait ends, up to five seconds later, since the
        // event is not signalled here.
        disposed = true;
        lock (connectionLock)
        {
            channelFactory?.Abort();
        }
    }

    private void OpenChannel()
    {
        // ReceiveTimeout of MaxValue keeps an idle channel from being closed for inactivity.
        var binding = new NetTcpBinding(SecurityMode.None)
        {
            MaxReceivedMessageSize = 99999999,
            ReceiveTimeout = TimeSpan.MaxValue,
        };

        binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
        binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;

        // A factory left from an earlier connection is aborted, which also aborts its channel.
        channelFactory?.Abort();

        var cf = new DuplexChannelFactory<ISDK>(
            this,
            binding,
            new EndpointAddress(connectionURL));
        channelFactory = cf;

        api = cf.CreateChannel();

        api.Subscribe();

        ((ICommunicationObject)api).Faulted += Conn_Faulted;

        // After a reconnect the new host session knows no IDs, so every known DataRef is
        // registered again under its existing ID.
        lock (datarefs)
        {
            foreach (var val in datarefs.Values)
            {
                RegisterOnHost(val);
            }
        }

        lock (refDict)
        {
            // Because the cache is cleared, the next GetDataRef or SetDataRef for a key makes a
            // fresh DataRef with a new ID.
            refDict.Clear();
        }

        IsConnected = true;

        // Runs while connectionLock is held, on the caller of Connect or on the connection thread.
        if (Connected != null)
            Connected();
    }

    private void Conn_Faulted(object sender, EventArgs e)
    {
        // Clearing the flag is what makes TcpLoop try OpenChannel again.
        IsConnected = false;

        if (Faulted != null)
            Faulted();
    }

    public IEnumerable<ArmedFailure> GetArmedFailures()
    {
        lock (armedFailures)
        {
            return armedFailures.Values.ToArray();
        }
    }

    public IEnumerable<DataRefDescription> GetAllDescriptions()
    {
        if (IsConnected)
        {
            try
            {
                return api.getAllDescriptions();
            }
            catch
            {
                // Any failure of the host call is reported as a missing instance, so callers see
                // one exception type.
                throw new InstanceNotFoundException();
            }
        }
        
        throw new InstanceNotFoundException();
    }

    public IEnumerable<Failure> GetFailures()
    {
        if (!IsConnected)
            throw new InstanceNotFoundException();

        // Empty until the host calls pushAllFailures.
        return allFailures;
    }

    private void TcpLoop()
    {
        while (!disposed)
        {
            lock (connectionLock)
            {
                // A failed open is swallowed here and retried on the next pass.
                if (!IsConnected && connectionURL != null)
                {
                    try
                    {
                        OpenChannel();
                    }
                    catch { }
                }
            }

            autoResetEvent.WaitOne(5000);
            recieveArmedFailures();
            processUpdates();
        }
    }

    private void processUpdates()
    {
        Dictionary<int, object>[] executionList;
        lock (updateQueue)
        {
            // The queue is snapshotted and cleared under the lock so callbacks can keep enqueuing
            // while updates are applied outside it.
            executionList = updateQueue.ToArray();
            updateQueue.Clear();
        }

        // Batches are applied in arrival order, so the later value wins: {3: 1.0} then {3: 2.0}
        // leaves DataRef 3 holding 2.0.
        foreach (var dict in executionList)
        {
            foreach (var kvp in dict)
            {
                // An update for an id not in datarefs is skipped.
                DataRef dref;
                lock (datarefs)
                {
                    datarefs.TryGetValue(kvp.Key, out dref);
                }
                dref?.dataChanged(kvp.Value);
            }
        }
    }

    private void recieveArmedFailures()
    {
        ArmedFailureData[] data;

        if (failureDataQueue.Count() > 0)
        {
            lock (failureDataQueue)
            {
                // Only handle the last queued package
                data = failureDataQueue.Last();
                failureDataQueue.Clear();
            }
            var armids = data.Select(x => x.id).ToArray();

            var updated = new List<ArmedFailure>();
            var deleted = new List<ArmedFailure>();

            foreach (var failure in data)
            {
                ArmedFailure updatedFailure;
                // Failure ids not found in allFailures are left out of the resolved array.
                var failures = allFailures.Where(x => failure.failures.Contains(x.id)).ToArray();
                lock (armedFailures)
                {
                    // Known ids are updated in place without a new setCondition call.
                    if (armedFailures.ContainsKey(failure.id))
                    {
                        armedFailures[failure.id]._triggered = failure.triggered;
                        armedFailures[failure.id].failures = failures;
                        continue;
                    }
                    else
                    {
                        updatedFailure = armedFailures[failure.id] = new ArmedFailure(failure.id, this, failure.condition, failure.triggered);
                        updatedFailure.failures = failures;
                    }
                }

                updated.Add(updatedFailure);
            }

            // Get removed failures
            lock (armedFailures)
            {
                // Check for all failures in local, that is not in the host
                var dead = armedFailures.Keys.Where(x => !armids.Contains(x)).ToArray();
                foreach (var id in dead)
                {
                    deleted.Add(armedFailures[id]);
                    armedFailures.Remove(id);
                }
            }

            // setCondition and finalizeFailure run after the lock is released.
            foreach (var failure in updated)
            {
                failure.setCondition();
            }

            foreach (var failure in deleted)
            {
                failure.finalizeFailure();
            }
        }
    }

    public void pushAllFailures(Failure[] failures)
    {
        foreach (var failure in failures)
        {
            // Each failure gets a back-reference to this connection before the array is swapped
            // in.
            failure.host = this;
        }

        allFailures = failures;
    }

    public void PushArmedFailures(ArmedFailureData[] data)
    {
        lock (failureDataQueue)
        {
            failureDataQueue.Enqueue(data);
        }
        autoResetEvent.Set();
    }

    public object GetDataRef(string key)
    {
        // Null means either not connected or not yet confirmed by the host; the value arrives
        // later through host updates.
        if (!IsConnected)
            return null;

        try
        {
            DataRef dref;
            // The lookup and the add are made under one lock, so a key gets a single DataRef.
            lock (refDict)
            {
                if (!refDict.TryGetValue(key, out dref))
                {
                    dref = new DataRef(key, this);
                    refDict.Add(key, dref);
                }
            }

            // Until registration returns OK, the cached DataRef exists but its value is withheld.
            if (dref.status == DataStatus.OK)
            {
                return dref.value;
            }
        } catch (Exception ex)
        {
            log.Debug(ex, "Unexpected exception when getting dataref {key}", key);
        }

        return null;
    }
    
    public bool SetDataRef(string key, object value)
    {
        if (!IsConnected)
            log.Debug("Setting dataref when not connected");

        try
        {
            DataRef dref;
            lock (refDict)
            {
                if (!refDict.TryGetValue(key, out dref))
                {
                    dref = new DataRef(key, this);
                    refDict.Add(key, dref);
                }
            }

            // True is returned once the value is stored locally; the result of the host write is
            // not checked here.
            dref.value = value;
            return true;
        }
        catch (Exception ex)
        {
            log.Debug(ex, "Unexpected exception when setting dataref {key}", key);
        }

        return false;
    }

    internal void RegisterDataRef(DataRef dref)
    {
        lock (datarefs)
        {
            // IDs start at 0 and only grow, so a removed ID is never handed out again.
            dref.ID = nextID++;
            datarefs[dref.ID] = dref;
        }

        // When disconnected, OpenChannel registers this DataRef once the channel opens.
        if (IsConnected)
            RegisterOnHost(dref);
    }

    bool RegisterOnHost(DataRef dref)
    {
        try
        {
            // If the call throws, status keeps its previous value, which is PENDING for a new
            // DataRef.
            dref.status = api.RegisterDataRef(dref.datarefName, dref.ID, dref.wait) ? (DataStatus.OK) : (DataStatus.FAILED);
        } catch { }

        return false;
    }
    
    internal void ResetArmedFailure(ArmedFailure failure)
    {
        if (!IsConnected)
            throw new InstanceNotFoundException();

        api.resetArmedFailure(failure.id);
    }

    internal void UnregisterDataRef(DataRef dref)
    {
        lock (datarefs)
        {
            datarefs.Remove(dref.ID);
        }
    }

    public void UpdateDataRefValue(Dictionary<int, object> updates)
    {
        lock (updateQueue)
        {
            updateQueue.Enqueue(updates);
        }
        autoResetEvent.Set();
    }

    internal bool TryWriteDataRef(int id, object value)
    {
        try
        {
            // Any exception, including a channel not yet created, yields false.
            return api.WriteDataRef(id, value);
        } catch { }

        return false;
    }

    public delegate void ConnectionHandler();
    public event ConnectionHandler Connected;
    public event ConnectionHandler Faulted;
}

/// <summary>
/// One named value on the wireless data channel host. It registers with its connection when made;
/// until the host confirms, status stays PENDING. Setting value writes it to the host; pushes from
/// the host arrive through dataChanged.
/// </summary>
public class DataRef
{
    private readonly SdkConnection host;
    private object current;

    internal int ID;
    internal string datarefName;
    internal bool wait;
    internal DataStatus status;

    public DataRef(string name, SdkConnection host)
    {
        datarefName = name;
        this.host = host;
        status = DataStatus.PENDING;
        host.RegisterDataRef(this);
    }

    public object value
    {
        get
        {
            return current;
        }
        set
        {
            // The local copy is updated even when the host write fails.
            current = value;
            host.TryWriteDataRef(ID, value);
        }
    }

    internal void dataChanged(object newValue)
    {
        // Updates from the host only change the local copy and are not written back, so they cause
        // no echo.
        current = newValue;
    }
}
