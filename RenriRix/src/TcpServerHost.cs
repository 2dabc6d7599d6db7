using NLog;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class TcpServerHost
{
    #region Singleton

    static TcpServerHost instance;
    private TcpClient client;
    private DateTime lastReceived;
    private int protocolVersion, activeOperations;
    private Bitmap currentFrame;
    private Point cursorLocation;
    private Boolean frameReady;
    private ImageFormat frameFormat;
    private Boolean sendFrames;
    private Boolean sendInfo;
    private string outgoingText;

    public Int32 ProtocolVersion { get => protocolVersion; set => protocolVersion = value; }
    public Int32 ActiveOperations { get => activeOperations; set => activeOperations = value; }

    AppState state = AppState.Md;
    private Logger Log = LogManager.GetLogger("Default");

    TcpServerHost()
    {
    }
    public static TcpServerHost Md
    {
        get
        {
            if (instance == null)
                instance = new TcpServerHost();
            return instance;
        }
    }
    #endregion

    public event SizeChangedHandler SizeChanged;
    public delegate void SizeChangedHandler(int width, int height);
    public event TextReceivedHandler TextReceived;
    public delegate void TextReceivedHandler(string type, int posX, int posY);
    public event PositionScaleHandler PositionChanged;
    public delegate void PositionScaleHandler(int posX, int posY, float scaleFactor);
    public event DisconnectedHandler Disconnected;
    public delegate void DisconnectedHandler();

    public void StartListening()
    {
        Log.Debug("BeQrgP8MyPVaWBoqxOo");
        try
        {
            TcpListener listener = new TcpListener(IPAddress.Any, state.D3B.esh.eqz);
            listener.Start();
            listener.BeginAcceptTcpClient(new AsyncCallback(OnFirstAccept), listener);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Start()");
        }
    }
    private void AcceptClient(IAsyncResult result)
    {
        Log.Debug("xamp");
        try
        {
            TcpListener listener = (TcpListener)result.AsyncState;
            listener.BeginAcceptTcpClient(new AsyncCallback(OnAccept), listener);
            if (client != null)
                Log.Debug("Ha1puk4DQkLw13Ex7RMJ");
            CloseClient();
            client = listener.EndAcceptTcpClient(result);
            client.SendTimeout = 30000;
            Thread receiveThread = new Thread(new ThreadStart(RunReceive));
            receiveThread.Start();
            Thread sendThread = new Thread(new ThreadStart(RunSend));
            sendThread.Start();
            Thread timeoutThread = new Thread(new ThreadStart(RunTimeout));
            timeoutThread.Start();
        }
        catch (Exception)
        {
        }

    }

    private void ReceiveLoop()
    {
        Log.Debug("ReceiveThread Start");
        ActiveOperations += 1;
        try
        {
        byte[] pending = new byte[0];
        NetworkStream stream = client.GetStream();
        int read = 1;
        byte[] buffer = new byte[client.ReceiveBufferSize];
        while (!state.a0d.UGA && client.Connected && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
            if (read > 0)
            {
                try
                {
                    Array.Resize(ref pending, pending.Length + read);
                    Array.Copy(buffer, 0, pending, pending.Length - read, read);
                    while (pending.Length > 0 && pending[0] == 0x00)
                    {
                        int end = 0;
                        for (int i = 1; i < pending.Length; i += 1)
                            if (pending[i] == 0xEF) { end = i; break; }
                        if (end == 0)
                            break;
                        string message = Encoding.ASCII.GetString(pending, 1, end - 1);
                        Array.Copy(pending, end + 1, pending, 0, pending.Length - (end + 1));
                        Array.Resize(ref pending, pending.Length - (end + 1));
                        string[] parts = message.Split(new char[] { ';' });
                        if (parts.Length >= 2)
                        {
                            lastReceived = DateTime.Now;
                            ProtocolVersion = int.Parse(parts[0]);
                            if (ProtocolVersion >= 1)
                                SendInfo = true;
                            string action = parts[1];
                            if (action == "s")
                            {
                                int width = int.Parse(parts[2]);
                                int height = int.Parse(parts[3]);
                                if (SizeChanged != null)
                                    SizeChanged(width, height);
                            }
                            else if (action.StartsWith("DisplayCu"))
                            {
                                int posX = int.Parse(parts[2]);
                                int posY = int.Parse(parts[3]);
                                if (TextReceived != null)
                                    TextReceived(action, posX, posY);
                            }
                            else if (action == "scale")
                            {
                                int posX = int.Parse(parts[2]);
                                int posY = int.Parse(parts[3]);
                                float scaleFactor = float.Parse(parts[4], state.a0d.egf);
                                if (PositionChanged != null)
                                    PositionChanged(posX, posY, scaleFactor);
                            }
                            else if (action == "Ping")
                            {
                                Log.Debug("Ping received");
                            }
                            else
                            {
                                Log.Error("Unknow action event {0}", action);
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "Decode()");
                }
            }
        }
        CloseClient();
        }
        catch (Exception ex)
        {
            Log.Debug(ex, "As()");
        }
        ActiveOperations -= 1;
        if (Disconnected != null)
            Disconnected();
    }

    public Bitmap CurrentFrame { get => currentFrame; set => currentFrame = value; }
    public Point CursorLocation { get => cursorLocation; set => cursorLocation = value; }
    public Boolean FrameReady { get => frameReady; set => frameReady = value; }
    public ImageFormat FrameFormat { get => frameFormat; set => frameFormat = value; }
    public Boolean SendFrames { get => sendFrames; set => sendFrames = value; }
    public bool SendInfo { get => sendInfo; set => sendInfo = value; }
    public string OutgoingText { get => outgoingText; set => outgoingText = value; }

    private void SendLoop()
    {
        Log.Debug("SendThread Start");
        if (client == null)
            return;
        try
        {
            NetworkStream stream = client.GetStream();
            while (!state.a0d.UGA && client != null && client.Connected && stream.CanWrite)
            {
                try
                {
                    if (SendFrames)
                    {
                        if (FrameReady && CurrentFrame != null)
                        {
                            int headerLength = 0;
                            if (ProtocolVersion == 0)
                                headerLength = 12;
                            else
                                headerLength = 32;
                            byte[] packet;
                            lock (CurrentFrame)
                            {
                                using (MemoryStream image = new MemoryStream())
                                {
                                    CurrentFrame.Save(image, FrameFormat);
                                    packet = new byte[image.Length + headerLength];
                                    using (MemoryStream header = new MemoryStream(packet))
                                    {
                                        using (BinaryWriter writer = new BinaryWriter(header))
                                        {
                                            writer.Write((char)0x00);
                                            if (ProtocolVersion >= 1)
                                                writer.Write(Encoding.ASCII.GetBytes("@16875PointOfView"));

                                            writer.Write(CursorLocation.X);
                                            writer.Write(CursorLocation.Y);
                                            writer.Write(image.Length);
                                            writer.Write((char)0xef);
                                        }
                                    }
                                    image.Position = 0;
                                    image.Read(packet, headerLength, (Int32)image.Length);
                                }
                            }
                            stream.Write(packet, 0, packet.Length);
                            stream.Flush();
                            FrameReady = false;
                        }
                        if (SendInfo && OutgoingText != null)
                        {
                            byte[] packet = new byte[OutgoingText.Length + 35];
                            byte[] text = Encoding.ASCII.GetBytes(OutgoingText);
                            using (MemoryStream body = new MemoryStream(packet))
                            {
                                using (BinaryWriter writer = new BinaryWriter(body))
                                {
                                    writer.Write((char)0xef);
                                    writer.Write(Encoding.ASCII.GetBytes("@16875PointOfView"));
                                    writer.Write(text.Length);
                                    writer.Write((char)0xef);
                                    writer.Write(text);
                                }
                            }
                            stream.Write(packet, 0, packet.Length);
                            stream.Flush();
                            OutgoingText = null;
                        }
                    }
                }
                catch (IOException ex)
                {
                    Log.Debug(ex, "");
                    break;
                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "()");
                }
                Thread.Sleep(50);
            }
            CloseClient();
        }
        catch (Exception ex)
        {
            Log.Debug(ex, "");
        }
    }
    private void TimeoutLoop()
    {
        Log.Debug("ResponseThread Start");
        lastReceived = DateTime.Now;
        while (!state.a0d.UGA)
        {
            if ((DateTime.Now - lastReceived).TotalSeconds > state.D3B.esh.w5A)
                break;
            Thread.Sleep(250);
        }
        Log.Debug("No data received in the last {0} seconds", state.D3B.esh.w5A);
        CloseClient();
    }

    private void CloseClient()
    {
        try
        {
            if (client != null)
                client.Close();
        }
        catch (Exception) { }
        CurrentFrame = null;
        FrameReady = false;
        SendFrames = false;
        SendInfo = false;
    }
    private void OnFirstAccept(IAsyncResult result)
    {
        AcceptClient(result);
    }
    private void OnAccept(IAsyncResult result)
    {
        AcceptClient(result);
    }
    private void RunReceive()
    {
        ReceiveLoop();
    }
    private void RunSend()
    {
        SendLoop();
    }
    private void RunTimeout()
    {
        TimeoutLoop();
    }

}
