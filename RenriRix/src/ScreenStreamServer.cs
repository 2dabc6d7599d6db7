using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;

using NLog;

/**
 * Server which streams images and text to a connected TCP client
 */
partial class ScreenStreamServer {
	// the logger
	private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.xf<string>(1753371597u));
	/** The container which holds all variables through Singleton pattern */
	private readonly AppContext context = AppContext.Instance;
	/** The singleton-instance */
	private static ScreenStreamServer instance = null;
	private TcpListener listener = null;
	private System.Net.Sockets.TcpClient client = null;
	private DateTime startTime;
	private volatile bool stopRequested = false;
	private int mode = 0;
	private int delay = 0;

	private Bitmap frame = null;
	private Point offset = Point.Empty;
	private bool framePending = false;
	private ImageFormat imageFormat = null;
	private bool streamingEnabled = false;
	private bool textPending = false;
	private string text = null;

	// Public events
	public event ResizeHandler Resized;
	public event CommandHandler Triggered;
	public event MoveHandler Moved;
	public event Action Closed;
	public delegate void MoveHandler( int posX, int posY, float scaleFactor );
	public delegate void ResizeHandler( int width, int height );
	public delegate void CommandHandler( string type, int posX, int posY );

	/**
	 * Constructor of ScreenStreamServer
	 * can not be instantiated externally, due to SingletonPattern
	 */
	private ScreenStreamServer() {
	}

	/**
	 * Get the singleton-instance
	 * can not be created externally, due to SingletonPattern
	 * @return ScreenStreamServer Instance
	 */
	public static ScreenStreamServer Instance {
		get {
			if (instance == null) { instance = new ScreenStreamServer(); }
			return instance;
		}
	}

	public int Mode { get { return mode; } set { mode = value; } }

	public int Delay { get { return delay; } set { delay = value; } }

	public static readonly int ProtocolMarker = Module1.wp<int>(2590095498u);

	public void Start() {
		logger.Debug(Module1.xf<string>(3634351388u));

		try {
			// start TCP listener
			listener = new TcpListener(IPAddress.Any, context.Storage.g4D.wIB);
			listener.Start();

			// start async accept for new connection
			listener.BeginAcceptTcpClient(new AsyncCallback(OnAcceptClient), listener);

		} catch (SocketException ee) {
			logger.Info(ee, Module1.ws<string>(2229797380u));

		} catch (Exception ee) {
			logger.Error(ee, Module1.xf<string>(3634351388u));
		}
	}

	public void Stop() {
		logger.Debug(Module1.ws<string>(3698803290u));

		try {
			stopRequested = Module1.wp<int>(2385525470u) != 0;
			listener?.Stop();            // to stop listening on this port

			// The pause lets the worker threads see stopRequested before the socket is closed.
			Thread.Sleep(Module1.xa<int>(3237039111u));      // sometimes need time for asyn-stuff

			CloseConnection();   // close and null network-object

		} catch (SocketException ee) {
			logger.Info(ee, Module1.wp<string>(2103521881u));

		} catch (Exception ee) {
			logger.Error(ee, Module1.ws<string>(3698803290u));
		}
	}

	private void OnAcceptClient(IAsyncResult result) {
		logger.Debug(Module1.xf<string>(2024641816u));

		try {
			// Returning here starts no new accept, so no further clients are taken.
			if (context.Simulation.IsShuttingDown) { return; }
			var acceptingListener = (TcpListener)result.AsyncState;

			try {
				// A new client replaces the current one. The stop flag and the pause give the old
				// threads time to exit before the socket closes.
				if (client != null) {
					logger.Debug(Module1.xa<string>(1173945138u));
					stopRequested = Module1.ws<int>(3943356771u) != 0;
					Thread.Sleep(Module1.ws<int>(873184967u));
				}

				// close current network-connection
				CloseConnection();

				// prepare network-connection (network-listener)
				stopRequested = Module1.xa<int>(3702629010u) != 0;
				client = acceptingListener.EndAcceptTcpClient(result);
				// This bounds blocking writes, so a stalled client makes stream.Write throw an
				// IOException instead of hanging the writer.
				client.SendTimeout = Module1.wr<int>(3569135111u);

				// Thread - socket reader
				Thread readerThread = new Thread(ReadFromClient);
				// These threads are foreground threads, so they keep the process alive until they
				// exit.
				readerThread.Start();

				// Thread - socket writer
				Thread writerThread = new Thread(SendLoop);
				writerThread.Start();

				// Thread - Background timeout-listener
				Thread timeoutThread = new Thread(WatchTimeout);
				timeoutThread.Start();

			} catch (Exception ee) {
				// Setup failures are only logged. The accept below is still re-armed.
				logger.Info(ee, Module1.xa<string>(100704377u));
			}

			// listen for new connections once again
			acceptingListener.BeginAcceptTcpClient(new AsyncCallback(OnAcceptClient), acceptingListener);

		} catch (Exception ee) {
			// Once the listener is stopped, re-arming throws here, which ends the accept chain.
			logger.Info(ee, Module1.wp<string>(3586430259u));
		}
	}

	public Bitmap Frame { get { return frame; } set { frame = value; } }
	public Point Offset { get { return offset; } set { offset = value; } }
	public bool FramePending { get { return framePending; } set { framePending = value; } }
	public ImageFormat ImageFormat { get { return imageFormat; } set { imageFormat = value; } }
	public bool StreamingEnabled { get { return streamingEnabled; } set { streamingEnabled = value; } }
	public bool TextPending { get { return textPending; } set { textPending = value; } }
	public string Text { get { return text; } set { text = value; } }

	/**
	 * Thread which reads the client's commands. Written from TcpRemoteServer.ReadFromClient, the
	 * reader of the other version of this server (this version's reader is not in the tree): each
	 * command is framed by ';' and CR, its fields split by ';' (version;command;x;y;scale).
	 */
	private void ReadFromClient() {
		logger.Debug("ReadFromClient");
		try {
			byte[] pending = new byte[0];
			NetworkStream stream = client.GetStream();
			int length = 0;
			byte[] buffer = new byte[client.ReceiveBufferSize];
			while (!stopRequested && client != null && client.Connected && ((length = stream.Read(buffer, 0, buffer.Length)) > 0)) {
				try {
					Array.Resize(ref pending, pending.Length + length);
					Array.Copy(buffer, 0, pending, pending.Length - length, length);
					while (pending.Length != 0 && pending[0] == 59) {
						int end = 200;
						for (int i = 1; i < pending.Length; ++i) {
							if (pending[i] == 13) { end = i; break; }
						}
						if (end == 200) { break; }
						string[] fields = Encoding.ASCII.GetString(pending, 1, end - 1).Split(';');
						if (fields.Length >= 5) {
							// A command restarts the timeout clock WatchTimeout checks.
							startTime = DateTime.Now;
							Mode = int.Parse(fields[0]);
							if (Mode >= 1) { TextPending = true; }
							string command = fields[1];
							if (command == "resize") {
								Resized?.Invoke(int.Parse(fields[2]), int.Parse(fields[3]));
							} else if (command.StartsWith("userchange")) {
								Triggered?.Invoke(command, int.Parse(fields[2]), int.Parse(fields[3]));
							} else if (command == "viewreposition") {
								Moved?.Invoke(int.Parse(fields[2]), int.Parse(fields[3]), float.Parse(fields[4], context.Simulation.NumberFormat));
							} else if (command == "simplebroadcast") {
								logger.Debug("broadcast only");
							} else {
								logger.Error("unknow action {0}", command);
							}
						}
						Array.Copy(pending, end + 1, pending, 0, pending.Length - (end + 1));
						Array.Resize(ref pending, pending.Length - (end + 1));
					}
				} catch (Exception ee) {
					logger.Debug(ee, "client disconnected");
				}
			}
			CloseConnection();
		} catch (Exception ee) {
			logger.Debug(ee, "no problem when disconnect client");
		}
		Closed?.Invoke();
	}

	/**
	 * Thread which sends socket information to client
	 */
	private void SendLoop() {
		logger.Debug(Module1.ws<string>(453881252u));
		if (client == null) { return; }

		try {
			// obtain a network-stream which allows reading and writing
			NetworkStream stream = client.GetStream();

			while (client != null && client.Connected && stream.CanWrite) {
				// terminate connection as soon as possible
				if (stopRequested) { return; }

				try {
					if (StreamingEnabled) {
						// send image if active
						if (FramePending && Frame != null) {
							// This must equal the exact number of header bytes written below,
							// including the ping when Mode enables it. The writer's MemoryStream
							// wraps the fixed packet array and cannot grow, so a longer header
							// throws.
							int headerSize = (Mode == 0) ? Module1.ws<int>(1495471005u) : Module1.ws<int>(2783672617u); // byte-size of the header
							byte[] packet;
							lock (Frame) {
								using (MemoryStream imageStream = new MemoryStream()) {
									Frame.Save(imageStream, ImageFormat);
									// Prepare Byte-structure
									// [1] command key
									// [n] ping (newer protocol versions only)
									// [4] X position little endian
									// [4] Y position little endian
									// [8] length of image little endian
									// [1] separator (image data follows)
									// [x] image data x byte, whereas x is length value
									packet = new byte[imageStream.Length + headerSize];
									using (MemoryStream packetStream = new MemoryStream(packet)) {
										using (BinaryWriter writer = new BinaryWriter(packetStream)) {
											// BinaryWriter encodes a char as UTF-8 by default, so
											// it is a single byte only for values below 128.
											writer.Write((char)Module1.ws<int>(2686409208u));             // command key (for sending img)

											#region ping for monitoring connection quality
											if (Mode >= Module1.xa<int>(2025745891u)) {
												writer.Write(Encoding.ASCII.GetBytes(Module1.wp<string>(1982278124u)));    // ping
											}
											#endregion

											writer.Write(Offset.X);                             // x position
											writer.Write(Offset.Y);                             // y position

											// Length is a long, so this writes the 8-byte
											// little-endian size from the layout. Offset.X and
											// Offset.Y are ints and write 4 bytes each.
											writer.Write(imageStream.Length);              // picture size
											writer.Write((char)Module1.wr<int>(277877892u));                     // picture-size terminator
										}
									}
									imageStream.Position = Module1.xa<int>(3702629010u);                             // return to start
									// The image is copied in right after the header, at offset
									// headerSize. Save left the stream at its end, so the position
									// is reset first; one Read from a MemoryStream returns all its
									// remaining bytes.
									imageStream.Read(packet, headerSize, (int)imageStream.Length);  // read image with additional offset
								}
							}

							stream.Write(packet, Module1.wp<int>(3761960705u), packet.Length);
							stream.Flush();

							// The flag is cleared only after a complete write, so a frame that
							// failed with a non-IO error is retried on the next pass.
							FramePending = Module1.xf<int>(887652438u) != 0;
						}

						#region send pending text
						if (TextPending && Text != null) {

							int textHeaderSize = Module1.xf<int>(1496296168u);                    // byte-size of the header
							// Encoding.ASCII yields one byte per char, with unmappable chars
							// becoming '?'. So textBytes.Length equals Text.Length and the buffer
							// fits exactly.
							byte[] textPacket = new byte[Text.Length + textHeaderSize];
							byte[] textBytes = Encoding.ASCII.GetBytes(Text);
							using (MemoryStream textStream = new MemoryStream(textPacket)) {
								using (BinaryWriter textWriter = new BinaryWriter(textStream)) {
									textWriter.Write((char)Module1.xf<int>(551367448u));                                 // command key (for text data)
									textWriter.Write(Encoding.ASCII.GetBytes(Module1.wp<string>(4084405983u)));     // ping
									textWriter.Write(textBytes.Length);                                           // length of transmission
									textWriter.Write((char)Module1.ws<int>(2686409208u));                                          // command key
									textWriter.Write(textBytes);
								}
							}

							stream.Write(textPacket, Module1.wp<int>(3761960705u), textPacket.Length);
							stream.Flush();
							// Only Text is cleared. The next loop pass then skips text until a new
							// Text is set while TextPending is still on.
							Text = null;
						}
						#endregion
					}
				} catch (System.IO.IOException ee) {
					logger.Debug(ee, Module1.wr<string>(3105582619u));
					break;
				}

				catch (Exception ee) {
					logger.Debug(ee, Module1.wr<string>(3105582619u));
				}

				Thread.Sleep(Module1.ws<int>(2059839931u));
			}
			CloseConnection();

		} catch (Exception ee) {
			logger.Debug(ee, Module1.ws<string>(2940946832u));
		}
	}

	/**
	 * Thread surveillance of the connection timeout
	 */
	private void WatchTimeout() {
		logger.Debug(Module1.ws<string>(3260938857u));
		// set start time for supervisioning
		startTime = DateTime.Now;

		while (true) {
			// terminate connection as soon as possible
			if (stopRequested) { return; }

			// Check Timeout
			if ((DateTime.Now - startTime).TotalSeconds > context.Storage.g4D.dRD) { break; }

			Thread.Sleep(Module1.wr<int>(1188013896u));
		}
		logger.Debug(Module1.wr<string>(343784839u), context.Storage.g4D.dRD);
		// Close Socket
		CloseConnection();
	}

	/**
	 * Close the current client connection and reset the streaming state
	 */
	private void CloseConnection() {
		// This is called from the writer, the watcher, the accept callback and Stop. The state is
		// reset so that a later client gets no stale frame or text.
		logger.Debug(Module1.xf<string>(848437927u));
		try {
			if (client != null) {
				client.Close();
				client = null;     // reinit Networkstream on next connection
			}
		} catch (Exception) {
			// ignored
		}
		
		// clean up
		Frame = null;
		FramePending = Module1.xa<int>(3702629010u) != 0;
		StreamingEnabled = Module1.wr<int>(4136959822u) != 0;
		TextPending = Module1.xf<int>(887652438u) != 0;
	}
}
