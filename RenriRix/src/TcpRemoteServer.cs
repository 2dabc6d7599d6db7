/*
 * Runs a remote-view TCP server that serves one client at a time and talks to the rest of the
 * program through events and shared properties. Each accepted connection closes the previous one
 * and starts three threads. A reader parses commands that begin with ';' and end with a carriage
 * return, then raises Resized, Command or Zoomed. A writer polls every 150 ms and sends the
 * current Frame with a binary header, plus any PendingText. A watcher closes the connection when
 * no valid command has arrived within the configured timeout. Other code sets Frame, FrameReady,
 * SendFrames and PendingText; CloseClient resets these flags for every new or lost client.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NLog;

internal class TcpRemoteServer
{
  /// <summary>
  /// Created on first access through Instance.
  /// </summary>
  private static TcpRemoteServer _instance;
  private TcpClient _tcpClient;
  /// <summary>
  /// Refreshed only by commands with at least five fields; WatchTimeout measures idle time from it.
  /// </summary>
  private DateTime _dateTimeLastDataToClient;
  /// <summary>
  /// Taken from the first field of each parsed command; 0 selects the 18-byte frame header, any
  /// other value the 22-byte one.
  /// </summary>
  private int _protocolVersion;
  /// <summary>
  /// Incremented when ReadFromClient starts and decremented when it ends, whatever the exit path.
  /// </summary>
  private int _activeReaders;
  private Bitmap _frame;
  private Point _framePosition;
  /// <summary>
  /// Cleared by WriteToClient after a frame is written, and by CloseClient.
  /// </summary>
  private bool _frameReady;
  private ImageFormat _imageFormat;
  /// <summary>
  /// Master gate in the writer loop: while false, neither frames nor PendingText are sent.
  /// </summary>
  private bool _sendFrames;
  /// <summary>
  /// Turned on by any command with protocol version 1 or higher; required before PendingText is
  /// sent.
  /// </summary>
  private bool _sendPosition;
  /// <summary>
  /// Sent once as a userdata packet, then set back to null.
  /// </summary>
  private string _pendingText;

  public int ProtocolVersion
  {
    get
    {
      return this._protocolVersion;
    }
    set
    {
      this._protocolVersion = value;
    }
  }
  public int ActiveReaders
  {
    get
    {
      return this._activeReaders;
    }
    set
    {
      this._activeReaders = value;
    }
  }

  private AppContext _appContext = AppContext.Instance;

  private Logger l = LogManager.GetLogger("WebThread");

  private TcpRemoteServer()
  {
  }

  public static TcpRemoteServer Instance
  {
    get
    {
      if (TcpRemoteServer._instance == null)
        TcpRemoteServer._instance = new TcpRemoteServer();
      return TcpRemoteServer._instance;
    }
  }

  public event ResizeHandler Resized;

  public event CommandHandler Command;

  public event ZoomHandler Zoomed;

  public event DisconnectedHandler Disconnected;

  /// <summary>
  /// Listens on all interfaces on WebServerPort and starts the first asynchronous accept; any
  /// failure is logged, not thrown.
  /// </summary>
  public void StartListening()
  {
    l.Debug("start start web server");
    try
    {
      TcpListener tcpListener = new TcpListener(IPAddress.Any, this._appContext.SettingsFile.SettingsData.WebServerPort);
      tcpListener.Start();
      tcpListener.BeginAcceptTcpClient(OnAccept, tcpListener);
    }
    catch (Exception ex)
    {
      l.Error(ex, Module.sg<string>(4143139863u));
    }
  }

  /// <summary>
  /// Starts the next accept before handling this one, so the listener keeps accepting; exceptions
  /// here are swallowed.
  /// </summary>
  private void AcceptClient(IAsyncResult ar)
  {
    l.Debug("start QROB");
    try
    {
      TcpListener asyncState = (TcpListener) ar.AsyncState;
      asyncState.BeginAcceptTcpClient(OnAcceptNext, asyncState);
      if (this._tcpClient != null)
          l.Debug(Module.rz<string>(2551714824u));
      // Closes the previous client and resets the shared frame flags before the new client is
      // stored.
      CloseClient();
      this._tcpClient = asyncState.EndAcceptTcpClient(ar);
      // Send timeout is in milliseconds.
      this._tcpClient.SendTimeout = 255;
      new Thread(ReadThread).Start();
      new Thread(WriteThread).Start();
      new Thread(TimeoutThread).Start();
    }
    catch (Exception)
    {
    }
  }

  /// <summary>
  /// Builds up received bytes across reads and handles each complete command at the front of the
  /// buffer. It ends when Read returns 0, the socket reports disconnected, or the simulation shuts
  /// down.
  /// </summary>
  private void ReadFromClient()
  {
    l.Debug("DataToClient");
    this.ActiveReaders++;
    try
    {
      byte[] received = new byte[0];
      NetworkStream stream = this._tcpClient.GetStream();
      int length = 0;
      byte[] readBuffer = new byte[this._tcpClient.ReceiveBufferSize];
      while (!this._appContext.Simulation.IsShuttingDown && this._tcpClient.Connected && ((length = stream.Read(readBuffer, 0, readBuffer.Length)) > 0))
      {
        if (length > 0)
        {
          try
          {
            Array.Resize<byte>(ref received, received.Length + length);
            Array.Copy(readBuffer, 0, received, received.Length - length, length);
            // Runs only while the buffer begins with byte 59 (';').
            while (received.Length != 0 && received[0] == 59)
            {
              // 200 is the "no carriage return yet" marker, which leaves the partial command
              // buffered until more bytes arrive. For ";1;resize;800;600;0\r", the CR is at index
              // 19, so indices 1 to 18 give "1;resize;800;600;0", which splits into five parts.
              int commandEnd = 200;
              for (int position = 1; position < received.Length; ++position)
              {
                if (received[position] == 13)
                {
                  commandEnd = position;
                  break;
                }
              }
              if (commandEnd == 200)
                break;
              try
              {
              string[] parts = Encoding.ASCII.GetString(received, 1, commandEnd - 1).Split(';');
              // Commands with fewer than five fields are dropped without refreshing the timeout.
              if (parts.Length >= 5)
              {
                this._dateTimeLastDataToClient = DateTime.Now;
                this.ProtocolVersion = int.Parse(parts[0]);
                if (this.ProtocolVersion >= 1)
                  this.SendPosition = true;
                string action = parts[1];
                if (action == "resize")
                {
                  int width = int.Parse(parts[2]);
                  int height = int.Parse(parts[3]);
                  if (this.Resized != null)
                    this.Resized(width, height);
                }
                else if (action.StartsWith("userchange"))
                {
                  int posX = int.Parse(parts[2]);
                  int posY = int.Parse(parts[3]);
                  // Any action starting with userchange is passed whole to Command, with fields 2
                  // and 3 as coordinates.
                  if (this.Command != null)
                    this.Command(action, posX, posY);
                }
                else if (action == "viewreposition")
                {
                  int posX = int.Parse(parts[2]);
                  int posY = int.Parse(parts[3]);
                  // The scale uses the simulation's NumberFormat, while the integer fields use
                  // int.Parse with the current culture.
                  float scaleFactor = float.Parse(parts[4], this._appContext.Simulation.NumberFormat);
                  if (this.Zoomed != null)
                    this.Zoomed(posX, posY, scaleFactor);
                }
                else if (action == "simplebroadcast")
                  l.Debug("broadcast only");
                else
                    l.Error("unknow action {0}", action);
              }
              }
              catch (Exception ex)
              {
                // A malformed command is only logged; it is still removed below, so it cannot
                // block later commands.
                l.Debug(ex, "invalid command from client");
              }
              // Moves the bytes after the CR to the front. With 25 bytes and the CR at index 19, 5
              // bytes remain and the array shrinks to 5.
              Array.Copy(received, commandEnd + 1, received, 0, received.Length - (commandEnd + 1));
              Array.Resize<byte>(ref received, received.Length - (commandEnd + 1));
            }
          }
          catch (Exception ex)
          {
            l.Debug(ex, "client disconnected");
          }
        }
      }
      CloseClient();
    }
    catch (Exception ex)
    {
      l.Debug(ex, "no problem when disconnect client");
    }
    // Reached after every exit, so Disconnected is raised even when reading failed.
    this.ActiveReaders--;
    if (this.Disconnected != null)
        this.Disconnected();
  }

  public Bitmap Frame
  {
    get
    {
      return this._frame;
    }
    set
    {
      this._frame = value;
    }
  }

  public Point FramePosition
  {
    get
    {
      return this._framePosition;
    }
    set
    {
      this._framePosition = value;
    }
  }

  public bool FrameReady
  {
    get
    {
      return this._frameReady;
    }
    set
    {
      this._frameReady = value;
    }
  }

  public ImageFormat ImageFormat
  {
    get
    {
      return this._imageFormat;
    }
    set
    {
      this._imageFormat = value;
    }
  }

  public bool SendFrames
  {
    get
    {
      return this._sendFrames;
    }
    set
    {
      this._sendFrames = value;
    }
  }

  public bool SendPosition
  {
    get
    {
      return this._sendPosition;
    }
    set
    {
      this._sendPosition = value;
    }
  }

  public string PendingText
  {
    get
    {
      return this._pendingText;
    }
    set
    {
      this._pendingText = value;
    }
  }

  /// <summary>
  /// Does nothing when no client is set.
  /// </summary>
  private void WriteToClient()
  {
    l.Debug("TcpDataToClient");
    if (this._tcpClient == null)
        return;
    try
    {
      NetworkStream stream = this._tcpClient.GetStream();
      while (!this._appContext.Simulation.IsShuttingDown && this._tcpClient != null && (this._tcpClient.Connected && stream.CanWrite))
      {
        try
        {
          if (this.SendFrames)
          {
            if (this.FrameReady && this.Frame != null)
            {
              int headerLength = 0;
              // The version 0 header holds a '\r' char (1 byte with BinaryWriter's default UTF-8),
              // X and Y (4 bytes each), a long length (8) and a '\r' (1), for 18 bytes. Version 1
              // and up add the 4 ASCII bytes "ABBS", for 22.
              if (this.ProtocolVersion == 0)
                headerLength = 18;
              else
                headerLength = 22;

              byte[] packet;
              // The bitmap is encoded while locked on the bitmap object itself.
              lock(this.Frame)
              {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                  this.Frame.Save(memoryStream, this.ImageFormat);
                  packet = new byte[memoryStream.Length + headerLength];

                  using (MemoryStream packetStream = new MemoryStream(packet))
                  {
                    using (BinaryWriter binaryWriter = new BinaryWriter(packetStream))
                    {
                      binaryWriter.Write('\r');

                      if (this.ProtocolVersion >= 1)
                          binaryWriter.Write(Encoding.ASCII.GetBytes("ABBS"));

                      binaryWriter.Write(this.FramePosition.X);
                      binaryWriter.Write(this.FramePosition.Y);
                      binaryWriter.Write(memoryStream.Length);
                      binaryWriter.Write('\r');
                    }
                  }
                  memoryStream.Position = 0L;
                  // Save leaves the position at the end, so the stream is rewound before the image
                  // bytes are copied in after the header.
                  memoryStream.Read(packet, headerLength, (int) memoryStream.Length);
                }
               }
              stream.Write(packet, 0, packet.Length);
              stream.Flush();
              // Cleared only after the write succeeded; if the write throws, the same frame is
              // retried on the next pass.
              this.FrameReady = false;
            }
            if (this.SendPosition && this.PendingText != null)
            {
              // The 14 bytes are '\r' (1), "userdata" (8), an int length (4) and '\r' (1). Text of
              // 5 ASCII characters gives a 19-byte packet.
              byte[] packet = new byte[this.PendingText.Length + 14];
              byte[] bytes = Encoding.ASCII.GetBytes(this.PendingText);
              using (MemoryStream memoryStream = new MemoryStream(packet))
              {
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                  binaryWriter.Write('\r');
                  binaryWriter.Write(Encoding.ASCII.GetBytes("userdata"));
                  binaryWriter.Write(bytes.Length);
                  binaryWriter.Write('\r');
                  binaryWriter.Write(bytes);
                }
              }
              stream.Write(packet, 0, packet.Length);
              stream.Flush();
              this.PendingText = null;
            }
          }
        }
        catch (IOException ex)
        {
          // An IOException means the stream is broken and ends the loop; other exceptions are
          // logged and the loop carries on.
          l.Debug(ex, "client disconnect while write");
          break;
        }
        catch (Exception ex)
        {
          l.Debug(ex, "client disconnect while write");
        }
        // Sets the polling rate; a new frame waits up to 150 ms before it is sent.
        Thread.Sleep(150);
      }
      CloseClient();
    }
    catch (Exception ex)
    {
      l.Debug(ex, Module.sd<string>(2714213966u));
    }
  }

  /// <summary>
  /// Resets the timestamp on start so each new client gets the full timeout. With a timeout of 30
  /// seconds, it closes the client once the last valid command is more than 30 seconds old; it also
  /// closes the client on shutdown.
  /// </summary>
  private void WatchTimeout()
  {
    l.Debug("Broadcast - initialized");
    this._dateTimeLastDataToClient = DateTime.Now;
    while (!this._appContext.Simulation.IsShuttingDown)
    {
      if ((DateTime.Now - this._dateTimeLastDataToClient).TotalSeconds > this._appContext.SettingsFile.SettingsData.WebServerClientTimeout)
          break;
      Thread.Sleep(200);
    }
    l.Debug("Broadcast - exited from function due to timeout {0:N1} sec", this._appContext.SettingsFile.SettingsData.WebServerClientTimeout);
    CloseClient();
  }

  /// <summary>
  /// Close errors are ignored. The client reference is kept, and the flags are reset so that output
  /// stays off until SendFrames is set again.
  /// </summary>
  private void CloseClient()
  {
    try
    {
      if (this._tcpClient != null)
          this._tcpClient.Close();
    }
    catch (Exception)
    {
    }
    this.Frame = null;
    this.FrameReady = false;
    this.SendFrames = false;
    this.SendPosition = false;
  }

  /// <summary>
  /// Both accept callbacks route to AcceptClient.
  /// </summary>
  private void OnAccept(IAsyncResult ar)
  {
    AcceptClient(ar);
  }

  private void OnAcceptNext(IAsyncResult ar)
  {
    AcceptClient(ar);
  }

  private void ReadThread()
  {
    ReadFromClient();
  }

  private void WriteThread()
  {
    WriteToClient();
  }

  private void TimeoutThread()
  {
    WatchTimeout();
  }

  public delegate void DisconnectedHandler();

  public delegate void CommandHandler(string type, int posX, int posY);

  public delegate void ZoomHandler(int posX, int posY, float scaleFactor);

  public delegate void ResizeHandler(int width, int height);
}
