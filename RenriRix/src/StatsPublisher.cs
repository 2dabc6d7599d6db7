/*
 * Publishes live flight values by filling a text template and then serving it over HTTP, rewriting
 * a file or uploading it by FTP, depending on the configured mode. PrepareTokens runs on
 * appState.Iyb.fKB and refreshes a concurrent token map from the data source and the session.
 * BuildContent substitutes those tokens into the template whenever a consumer needs text. Tokens
 * are refreshed only after Start, because PrepareTokens returns while isRunning is false. Stop
 * ends the worker through the volatile stopRequested flag, and the data source is fetched again on
 * appState.Iyb.yzb.
 */
using System;

using System.Collections.Concurrent;

using System.Collections.Generic;

using System.IO;

using System.Net;

using System.Net.Sockets;

using System.Text;

using System.Threading;

using NLog;



internal class StatsPublisher

{

	private DataSource dataSource;



	private static StatsPublisher instance;



	private bool isRunning;



	private TcpListener tcpListener;



	private Thread workerThread;



	private volatile bool stopRequested;



	/// <summary>
	/// Keyed by token name without the #TOKEN_ prefix; written by PrepareTokens and read by
	/// BuildContent from worker or request threads. Entries are never removed, so each token keeps
	/// its last value.
	/// </summary>
	private ConcurrentDictionary<string, string> tokens;



	private AppState2 appState = AppState2.xc;



	private SessionContext session = SessionContext.xc;



	private Logger logger = LogManager.GetLogger("SOURCE");

	public static StatsPublisher Instance

	{

		get

		{

			if (instance == null)

			{

				instance = new StatsPublisher();

			}

			return instance;

		}

	}

	private StatsPublisher()

	{

		tokens = new ConcurrentDictionary<string, string>();

		// Attached once, when the singleton is first built: token refresh follows fKB and the data
		// source is reloaded on yzb.
		appState.Iyb.fKB += PrepareTokens;

		appState.Iyb.yzb += ReloadDataSource;

	}

	private void ReloadDataSource()

	{

		InitializeDataSource();

	}

	private void InitializeDataSource()

	{

		dataSource = DataSource.i7b();

	}

	public void Start()

	{

		// Quietly stops any earlier listener or worker first, so a second Start replaces the
		// running publisher instead of adding another.
		Stop(true);

		logger.Debug("HTTPListener Start");

		InitializeDataSource();

		switch (appState.elq.Tt.Bfe)

		{

		case LDB.ro.pVb:

			StartHttpServer();

			break;

		case LDB.ro.Occ:

			workerThread = new Thread(FileWriteLoop);

			workerThread.Start();

			break;

		case LDB.ro.fdB:

			workerThread = new Thread(FtpUploadLoop);

			workerThread.Start();

			break;

		default:

			// An unknown mode throws before isRunning is set, so PrepareTokens keeps skipping
			// updates.
			throw new NotImplementedException();

		}

		isRunning = true;

	}

	public void Stop(bool quiet = false)

	{

		if (!quiet)

		{

			logger.Debug("HTTPListener Stop");

		}

		if (tcpListener != null)

		{

			StopHttpServer();

		}

		if (workerThread != null)

		{

			// The loops poll this flag between short sleeps, and Join blocks until the current
			// pass ends. The flag is then cleared so a later worker is not stopped at once;
			// workerThread stays set, and joining a finished thread returns immediately.
			stopRequested = true;

			workerThread.Join();

			stopRequested = false;

		}

		isRunning = false;

	}

	private void PrepareTokens()

