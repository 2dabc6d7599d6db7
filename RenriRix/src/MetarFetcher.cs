using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using NLog;

/// <summary>
/// loads metar reports via network
/// </summary>
internal class MetarFetcher
{
	/// <summary>
	/// Metar request
	/// </summary>
	public enum RequestKind
	{
		/// <summary>
		/// current weather
		/// </summary>
		Current = 0,

		/// <summary>
		/// station weather
		/// </summary>
		Station = 1,
		/// <summary>
		/// forecast
		/// </summary>
		Forecast = 2
	}

	/// <summary>
	/// called when metar was loaded
	/// </summary>
	public delegate void MetarReceivedHandler(RequestKind request, string metar);

	/// <summary>
	/// called when no metar available
	/// </summary>
	public delegate void FetchFailedHandler(RequestKind request);

	/// <summary>
	/// called when metar was loaded
	/// </summary>
	public event MetarReceivedHandler MetarReceived;

	/// <summary>
	/// called when no metar was loaded
	/// </summary>
	public event FetchFailedHandler FetchFailed;

	private static readonly string DefaultTemplate = Module1.wy<string>(1916303831u);

	private static readonly string TemplateSuffix = Module1.ws<string>(3092649077u);

	/// <summary>
	/// The lazy singleton has no lock, so two threads reaching Instance for the first time at once
	/// can each build a fetcher.
	/// </summary>
	private static MetarFetcher instance;
	/// <summary>
	/// This maps each source to its server URL templates; it stays null until the first request or
	/// server list needs it.
	/// </summary>
	private ConcurrentDictionary<ReportSource, SynchronizedCollection<string>> serverTemplates;
	private readonly AppContext context = AppContext.ekt;
	private readonly Logger logger = LogManager.GetLogger(Module1.wy<string>(2931705937u));

	/// <summary>
	/// create instance
	/// </summary>
	private MetarFetcher()
	{
		// Subscribing in the constructor means the cache is cleared each time jB fires for as long
		// as the process runs.
		context.eku.jB += ClearCache;
	}

	/// <summary>
	/// clean up
	/// </summary>
	private void ClearCache()
	{
		// The null check covers an event that fires before any request has created the dictionary.
		serverTemplates?.Clear();
	}

	/// <summary>
	/// singleton accessor
	/// </summary>
	public static MetarFetcher Instance => instance ?? (instance = new MetarFetcher());

	/// <summary>
	/// load metar for a station
	/// </summary>
	/// <param name="request">the request kind</param>
	/// <param name="source">the weather source</param>
	/// <param name="station">the station</param>
	public void RequestMetar(RequestKind request, ReportSource source, string station)
	{
		// Only the default source is seeded with the built-in template; other sources get their
		// templates from a downloaded list.
		if (source == ReportSource.Default)
		{
			if (serverTemplates == null)
			{
				serverTemplates = new ConcurrentDictionary<ReportSource, SynchronizedCollection<string>>();
			}

			if (!serverTemplates.ContainsKey(source))
			{
				serverTemplates.TryAdd(source, new SynchronizedCollection<string>());
			}

			// The built-in template is added only when the list is empty, so repeated requests
			// never add it twice.
			if (serverTemplates[source].Count == 0)
			{
				serverTemplates[source].Add(DefaultTemplate);
			}
		}

		DownloadMetar(request, source, station);
	}

