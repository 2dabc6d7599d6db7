/*
 * Runs a single-client TCP server that exchanges framed messages with a remote display. Start
 * opens the listener, and each accepted connection replaces the previous one and starts three
 * threads. One thread parses incoming commands framed by STX and ETX bytes and raises events for
 * them; one sends the pending bitmap frame and text every 200 ms; one closes the socket after a
 * silence timeout and raises Disconnected. The threads share state through plain properties
 * (Frame, FramePending, PendingText, SendFrames, SendText): other code sets them to queue output,
 * and the send loop clears them once written.
 */
using NLog;
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;

internal class ScreenServer
{
    /// <summary>
    /// Created on first access to Instance; the private constructor makes Instance the only way to
    /// get one.
    /// </summary>
    private static ScreenServer instance = null;

    /// <summary>
    /// Current connection; it is replaced, and the old one closed, whenever a new client connects.
    /// </summary>
    private System.Net.Sockets.TcpClient client;
    /// <summary>
    /// Time of the last message with at least three fields, read by PollConnection to detect
    /// silence.
    /// </summary>
    private DateTime lastReceived;
    private int protocolVersion;
    private int clientCount;
    private Bitmap frame;
    private Point cursorPosition;
    /// <summary>
    /// Set by other code when Frame holds a new image; SendLoop clears it after writing.
    /// </summary>
    private bool framePending;
    private System.Drawing.Imaging.ImageFormat frameFormat;
    private bool sendFrames;
    private bool sendText;
    /// <summary>
    /// Text queued for the client; it is sent once and then set back to null.
    /// </summary>
    private string pendingText;

    public int ProtocolVersion
    {
        get { return protocolVersion; }
        set { protocolVersion = value; }
    }
    public int ClientCount
    {
        get { return clientCount; }
        set { clientCount = value; }
    }

    public delegate void SizeHandler(int width, int height);
    public delegate void ElementEventHandler(string type, int posX, int posY);
    public delegate void ZoomHandler(int posX, int posY, float scaleFactor);
    public delegate void DisconnectHandler();

    public event SizeHandler SizeChanged;
    public event ElementEventHandler ElementReceived;
    public event ZoomHandler ZoomChanged;
    public event DisconnectHandler Disconnected;

    private AppServices services = AppServices.Vb;

    private Logger logger = NLog.LogManager.GetLogger("aqlaconnect");

