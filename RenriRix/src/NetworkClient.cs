using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Written from its callers (declared nowhere in the first commit). The client of the network system
/// the motion control form shows on its network page (cards and their zones, a list of names, the
/// current name, a region) and the options form restarts when the active entry's link changes.
/// A worker thread keeps a TCP connection to the host and port of the active entry's link
/// (Settings.Link Label and Threshold, the pair beside the motion platform's Description and Rank)
/// and reports whether it stands. The system's messages are not in the tree: nothing fills the
/// entries, names, current name, region or enabled state, and the page's commands wait in a queue
/// that the worker empties, logging each one it cannot put on the wire.
/// </summary>
internal class NetworkClient
{
    private static NetworkClient instance;

    /// <summary>
    /// The id the page's requests are sent under: this computer's name.
    /// </summary>
    public static readonly string ClientId = Environment.MachineName;

    private const int LoopInterval = 1000;
    private const int ConnectTimeout = 2000;

    private readonly NLog.Logger logger = NLog.LogManager.GetLogger(nameof(NetworkClient));
    private readonly Queue<string> commands = new Queue<string>();
    private readonly ManualResetEvent wake = new ManualResetEvent(false);
    private Thread workerThread;
    private volatile bool stopRequested;
    private TcpClient connection;

    public static NetworkClient Instance
    {
        get { return instance ?? (instance = new NetworkClient()); }
    }

    /// <summary>
    /// Raised from the worker thread as well as the caller's, so UI handlers must marshal.
    /// </summary>
    public event Action ConnectionChanged, EntriesUpdated, StateChanged, CurrentNameChanged, ListUpdated;

    public bool IsRunning { get; private set; }

    public bool IsConnected { get; private set; }

    /// <summary>
    /// Whether the system reports this client enabled (the page's connection button then queues a
    /// subscribe, otherwise an address).
    /// </summary>
    public bool IsEnabled { get; private set; }

    public RegionKind Region { get; private set; }

    public string CurrentName { get; private set; }

    /// <summary>
    /// The same list instance for the client's life: readers lock it while they walk it.
    /// </summary>
    public List<string> Names { get; } = new List<string>();

    /// <summary>
    /// The same dictionary instance for the client's life: readers lock it while they walk it.
    /// </summary>
    public Dictionary<CardId, RecordInfo> Entries { get; } = new Dictionary<CardId, RecordInfo>();

    private NetworkClient()
    {
        CurrentName = string.Empty;
    }

    public void Start()
    {
        if (IsRunning)
        {
            return;
        }
        logger.Debug("Start");
        IsRunning = true;
        stopRequested = false;
        wake.Reset();
        workerThread = new Thread(Run) { IsBackground = true, Name = nameof(NetworkClient) };
        workerThread.Start();
    }

    public void Stop()
    {
        if (!IsRunning)
        {
            return;
        }
        logger.Debug("Stop");
        stopRequested = true;
        wake.Set();
        CloseConnection();
        workerThread.Join();
        workerThread = null;
        // Again after the worker ended: a connect it was finishing is closed too.
        CloseConnection();
        Reset();
        IsRunning = false;
    }

    /// <summary>
    /// A running client reconnects with the link settings as they are now; a stopped one stays
    /// stopped.
    /// </summary>
    public void Restart()
    {
        if (!IsRunning)
        {
            return;
        }
        Stop();
        Start();
    }

    public void EnqueueRequest(string clientId, RequestKind kind)
    {
        Enqueue("request " + clientId + " " + kind);
    }

    public void EnqueueName(string name)
    {
        Enqueue("name " + name);
    }

    public void EnqueueSubscribe()
    {
        Enqueue("subscribe");
    }

    public void EnqueueAddress(string address)
    {
        Enqueue("address " + address);
    }

    private void Enqueue(string command)
    {
        lock (commands)
        {
            commands.Enqueue(command);
        }
        wake.Set();
    }

    private void Run()
    {
        while (!stopRequested)
        {
            try
            {
                if (!IsConnected)
                {
                    Connect();
                }
                else if (!ConnectionStands())
                {
                    CloseConnection();
                    SetConnected(false);
                }
                if (IsConnected)
                {
                    SendQueued();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Network client loop");
                CloseConnection();
                SetConnected(false);
            }
            wake.WaitOne(LoopInterval);
            wake.Reset();
        }
    }

    private void Connect()
    {
        NamedThreshold link = AppContext.Instance.Simulation?.Settings?.Link;
        // No host and no port set: nothing to connect to.
        if (link == null || !link.IsActiveLabel())
        {
            return;
        }
        TcpClient client = new TcpClient();
        try
        {
            IAsyncResult pending = client.BeginConnect(link.Label, link.Threshold, null, null);
            if (!pending.AsyncWaitHandle.WaitOne(ConnectTimeout) || !client.Connected)
            {
                client.Close();
                return;
            }
            client.EndConnect(pending);
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "Network system not reached");
            client.Close();
            return;
        }
        lock (commands)
        {
            connection = client;
        }
        SetConnected(true);
    }

    private bool ConnectionStands()
    {
        Socket socket = connection?.Client;
        // Readable with nothing to read: the other side closed.
        return socket != null && !(socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0);
    }

    private void SendQueued()
    {
        while (true)
        {
            string command;
            lock (commands)
            {
                if (commands.Count == 0)
                {
                    return;
                }
                command = commands.Dequeue();
            }
            logger.Warn("Network system command not sent (its message format is not known): {0}", command);
        }
    }

    private void CloseConnection()
    {
        TcpClient client;
        lock (commands)
        {
            client = connection;
            connection = null;
        }
        client?.Close();
    }

    private void SetConnected(bool value)
    {
        // Raised only when the value changes.
        if (IsConnected == value)
        {
            return;
        }
        IsConnected = value;
        ConnectionChanged?.Invoke();
    }

    /// <summary>
    /// Back to the stopped state: no connection, no queued command, nothing reported.
    /// </summary>
    private void Reset()
    {
        lock (commands)
        {
            commands.Clear();
        }
        SetConnected(false);
        lock (Names)
        {
            Names.Clear();
        }
        ListUpdated?.Invoke();
        lock (Entries)
        {
            Entries.Clear();
        }
        EntriesUpdated?.Invoke();
        CurrentName = string.Empty;
        CurrentNameChanged?.Invoke();
        IsEnabled = false;
        Region = default(RegionKind);
        StateChanged?.Invoke();
    }
}
