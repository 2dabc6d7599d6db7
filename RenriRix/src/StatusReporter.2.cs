/*
 * Collects formatted readings from a data snapshot into a shared dictionary and publishes them by
 * filling a text template, through one of three outputs chosen by mode in Start: a TCP listener
 * that answers each request, a worker thread that rewrites a file on an interval, or a worker
 * thread that uploads over FTP on an interval. The constructor hooks UpdateValues and
 * OnSnapshotReset to two events, so readings refresh whenever those events fire, but UpdateValues
 * returns early while running is false. Every output calls BuildReport on demand, and Start calls
 * Stop first so a previous listener is stopped and a previous worker joined.
 */
using LanreTec.SimConnect;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
//using Module1 = Global.Module1;

internal class StatusReporter
{
	/// <summary>
	/// Created on first access to Instance; the private constructor leaves that getter as the only
	/// way to obtain the reporter.
	/// </summary>
	private static StatusReporter instance;

	public static StatusReporter Instance
	{
		get
		{
			return instance ?? (instance = new StatusReporter());
		}
	}

	private readonly AppContext context = AppContext.Instance;

	private readonly StatsHost stats = StatsHost.TH;

	/// <summary>
	/// Replaced by RefreshSnapshot in Start and whenever the reset event fires, and read by
	/// UpdateValues on the event's thread.
	/// </summary>
	private DataSnapshot snapshot;

	/// <summary>
	/// Gate checked by UpdateValues; Start and Stop each assign it from a Module1 value.
	/// </summary>
	private bool running;

	/// <summary>
	/// At most one of listener and worker is created per Start, depending on mode, and Stop checks
	/// each for null to know which output to tear down.
	/// </summary>
	private TcpListener listener;
	private Thread worker;

	/// <summary>
	/// Volatile so the worker threads see the value Stop writes without locking; FileLoop and
	/// FtpLoop recheck it between short sleeps.
	/// </summary>
	private volatile bool stopRequested;

	private readonly Logger logger = LogManager.GetLogger(Module1.wv<string>(2221653375u));

	/// <summary>
	/// Keyed by placeholder name, written by UpdateValues on the event thread and enumerated by
	/// BuildReport on listener or worker threads, which is why a concurrent dictionary is used.
	/// </summary>
	private readonly ConcurrentDictionary<string, string> values;

	/// <summary>
	/// Nothing unsubscribes these handlers, so UpdateValues keeps being called after Stop and
	/// relies on the running check to do nothing.
	/// </summary>
	private StatusReporter()
	{
		values = new ConcurrentDictionary<string, string>();
		context.AgB.gm += UpdateValues;
		context.AgB.gPC += OnSnapshotReset;
	}

	private void OnSnapshotReset()
	{
		RefreshSnapshot();
	}

	private void RefreshSnapshot()
	{
		snapshot = DataSnapshot.kyd();
	}

	/// <summary>
	/// The snapshot is refreshed before any output starts so the first report reads current data.
	/// An unknown mode throws before running is assigned.
	/// </summary>
	public void Start()
	{
		Stop(Module1.wv<int>(3986925552u) != 0);
		logger.Debug(Module1.wx<string>(1461848046u));
		RefreshSnapshot();
		switch (context.Ebc.H5.hFd)
		{
		case Modes.DisplayMode.yPB:
			StartServer();
			break;
		case Modes.DisplayMode.akA:
			worker = new Thread(FileLoop);
			worker.Start();
			break;
		case Modes.DisplayMode.sAA:
			worker = new Thread(FtpLoop);
			worker.Start();
			break;
		default:
			throw new InvalidOperationException();
		}
		running = Module1.wx<int>(2515155916u) != 0;
	}

