using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;
using NLog;

/// <summary>
/// Fetches a weather report for one station from one of several source URLs kept per season kind.
/// The outcome is reported through MetarReceived or RequestFailed. Spring and Winter lists get a
/// built-in entry; Summer and Autumn lists are filled from a downloaded list.
/// </summary>
internal class MetarDownloader {
  // singleton
  private static MetarDownloader instance;
  // dictionary of Uri strings
  private ConcurrentDictionary<EnvironmentSettings.SeasonKind, SynchronizedCollection<string>> sources;
  private static readonly string springSource = "$@@";
  private static readonly string winterSource = "$@.";
  private static readonly string apiSuffix = ":80/api/data/metar?ids={0}";
  public event MetarReceivedHandler MetarReceived;
  public event RequestFailedHandler RequestFailed;

  private readonly AppContext context = AppContext.Instance; // reference to service provider
  private readonly Logger logger = LogManager.GetCurrentClassLogger();
  private readonly Random random = new Random();

  // class is a singleton
  private MetarDownloader() {
    // Every time M1A fires, all lists are emptied, so the next request reseeds them or downloads
    // them again.
    context.Simulation.Saved += ClearSources;
  }


  private void ClearSources() {
    if (sources != null) {
      sources.Clear();
    }
  }
  // singleton
  public static MetarDownloader Instance {
    get {
      return instance ?? (instance = new MetarDownloader());
    }
  }


  // public members  
  public void RequestMetar(RequestType request, EnvironmentSettings.SeasonKind source, string station) {
    const EnvironmentSettings.SeasonKind spring = EnvironmentSettings.SeasonKind.Spring;
    const EnvironmentSettings.SeasonKind winter = EnvironmentSettings.SeasonKind.Winter;

    // Only Spring and Winter get a built-in entry. An empty list of any other kind is left for
    // FindSources to fill.
    if ((source == spring) || (source == winter)) {
      if (sources == null) {
        sources = new ConcurrentDictionary<EnvironmentSettings.SeasonKind, SynchronizedCollection<string>>();
      }
      if (!sources.ContainsKey(source)) {
        sources.TryAdd(source, new SynchronizedCollection<string>());
      }
      // The built-in entry is added only to an empty list, so entries already present are kept.
      if (sources[source].Count == 0) {
        if (source == spring) {
          sources[source].Add(springSource);
        } else {
          sources[source].Add(winterSource);
        }
      }
    }
    DownloadMetar(request, source, station);
  }


  // private members

