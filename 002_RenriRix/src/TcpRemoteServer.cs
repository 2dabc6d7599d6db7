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
  private static TcpRemoteServer _instance;
  private TcpClient _tcpClient;
  private DateTime _dateTimeLastDataToClient;
  private int _protocolVersion;
  private int _activeReaders;
  private Bitmap _frame;
  private Point _framePosition;
  private bool _frameReady;
  private ImageFormat _imageFormat;
  private bool _sendFrames;
  private bool _sendPosition;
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

  private AppContext _c = AppContext.Instance;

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

  public void StartListening()
  {
    l.Debug("start start web server");
    try
    {
      TcpListener tcpListener = new TcpListener(IPAddress.Any, this._c.SettingsFile.SettingsData.WebServerPort);
      tcpListener.Start();
      tcpListener.BeginAcceptTcpClient(OnAccept, tcpListener);
    }
    catch (Exception ex)
    {
      l.Error(ex, Module.sg<string>(4143139863u));
    }
  }

  private void AcceptClient(IAsyncResult ar)
  {
    l.Debug("start QROB");
    try
    {
      TcpListener asyncState = (TcpListener) ar.AsyncState;
      asyncState.BeginAcceptTcpClient(OnAcceptNext, asyncState);
      if (this._tcpClient != null)
          l.Debug(Module.rz<string>(2551714824u));
      CloseClient();
      this._tcpClient = asyncState.EndAcceptTcpClient(ar);
      this._tcpClient.SendTimeout = 255;
      new Thread(ReadThread).Start();
      new Thread(WriteThread).Start();
      new Thread(TimeoutThread).Start();
    }
    catch (Exception)
    {
    }
  }

  private void ReadFromClient()
  {
    l.Debug("DataToClient");
    this.ActiveReaders++;
    try
    {
      byte[] dst = new byte[0];
      NetworkStream stream = this._tcpClient.GetStream();
      int length = 0;
      byte[] numArray1 = new byte[this._tcpClient.ReceiveBufferSize];
      while (!this._c.Simulation.IsShuttingDown && this._tcpClient.Connected && ((length = stream.Read(numArray1, 0, numArray1.Length)) > 0))
      {
        if (length > 0)
        {
          try
          {
            Array.Resize<byte>(ref dst, dst.Length + length);
            Array.Copy(numArray1, 0, dst, dst.Length - length, length);
            while (dst.Length != 0 && dst[0] == 59)
            {
              int index1 = 200;
              for (int index2 = 1; index2 < dst.Length; ++index2)
              {
                if (dst[index2] == 13)
                {
                  index1 = index2;
                  break;
                }
              }
              if (index1 == 200)
                break;
              try
              {
              string[] strArray = Encoding.ASCII.GetString(dst, 1, index1 - 1).Split(';');
              if (strArray.Length >= 5)
              {
                this._dateTimeLastDataToClient = DateTime.Now;
                this.ProtocolVersion = int.Parse(strArray[0]);
                if (this.ProtocolVersion >= 1)
                  this.SendPosition = true;
                string str = strArray[1];
                if (str == "resize")
                {
                  int width = int.Parse(strArray[2]);
                  int height = int.Parse(strArray[3]);
                  if (this.Resized != null)
                    this.Resized(width, height);
                }
                else if (str.StartsWith("userchange"))
                {
                  int posX = int.Parse(strArray[2]);
                  int posY = int.Parse(strArray[3]);
                  if (this.Command != null)
                    this.Command(str, posX, posY);
                }
                else if (str == "viewreposition")
                {
                  int posX = int.Parse(strArray[2]);
                  int posY = int.Parse(strArray[3]);
                  float scaleFactor = float.Parse(strArray[4], this._c.Simulation.NumberFormat);
                  if (this.Zoomed != null)
                    this.Zoomed(posX, posY, scaleFactor);
                }
                else if (str == "simplebroadcast")
                  l.Debug("broadcast only");
                else
                    l.Error("unknow action {0}", str);
              }
              }
              catch (Exception ex)
              {
                l.Debug(ex, "invalid command from client");
              }
              Array.Copy(dst, index1 + 1, dst, 0, dst.Length - (index1 + 1));
              Array.Resize<byte>(ref dst, dst.Length - (index1 + 1));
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

  private void WriteToClient()
  {
    l.Debug("TcpDataToClient");
    if (this._tcpClient == null)
        return;
    try
    {
      NetworkStream stream = this._tcpClient.GetStream();
      while (!this._c.Simulation.IsShuttingDown && this._tcpClient != null && (this._tcpClient.Connected && stream.CanWrite))
      {
        try
        {
          if (this.SendFrames)
          {
            if (this.FrameReady && this.Frame != null)
            {
              int num = 0;
              if (this.ProtocolVersion == 0)
                num = 18;
              else
                num = 22;

              byte[] array;
              lock(this.Frame)
              {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                  this.Frame.Save(memoryStream, this.ImageFormat);
                  array = new byte[memoryStream.Length + num];

                  using (MemoryStream memoryStream2 = new MemoryStream(array))
                  {
                    using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream2))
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
                  memoryStream.Read(array, num, (int) memoryStream.Length);
                }
               }
              stream.Write(array, 0, array.Length);
              stream.Flush();
              this.FrameReady = false;
            }
            if (this.SendPosition && this.PendingText != null)
            {
              byte[] array = new byte[this.PendingText.Length + 14];
              byte[] bytes = Encoding.ASCII.GetBytes(this.PendingText);
              using (MemoryStream memoryStream = new MemoryStream(array))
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
              stream.Write(array, 0, array.Length);
              stream.Flush();
              this.PendingText = null;
            }
          }
        }
        catch (IOException ex)
        {
          l.Debug(ex, "client disconnect while write");
          break;
        }
        catch (Exception ex)
        {
          l.Debug(ex, "client disconnect while write");
        }
        Thread.Sleep(150);
      }
      CloseClient();
    }
    catch (Exception ex)
    {
      l.Debug(ex, Module.sd<string>(2714213966u));
    }
  }

  private void WatchTimeout()
  {
    l.Debug("Broadcast - initialized");
    this._dateTimeLastDataToClient = DateTime.Now;
    while (!this._c.Simulation.IsShuttingDown)
    {
      if ((DateTime.Now - this._dateTimeLastDataToClient).TotalSeconds > this._c.SettingsFile.SettingsData.WebServerClientTimeout)
          break;
      Thread.Sleep(200);
    }
    l.Debug("Broadcast - exited from function due to timeout {0:N1} sec", this._c.SettingsFile.SettingsData.WebServerClientTimeout);
    CloseClient();
  }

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