	{

		if (!isRunning)

		{

			return;

		}

		try

		{

			string value;

			double num = dataSource.bkB("PLANE_LATITUDE");

			double num2 = dataSource.bkB("PLANE_LONGITUDE");

			// Both coordinates being exactly zero counts as no position yet; the method returns
			// before any token changes, so earlier values stay.
			if (num == 0.0 && num2 == 0.0)

			{

				return;

			}

			value = num.ToString(appState.Iyb.eid);

			// The update lambda ignores the old value; AddOrUpdate reads the captured value during
			// the call, so reusing the variable afterwards does not change stored entries.
			tokens.AddOrUpdate("PLANE_LATITUDE", value, (string b, string c) => value);

			value = num2.ToString(appState.Iyb.eid);

			tokens.AddOrUpdate("PLANE_LONGITUDE", value, (string b, string c) => value);

			// A configured gIA text overrides the simulator's MAGVAR reading.
			if (string.IsNullOrEmpty(appState.elq.Tt.gIA))

			{

				value = dataSource.bpr("MAGVAR");

			}

			else

			{

				value = appState.elq.Tt.gIA;

			}

			tokens.AddOrUpdate("MAGVAR", value, (string b, string c) => value);

			// SIM_DISABLED takes priority over SLEW_ACTIVE; with neither set the status is
			// FlightStarted.
			if (dataSource.HgA("SIM_DISABLED"))

			{

				value = "FlightCancelled";

			}

			else if (dataSource.HgA("SLEW_ACTIVE"))

			{

				value = "FlightFreeze";

			}

			else

			{

				value = "FlightStarted";

			}

			tokens.AddOrUpdate("FLIGHTSTATUS", value, (string b, string c) => value);

			if (session.t6B.gGB == null)

			{

				tokens.AddOrUpdate("FUEL", "No data", (string b, string c) => "No data");

			}

			else

			{

				value = session.t6B.gGB.ToString();

				tokens.AddOrUpdate("FUEL", value, (string b, string c) => value);

			}

			// Without BJB, the time, distance, arrival and next-waypoint tokens read No data; with
			// it, FUEL_REMAINIG holds BJB and the others are derived below.
			if (session.t6B.BJB == null)

			{

				tokens.AddOrUpdate("FUEL_REMAINIG_TIME", "No data", (string b, string c) => "No data");

				tokens.AddOrUpdate("FUEL_REMAINIG_DIST", "No data", (string b, string c) => "No data");

				tokens.AddOrUpdate("ARRIVAL_TIME", "No data", (string b, string c) => "No data");

				tokens.AddOrUpdate("WP_NEXT_TIME", "No data", (string b, string c) => "No data");

			}

			else

			{

				value = session.t6B.BJB.ToString();

				tokens.AddOrUpdate("FUEL_REMAINIG", value, (string b, string c) => value);

				if (session.zRA == null)

				{

					value = "No data";

				}

				else

				{

					value = Formatter.BqC(session.oAB, 1, true);

				}

				tokens.AddOrUpdate("FUEL_REMAINIG_DIST", value, (string b, string c) => value);

				double num3 = dataSource.bkB("GROUND VELOCITY");

				// Speeds at or below 1.0 would give huge or infinite times, so they yield No data.
				// Example: oAB 300 and speed 150 give 2 hours, written as 02:00:00, and
				// ARRIVAL_TIME becomes the local clock two hours ahead. hh shows only the hours
				// component, so 26 hours prints as 02:00:00.
				if (num3 > 1.0)

				{

					double num4 = session.oAB / num3;

					value = TimeSpan.FromHours(num4).ToString("hh\\:mm\\:ss");

					tokens.AddOrUpdate("FUEL_REMAINIG_TIME", value, (string b, string c) => value);

					value = DateTime.Now.AddHours(num4).ToLongTimeString();

					tokens.AddOrUpdate("ARRIVAL_TIME", value, (string b, string c) => value);

				}

				else

				{

					tokens.AddOrUpdate("FUEL_REMAINIG_TIME", "No data", (string b, string c) => "No data");

					tokens.AddOrUpdate("ARRIVAL_TIME", "No data", (string b, string c) => "No data");

				}

			}

			value = Formatter.CRB(dataSource.bkB("WIND DIRECTION"), 0, addOver: true);

			tokens.AddOrUpdate("WINDDIR", value, (string b, string c) => value);

			value = Formatter.CRB(dataSource.bkB("AMBIENT WIND DIRECTION"), 0, addOver: true);

			tokens.AddOrUpdate("WINDDIRAMB", value, (string b, string c) => value);

			value = Formatter.CRB(dataSource.bkB("PLANE PITCH DEGREES"), 1, addOver: true);

			tokens.AddOrUpdate("PITCH", value, (string b, string c) => value);

			value = Formatter.V3A(dataSource.bkB("FLAPS HANDLE INDEX"), 0, isPercent: false);

			tokens.AddOrUpdate("FLAPSCMD", value, (string b, string c) => value);

			value = Formatter.V3A(dataSource.bkB("SPOILERS HANDLE POSITION"), 0, isPercent: false);

			tokens.AddOrUpdate("SPLR", value, (string b, string c) => value);

			value = Formatter.V3A(dataSource.bkB("SPOILERS ARM"), 1, isPercent: false);

			tokens.AddOrUpdate("SPLRARM", value, (string b, string c) => value);

			// Replace swaps the formatter's unit text for the form placed in the token.
			value = Formatter.ceo(dataSource.bkB("AUTOPILOT AIRSPEED HOLD VAR"), 1, addOver: false).Replace("М", "M");

			tokens.AddOrUpdate("APSPEED", value, (string b, string c) => value);

			value = Formatter.ceo(dataSource.bkB("AUTOPILOT MACH HOLD VAR"), 0, addOver: true).Replace("М", "M");

			tokens.AddOrUpdate("APMACH", value, (string b, string c) => value);

			value = Formatter.pyB(dataSource.bkB("AUTOPILOT VERTICAL HOLD VAR:1"), 1, addOver: true).Replace("В/С", "VS");

			tokens.AddOrUpdate("APVS", value, (string b, string c) => value);

			// ATYPE comes from settings, not from the data source.
			tokens.AddOrUpdate("ATYPE", appState.elq.Tt.dLC, (string b, string c) => appState.elq.Tt.dLC);

		}

		catch (Exception ex)

		{

			// A failure partway through leaves the tokens written so far updated and the rest at
			// their previous values; it is logged, not rethrown.
			logger.Error(ex, "Error at HTTP server prepare tokens.");

		}

	}

	private string BuildContent()