  private void FindSources(RequestType request, EnvironmentSettings.SeasonKind source, string station) {
    // try and update the URI.
    try {
      WebClient client = new WebClient();
      client.DownloadStringCompleted += OnSourcesDownloaded;
      string url;
      // Only Summer and Autumn have a list address. Any other kind throws here, and the catch
      // below only logs it, so neither event is raised for that request.
      switch (source) {
        case EnvironmentSettings.SeasonKind.Summer:
          url = context.Storage.ExportSettings.ServerPath;
          break;
        case EnvironmentSettings.SeasonKind.Autumn:
          url = context.Storage.ExportSettings.ServerName;
          break;
        default:
          throw new ArgumentOutOfRangeException("source");
      }
      // The state carries the original request across the download, so the completion handler can
      // resume it once the list is in.
      DownloadState state = new DownloadState();
      state.Request = request;
      state.Source = source;
      state.Station = station;
      client.DownloadStringAsync(new Uri(url), state);
    } catch (Exception ex) {
      logger.Error(ex, "Error finding new metar sources");
    }
  }
  // Downloads all the Uri strings to use when requesting metar data
  private void OnSourcesDownloaded(object sender, DownloadStringCompletedEventArgs e) {
    DownloadState state = (DownloadState)e.UserState;
    // On error or cancel a debug line is logged and the pending request raises RequestFailed.
    if ((e.Cancelled) || (e.Error != null)) {
      if (e.Error != null) {
        logger.Debug(e.Error, "Metar source download error");
      } else {
        logger.Debug("Metar source download cancelled. atempting download again.");
      }
      RequestFailed?.Invoke(state.Request);
    } else {
      try {
        if (sources == null) {
          sources = new ConcurrentDictionary<EnvironmentSettings.SeasonKind, SynchronizedCollection<string>>();
        }
        if (!sources.ContainsKey(state.Source)) {
          sources.TryAdd(state.Source, new SynchronizedCollection<string>());
        }
        // The list is cleared first, so afterwards it holds only the lines from this download.
        sources[state.Source].Clear();
        using (StringReader reader = new StringReader(e.Result)) {
          string line;
          while ((line = reader.ReadLine()) != null) {
            if (line.StartsWith("http://")) {
                sources[state.Source].Add(line.Substring(0) + apiSuffix);
            }
          }
        }
        // An empty result is not retried here. The next request finds the list empty and calls
        // FindSources again.
        if (sources[state.Source].Count == 0) {
          logger.Error("Metar sources empty.");
        } else {
          DownloadMetar(state.Request, state.Source, state.Station);
        }
      } catch (Exception ex) {
        logger.Error(ex, "Error downloading new metar sources");
      }
    }
  }
  // creates a Uri object.Then proceeds to make a web request
  void DownloadMetar(RequestType request, EnvironmentSettings.SeasonKind source, string station) {
    try {
      // A missing or empty list triggers FindSources. Its completion handler calls back into this
      // method after filling the list.
      if ((sources == null) || (!sources.ContainsKey(source)) || (sources[source].Count == 0)) {
        FindSources(request, source, station);
      } else {
        int index;
        // System.Random is not thread-safe, so Next runs under a lock. It picks an index in [0,
        // Count).
        lock (random) {
          index = random.Next(0, sources[source].Count);
        }
        // The entry is used as a composite format string with the station as {0}. A stray brace
        // makes string.Format throw, and the catch below logs that.
        Uri uri = new Uri(string.Format(sources[source][index], station));
        logger.Debug("Attempting download from {0}", uri);
        WebClient client = new WebClient();
        client.DownloadStringCompleted += (s, args) => ProcessMetar(s, args, request);
        // UserState carries the season kind, so ProcessMetar knows how to read the body.
        client.DownloadStringAsync(uri, source);
      }
    } catch (Exception ex) {
      logger.Error(ex, "Error building web request");
    }
  }
  // processes the web request
  private void ProcessMetar(object sender, DownloadStringCompletedEventArgs e, RequestType request) {
    try {
      EnvironmentSettings.SeasonKind source = (EnvironmentSettings.SeasonKind)e.UserState;
      if ((e.Cancelled) || (e.Error != null)) {
        RequestFailed?.Invoke(request);
      } else {
        // An empty body, or one containing "no data found" in any case, counts as a failed
        // request.
        if (string.IsNullOrEmpty(e.Result) || e.Result.ToLower().Contains("no data found"))
        {
          RequestFailed?.Invoke(request);
        } else {
          string metar;
          // The body format depends on the kind. Spring takes text after a marker search, Summer
          // and Autumn use the body as is, and Winter is JSON with a "metar" field. If "<START>"
          // is absent, IndexOf gives -1, so Substring(0) keeps the whole body.
          switch (source) {
            case EnvironmentSettings.SeasonKind.Spring: {
              metar = e.Result.Substring(e.Result.IndexOf("<START>", StringComparison.Ordinal) + 1);
              break;
            }
            case EnvironmentSettings.SeasonKind.Summer:
            case EnvironmentSettings.SeasonKind.Autumn:
              metar = (e.Result);
              break;
            case EnvironmentSettings.SeasonKind.Winter: {
              JObject json = JObject.Parse(e.Result);
              metar = (string)json["metar"];
              break;
            }
            default:
              throw new ArgumentOutOfRangeException("source");
          }
          // A missing "metar" field leaves metar null. Trim then throws, the catch logs it, and
          // neither event is raised.
          metar = metar.Trim();
          MetarReceived?.Invoke(request, metar);
        }
      }
    } catch (Exception ex) {
      logger.Error(ex, "Error processing metar result");
    }
  }
  #region Nested type: RequestType

  /// <summary>
  /// Tells listeners which of up to three requests a result belongs to. It is passed back unchanged
  /// in both events.
  /// </summary>
  public enum RequestType {
    Prefetch = 0,
    Periodic = 1,
    Nearest = 2
  }

  #endregion

  #region Nested type: RequestFailedHandler

  public delegate void RequestFailedHandler(RequestType request);

  #endregion

  #region Nested type: DownloadState

  /// <summary>
  /// Carries request, kind and station across the asynchronous list download.
  /// </summary>
  private class DownloadState {
    private RequestType request;
    private EnvironmentSettings.SeasonKind source;
    private string station;

    public RequestType Request {
      get {
        return request;
      }
      set {
        request = value;
      }
    }


    public EnvironmentSettings.SeasonKind Source {
      get {
        return source;
      }
      set {
        source = value;
      }
    }


    public string Station {
      get {
        return station;
      }
      set {
        station = value;
      }
    }
  }

  #endregion

  #region Nested type: MetarReceivedHandler

  public delegate void MetarReceivedHandler(RequestType request, string metar);

  #endregion
}
