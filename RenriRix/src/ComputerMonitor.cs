/*
 * Runs one background thread per configured graphics computer. Each thread repeatedly sends its
 * computer a serialized message and handles the replies. Start creates a WorkerState entry for
 * each computer in a shared dictionary. Each worker in SendThread chooses its message from that
 * state: a file or event update when NeedsUpdate is set, otherwise results queued by QueueResult
 * or Broadcast, otherwise a keep-alive. Replies come back through ResponseHandler into
 * HandleResponseMessage, which updates the same state and raises StatusChanged. The dictionary
 * object also serves as the lock for pending results and the stop flags, and Stop sets those flags
 * and then joins the workers.
 */
using AqlaSerializer.Meta;
using NLog;
using System.IO;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Threading;

internal class ComputerMonitor
{
	private ComputerMonitor()
	{
	}

	/// <summary>
	/// Creates the shared instance on first access and returns that same object afterwards.
	/// </summary>
	public static ComputerMonitor Instance
	{
		get
		{
			if (ComputerMonitor.instance == null)
			{
				ComputerMonitor.instance = new ComputerMonitor();
			}
			return ComputerMonitor.instance;
		}
	}

	/// <summary>
	/// Resets all four cancellation flags before looking at any computers, so a Start after Stop
	/// lets the workers loop again. If no settings message is loaded, Start returns after that
	/// reset without starting anything.
	/// </summary>
	public void Start()
	{
		this.logger.Debug(Module.yx<string>(1109905789u));
		if (this._threads == null)
		{
			this._threads = new ConcurrentDictionary<GraphicsComputer, ComputerMonitor.WorkerState>();
		}
		if (this._monitorVersion == null)
		{
			this._monitorVersion = new Version(this._monitorVersionText);
		}
		if (this._typeModel == null)
		{
			this._typeModel = SerializerFactory.CreateModel();
		}
		this._cancellationRequested = Module.zd<int>(3709861856u) != 0;
		this._clientCancellationRequested = (Module.yx<int>(2623004958u) != 0);
		this._hasCancelled = (Module.zd<int>(3709861856u) != 0);
		this._hasClientCancelled = (Module.yx<int>(2623004958u) != 0);
		if (this.network.Layout.Settings.Message == null)
		{
			return;
		}
		foreach (GraphicsComputer computer in this.network.Layout.Settings.Message.Computers)
		{
			ComputerMonitor.WorkerStarter starter = new ComputerMonitor.WorkerStarter();
			starter.owner = this;
			starter.Computer = computer;
			// A worker that Stop ended is started again with the state it kept.
			ComputerMonitor.WorkerState existing;
			if (this._threads.TryGetValue(starter.Computer, out existing) && !existing.Thread.IsAlive)
			{
				existing.Thread = new Thread(new ThreadStart(starter.Run));
				existing.Thread.Start();
			}
			// Computers that already have a worker are skipped, so calling Start again only starts
			// threads for entries that were removed or are new, or whose worker has ended.
			if (!this._threads.ContainsKey(starter.Computer))
			{
				Thread thread = new Thread(new ThreadStart(starter.Run));
				ComputerMonitor.WorkerState threadData = new ComputerMonitor.WorkerState();
				threadData.Thread = thread;
				// The pending list is created before the thread starts because QueueResult adds to
				// it and SendThread reads it directly.
				threadData.PendingResults = new List<SerializedEntity>();
				// The entry is added before thread.Start because SendThread begins by looking up
				// its own entry by computer and would throw if that entry were missing.
				this._threads.TryAdd(starter.Computer, threadData);
				thread.Start();
			}
		}
	}

