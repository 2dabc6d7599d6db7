/*
 * Keeps a table of per-simulator running flags in sync with a peer process over UDP. Start
 * launches a thread running Connect, which resolves the peer from the app settings, opens a send
 * socket and a receive socket on one shared local port, starts ReceiveLoop on a second thread and
 * sends REQUEST. ReceiveLoop passes each datagram to ParseStream, which updates Flags and raises
 * FlagsChanged when a value changes. A 3-second timer resends REQUEST while nothing has arrived
 * for over two seconds. SendFlag writes one flag record to the peer, and Stop sends RELEASE and
 * sets the flag that ends ReceiveLoop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using NLog;
using System.Net;
using System.Net.Sockets;

class FlagSyncClient {
    /// <summary>
    /// Created lazily on first read of Instance; the constructor is private, so Instance is the
    /// only way to get one.
    /// </summary>
    private static FlagSyncClient instance;
    public static FlagSyncClient Instance {
        get {
            return instance ?? (instance = new FlagSyncClient());
        }
    }

    /// <summary>请求工具进程开启连接的消息</summary>
    public static readonly string KeepAliveMessage = "REQUEST";
    /// <summary>请求释放接口的消息</summary>
    public static readonly string GoodbyeMessage = "RELEASE";

    /// <summary>
    /// Record names start with this 22-character prefix; the rest of the name is the simulator key
    /// used in Flags.
    /// </summary>
    private const string FlagPrefix = "!SimConnect_isRunning_";
    private const int RECEIVER_TIMEOUT_MS = 1000;
    private const int MEGASCREEN_TIMEOUT_MS = 1000;

    /// <summary>
    /// Raised on the receive thread, once per packet in which at least one flag value changed.
    /// </summary>
    public event Action FlagsChanged;

    /// <summary>
    /// Keys are the name text after FlagPrefix; ParseStream adds and updates entries, and the
    /// setter swaps in a whole new dictionary.
    /// </summary>
    private Dictionary<string, bool> flags;
    public Dictionary<string, bool> Flags {
        get {
            return flags;
        }
        set {
            flags = value;
        }
    }

    private readonly Logger log = LogManager.GetLogger("simconnect");
    private readonly AppContext appContext = AppContext.Instance;

    // SimConnect status
    private DateTime lastSimConnectDataReceived = DateTime.MinValue;

    private readonly System.Timers.Timer autoDisconnectTimer;

    private UdpClient udp_megascreen;
    private UdpClient udp_receiver;

    /// <summary>接收线程</summary>
    private Thread receiverThread;
    /// <summary>接收通知线程</summary>
    private Thread megascreenThread;
    /// <summary>接收线程退出</summary>
    private bool receiverThreadStop = false;
    /// <summary> 接收线程运行中 </summary>
    private bool receiverThreadRunning = false;

    /// <summary>
    /// The timer is only created and wired here; Connect enables it once both sockets are set up.
    /// </summary>
    private FlagSyncClient() {
        Flags = new Dictionary<string, bool>();
        autoDisconnectTimer = new System.Timers.Timer() {
            Interval = 3000
        };
        autoDisconnectTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnImpatientTimerout);
    }

    #region 线程管理

    /// <summary>
    /// 开始监听
    /// </summary>
    public void Start() {
        // Connect sets this to true only after setup succeeds; Stop, a failed Connect and the end
        // of ReceiveLoop clear it.
        if (receiverThreadRunning) {
            return;
        }
        // 是否退出
        receiverThreadStop = false;

        // 线程管理变量
        if (receiverThread != null && receiverThread.IsAlive) {
            // Old threads are aborted and joined before new ones are made, so two loops never
            // share the sockets.
            receiverThread.Abort();
            receiverThread.Join();
        }
        if (megascreenThread != null && megascreenThread.IsAlive) {
            megascreenThread.Abort();
            megascreenThread.Join();
        }

        // 接收线程
        this.receiverThread = new Thread(new ThreadStart(this.Connect));

        try {
            this.receiverThread.Start();
        } catch (Exception e) {
            log.Error(e, "开启 SimConnect 线程失败");
        }
    }

    /// <summary>
    /// 重新开始监听
    /// </summary>
    public void Restart() {
        if (!receiverThreadRunning) {
            return;
        }
        // Stop clears receiverThreadRunning, which is what lets the following Start go past its
        // own check.
        Stop();
        Start();
    }

    /// <summary>
    /// 重置连接状态
    /// </summary>
    public void Stop() {
        if (!receiverThreadRunning) {
            return;
        }
        log.Debug("重置 SimConnect 连接状态");
        autoDisconnectTimer.Enabled = false;

        // 请求释放接口
        try {
            if (udp_receiver == null) {
                // Returning here leaves receiverThreadStop and receiverThreadRunning unchanged.
                return;
            }
            byte[] data = Encoding.ASCII.GetBytes(GoodbyeMessage);
            udp_receiver.Send(data, data.Length);
        } catch (Exception e) {
            log.Error(e, "请求断开 SimConnect 连接失败");
        }

        // ReceiveLoop checks this flag at the top of each pass, so it exits within about one
        // receive timeout.
        receiverThreadStop = true;
        receiverThreadRunning = false;
    }

    /// <summary>
    /// 接收线程主体
    /// </summary>
    public void Connect() {
        try {
            // 解析IP地址, 优先通过字符串解析, 失败时则DNS
            IPAddress receiverAddress;
            // The setting may hold a literal address or a host name; a null result from the lookup
            // is treated as failure below.
            if (!IPAddress.TryParse(appContext.Simulation.Settings.Plan.EtA, out receiverAddress)) {
                receiverAddress = NetworkHelper.ResolveIPv4Address(appContext.Simulation.Settings.Plan.EtA);
            }

            if (receiverAddress == null) {
                log.Info("SimConnect 接收线程启动失败, 无效IP地址: {ip}", appContext.Simulation.Settings.Plan.EtA);
                receiverThreadRunning = false;
                return;
            }

            IPEndPoint receiverEndpoint = new IPEndPoint(receiverAddress, appContext.Simulation.Settings.Plan.azB);

            udp_receiver = new UdpClient() {
                ExclusiveAddressUse = false,
                Client = {
                    SendTimeout = RECEIVER_TIMEOUT_MS
                }
            };
            // Connecting fixes the default peer, which lets Send(data, length) be called without
            // an endpoint.
            udp_receiver.Connect(receiverEndpoint);

            udp_megascreen = new UdpClient() {
                ExclusiveAddressUse = false
            };

            // 启用端口复用
            udp_megascreen.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // After Connect the send socket has a local port; binding here with ReuseAddress makes
            // replies sent to that port reach this socket.
            udp_megascreen.Client.Bind(udp_receiver.Client.LocalEndPoint);
            // Connected to the same peer, so that replies reach this socket on Linux too, where
            // the connected send socket would otherwise take them.
            udp_megascreen.Connect(receiverEndpoint);

            // With no data, Receive throws SocketException each second, which gives ReceiveLoop a
            // chance to see the stop flag.
            udp_megascreen.Client.ReceiveTimeout = MEGASCREEN_TIMEOUT_MS;

            megascreenThread = new Thread(new ThreadStart(this.ReceiveLoop));

            megascreenThread.Start();

            // Sent only after the receive thread is running, so an early reply isn't missed.
            UdpSendRequest();

            receiverThreadRunning = true;
            autoDisconnectTimer.Enabled = true;
        } catch (Exception e) {
            log.Error(e, "SimConnect 接收线程启动失败");
            receiverThreadRunning = false;
        }
    }

    /// <summary>
    /// 请求工具进程开启连接
    /// </summary>
    private void UdpSendRequest() {
        try {
            byte[] data = Encoding.ASCII.GetBytes(KeepAliveMessage);
            udp_receiver.Send(data, data.Length);
        } catch (Exception e) {
            log.Error(e, "向 SimConnect 请求连接失败");
        }
    }

    /// <summary>防止 Tool 进程未启动, 收不到监听</summary>
    private void OnImpatientTimerout(object sender, System.Timers.ElapsedEventArgs e) {
        autoDisconnectTimer.Enabled = false;
        // RECEIVER_TIMEOUT_MS / 500.0 gives 2.0 seconds. The timer is paused while it runs, so a
        // slow send can't overlap the next tick.
        if ((DateTime.Now - lastSimConnectDataReceived).TotalSeconds > RECEIVER_TIMEOUT_MS / 500.0) {
            log.Debug("SimConnect 暂未响应, 可能未开启, 正在尝试新的指令...");
            UdpSendRequest();
        }
        autoDisconnectTimer.Enabled = true;
    }

    /// <summary>
    /// 接收通知线程主体
    /// </summary>
    public void ReceiveLoop() {
        log.Debug("SimConnect 接收线程启动");

        IPEndPoint IPEP = null;
        while (!receiverThreadStop) {
            try {
                byte[] buf = null;
                try {
                    // Receive fills IPEP with the sender, but only the payload is used.
                    buf = udp_megascreen.Receive(ref IPEP);
                }
                // 超时处理
                catch (SocketException) {
                }
                // Timeouts leave buf null, and the loop just goes round again.
                if (buf == null || buf.Length == 0) {
                    continue;
                }

                lastSimConnectDataReceived = DateTime.Now;
                ParseStream(buf);
            } catch (Exception e) {
                log.Error(e, "SimConnect 接收线程中包含异常数据包");
            }
        }
        // Clearing this lets a later Start go ahead.
        receiverThreadRunning = false;
    }

    /// <summary>解析数据包</summary>
    private void ParseStream(byte[] data) {
        bool isDataChanged = false;

        try {
            using (MemoryStream ms = new MemoryStream(data)) {
                using (BinaryReader br = new BinaryReader(ms)) {
                    while (br.BaseStream.Position < br.BaseStream.Length) {
                        string DataName = BinaryReaderExtensions.ReadNullTerminated(br, Encoding.ASCII);
                        // A byte in front of the prefix, such as the 0xff that SendFlag writes
                        // first, is read as part of the name; cutting from the prefix drops it.
                        if (!DataName.StartsWith(FlagPrefix) && DataName.Contains(FlagPrefix)) {
                            DataName = DataName.Substring(DataName.IndexOf(FlagPrefix, StringComparison.InvariantCultureIgnoreCase));
                        }
                        // Names without the prefix, such as the empty names read from zero
                        // padding, use up only their own bytes.
                        if (DataName.StartsWith(FlagPrefix)) {
                            string Sim = DataName.Substring(FlagPrefix.Length);
                            // Only 0xff counts as running; any other byte means false.
                            bool Value = br.ReadByte() == 0xff;
                            // A new key starts at false, so a first report of false isn't a
                            // change. For "!SimConnect_isRunning_A" followed by 0xff, Flags["A"]
                            // becomes true and the event fires.
                            if (!Flags.ContainsKey(Sim)) {
                                Flags.Add(Sim, false);
                            }
                            if (Flags[Sim] != Value) {
                                Flags[Sim] = Value;
                                isDataChanged = true;
                            }
                            // Each record has three bytes after the value byte, which are read and
                            // ignored.
                            br.ReadByte();
                            br.ReadByte();
                            br.ReadByte();
                        }
                    }
                }
            }
        } catch (Exception e) {
            // Entries parsed before a read error stay applied, and the event below still fires if
            // any of them changed.
            log.Error(e, "SimConnect 数据包解析错误");
        }

        // 通知数据变更
        if (isDataChanged) {
            FlagsChanged?.Invoke();
        }
    }
    #endregion

    #region 发送数据

    public void SendFlag(string simName, bool running) {
        log.Debug("设置模拟机 {name} 的运行状态 {b}", simName, running);
        try {
            if (udp_receiver == null) {
                log.Info("SimConnect 连接未初始化");
                return;
            }
            // The array is a fixed size and is sent whole, so any bytes the writer doesn't reach
            // go out as zeros.
            byte[] data = new byte[48 + simName.Length];
            using (MemoryStream ms = new MemoryStream(data)) {
                using (BinaryWriter bw = new BinaryWriter(ms)) {
                    // Leading marker byte before the name; ParseStream drops it when it cuts the
                    // name at the prefix.
                    bw.Write(new byte[] { 0xff });
                    BinaryWriterExtensions.WriteNullTerminated(bw, FlagPrefix + simName, Encoding.ASCII);
                    if (running) {
                        bw.Write((byte)0xff);
                    } else {
                        bw.Write((byte)0x00);
                    }
                    // Three zero bytes after the value byte, matching the three bytes ParseStream
                    // skips.
                    bw.Write(new byte[3]);
                }
            }
            udp_receiver.Send(data, data.Length);
        } catch (Exception e) {
            log.Error(e, "向 SimConnect 发送数据失败");
        }
    }

    #endregion
}
