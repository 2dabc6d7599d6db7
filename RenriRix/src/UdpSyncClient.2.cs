/*
 * Keeps a UDP link to a configured server and tracks named boolean flags that the server reports.
 * Start runs Connect on a thread, which resolves the host, opens a send socket and a receive
 * socket bound to the same local endpoint, starts ReceiveLoop, pings and enables the keep-alive
 * timer. ReceiveLoop hands each datagram to ParseMessage, which updates KnownKeys and raises
 * StateChanged once when any flag changed. SendStatus writes a flag in the same record layout.
 * isRunning turns true only after Connect succeeds, and Stop sends ShutdownMessage and sets the
 * flag that ends ReceiveLoop.
 */
using System;

using System.Collections.Generic;

using System.IO;

using System.Net;

using System.Net.Sockets;

using System.Text;

using System.Threading;

using System.Timers;

using NLog;



internal class UdpSyncClient

{

	public delegate void StateChangedHandler();



	public static readonly string KeepAliveMessage = "MsgPing";



	public static readonly string ShutdownMessage = "pingresponse";



	private static UdpSyncClient instance;



	private UdpClient sendClient;



	private UdpClient receiveClient;



	private Thread connectThread;



	private Thread receiveThread;



	private bool stopRequested;



	private bool isRunning;



	private System.Timers.Timer keepAliveTimer;



	private Dictionary<string, bool> knownKeys;

	public Dictionary<string, bool> KnownKeys

	{

		get

		{

			return knownKeys;

		}

		set

		{

			knownKeys = value;

		}

	}

	public event StateChangedHandler StateChanged;

	private AppState2 appState = AppState2.xc;

	private Logger logger = LogManager.GetLogger("SOURCE");

	/// <summary>
	/// Starts at MinValue, so the first timer tick after connecting sends a ping unless a datagram
	/// has already arrived.
	/// </summary>
	private DateTime lastMessageTime = DateTime.MinValue;

	private UdpSyncClient()

	{

		KnownKeys = new Dictionary<string, bool>();

		keepAliveTimer = new System.Timers.Timer();

		// Ticks every 2 s; OnKeepAliveTimer decides whether to ping.
		keepAliveTimer.Interval = 2000.0;

		keepAliveTimer.Elapsed += OnKeepAliveTimer;

	}

	public static UdpSyncClient Instance

	{

		get

		{

			if (instance == null)

			{

				instance = new UdpSyncClient();

			}

			return instance;

		}

	}

	public void Start()

	{

		if (isRunning)

		{

			return;

		}

		// Threads from an earlier run that are still alive are aborted and joined before new ones
		// start, so one connect and receive pair runs.
		stopRequested = false;

		if (connectThread != null && connectThread.IsAlive)

		{

			connectThread.Abort();

			connectThread.Join();

		}

		if (receiveThread != null && receiveThread.IsAlive)

		{

			receiveThread.Abort();

			receiveThread.Join();

		}

		connectThread = new Thread(Connect);

		try

		{

			connectThread.Start();

		}

		catch (Exception ex)

		{

			logger.Error(ex, "Error at FSUDPConnector start.");

		}

	}

	public void Restart()

	{

		// Does nothing unless connected, so it cannot start a stopped client.
		if (!isRunning)

		{

			return;

		}

		Stop();

		Start();

	}

	public void Stop()

	{

		if (!isRunning)

		{

			return;

		}

		logger.Debug("FSUDPConnector stop.");

		keepAliveTimer.Enabled = false;

		try

		{

			if (sendClient == null)

			{

				return;

			}

			// The shutdown message goes out before stopRequested is set; ReceiveLoop then ends
			// after its current receive returns or times out.
			byte[] array = C3.dfe(ShutdownMessage, false);

			sendClient.Send(array, array.Length);

		}

		catch (Exception ex)

		{

			logger.Error(ex, "FSUDPConnector stop.");

		}

		stopRequested = true;

		isRunning = false;

	}

	public void Connect()

	{

		try

		{

			// xNb may be a literal IP; otherwise pB.kY resolves it, and null aborts the connect.
			if (!IPAddress.TryParse(appState.Iyb.xob.TR.xNb, out var address))

			{

				address = pB.kY(appState.Iyb.xob.TR.xNb);

			}

			if (address == null)

			{

				logger.Info("Cant connect to server {0}.", appState.Iyb.xob.TR.xNb);

				isRunning = false;

				return;

			}

			IPEndPoint remoteEP = new IPEndPoint(address, appState.Iyb.xob.TR.Fl);

			sendClient = new UdpClient();

			sendClient.ExclusiveAddressUse = false;

			sendClient.Client.SendTimeout = 2000;

			sendClient.Connect(remoteEP);

			receiveClient = new UdpClient();

			receiveClient.ExclusiveAddressUse = false;

			receiveClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, optionValue: true);

			// ReuseAddress lets the receive socket bind the send socket's local endpoint, so
			// replies to the port the pings leave from arrive here.
			receiveClient.Client.Bind(sendClient.Client.LocalEndPoint);

			// The 3 s timeout makes Receive throw regularly, which lets ReceiveLoop recheck
			// stopRequested.
			receiveClient.Client.ReceiveTimeout = 3000;

			receiveThread = new Thread(ReceiveLoop);

			receiveThread.Start();

			// The first ping goes out before isRunning is set and the timer starts.
			SendPing();

			isRunning = true;

			keepAliveTimer.Enabled = true;

		}