	/// <summary>
	/// download server list of the weather source
	/// </summary>
	private void DownloadServerList(RequestKind request, ReportSource source, string station)
	{
		try
		{
			WebClient client = new WebClient();
			client.DownloadStringCompleted += OnServerListDownloaded;
			string url;
			// Only Primary and Secondary have a list URL; any other source throws, and the catch
			// below logs it instead of passing it on.
			if (source == ReportSource.Primary)
			{
				url = context.D2D.Osb.CvA;
			}
			else if (source == ReportSource.Secondary)
			{
				url = context.D2D.Osb.gFc;
			}
			else
			{
				throw new ArgumentOutOfRangeException(nameof(source));
			}

			// The state travels with the download, so the completion handler can repeat the
			// original request once the list is in.
			DownloadState state = new DownloadState
			{
				Request = request,
				Source = source,
				Station = station
			};
			client.DownloadStringAsync(new Uri(url), state);
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.xo<string>(1763004199u));
		}
	}

	/// <summary>
	/// server list was downloaded
	/// </summary>
	private void OnServerListDownloaded(object sender, DownloadStringCompletedEventArgs e)
	{
		DownloadState state = (DownloadState)e.UserState;
		if (e.Cancelled || e.Error != null)
		{
			if (e.Error != null)
			{
				logger.Debug(e.Error, Module1.wy<string>(3867234739u));
			}
			else
			{
				logger.Debug(Module1.wy<string>(2093832951u));
			}
			FetchFailed?.Invoke(state.Request);
		}
		else
		{
			try
			{
				if (serverTemplates == null)
				{
					serverTemplates = new ConcurrentDictionary<ReportSource, SynchronizedCollection<string>>();
				}
				if (!serverTemplates.ContainsKey(state.Source))
				{
					serverTemplates.TryAdd(state.Source, new SynchronizedCollection<string>());
				}

				// The old templates are dropped before parsing, so a list with no matching lines
				// leaves this source empty.
				serverTemplates[state.Source].Clear();
				using (StringReader reader = new StringReader(e.Result))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						if (line.StartsWith(Module1.xs<string>(2956566182u)))
						{
							// Each matching line has its prefix cut off and the suffix added to
							// form one template; a line shorter than the cut throws, and the catch
							// below logs it.
							serverTemplates[state.Source].Add(line.Substring(Module1.wy<int>(3904318773u)) + TemplateSuffix);
						}
					}
				}

				// The metar is retried only when at least one template was found, which keeps an
				// empty list from looping back into this download.
				if (serverTemplates[state.Source].Count == 0)
				{
					logger.Error(Module1.xs<string>(1993835401u));
				}
				else
				{
					DownloadMetar(state.Request, state.Source, state.Station);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module1.wy<string>(3188339606u));
			}
		}
	}

	/// <summary>
	/// load metar for a station
	/// </summary>
	/// <param name="request">the request kind</param>
	/// <param name="source">the weather source</param>
	/// <param name="station">the station</param>
	private void DownloadMetar(RequestKind request, ReportSource source, string station)
	{
		// The forwarder keeps the request kind, because the client's user state holds only the
		// source.
		CompletionForwarder forwarder = new CompletionForwarder
		{
			owner = this,
			request = request
		};
		try
		{
			// With no usable templates the server list is fetched first, and DownloadMetar runs
			// again once it has arrived.
			if (serverTemplates != null && serverTemplates.ContainsKey(source) && serverTemplates[source].Count != 0)
			{
				Random random = new Random();
				// Picking a random server spreads requests across the list; for a list of 3 the
				// index is 0, 1 or 2.
				int index = random.Next(0, serverTemplates[source].Count);
				// The station replaces placeholder {0} in the template, so a template with no
				// placeholder ignores the station.
				Uri uri = new Uri(string.Format(serverTemplates[source][index], station));
				logger.Debug(Module1.xa<string>(1110472632u), uri);
				WebClient client = new WebClient();
				client.DownloadStringCompleted += forwarder.OnDownloadCompleted;
				client.DownloadStringAsync(uri, source);
			}
			else
			{
				DownloadServerList(forwarder.request, source, station);
			}
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.xo<string>(1254245392u));
		}
	}

	/// <summary>
	/// callback
	/// </summary>
	private void OnMetarDownloaded(object sender, DownloadStringCompletedEventArgs e, RequestKind request)
	{
		ReportSource source = (ReportSource)e.UserState;
		if (e.Cancelled || e.Error != null)
		{
			// A cancelled or failed download raises only FetchFailed; the error itself is not
			// logged here.
			FetchFailed?.Invoke(request);
			return;
		}
		// An empty body, or one that contains the marker text in any letter case, counts as a
		// failure and not as a metar.
		if (string.IsNullOrEmpty(e.Result) || e.Result.ToLower().Contains(Module1.xa<string>(2405406713u)))
		{
			FetchFailed?.Invoke(request);
			return;
		}
		// Only default-source replies are cut from the marker onward; if the marker is missing,
		// IndexOf gives -1 and the cut begins at the offset minus one.
		string metar = source == ReportSource.Default
			? e.Result.Substring(
				e.Result.IndexOf(Module1.xa<string>(2830909055u), (StringComparison)Module1.wy<int>(3316883367u)) + Module1.ws<int>(2055757897u))
			: e.Result;
		metar = metar.Trim();
		MetarReceived?.Invoke(request, metar);
	}

	/// <summary>
	/// request userstate
	/// </summary>
	private class DownloadState
	{
		/// <summary>
		/// our request
		/// </summary>
		public RequestKind Request
		{
			get => request;
			set => request = value;
		}

		/// <summary>
		/// weather source
		/// </summary>
		public ReportSource Source
		{
			get => source;
			set => source = value;
		}

		/// <summary>
		/// station
		/// </summary>
		public string Station
		{
			get => station;
			set => station = value;
		}

		private RequestKind request;
		private ReportSource source;
		private string station;
	}

	/// <summary>
	/// passes a finished download on together with its request
	/// </summary>
	private sealed class CompletionForwarder
	{
		/// <summary>
		/// The forwarder holds on to its owner, so the fetcher stays reachable for as long as a
		/// download is pending.
		/// </summary>
		public MetarFetcher owner;
		public RequestKind request;

		internal void OnDownloadCompleted(object sender, DownloadStringCompletedEventArgs e)
		{
			owner.OnMetarDownloaded(sender, e, request);
		}
	}
}
