/*
 * Fetches report text for an airport over HTTP, choosing from a per-source list of URL templates.
 * Fetch seeds the list with a built-in mirror for two source kinds. For a source with no list,
 * DownloadReport calls LoadMirrorList, and OnMirrorListDownloaded parses that download into
 * templates and calls DownloadReport again. DownloadReport formats the airport into a randomly
 * chosen template and downloads it. OnReportDownloaded then extracts the text for that source and
 * raises MetarReceived or RequestFailed. The shared mirrors dictionary is created lazily and
 * emptied whenever appState.esf.esb fires.
 */
using System;

class MetarClient
{
	/// <summary>
	/// Serves as the user token of the mirror-list download, so OnMirrorListDownloaded can resume
	/// the same fetch with the same request, source and airport.
	/// </summary>
	private class DownloadState
	{
		private ReportRequest request;

		private SourceCatalog.SourceKind source;

		private string payload;

		public ReportRequest Request
		{
			get
			{
				return request;
			}
			set
			{
				request = value;
			}
		}

		public SourceCatalog.SourceKind Source
		{
			get
			{
				return source;
			}
			set
			{
				source = value;
			}
		}

		public string Payload
		{
			get
			{
				return payload;
			}
			set
			{
				payload = value;
			}
		}

		public DownloadState()
		{
		}
	}

	public enum ReportRequest
	{
		Metar,
		Taf,
		Airport
	}

	public delegate void MetarReceivedHandler(ReportRequest request, string metar);

	public delegate void RequestFailedHandler(ReportRequest request);

	public event MetarReceivedHandler MetarReceived;

	public event RequestFailedHandler RequestFailed;

	private static MetarClient instance;

	/// <summary>
	/// Per-source URL templates, each used as a composite format string with the airport as its
	/// only argument; concurrent collections let the asynchronous completion handlers update them.
	/// </summary>
	private System.Collections.Concurrent.ConcurrentDictionary<SourceCatalog.SourceKind, System.Collections.Generic.SynchronizedCollection<string>> mirrors;

	private static readonly string primaryMirror = Module1.pn<string>(320501489u);

	private static readonly string secondaryMirror = Module1.pf<string>(4136952103u);

	private static readonly string mirrorSuffix = Module1.pn<string>(2703321992u);

	private readonly AppState appState = AppState.OA;