    private ScreenServer()
    {
    }
    public static ScreenServer Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ScreenServer();
            }

            return instance;
        }
    }

    /// <summary>
    /// Listens on every interface at the port in services.PIb.UhB.eZ and accepts connections
    /// asynchronously; failures are only logged.
    /// </summary>
    public void Start()
    {
        logger.Debug("connecting");
        try
        {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(IPAddress.Any, services.PIb.UhB.eZ);
            listener.Start();
            listener.BeginAcceptTcpClient(OnFirstAccept, listener);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "socket ex on connect. {0}");
        }
    }
    private void AcceptClient(IAsyncResult result)
    {
        logger.Debug("accepttcpclient");

        try
        {
            System.Net.Sockets.TcpListener listener = (System.Net.Sockets.TcpListener)result.AsyncState;
            // The next accept is queued before this one is handled, so the listener keeps taking
            // connections, and each new one closes the previous client.
            listener.BeginAcceptTcpClient(OnNextAccept, listener);

            if (client != null)
            {
                logger.Debug("Reconnect");
                client.Close();
            }

            client = listener.EndAcceptTcpClient(result);
            client.SendTimeout = 5000;
            // Output is reset for the new client: nothing is sent until SendFrames is turned on
            // again and a new Frame is pending.
            SendFrames = false;
            Frame = null;
            FramePending = false;

            // Each connection gets its own receive, send and poll threads, all reading the shared
            // client field.
            System.Threading.Thread receiver = new System.Threading.Thread(ReceiveThread);
            receiver.Start();
            System.Threading.Thread sender = new System.Threading.Thread(SendThread);
            sender.Start();
            System.Threading.Thread poller = new System.Threading.Thread(PollThread);
            poller.Start();
        }
        catch (Exception)
        {

        }
    }
    private void ReceiveLoop()
    {
        logger.Debug("receive");
        try
        {
            // Bytes build up across reads, so a message split over several reads is parsed once
            // its end byte arrives.
            byte[] buffer = new byte[0];
            System.Net.Sockets.NetworkStream stream = client.GetStream();
            int read = 0;
            byte[] chunk = new byte[client.ReceiveBufferSize];
            // Ends when services.sXA.ekh is set, the socket disconnects, or Read returns 0 at the
            // end of the stream.
            while (!services.sXA.ekh && client.Connected && (read = stream.Read(chunk, 0, chunk.Length)) > 0)
            {
                if (read > 0)
                {
                    try
                    {
                        Array.Resize(ref buffer, buffer.Length + read);
                        Array.Copy(chunk, 0, buffer, buffer.Length - read, read);

                        // A message is byte 2, an ASCII payload and byte 3. Parsing repeats while
                        // the buffer starts with byte 2, and stops to wait for more data when no
                        // byte 3 has arrived yet.
                        while (buffer.Length > 0 && buffer[0] == 2)
                        {
                            int end = -1;
                            for (int i = 1; i < buffer.Length; i++)
                            {
                                if (buffer[i] == 3)
                                {
                                    end = i;
                                    break;
                                }
                            }

                            if (end == -1)
                            {
                                break;
                            }

                            string message = System.Text.Encoding.ASCII.GetString(buffer, 1, end - 1);
                            // The message and both delimiters are shifted out before parsing, so a
                            // malformed message is not seen again.
                            Array.Copy(buffer, end + 1, buffer, 0, buffer.Length - (end + 1));
                            Array.Resize(ref buffer, buffer.Length - (end + 1));
                            // Fields are separated by byte 4: version, then command, then
                            // arguments from the fourth field on. For example, the fields 1,
                            // APPINFO, 0, 800, 600 report an 800 by 600 size.
                            string[] parts = message.Split(new char[] { (char)4 });
                            // Messages with fewer than three fields are dropped without a log
                            // entry and do not refresh lastReceived.
                            if (parts.Length >= 3)
                            {
                                lastReceived = DateTime.Now;
                                ProtocolVersion = int.Parse(parts[0]);
                                // A client announcing version 1 or higher turns on text replies,
                                // and its frames get the longer header.
                                if (ProtocolVersion >= 1)
                                {
                                    SendText = true;
                                }

                                string command = parts[1];
                                if (command == "APPINFO")
                                {
                                    if (parts.Length < 5)
                                    {
                                        logger.Error("malformed command: {0}", command);
                                        // continue moves on to the next buffered message; this one
                                        // has already been removed.
                                        continue;
                                    }
                                    int width = int.Parse(parts[3]);
                                    int height = int.Parse(parts[4]);
                                    // Each APPINFO counts one client; PollConnection takes one
                                    // away when the connection ends.
                                    ClientCount++;
                                    if (SizeChanged != null)
                                    {
                                        SizeChanged(width, height);
                                    }
                                }
                                else if (command.StartsWith("COORD_CLICK"))
                                {
                                    if (parts.Length < 5)
                                    {
                                        logger.Error("malformed command: {0}", command);
                                        continue;
                                    }
                                    int posX = int.Parse(parts[3]);
                                    int posY = int.Parse(parts[4]);

                                    if (ElementReceived != null)
                                    {
                                        ElementReceived(command, posX, posY);
                                    }

                                }
                                else if (command == "MSFSWIN_COORD")
                                {
                                    if (parts.Length < 6)
                                    {
                                        logger.Error("malformed command: {0}", command);
                                        continue;
                                    }
                                    int posX = int.Parse(parts[3]);
                                    int posY = int.Parse(parts[4]);
                                    // The scale is parsed with services.sXA.bGA as the format
                                    // provider rather than the thread culture.
                                    float scale = float.Parse(parts[5], services.sXA.bGA);

                                    if (ZoomChanged != null)
                                    {
                                        ZoomChanged(posX, posY, scale);
                                    }
                                }
                                else if (command == "PING")
                                {
                                    // PING has no action of its own; the lastReceived update above
                                    // keeps the connection alive.
                                    logger.Debug("ping");
                                }
                                else
                                {
                                    logger.Error("unknown command: {0}", command);
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parse failure is logged and the loop reads again; frames still in the
                        // buffer wait until the next read.
                        logger.Debug(ex, "receive exception");
                    }
                }

            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "receive exception");
        }
    }

    public Bitmap Frame
    {
        get { return frame; }
        set { frame = value; }
    }
    public Point CursorPosition
    {
        get { return cursorPosition; }
        set { cursorPosition = value; }
    }
    public bool FramePending
    {
        get { return framePending; }
        set { framePending = value; }
    }
    public System.Drawing.Imaging.ImageFormat FrameFormat
    {
        get { return frameFormat; }
        set { frameFormat = value; }
    }

    public bool SendFrames
    {
        get { return sendFrames; }
        set { sendFrames = value; }
    }
    public bool SendText
    {
        get { return sendText; }
        set { sendText = value; }
    }
    public string PendingText
    {
        get { return pendingText; }
        set { pendingText = value; }
    }

    /// <summary>
    /// Polls every 200 ms and writes only while SendFrames is on; text is gated by SendFrames as
    /// well.
    /// </summary>
    private void SendLoop()
    {
        logger.Debug("send");

        if (client == null)
        {
            return;
        }

        try
        {
            System.Net.Sockets.NetworkStream stream = client.GetStream();
            while (!services.sXA.ekh && client != null && client.Connected && stream.CanWrite)
            {
                try
                {
                    if (SendFrames)
                    {
                        if (FramePending && Frame != null)
                        {
                            // The header is byte 2, an optional FLIPCOORD, X and Y as 4-byte ints,
                            // the image length as an 8-byte long, and byte 3. BinaryWriter's
                            // default UTF-8 writes each of these chars as one byte, so the header
                            // is 1+4+4+8+1 = 18 bytes, or 27 with the 9 FLIPCOORD bytes.
                            int headerLength = 0;
                            if (ProtocolVersion == 0)
                            {
                                headerLength = 18;
                            }
                            else
                            {
                                headerLength = 27;
                            }
                            byte[] packet;
                            // The bitmap is locked while it is encoded, so code that draws into
                            // Frame under the same lock cannot change it mid-save.
                            lock (Frame)
                            {
                                using (System.IO.MemoryStream image = new System.IO.MemoryStream())
                                {

                                    Frame.Save(image, FrameFormat);
                                    packet = new byte[image.Length + headerLength];
                                    using (System.IO.MemoryStream packetStream = new System.IO.MemoryStream(packet))
                                    {
                                        using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(packetStream))
                                        {
                                            writer.Write((char)2);
                                            if (ProtocolVersion >= 1)
                                            {
                                                writer.Write(System.Text.Encoding.ASCII.GetBytes("FLIPCOORD"));
                                            }
                                            writer.Write(CursorPosition.X);
                                            writer.Write(CursorPosition.Y);
                                            writer.Write(image.Length);
                                            writer.Write((char)3);
                                        }
                                    }
                                    image.Position = 0L;
                                    // The image bytes are copied into the space after the header,
                                    // in the buffer sized to hold both.
                                    image.Read(packet, headerLength, (int)image.Length);
                                }
                            }
                            stream.Write(packet, 0, packet.Length);
                            stream.Flush();
                            // Cleared only after a successful write, so a write that throws leaves
                            // the frame pending for the next pass.
                            FramePending = false;
                        }

                        if (SendText && PendingText != null)
                        {
                            byte[] text = System.Text.Encoding.ASCII.GetBytes(PendingText);
                            // The text header is byte 1, APPACK, a 4-byte length and byte 1 again:
                            // 1+6+4+1 = 12 bytes before the text.
                            byte[] packet = new byte[text.Length + 12];

                            using (System.IO.MemoryStream packetStream = new System.IO.MemoryStream(packet))
                            {
                                using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(packetStream))
                                {
                                    writer.Write((char)1);
                                    writer.Write(System.Text.Encoding.ASCII.GetBytes("APPACK"));
                                    writer.Write(text.Length);
                                    writer.Write((char)1);
                                    writer.Write(text);
                                }
                            }

                            stream.Write(packet, 0, packet.Length);
                            stream.Flush();
                            PendingText = null;
                        }
                    }

                }
                catch (System.IO.IOException)
                {
                    // An IO error ends the loop; other errors are ignored and the write is retried
                    // after the sleep.
                    break;
                }
                catch (Exception)
                {
                }

                System.Threading.Thread.Sleep(200);
            }

        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Ends the connection after silence. The loop exits once more seconds than services.PIb.UhB.pu
    /// pass without a message, or when services.sXA.ekh is set. The socket is then closed, sending
    /// stops and Disconnected is raised.
    /// </summary>
    private void PollConnection()
    {
        logger.Debug("connpoll");

        // The timer starts at connection time, so a client has the full timeout to send its first
        // message.
        lastReceived = DateTime.Now;
        while (!services.sXA.ekh)
        {
            if ((DateTime.Now - lastReceived).TotalSeconds > services.PIb.UhB.pu)
            {
                break;
            }

            System.Threading.Thread.Sleep(1000);
        }

        try
        {
            if (client != null)
            {
                if (client.Connected)
                {
                    logger.Debug("Closing socket for {0} seconds timeout", services.PIb.UhB.pu);
                    client.Close();
                }
            }
        }
        catch (Exception)
        {
        }

        SendFrames = false;
        SendText = false;
        // Matches the increment made on APPINFO.
        ClientCount--;

        if (Disconnected != null)
        {
            Disconnected();
        }
    }

    private void OnFirstAccept(IAsyncResult result)
    {
        AcceptClient(result);
    }

    private void OnNextAccept(IAsyncResult result)
    {
        AcceptClient(result);
    }

    private void ReceiveThread()
    {
        ReceiveLoop();
    }

    private void SendThread()
    {
        SendLoop();
    }

    private void PollThread()
    {
        PollConnection();
    }
}