	{

		// An empty map means no refresh has succeeded yet, and callers treat null as no content.
		if (tokens.Count == 0)

		{

			logger.Info("Nodata for HTTP serv.");

			return null;

		}

		string text = appState.elq.Tt.WqB;

		foreach (KeyValuePair<string, string> item in tokens)

		{

			// Each entry replaces every #TOKEN_name# in the WqB template; for example,
			// #TOKEN_PITCH# becomes the PITCH value. Placeholders with no matching token stay as
			// written.
			text = text.Replace("#TOKEN_" + item.Key + "#", item.Value);

		}

		return text;

	}

	private void StartHttpServer()

	{

		// Builds the listener from MXB, with HandleHttpRequest as the callback for each request.
		tcpListener = pB.b4b(appState.elq.Tt.MXB, HandleHttpRequest, pB.k1b.None);

	}

	private void StopHttpServer()

	{

		tcpListener.Stop();

		tcpListener = null;

	}

	private void HandleHttpRequest(TcpClient client, byte[] request)

	{

		// A null request gets no reply.
		if (request == null)

		{

			return;

		}

		try

		{

			string text = BuildContent();

			if (string.IsNullOrEmpty(text))

			{

				// Until tokens exist, clients get the text Unknown instead of an empty body.
				text = "Unknown";

			}

			string text2 = DateTime.UtcNow.ToString("s");

			// Content-Length counts UTF-8 bytes, not characters, so non-ASCII text still matches
			// the body sent.
			string s = "HTTP/1.0 200 OK\r\nDate:" + text2 + "\r\nServer: TestServer\r\nConnection: close\r\nLast-Modified: " + text2 + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + Encoding.UTF8.GetByteCount(text) + "\r\n\r\n";

			byte[] b2 = Encoding.UTF8.GetBytes(s + text);

			// Send and formatting failures are dropped silently by the catch below.
			pB.gKA(client, b2, pB.k1b.None);

		}

		catch (Exception)

		{

		}

	}

	private void FileWriteLoop()

	{

		while (!stopRequested)

		{

			WriteToFile(appState.elq.Tt.eyv);

			// BVD is in seconds: 5 gives a 5000 ms wait, checked every 200 ms, so Stop waits at
			// most about one sleep plus one write.
			int num = appState.elq.Tt.BVD * 1000;

			DateTime now = DateTime.Now;

			while (!stopRequested && (DateTime.Now - now).TotalMilliseconds < (double)num)

			{

				Thread.Sleep(200);

			}

		}

	}

	public void WriteToFile(string path)

	{

		if (string.IsNullOrEmpty(path))

		{

			return;

		}

		try

		{

			// Nothing is written while no tokens exist, so an existing file is left as it is.
			string text = BuildContent();

			if (string.IsNullOrEmpty(text))

			{

				return;

			}

			using FileStream fileStream = File.Create(path);

			using StreamWriter streamWriter = new StreamWriter(fileStream);

			// File.Create truncates, so each pass replaces the whole file.
			streamWriter.Write(text);

		}

		catch (IOException ex)

		{

			// IO errors are logged at Info level because the next pass retries; other errors are
			// logged at Error.
			logger.Info(ex, "IOException while writing file.");

		}

		catch (Exception ex2)

		{

			logger.Error(ex2, "IOException while writing file.");

		}

	}

	private void FtpUploadLoop()

	{

		// Without a host or a positive port DxA, the thread ends at once and uploads stay off
		// until Start runs again.
		if (string.IsNullOrEmpty(appState.elq.Tt.Zz) || appState.elq.Tt.DxA <= 0)

		{

			return;

		}

		while (!stopRequested)

		{

			try

			{

				string text = BuildContent();

				if (!string.IsNullOrEmpty(text))

				{

					FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create("ftp://" + appState.elq.Tt.Zz + ":" + appState.elq.Tt.DxA + "/" + appState.elq.Tt.KFA);

					ftpWebRequest.Method = "STOR";

					ftpWebRequest.UsePassive = appState.elq.Tt.qeb;

					ftpWebRequest.Credentials = new NetworkCredential(appState.elq.Tt.mRB, appState.elq.Tt.HAc);

					byte[] bytes = Encoding.UTF8.GetBytes(text);

					ftpWebRequest.ContentLength = bytes.Length;

					using Stream stream = ftpWebRequest.GetRequestStream();

					stream.Write(bytes, 0, bytes.Length);

					stream.Close();

					using FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();

					ftpWebResponse.Close();

				}

			}

			catch (Exception ex)

			{

				// URI and web errors are logged at Info and all others at Error; either way the
				// loop waits and tries again.
				if (ex is UriFormatException || ex is WebException)

				{

					logger.Info(ex, "Error upload file FTP.");

				}

				else

				{

					logger.Error(ex, "Error upload file FTP.");

				}

			}

			// Xn seconds between uploads, polled every 125 ms so that Stop is noticed quickly.
			int num = appState.elq.Tt.Xn * 1000;

			DateTime now = DateTime.Now;

			while (!stopRequested && (DateTime.Now - now).TotalMilliseconds < (double)num)

			{

				Thread.Sleep(125);

			}

		}

	}

}