	private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.pn<string>(1926199294u));

	public static MetarClient Instance => instance ?? (instance = new MetarClient());

	private MetarClient()
	{
		// When esb fires, the lists are emptied, so the next fetch for each source reseeds or
		// reloads its list.
		appState.esf.esb += ClearMirrors;
	}

	private void ClearMirrors()
	{
		mirrors?.Clear();
	}

	public void Fetch(ReportRequest request, SourceCatalog.SourceKind source, string airport)
	{
		// Only source 0 and one other kind get a built-in mirror here; any other kind finds no
		// list the first time and downloads one.
		if ((int)source == 0 || (int)source == Module1.pj<int>(2961540496u))
		{
			if (mirrors == null)
			{
				mirrors = new System.Collections.Concurrent.ConcurrentDictionary<SourceCatalog.SourceKind, System.Collections.Generic.SynchronizedCollection<string>>();
			}
			if (!mirrors.ContainsKey(source))
			{
				mirrors.TryAdd(source, new System.Collections.Generic.SynchronizedCollection<string>());
			}
			// Seeds only an empty list, so a list already loaded from the network is kept.
			if (mirrors[source].Count == 0)
			{
				if ((int)source == 0)
				{
					mirrors[source].Add(primaryMirror);
				}
				else
				{
					mirrors[source].Add(secondaryMirror);
				}
			}
		}
		DownloadReport(request, source, airport);
	}

	private void LoadMirrorList(ReportRequest request, SourceCatalog.SourceKind source, string airport)
	{
		try
		{
			System.Net.WebClient webClient = new System.Net.WebClient();
			webClient.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler(OnMirrorListDownloaded);
			string address;
			// The list address comes from app settings for one of two kinds; any other kind
			// throws, and the catch below only logs it, so no RequestFailed is raised.
			if ((int)source == Module1.pk<int>(2247724904u))
			{
				address = appState.oib.WAb.pCb;
			}
			else if ((int)source == Module1.pn<int>(589656905u))
			{
				address = appState.oib.WAb.I5d;
			}
			else
			{
				throw new NotImplementedException();
			}
			DownloadState userToken = new DownloadState
			{
				Request = request,
				Source = source,
				Payload = airport
			};
			webClient.DownloadStringAsync(new Uri(address), userToken);
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.pf<string>(3216305863u));
		}
	}

	/// <summary>
	/// A failed or cancelled download is logged, and a RequestFailed event is raised for it.
	/// </summary>
	private void OnMirrorListDownloaded(object sender, System.Net.DownloadStringCompletedEventArgs e)
	{
		DownloadState state = (DownloadState)e.UserState;
		if (e.Cancelled || e.Error != null)
		{
			if (e.Error != null)
			{
				logger.Debug(e.Error, Module1.pe<string>(3821540964u));
			}
			else
			{
				logger.Debug(Module1.pn<string>(2044378798u));
			}
			this.RequestFailed?.Invoke(state.Request);
			return;
		}
		try
		{
			if (mirrors == null)
			{
				mirrors = new System.Collections.Concurrent.ConcurrentDictionary<SourceCatalog.SourceKind, System.Collections.Generic.SynchronizedCollection<string>>();
			}
			if (!mirrors.ContainsKey(state.Source))
			{
				mirrors.TryAdd(state.Source, new System.Collections.Generic.SynchronizedCollection<string>());
			}
			// The old list is dropped before parsing, so each download replaces the list rather
			// than adding to it.
			mirrors[state.Source].Clear();
			using (System.IO.StringReader stringReader = new System.IO.StringReader(e.Result))
			{
				string text;
				while ((text = stringReader.ReadLine()) != null)
				{
					// Only lines that start with a fixed prefix become templates: the text from a
					// fixed offset onward, with mirrorSuffix appended.
					if (text.StartsWith(Module1.pn<string>(1748242717u)))
					{
						mirrors[state.Source].Add(text.Substring(Module1.pn<int>(3282345344u)) + mirrorSuffix);
					}
				}
			}
			// With no usable lines the fetch stops after logging, because DownloadReport would
			// find the list empty and start another list download.
			if (mirrors[state.Source].Count == 0)
			{
				logger.Error(Module1.pj<string>(1802302155u));
			}
			else
			{
				DownloadReport(state.Request, state.Source, state.Payload);
			}
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.pj<string>(2542953594u));
		}
	}

	private void DownloadReport(ReportRequest request, SourceCatalog.SourceKind source, string airport)
	{
		try
		{
			// With no templates for the source, the list is fetched first and the report download
			// resumes from OnMirrorListDownloaded.
			if (mirrors == null || !mirrors.ContainsKey(source) || mirrors[source].Count == 0)
			{
				LoadMirrorList(request, source, airport);
				return;
			}
			System.Random random = new System.Random();
			// Random.Next excludes its upper bound, so the index stays below Count.
			int index = random.Next(Module1.pk<int>(3893097262u), mirrors[source].Count);
			Uri address = new Uri(string.Format(mirrors[source][index], airport));
			logger.Debug(Module1.pn<string>(2622919105u), address);
			System.Net.WebClient webClient = new System.Net.WebClient();
			// The lambda captures the request kind because the download's user state carries only
			// the source.
			webClient.DownloadStringCompleted += (sender, e) => OnReportDownloaded(sender, e, request);
			webClient.DownloadStringAsync(address, source);
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.pk<string>(1262695411u));
		}
	}

	private void OnReportDownloaded(object sender, System.Net.DownloadStringCompletedEventArgs e, ReportRequest request)
	{
		try
		{
			SourceCatalog.SourceKind source = (SourceCatalog.SourceKind)e.UserState;
			if (e.Cancelled || e.Error != null)
			{
				this.RequestFailed?.Invoke(request);
				return;
			}
			// An empty body, or one whose lower-cased text contains a marker string, counts as a
			// failed request.
			if (string.IsNullOrEmpty(e.Result) || e.Result.ToLower().Contains(Module1.pk<string>(1945104267u)))
			{
				this.RequestFailed?.Invoke(request);
				return;
			}
			string text;
			// Extraction depends on the source: gBc takes the text after a marker plus an offset,
			// GRb and kMb use the whole body, and EsC reads one JSON property. Other kinds throw,
			// and the catch only logs them.
			switch (source)
			{
			case SourceCatalog.SourceKind.gBc:
				text = e.Result.Substring(e.Result.IndexOf(Module1.pn<string>(1330508184u), (StringComparison)Module1.pf<int>(3626533952u)) + Module1.pe<int>(1969194367u));
				break;
			case SourceCatalog.SourceKind.GRb:
			case SourceCatalog.SourceKind.kMb:
				text = e.Result;
				break;
			case SourceCatalog.SourceKind.EsC:
				Newtonsoft.Json.Linq.JObject json = Newtonsoft.Json.Linq.JObject.Parse(e.Result);
				text = (string)json[Module1.pj<string>(3518211011u)];
				break;
			default:
				throw new NotImplementedException();
			}
			text = text.Trim();
			this.MetarReceived?.Invoke(request, text);
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.pe<string>(1581730397u));
		}
	}
}