		catch (Exception ex)

		{

			logger.Error(ex, "Error at initializing FSUDPConnector.");

			isRunning = false;

		}

	}

	private void SendPing()

	{

		try

		{

			byte[] array = C3.dfe(KeepAliveMessage, false);

			sendClient.Send(array, array.Length);

		}

		catch (Exception ex)

		{

			logger.Error(ex, "Error sending Ping message to FSUDPServer.");

		}

	}

	private void OnKeepAliveTimer(object source, ElapsedEventArgs e)

	{

		// Disabled during the handler so a slow send cannot overlap the next tick. A ping is sent
		// only after more than 360 s without any received datagram.
		keepAliveTimer.Enabled = false;

		if ((DateTime.Now - lastMessageTime).TotalSeconds > 360)

		{

			logger.Debug("FSUDPConnector timeout.");

			SendPing();

		}

		keepAliveTimer.Enabled = true;

	}

	public void ReceiveLoop()

	{

		logger.Debug("FSUDPConnector listen start.");

		IPEndPoint remoteEP = null;

		while (!stopRequested)

		{

			try

			{

				byte[] array = null;

				try

				{

					// Timeouts surface as SocketException and are swallowed, leaving array null so
					// the loop continues.
					array = receiveClient.Receive(ref remoteEP);

				}

				catch (SocketException)

				{

				}

				if (array == null || array.Length == 0)

				{

					continue;

				}

				// Any non-empty datagram counts as traffic for the keep-alive check, even one
				// holding no SIMVAR_ record.
				lastMessageTime = DateTime.Now;

				ParseMessage(array);

			}

			catch (Exception ex)

			{

				logger.Error(ex, "FSUDPConnector listen exception.");

			}

		}

		// Reached only after stopRequested is set.
		isRunning = false;

	}

	private void ParseMessage(byte[] data)

	{

		bool flag = false;

		try

		{

			using MemoryStream input = new MemoryStream(data);

			using BinaryReader binaryReader = new BinaryReader(input);

			// Each record is a string read by Ahc.xZb, then a state byte where 1 means true, then
			// three ignored bytes.
			while (binaryReader.BaseStream.Position < binaryReader.BaseStream.Length)

			{

				string text = Ahc.xZb(binaryReader, Encoding.ASCII);

				if (!text.StartsWith("SIMVAR_"))

				{

					// Strings without the SIMVAR_ prefix are skipped without reading the bytes
					// that follow them.
					continue;

				}

				// Strips the 7-character prefix, so SIMVAR_X becomes X.
				string key = text.Substring(7);

				bool flag2 = binaryReader.ReadByte() == 1;

				if (!KnownKeys.ContainsKey(key))

				{

					// New keys start false, so a first report of 0 raises no change while a first
					// report of 1 does.
					KnownKeys.Add(key, value: false);

				}

				if (KnownKeys[key] != flag2)

				{

					KnownKeys[key] = flag2;

					flag = true;

				}

				binaryReader.ReadByte();

				binaryReader.ReadByte();

				binaryReader.ReadByte();

			}

		}

		catch (Exception ex)

		{

			// A truncated datagram stops parsing here, and changes already applied still raise
			// StateChanged below.
			logger.Error(ex, "FSUDPConnector parce message exception.");

		}

		if (flag && this.StateChanged != null)

		{

			// Raised at most once per datagram, on the receive thread.
			this.StateChanged();

		}

	}

	public void SendStatus(string name, bool state)

	{

		// Logged even when no send client exists or the send fails.
		logger.Debug("FSUDP send {0}:{1}", name, state);

		try

		{

			if (sendClient == null)

			{

				logger.Info("Null exception at sending message.");

				return;

			}

			// The MemoryStream grows to fit the prefix, state and padding; the bytes to send are
			// copied out once the record is written.
			byte[] buffer;

			using (MemoryStream output = new MemoryStream())

			{

				using BinaryWriter binaryWriter = new BinaryWriter(output);

				// A leading byte 16, then the same string, state byte and three zero bytes that
				// ParseMessage reads for each record.
				binaryWriter.Write(new byte[1] { 16 });

				aHc.RDc(binaryWriter, "SIMVAR_" + name, Encoding.ASCII);

				if (state)

				{

					binaryWriter.Write((byte)1);

				}

				else

				{

					binaryWriter.Write((byte)0);

				}

				binaryWriter.Write(new byte[3]);

				binaryWriter.Flush();

				buffer = output.ToArray();

			}

			sendClient.Send(buffer, buffer.Length);

		}

		catch (Exception ex)

		{

			logger.Error(ex, "FSUDPConnector send message exception.");

		}

	}

}
