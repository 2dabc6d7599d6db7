/*
 * Keeps a UDP link to the module configured under BrakePressureModule and mirrors its named on/off
 * statuses in a dictionary. Start runs Connect on a new thread. Connect resolves the address,
 * opens a sending socket and a receiver bound to the same local endpoint, starts ReceiveLoop on a
 * second thread, sends the hello message and sets the timer. Incoming datagrams go through
 * HandleReceivedData, which updates Statuses and raises StatusChanged. The timer re-sends the
 * hello when nothing has arrived for too long. SendStatus writes single status packets, and Stop
 * sends the goodbye and sets the flags the loop polls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.Text;

internal class PresenceClient
{
    #region Declarations
    /// <summary>
    /// Payload that SendSearch encodes with PacketCodec and sends, both on connect and on timer
    /// retries.
    /// </summary>
    public static readonly string HelloMessage = Module.ud<string>(1985782159u);
    /// <summary>
    /// Payload that Stop sends before it updates the exit and connection flags.
    /// </summary>
    public static readonly string GoodbyeMessage = Module.ua<string>(1403206837u);

    private static PresenceClient _instance;
    private UdpClient _client = null;
    private UdpClient _receiver = null;
    /// <summary>
    /// Runs Connect and is created by Start.
    /// </summary>
    private Thread _listenThread;
    /// <summary>
    /// Runs ReceiveLoop and is created by Connect.
    /// </summary>
    private Thread _sendThread;
    /// <summary>
    /// ReceiveLoop checks this on each pass. Start sets it false, and Stop sets it from a Module
    /// value.
    /// </summary>
    private bool _exit;
    /// <summary>
    /// Start, Restart and Stop check this first. Connect sets it on success or failure, and
    /// ReceiveLoop sets it when it ends.
    /// </summary>
    private bool _isConnected;
    private System.Timers.Timer _timer;
    private AppContext _appContext = AppContext.Instance;


    private NLog.Logger _logger = NLog.LogManager.GetLogger(Module.ua<string>(2119889449u));
    /// <summary>
    /// Time of the last non-empty datagram. It stays MinValue until one arrives, so the first timer
    /// check sees a gap of about 6.3e10 seconds, above any int threshold (int.MaxValue is about
    /// 2.1e9).
    /// </summary>
    private DateTime _lastReceived = DateTime.MinValue;


    public delegate void StatusChangedHandler();
    public event StatusChangedHandler StatusChanged;

    #endregion Declarations


    #region Constructor
    /// <summary>
    /// Private, so instances come only through Instance. The timer is configured here but not
    /// enabled; Connect, Stop and Timer_Elapsed set Enabled later.
    /// </summary>
    private PresenceClient()
    {
        Statuses = new Dictionary<string, bool>();

        _timer = new System.Timers.Timer();
        _timer.Interval = Module.tu<double>(3426832208u);
        // No SynchronizingObject is set, so Elapsed fires on a thread-pool thread, alongside
        // ReceiveLoop and the caller's thread.
        _timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);


    }
    #endregion Constructor


    #region Properties

    public static PresenceClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PresenceClient();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Maps each status name, with its prefix removed, to its last reported state.
    /// HandleReceivedData writes it on the receive thread.
    /// </summary>
    public Dictionary<string, bool> Statuses { get; set; }

    #endregion Properties

    #region Public methodes

    public void Start()
    {
        if (_isConnected) return;

        _exit = false;

        // Threads left from a previous run are aborted and joined before new ones are created.
        if (_listenThread != null && _listenThread.IsAlive)
        {
            _listenThread.Abort();
            _listenThread.Join();
        }

        if (_sendThread != null && _sendThread.IsAlive)
        {
            _sendThread.Abort();
            _sendThread.Join();
        }

        // Start returns as soon as this thread starts. The sockets and _isConnected are set up
        // later, on that thread.
        _listenThread = new Thread(new ThreadStart(Connect));
        try
        {
            _listenThread.Start();
        }
        catch (Exception ex)
        {
            // A failing Thread.Start is logged, not rethrown.
            _logger.Error(ex, Module.uw<string>(3848271512u));
        }
    }

    public void Restart()
    {
        if (!_isConnected) return;

        Stop();
        Start();
    }

    public void Stop()
    {
        if (!_isConnected) return;

        _logger.Debug(Module.tu<string>(1679265300u));

        _timer.Enabled = Module.ua<int>(689981311u) != 0;

        try
        {
            // With no socket there is nothing to send the goodbye on, and returning here also
            // skips the flag updates below.
            if (_client == null)return ;

            byte[] msg = PacketCodec.Encode(GoodbyeMessage, Module.uw<int>(4260635081u) != 0);
            // No endpoint is passed because Connect called UdpClient.Connect on _client.
            _client.Send(msg, msg.Length);
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Stop");
        }

        // ReceiveLoop reads _exit only between receives, so it sees this only after the current
        // Receive returns or times out.
        _exit = Module.ud<int>(2610545980u) != 0;
        _isConnected = Module.uw<int>(4260635081u) != 0;
    }

    public void Connect()
    {
        try
        {
            IPAddress address;

            // The configured value may be a literal IP or a host name. A name is looked up through
            // HostResolver.
            if (!IPAddress.TryParse(_appContext.Config.ModuleConfig.BrakePressureModule.IpAddress, out address))
            {
                address = HostResolver.GetFirstHostAddress(_appContext.Config.ModuleConfig.BrakePressureModule.IpAddress);
            }

            // Without an address no sockets are created. _client keeps its earlier value (null on
            // a first run), so SendStatus logs and returns.
            if (address == null)
            {
                _logger.Info(Module.ud<string>(183465762u), _appContext.Config.ModuleConfig.BrakePressureModule.IpAddress);
                _isConnected = Module.ud<int>(2784706526u) != 0;
                return;
            }

            IPEndPoint endPoint = new IPEndPoint(address, _appContext.Config.ModuleConfig.BrakePressureModule.UdpPort);

            _client = new UdpClient();
            _client.ExclusiveAddressUse = Module.uu<int>(3364444982u) != 0;
            _client.Client.SendTimeout = Module.tu<int>(509518677u);
            // Connecting fixes the remote endpoint and gives the socket a local port, which the
            // receiver binds to next.
            _client.Connect(endPoint);

            _receiver = new UdpClient();
            _receiver.ExclusiveAddressUse = Module.tu<int>(2773099073u) != 0;
            // The receiver binds to the endpoint _client already holds, so the reuse-address
            // option is set before Bind.
            _receiver.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, Module.uw<int>(3203381955u) != 0);
            _receiver.Client.Bind(_client.Client.LocalEndPoint);
            // The timeout makes Receive throw from time to time, so ReceiveLoop gets to re-check
            // _exit.
            _receiver.Client.ReceiveTimeout = Module.uw<int>(3939718533u);

            _sendThread = new Thread(new ThreadStart(ReceiveLoop));
            _sendThread.Start();

            SendSearch();

            _isConnected = Module.tu<int>(4200352595u) != 0;

            _timer.Enabled = Module.uu<int>(1246431800u) != 0;

        }
        catch (Exception ex)
        {
            _logger.Error(ex, Module.uw<string>(974296925u));
            _isConnected = Module.ua<int>(689981311u) != 0;
        }
    }

    /// <summary>
    /// Exceptions from encoding or sending are logged and not rethrown.
    /// </summary>
    private void SendSearch()
    {
        try
        {
            byte[] msg = PacketCodec.Encode(HelloMessage, Module.uw<int>(4260635081u) != 0);
            _client.Send(msg, msg.Length);
        }
        catch (Exception ex)
        {
            _logger.Error(ex, Module.ua<string>(1267672612u));
        }
    }

    private void Timer_Elapsed(object sender, ElapsedEventArgs e)
    {
        _timer.Enabled = Module.uw<int>(4260635081u) != 0;

        // Re-sends the hello once more seconds have passed since the last datagram than the Module
        // threshold allows.
        if ((DateTime.Now - _lastReceived).TotalSeconds > Module.ud<int>(2411505356u))
        {
            _logger.Debug(Module.tu<string>(4161832462u));
            SendSearch();
        }

        _timer.Enabled = Module.uw<int>(3203381955u) != 0;
    }

    /// <summary>
    /// Receive timeouts and socket errors leave receiveBytes null and restart the loop. Other
    /// errors are logged and the loop continues.
    /// </summary>
    public void ReceiveLoop()
    {
        _logger.Debug(Module.uw<string>(332463829u));

        IPEndPoint anyIP = null;

        while (!_exit)
        {
            try
            {
                Byte[] receiveBytes = null;

                try
                {
                    // anyIP receives the sender's endpoint, but nothing reads it afterwards.
                    receiveBytes = _receiver.Receive(ref anyIP);
                }
                catch (SocketException)
                {
                }

                if (receiveBytes == null || receiveBytes.Length == 0)
                {
                    continue;
                }

                // Only non-empty datagrams refresh the timestamp the timer compares against.
                _lastReceived = DateTime.Now;

                HandleReceivedData(receiveBytes);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, Module.ua<string>(4122428539u));
            }
        }

        _isConnected = Module.uu<int>(3364444982u) != 0;
    }

    /// <summary>
    /// Reads the datagram as a run of records, each starting with an ASCII string from
    /// PacketReader. A prefixed name is followed by a state byte and three more bytes; other names
    /// consume only the string.
    /// </summary>
    private void HandleReceivedData(byte[] bytes)
    {
        bool changed = Module.tu<int>(2773099073u) != 0;

        try
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    // A truncated record throws when the reader runs past the end, and the catch
                    // below handles it.
                    while (reader.BaseStream.Position < reader.BaseStream.Length)
                    {
                        string name = PacketReader.ReadString(reader, Encoding.ASCII);

                        if (name.StartsWith(Module.uu<string>(793788298u)))
                        {

                            string statusName = name.Substring(Module.uu<int>(1686987535u));

                            // The state is true only when the byte equals the Module value.
                            bool statusState = reader.ReadByte() == Module.ud<int>(2610545980u);

                            // A new name first gets a default, so it counts as changed only when
                            // the reported state differs from that default.
                            if (!Statuses.ContainsKey(statusName))
                            {
                                Statuses.Add(statusName, Module.ud<int>(2784706526u) != 0);
                            }

                            if (this.Statuses[statusName] != statusState)
                            {
                                Statuses[statusName] = statusState;
                                changed = Module.ua<int>(3918888573u) != 0;
                            }

                            // These three bytes close each status record and are skipped.
                            reader.ReadByte();
                            reader.ReadByte();
                            reader.ReadByte();
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Updates applied before a parse error stay in Statuses and still raise the event
            // below.
            _logger.Error(ex, Module.tu<string>(2920548881u));
        }

        if (changed && StatusChanged != null)
        {
            // Runs on the receive thread, at most once per datagram.
            StatusChanged();
        }
    }

    public void SendStatus(string name, bool onoff)
    {
        _logger.Debug(Module.ud<string>(273699876u), name, onoff);

        try
        {
            if (_client == null)
            {
                _logger.Info(Module.uw<string>(1441397402u));
                return;
            }

            // MemoryStream over a fixed array cannot grow, so writes past its length throw
            // NotSupportedException, which is logged below. The size is a Module count plus the
            // name length.
            Byte[] bytes = new Byte[Module.uu<int>(1481337668u) + name.Length];

            using (MemoryStream stream = new MemoryStream(bytes))
            {
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    byte[] header = new byte[Module.ud<int>(2884226838u)];
                    // Only one header byte is set; the rest stay zero.
                    header[Module.tu<int>(2773099073u)] = (byte)Module.ua<int>(4149524806u);
                    writer.Write(header);

                    PacketWriter.WriteString(writer, Module.ud<string>(497620578u) + name, Encoding.ASCII);

                    if (onoff)
                    {
                        writer.Write((byte)Module.tu<int>(4200352595u));
                    }
                    else
                    {
                        writer.Write((byte)Module.tu<int>(2773099073u));
                    }

                    // Zero bytes fill the end of the packet after the state byte.
                    writer.Write(new byte[Module.ua<int>(2765707408u)]);
                }
            }

            // The whole array is sent, including any bytes the writer left unwritten.
            _client.Send(bytes, bytes.Length);
        }
        catch (Exception ex)
        {
            _logger.Error(ex, Module.ua<string>(2999974534u));
        }
    }
    #endregion Public methodes
}