	/// <summary>
	/// Blocks until every worker thread returns. The _threads lock is held only while the workers
	/// are listed, not while joining them. With
	/// sendMessage set, workers keep looping after cancellation until the client cancellation
	/// handshake finishes.
	/// </summary>
	public void Stop(bool sendMessage = false)
	{
		this.logger.Debug(Module.zg<string>(643519103u));
		if (this._threads == null)
		{
			return;
		}
		ConcurrentDictionary<GraphicsComputer, ComputerMonitor.WorkerState> threads = this._threads;
		bool lockTaken = Module.yx<int>(2623004958u) != 0;
		List<ComputerMonitor.WorkerState> workers;
		try
		{
			Monitor.Enter(threads, ref lockTaken);
			// The flags are set under the lock a failing worker restarts under, so its Start
			// cannot clear them after they are set.
			this._clientCancellationRequested = sendMessage;
			this._cancellationRequested = Module.za<int>(2549404899u) != 0;
			workers = new List<ComputerMonitor.WorkerState>(this._threads.Values);
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(threads);
			}
		}
		// Joining outside the lock lets a failing worker take the same lock in its catch block
		// without waiting on this thread.
		foreach (ComputerMonitor.WorkerState threadData in workers)
		{
			threadData.Thread.Join();
		}
	}

	/// <summary>
	/// Records are queued only for computers whose Mode is nonzero. A computer with no entry, or
	/// any other failure, is swallowed, so the record is dropped without notice.
	/// </summary>
	public void QueueResult(GraphicsComputer computer, SerializedEntity record)
	{
		try
		{
			if (computer.Mode != 0)
			{
				ConcurrentDictionary<GraphicsComputer, ComputerMonitor.WorkerState> threads = this._threads;
				bool lockTaken = Module.ys<int>(2023876700u) != 0;
				try
				{
					Monitor.Enter(threads, ref lockTaken);
					this._threads[computer].PendingResults.Add(record);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(threads);
					}
				}
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Each computer gets its own deep clone, so one worker copying and clearing its queue never
	/// shares objects with another worker. QueueResult still applies its Mode filter to each one.
	/// </summary>
	public void Broadcast(SerializedEntity record)
	{
		try
		{
			if (this.network.Layout.Settings.Message == null)
			{
				return;
			}
			using (List<GraphicsComputer>.Enumerator enumerator = this.network.Layout.Settings.Message.Computers.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					this.QueueResult(enumerator.Current, ObjectCloner.DeepClone<SerializedEntity>(record));
				}
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Assigns the NeedsUpdate flag, which SendThread checks before queued results. A computer with
	/// no entry is ignored because the lookup exception is swallowed.
	/// </summary>
	public void RequestFullUpdate(GraphicsComputer computer)
	{
		try
		{
			ConcurrentDictionary<GraphicsComputer, ComputerMonitor.WorkerState> threads = this._threads;
			bool lockTaken = Module.yx<int>(2623004958u) != 0;
			try
			{
				Monitor.Enter(threads, ref lockTaken);
				ComputerMonitor.WorkerState threadData = this._threads[computer];
				threadData.NeedsUpdate = (Module.yx<int>(1224805528u) != 0);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(threads);
				}
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Worker loop for one computer. It runs until cancellation is requested; when a client
	/// cancellation was also requested, it keeps running until the handshake flags end it. The
	/// Connected flag is assigned just before each send and again when a reply is handled, and a
	/// new message is built only while that flag is clear.
	/// </summary>
	private void SendThread(GraphicsComputer computer)
	{
		ComputerMonitor.ResponseHandler handler = new ComputerMonitor.ResponseHandler();
		handler.owner = this;
		handler.Computer = computer;
		ComputerMonitor.WorkerState threadData;
		try
		{
			threadData = this._threads[handler.Computer];
			while (!this._cancellationRequested || (this._clientCancellationRequested && !this._hasClientCancelled))
			{
				if (this._clientCancellationRequested)
				{
					this._hasCancelled = (Module.zd<int>(2160422322u) != 0);
				}
				IPAddress ipAddress;
				// Nothing is built or sent unless the computer is enabled, its port is above a
				// bound and its IP string parses as an address.
				if (!threadData.Connected && handler.Computer.Enabled && handler.Computer.Port > Module.ys<int>(2023876700u) && IPAddress.TryParse(handler.Computer.IP, out ipAddress))
				{
					SocketMessage socketMessage = new SocketMessage();
					socketMessage.SerialNumber = LicenseManager2.Instance.GetMachineKey();
					if (threadData.NeedsUpdate)
					{
						// A client that has reported no version is compared using a fixed default
						// version. If the client's version is lower than this monitor's, an ini
						// file is generated into a temp file and its bytes are sent instead of
						// events.
						Version clientVersion = threadData.Version != null ? new Version(threadData.Version) : new Version(Module.za<string>(1174986572u));
						if (clientVersion < this._monitorVersion)
						{
							GetLocalFile getLocalFile = new GetLocalFile();
							try
							{
								string tempFileName = Path.GetTempFileName();
								IniFileWriter.WriteMsfsIniFile(null, tempFileName, Module.ys<int>(2274341162u) != 0);
								getLocalFile.Buffer = File.ReadAllBytes(tempFileName);
								File.Delete(tempFileName);
								socketMessage.MessageType = SocketMessage.MessageTypes.TrcMessage;
								socketMessage.Message = getLocalFile;
							}
							catch (Exception ex)
							{
								// If generating or reading the file throws, the error is logged
								// and a keep-alive is sent in its place.
								this.logger.Error(ex, Module.ys<string>(2636730668u));
								socketMessage.MessageType = SocketMessage.MessageTypes.KeepAlive;
							}
						}
						else
						{
							Event eventMessage = new Event();
							eventMessage.Events = new List<SerializedEntity>();
							// Only configured events marked pending are included, and each is
							// deep-cloned before being placed in the message.
							foreach (SerializedEntity configuredEvent in handler.Computer.Events)
							{
								if (configuredEvent.IsPending)
								{
									eventMessage.Events.Add(ObjectCloner.DeepClone<SerializedEntity>(configuredEvent));
								}
							}
							// The priority is taken from VectorsMode for one group of PRF modes,
							// set to one fixed value for a second group, and set to another fixed
							// value for all other modes.
							if (network.Layout.Variables.GetPRFMode == Module.za<int>(1257801853u) || network.Layout.Variables.GetPRFMode == Module.yx<int>(2924111976u) || network.Layout.Variables.GetPRFMode == Module.za<int>(1830582890u))
							{
								eventMessage.Priority = (Event.Priorities)this.network.Layout.Variables.VectorsMode;
							}
							else if (network.Layout.Variables.GetPRFMode == Module.zg<int>(602918276u) || network.Layout.Variables.GetPRFMode == Module.za<int>(1671378104u))
							{
								eventMessage.Priority = (Event.Priorities)Module.yx<int>(1224805528u);
							}
							else
							{
								eventMessage.Priority = (Event.Priorities)Module.ys<int>(2023876700u);
							}
							socketMessage.MessageType = SocketMessage.MessageTypes.Monitor;
							socketMessage.Message = eventMessage;
						}
						// The flag is assigned whichever branch ran, including the keep-alive
						// fallback, so each request leads to a single update attempt.
						threadData.NeedsUpdate = (Module.zd<int>(3709861856u) != 0);
					}
					else if (threadData.PendingResults.Count > Module.ys<int>(2023876700u))
					{
						EventRequest eventRequest = new EventRequest();
						ConcurrentDictionary<GraphicsComputer, ComputerMonitor.WorkerState> threads = this._threads;
						bool lockTaken = Module.zd<int>(3709861856u) != 0;
						try
						{
							Monitor.Enter(threads, ref lockTaken);
							// The copy and the clear happen under the same lock that QueueResult
							// takes. A record added concurrently therefore lands either in this
							// batch or in the next one and cannot fall between the two steps.
							eventRequest.Events = ObjectCloner.DeepClone<List<SerializedEntity>>(threadData.PendingResults);
							threadData.PendingResults.Clear();
						}
						finally
						{
							if (lockTaken)
							{
								Monitor.Exit(threads);
							}
						}
						socketMessage.MessageType = SocketMessage.MessageTypes.MonitorRequest;
						socketMessage.Message = eventRequest;
					}
					else
					{
						socketMessage.MessageType = SocketMessage.MessageTypes.KeepAlive;
					}
					byte[] data = SerializerFactory.Serialize(this._typeModel, socketMessage);
					this.logger.Debug(Module.zg<string>(764362842u), new object[]
					{
						handler.Computer.Name,
						handler.Computer.IP,
						handler.Computer.Port,
						EnumText.GetDescription(socketMessage.MessageType)
					});
					threadData.Connected = (Module.ys<int>(2274341162u) != 0);
					// The response callback delegate is created on the first send and reused for
					// every later send from this worker.
					NetworkAdapter.SendUdpMessage(handler.Computer.IP, handler.Computer.Port, data, handler.callback ?? (handler.callback = new NetworkAdapter.SendResponse(handler.OnDataReady)), NetworkAdapter.ProtocolType.TCP);
				}
				// The sleep is skipped once cancellation is requested, so the remaining handshake
				// iterations run back to back.
				if (!this._cancellationRequested)
				{
					Thread.Sleep(Module.zd<int>(3311165780u));
				}
				// While a client cancellation is requested, _hasCancelled is assigned at the top
				// of each iteration. Once it is set, this check assigns _hasClientCancelled, which
				// the loop condition reads to end the handshake.
				if (this._clientCancellationRequested && this._hasCancelled && !this._hasClientCancelled)
				{
					this._hasClientCancelled = (Module.zd<int>(2160422322u) != 0);
				}
			}
		}
		catch (Exception ex)
		{
			// On any error the worker drops its own entry and, unless stopping, calls Start, which
			// recreates a thread for this computer only.
			this.logger.Error(ex, Module.zd<string>(1252689259u));
			// Removing the entry makes Start treat this computer as new and create a fresh
			// WorkerState for it, so results that were still queued and the stored client version
			// are discarded.
			this._threads.TryRemove(handler.Computer, out threadData);
			lock (this._threads)
			{
				if (!this._cancellationRequested)
				{
					this.Start();
				}
			}
		}
	}

	/// <summary>
	/// Called from the network adapter callback for one send. It first assigns Connected on the
	/// computer's state. When a reply buffer is present, it deserializes the reply, stores the
	/// client version and acts on the response kind. A null buffer or a failed deserialize still
	/// raises StatusChanged, using the defaults set at the top of the method.
	/// </summary>
	private void HandleResponseMessage(GraphicsComputer computer, byte[] responseBuffer)
	{
		SocketResponse.ClientResponses responses = (SocketResponse.ClientResponses)Module.zd<int>(3709861856u);
		Guid flightId = Guid.Empty;
		bool firstContact = Module.zg<int>(2623348846u) != 0;
		try
		{
			ComputerMonitor.WorkerState threadData = this._threads[computer];
			threadData.Connected = (Module.zg<int>(2623348846u) != 0);
			if (responseBuffer != null)
			{
				try
				{
					SocketResponse socketMessage = SerializerFactory.Deserialize<SocketResponse>(this._typeModel, responseBuffer);
					threadData.Version = socketMessage.Version;
					responses = socketMessage.Response;
					this.logger.Debug(Module.za<string>(3167446869u), new object[]
					{
						computer.Name,
						computer.IP,
						computer.Port,
						socketMessage.Version,
						EnumText.GetDescription(socketMessage.Response)
					});
					if (responses == SocketResponse.ClientResponses.Ready)
					{
						// A Ready reply assigns NeedsUpdate, so the worker's next pass builds an
						// update instead of sending queued results.
						threadData.NeedsUpdate = (Module.za<int>(2549404899u) != 0);
					}
					else if (responses == SocketResponse.ClientResponses.MonitorResponse)
					{
						MonitorResponse monitorResponse = (MonitorResponse)socketMessage.Message;
						flightId = monitorResponse.FlightID;
						firstContact = monitorResponse.FirstContact;
					}
					else if (responses == SocketResponse.ClientResponses.Restart)
					{
						Restart restart = (Restart)socketMessage.Message;
						if (!string.IsNullOrEmpty(restart.restartReason))
						{
							this.logger.Info(Module.ys<string>(2568663145u) + restart.restartReason);
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception)
		{
		}
		// StatusChanged is raised on every callback, including after failures, so listeners see a
		// status each time a reply, or the lack of one, is handled.
		if (this.StatusChanged != null)
		{
			this.StatusChanged(computer, responses, flightId, firstContact);
		}
	}

	private static ComputerMonitor instance;

	/// <summary>
	/// This flag and the three handshake flags are volatile because workers read them inside their
	/// loops while Start and Stop write them from other threads.
	/// </summary>
	private volatile bool _cancellationRequested = false;

	private volatile bool _clientCancellationRequested = false;

	private volatile bool _hasCancelled = false;

	private volatile bool _hasClientCancelled = false;

	/// <summary>
	/// Maps each computer to its worker state. The dictionary object is also the lock that guards
	/// pending results and the flag writes in Stop and in the restart path.
	/// </summary>
	private ConcurrentDictionary<GraphicsComputer, ComputerMonitor.WorkerState> _threads;

	private Version _monitorVersion;

	private TypeModel _typeModel;

	public event ComputerMonitor.StatusChangedHandler StatusChanged;

	private SharedState network = SharedState.Instance;

	private Logger logger = LogManager.GetLogger(Module.za<string>(2258523191u));

	/// <summary>
	/// Parsed into _monitorVersion by Start. Clients reporting a lower version are sent a file
	/// instead of events.
	/// </summary>
	private readonly string _monitorVersionText = Module.zg<string>(2184873580u);

	public delegate void StatusChangedHandler(GraphicsComputer computer, SocketResponse.ClientResponses status, Guid currentAction, bool currentActionWaiting);

	/// <summary>
	/// Per-computer state shared by its worker thread, QueueResult, RequestFullUpdate and the
	/// response callback.
	/// </summary>
	private class WorkerState
	{
		public WorkerState()
		{
		}

		public Thread Thread
		{
			get
			{
				return this._thread;
			}
			set
			{
				this._thread = value;
			}
		}

		public bool Connected
		{
			get
			{
				return this._connected;
			}
			set
			{
				this._connected = value;
			}
		}

		public bool NeedsUpdate
		{
			get
			{
				return this._needsUpdate;
			}
			set
			{
				this._needsUpdate = value;
			}
		}

		public string Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}

		public List<SerializedEntity> PendingResults
		{
			get
			{
				return this._pendingResults;
			}
			set
			{
				this._pendingResults = value;
			}
		}

		private Thread _thread;

		private bool _connected;

		private bool _needsUpdate;

		private string _version;

		private List<SerializedEntity> _pendingResults;
	}

	/// <summary>
	/// Holds the computer and the owner so the thread can call SendThread, because ThreadStart
	/// takes no arguments.
	/// </summary>
	private sealed class WorkerStarter
	{
		public GraphicsComputer Computer;

		public ComputerMonitor owner;

		public WorkerStarter()
		{
		}

		internal void Run()
		{
			this.owner.SendThread(this.Computer);
		}
	}

	/// <summary>
	/// Binds a response callback to its computer, so HandleResponseMessage knows which worker state
	/// to update.
	/// </summary>
	private sealed class ResponseHandler
	{
		public GraphicsComputer Computer;

		public ComputerMonitor owner;

		public NetworkAdapter.SendResponse callback;

		public ResponseHandler()
		{
		}

		internal void OnDataReady(byte[] responseBuffer)
		{
			this.owner.HandleResponseMessage(this.Computer, responseBuffer);
		}
	}
}