	/// <summary>
	/// The listener is stopped before the worker is joined. stopRequested is assigned before Join,
	/// which blocks until the loop thread returns, and assigned again afterwards for the next
	/// worker.
	/// </summary>
	public void Stop(bool silent = false)
	{
		if (!silent)
		{
			logger.Debug(Module1.wx<string>(2052090517u));
		}
		if (listener != null)
		{
			StopServer();
		}
		if (worker != null)
		{
			stopRequested = Module1.wv<int>(3986925552u) != 0;
			worker.Join();
			stopRequested = Module1.xa<int>(1718911416u) != 0;
		}
		running = Module1.wq<int>(3351068075u) != 0;
	}

	/// <summary>
	/// Reads each quantity from the snapshot, formats it, and upserts it under its placeholder key,
	/// so the newest reading replaces the old one. Returns early, keeping the previous entries,
	/// when the first two readings both equal one fixed Module1 value. An exception part way
	/// through is logged and leaves later keys holding their earlier values.
	/// </summary>
	private void UpdateValues()
	{
		if (!running)
		{
			return;
		}
		try
		{
			// Each update lambda captures this variable, but AddOrUpdate runs the lambda before
			// returning, so each key receives the value computed just above its call.
			string value;
			double first = snapshot.RuA(Module1.wq<string>(3072116956u));
			double second = snapshot.RuA(Module1.wv<string>(4092264514u));
			if (first == Module1.wx<double>(3967757523u) && second == Module1.wx<double>(3967757523u))
			{
				return;
			}
			value = first.ToString(context.AgB.Bae);
			values.AddOrUpdate(Module1.xa<string>(344641754u), value, (key, current) => value);
			value = second.ToString(context.AgB.Bae);
			values.AddOrUpdate(Module1.wx<string>(263221993u), value, (key, current) => value);
			// A non-empty eui setting overrides the name read from the snapshot.
			value = (string.IsNullOrEmpty(context.Ebc.H5.eui) ? snapshot.anm(Module1.xa<string>(69549707u)) : context.Ebc.H5.eui);
			values.AddOrUpdate(Module1.xa<string>(231807493u), value, (key, current) => value);
			value = snapshot.eXD();
			values.AddOrUpdate(Module1.wq<string>(2711912351u), value, (key, current) => value);
			// In the null branches the add value and the update value come from different Module1
			// calls, so a key added for the first time can receive a different string from one
			// already present.
			if (stats.n6B.eOD == null)
			{
				values.AddOrUpdate(Module1.xc<string>(3230492740u), Module1.xc<string>(3847307738u), (key, current) => Module1.xa<string>(2969115655u));
			}
			else
			{
				value = stats.n6B.eOD.ToString();
				values.AddOrUpdate(Module1.xa<string>(1427740557u), value, (key, current) => value);
			}
			if (stats.n6B.idA == null)
			{
				values.AddOrUpdate(Module1.xa<string>(103891963u), Module1.wv<string>(1738902461u), (key, current) => Module1.xa<string>(2969115655u));
				values.AddOrUpdate(Module1.xa<string>(1863996332u), Module1.xa<string>(2969115655u), (key, current) => Module1.wq<string>(1010345408u));
				values.AddOrUpdate(Module1.wq<string>(3410740337u), Module1.xc<string>(3847307738u), (key, current) => Module1.wx<string>(2089512095u));
				values.AddOrUpdate(Module1.wv<string>(4266678546u), Module1.xa<string>(2969115655u), (key, current) => Module1.xc<string>(3847307738u));
			}
			else
			{
				value = stats.n6B.idA.ToString();
				values.AddOrUpdate(Module1.xa<string>(103891963u), value, (key, current) => value);
				// A non-null BDb selects formatting vCB through Converter.kNB; otherwise a fixed
				// Module1 string is stored.
				value = ((stats.BDb != null) ? Converter.kNB(stats.vCB, Module1.wq<int>(2889668549u), Module1.wq<int>(2889668549u) != 0) : Module1.xc<string>(3847307738u));
				values.AddOrUpdate(Module1.wv<string>(4042945002u), value, (key, current) => value);
				double speed = snapshot.RuA(Module1.xa<string>(3654705043u));
				// Remaining time is computed only when speed exceeds a Module1 threshold. Example:
				// vCB of 300 and speed of 150 give 2 hours, which is formatted as a TimeSpan and
				// also added to the chosen current time.
				if (speed > Module1.xa<double>(910028020u))
				{
					double hoursRemaining = stats.vCB / speed;
					value = TimeSpan.FromHours(hoursRemaining).ToString(Module1.wq<string>(2751755601u));
					values.AddOrUpdate(Module1.xc<string>(988958421u), value, (key, current) => value);
					// cRc picks the snapshot's time over the local clock, and j6c converts the
					// chosen instant to UTC before the hours are added.
					DateTimeOffset dateTimeOffset = ((!context.Ebc.LA.cRc) ? DateTime.Now : snapshot.dPd());
					if (context.Ebc.LA.j6c)
					{
						dateTimeOffset = dateTimeOffset.ToUniversalTime();
					}
					value = Converter.chg(dateTimeOffset.DateTime.AddHours(hoursRemaining), Module1.wq<int>(2889668549u) != 0);
					values.AddOrUpdate(Module1.wx<string>(2687029402u), value, (key, current) => value);
				}
				else
				{
					values.AddOrUpdate(Module1.wv<string>(4248034084u), Module1.wx<string>(2089512095u), (key, current) => Module1.wx<string>(2089512095u));
					values.AddOrUpdate(Module1.xa<string>(2864423412u), Module1.wq<string>(1010345408u), (key, current) => Module1.wq<string>(1010345408u));
				}
			}
			// Each remaining reading goes through a Converter formatter with Module1 arguments,
			// and some results also have one substring replaced before they are stored.
			value = Converter.Yg(snapshot.RuA(Module1.wq<string>(3367273803u)), Module1.xc<int>(2005558839u), Module1.xa<int>(3885109022u) != 0, Module1.wq<int>(2889668549u));
			values.AddOrUpdate(Module1.xa<string>(991484782u), value, (key, current) => value);
			value = Converter.Yg(snapshot.RuA(Module1.xa<string>(3806618759u)), Module1.xa<int>(1718911416u), Module1.xc<int>(551903385u) != 0, Module1.wx<int>(2515155916u));
			values.AddOrUpdate(Module1.wv<string>(4173456236u), value, (key, current) => value);
			value = Converter.Yg(snapshot.RuA(Module1.wx<string>(4081096124u)), Module1.xc<int>(2005558839u), Module1.wq<int>(2889668549u) != 0, Module1.wx<int>(2515155916u));
			values.AddOrUpdate(Module1.wv<string>(4210745160u), value, (key, current) => value);
			value = Converter.EmB(snapshot.RuA(Module1.xa<string>(4040653685u)), Module1.xc<int>(2005558839u), Module1.xa<int>(3885109022u) != 0);
			values.AddOrUpdate(Module1.wx<string>(108366186u), value, (key, current) => value);
			value = Converter.EmB(snapshot.RuA(Module1.wv<string>(158006225u)), Module1.wv<int>(456381198u), Module1.wq<int>(2889668549u) != 0);
			values.AddOrUpdate(Module1.wv<string>(3725989148u), value, (key, current) => value);
			value = Converter.EmB(snapshot.RuA(Module1.wx<string>(4115527789u)), Module1.wx<int>(907698502u), Module1.xc<int>(551903385u) != 0);
			values.AddOrUpdate(Module1.xc<string>(3799744694u), value, (key, current) => value);
			value = Converter.ebB(snapshot.RuA(Module1.wq<string>(3263035211u)), Module1.xc<int>(2005558839u), Module1.wq<int>(2889668549u) != 0);
			values.AddOrUpdate(Module1.xc<string>(1400634602u), value, (key, current) => value);
			value = Converter.lI(snapshot.RuA(Module1.xa<string>(1913426825u)), Module1.xa<int>(1718911416u), Module1.wx<int>(2515155916u) != 0).Replace(Module1.xa<string>(3511266440u), Module1.wq<string>(2766169497u));
			values.AddOrUpdate(Module1.xc<string>(2600189648u), value, (key, current) => value);
			value = Converter.lI(snapshot.RuA(Module1.wx<string>(2737341183u)), Module1.wx<int>(907698502u), Module1.wv<int>(3986925552u) != 0).Replace(Module1.wq<string>(1660199131u), Module1.xc<string>(2000412125u));
			values.AddOrUpdate(Module1.wq<string>(4146896834u), value, (key, current) => value);
			value = Converter.tCb(snapshot.RuA(Module1.xc<string>(646393076u)), Module1.wx<int>(2515155916u), Module1.wx<int>(2515155916u) != 0).Replace(Module1.xc<string>(1558210375u), Module1.wv<string>(3875144844u));
			values.AddOrUpdate(Module1.wq<string>(2487941285u), value, (key, current) => value);
			values.AddOrUpdate(Module1.xc<string>(1680312651u), context.Ebc.H5.euh, (key, current) => context.Ebc.H5.euh);
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.wx<string>(3758667678u));
		}
	}

	/// <summary>
	/// Returns null while nothing has been collected, and callers treat that as nothing to publish.
	/// Otherwise it starts from the bFd template, substitutes two palette colors as HTML color
	/// strings, then replaces each key wrapped in a Module1 prefix and suffix with its value. A
	/// placeholder whose key is absent stays in the output as written. Enumerating the concurrent
	/// dictionary tolerates writes from UpdateValues, so one report can mix readings from two
	/// updates.
	/// </summary>
	private string BuildReport()
	{
		if (values.Count == 0)
		{
			logger.Info(Module1.xc<string>(922959355u));
			return null;
		}
		string report = context.Ebc.H5.bFd;
		Color primaryColor = ColorPalette.gWb(Module1.wx<int>(907698502u) != 0);
		report = report.Replace(Module1.xa<string>(3819606685u), ColorTranslator.ToHtml(primaryColor));
		Color secondaryColor = ColorPalette.MLA(Module1.xc<int>(2005558839u) != 0, Module1.wv<int>(3986925552u) != 0);
		report = report.Replace(Module1.wq<string>(1161471094u), ColorTranslator.ToHtml(secondaryColor));
		foreach (var item in values)
		{
			report = report.Replace(Module1.wx<string>(1198145573u) + item.Key + Module1.wq<string>(55500728u), item.Value);
		}
		return report;
	}

	private void StartServer()
	{
		// TagSource.Jlc returns the listener and calls HandleRequest with the client and the
		// received bytes.
		listener = TagSource.Jlc(context.Ebc.H5.Q7A, HandleRequest, (TagSource.ProtocolKind)Module1.wv<int>(456381198u));
	}

	private void StopServer()
	{
		listener.Stop();
		listener = null;
	}

	/// <summary>
	/// A null request is ignored. The reply is a header holding the UTC timestamp twice and the
	/// UTF-8 byte count of the body, followed by the body. The count comes from GetByteCount rather
	/// than body.Length because a character such as 'é' takes 2 bytes. Exceptions while building or
	/// sending are caught and discarded.
	/// </summary>
	private void HandleRequest(TcpClient client, byte[] request)
	{
		if (request == null)
		{
			return;
		}
		try
		{
			string body = BuildReport();
			if (string.IsNullOrEmpty(body))
			{
				body = Module1.wx<string>(2414912737u);
			}
			string timestamp = DateTime.UtcNow.ToString(Module1.wx<string>(525611739u));
			string header = Module1.wq<string>(754328714u) + timestamp + Module1.xc<string>(3077864895u) + timestamp + Module1.wq<string>(2026541759u) + Encoding.UTF8.GetByteCount(body) + Module1.xa<string>(479822662u);
			byte[] bytes = Encoding.UTF8.GetBytes(header + body);
			TagSource.jnB(client, bytes, (TagSource.ProtocolKind)Module1.wv<int>(456381198u));
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Writes the file, then waits lkd times a Module1 multiplier in milliseconds. The wait is
	/// split into short sleeps that recheck stopRequested, so Join in Stop returns after about one
	/// sleep rather than a full interval.
	/// </summary>
	private void FileLoop()
	{
		while (!stopRequested)
		{
			WriteReportFile(context.Ebc.H5.aAB);
			int interval = context.Ebc.H5.lkd * Module1.wx<int>(3630177879u);
			DateTime started = DateTime.Now;
			while (!stopRequested && (DateTime.Now - started).TotalMilliseconds < (double)interval)
			{
				Thread.Sleep(Module1.xa<int>(1756339332u));
			}
		}
	}

	/// <summary>
	/// An empty path writes nothing. File.Create truncates any existing file, so it holds only the
	/// latest report. When BuildReport returns null the previous file is left untouched. IO errors
	/// are logged at Info and others at Error, and the calling loop carries on.
	/// </summary>
	public void WriteReportFile(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return;
		}
		try
		{
			string report = BuildReport();
			if (!string.IsNullOrEmpty(report))
			{
				using (FileStream stream = File.Create(path))
				{
					using (StreamWriter streamWriter = new StreamWriter(stream))
					{
						streamWriter.Write(report);
					}
				}
			}
		}
		catch (IOException ex)
		{
			logger.Info(ex, Module1.xc<string>(1120956553u));
		}
		catch (Exception ex2)
		{
			logger.Error(ex2, Module1.xc<string>(1120956553u));
		}
	}

	/// <summary>
	/// Returns at once, ending the worker, when rAB is empty or FKd is not above a Module1 minimum.
	/// Each cycle builds a new FtpWebRequest whose URI combines rAB, FKd and jMC, sets
	/// ContentLength to the UTF-8 byte count, writes the bytes, and waits on GetResponse before
	/// pausing. UriFormatException and WebException are logged at Info and other exceptions at
	/// Error, and either way the loop tries again after the interval.
	/// </summary>
	private void FtpLoop()
	{
		if (string.IsNullOrEmpty(context.Ebc.H5.rAB) || context.Ebc.H5.FKd <= Module1.wv<int>(456381198u))
		{
			return;
		}
		while (!stopRequested)
		{
			try
			{
				string report = BuildReport();
				if (!string.IsNullOrEmpty(report))
				{
					FtpWebRequest request = (FtpWebRequest)WebRequest.Create(Module1.wv<string>(2281043343u) + context.Ebc.H5.rAB + Module1.wv<string>(2327654498u) + context.Ebc.H5.FKd + Module1.wq<string>(2360686716u) + context.Ebc.H5.jMC);
					request.Method = Module1.wq<string>(255600677u);
					request.UsePassive = context.Ebc.H5.gfc;
					request.Credentials = new NetworkCredential(context.Ebc.H5.gqb, context.Ebc.H5.cHB);
					byte[] bytes = Encoding.UTF8.GetBytes(report);
					request.ContentLength = bytes.Length;
					Stream requestStream = request.GetRequestStream();
					requestStream.Write(bytes, Module1.wq<int>(3351068075u), bytes.Length);
					requestStream.Close();
					FtpWebResponse response = (FtpWebResponse)request.GetResponse();
					response.Close();
				}
			}
			catch (Exception ex)
			{
				if (!(ex is UriFormatException) && !(ex is WebException))
				{
					logger.Error(ex, Module1.wq<string>(1232656875u));
				}
				else
				{
					logger.Info(ex, Module1.xc<string>(800857079u));
				}
			}
			int interval = context.Ebc.H5.JXC * Module1.xa<int>(2040681391u);
			DateTime started = DateTime.Now;
			while (!stopRequested && (DateTime.Now - started).TotalMilliseconds < (double)interval)
			{
				Thread.Sleep(Module1.xc<int>(4155516451u));
			}
		}
	}
}
