/*
 * Fetches report text for a station asynchronously and hands it to subscribers through
 * MetarReceived, or signals RequestFailed. Request seeds one built-in URL template for sources sn
 * and gRA. Download then picks a random template for the source from sourceUrls, formats the
 * station into it and starts a WebClient download. A source with no templates yet goes through
 * LoadSourceList, whose completion handler fills sourceUrls and calls Download again.
 * ReportDownloaded extracts the report in a per-source way. The cache is shared by all calls and
 * emptied whenever app.I1c.rib fires, so the next request reseeds or reloads it.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using NLog;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

internal class MetarDownloader
{
    private static MetarDownloader instance;

    public enum RequestKind { Metar, Taf, Station }

    public delegate void RequestFailedHandler(RequestKind request);
    public event MetarReceivedHandler MetarReceived;

    public delegate void MetarReceivedHandler(RequestKind request, string metar);
    public event RequestFailedHandler RequestFailed;

    private readonly ybA app = ybA.ic;

    private readonly Logger logger = LogManager.GetLogger(Module1.zz<string>(3453583336u));

    private static readonly string FirstDefaultUrl = Module1.zr<string>(1335250327u);

    private static readonly string SecondDefaultUrl = Module1.za<string>(4146059983u);

    private static readonly string UrlSuffix = Module1.zr<string>(1201938542u);

    /// <summary>
    /// Per-source URL templates, passed to String.Format with the station as argument {0}. The
    /// dictionary is created on first use and reused by later requests.
    /// </summary>
    private ConcurrentDictionary<CPD.yAb, SynchronizedCollection<string>> sourceUrls;

    private MetarDownloader()
    {
        // Whenever app.I1c.rib fires, the cached templates are dropped, so the next Download has
        // to seed or load them again.
        app.I1c.rib += new Action(ClearSources);
    }

    private void ClearSources()
    {
        if (sourceUrls != null)
            sourceUrls.Clear();
    }

    /// <summary>
    /// Creates the single instance on first access. The constructor is private, so this property is
    /// the way to obtain one.
    /// </summary>
    public static MetarDownloader Instance
    { get { if (instance == null) instance = new MetarDownloader(); return instance; } }

    public void Request(RequestKind request, CPD.yAb source, string station)
    {
        if (source == CPD.yAb.sn || source == CPD.yAb.gRA)
        {
            if (sourceUrls == null)
                sourceUrls = new ConcurrentDictionary<CPD.yAb, SynchronizedCollection<string>>();
            // If another thread added an entry between the check and this call, TryAdd leaves that
            // entry in place, so the indexer below finds a collection either way.
            if (!sourceUrls.ContainsKey(source))
                sourceUrls.TryAdd(source, new SynchronizedCollection<string>());
            // Only an empty list is seeded, so templates loaded earlier are kept. Other sources
            // skip this block and have their list loaded by Download.
            if (sourceUrls[source].Count == 0)
            {
                if (source == CPD.yAb.sn)
                    sourceUrls[source].Add(FirstDefaultUrl);
                else
                    sourceUrls[source].Add(SecondDefaultUrl);
            }
        }
        Download(request, source, station);
    }

    class DownloadState
    {
        private MetarDownloader.RequestKind request;
        private CPD.yAb source;
        private string station;

        public MetarDownloader.RequestKind Request { get { return request; } set { request = value; } }
        public CPD.yAb Source { get { return source; } set { source = value; } }
        public string Station { get { return station; } set { station = value; } }
    }

    private void LoadSourceList(RequestKind request, CPD.yAb source, string station)
    {
        try
        {
            WebClient client = new WebClient();

            client.DownloadStringCompleted += (sender, args) => SourceListDownloaded(sender, args);

            string listUrl;
            // Only toA and a1b have a list location. Any other source throws
            // NotImplementedException, which the catch below logs, and no event is raised for that
            // request.
            switch (source)
            {
                case CPD.yAb.toA: listUrl = app.Gcb.eom.iyb; break;
                case CPD.yAb.a1b: listUrl = app.Gcb.eom.QgA; break;

                default: throw new NotImplementedException();
            }

            // The request details travel as the download's user state, so the completion handler
            // can repeat the same request once the list has arrived.
            DownloadState state = new DownloadState() { Request = request, Source = source, Station = station };
            client.DownloadStringAsync(new Uri(listUrl), state);
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, Module1.yr<string>(2304916214u));
        }
    }

    /// <summary>
    /// A failed or cancelled list download is logged and raises RequestFailed for the request.
    /// </summary>
    private void SourceListDownloaded(object sender, DownloadStringCompletedEventArgs args)
    {
        DownloadState state = (DownloadState)args.UserState;

        if (args.Cancelled || args.Error != null)
        {
            if (args.Error != null)
                this.logger.Debug(args.Error, Module1.yw<string>(2005360009u));
            else
                this.logger.Debug(Module1.za<string>(285536068u));
            if (RequestFailed != null)
            {
                RequestFailed(state.Request);
            }
            return;
        }

        try
        {
            if (sourceUrls == null)
                sourceUrls = new ConcurrentDictionary<CPD.yAb, SynchronizedCollection<string>>();
            if (!sourceUrls.ContainsKey(state.Source))
                sourceUrls.TryAdd(state.Source, new SynchronizedCollection<string>());
            sourceUrls[state.Source].Clear();
            using (StringReader reader = new StringReader(args.Result))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Lines with the expected prefix are kept. Each is cut at a fixed offset, and
                    // UrlSuffix is appended to make the stored template.
                    if (line.StartsWith(Module1.yr<string>(1537321960u)))
                    {
                        sourceUrls[state.Source].Add(line.Substring(Module1.zr<int>(1371830382u)) + UrlSuffix);
                    }
                }
            }
            // An empty list ends the request here with only a log entry; neither MetarReceived nor
            // RequestFailed is raised.
            if (sourceUrls[state.Source].Count == 0)
            {
                this.logger.Error(Module1.za<string>(1958927148u));
                return;
            }
            // This second Download call finds a non-empty list and starts the report download
            // instead of loading the list again.
            Download(state.Request, state.Source, state.Station);
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, Module1.za<string>(1329168661u));
        }
    }

    private void Download(RequestKind request, CPD.yAb source, string station)
    {
        try
        {
            if (sourceUrls == null || !sourceUrls.ContainsKey(source) || sourceUrls[source].Count == 0)
            {
                LoadSourceList(request, source, station);
                return;
            }
            Random random = new Random();
            // The upper bound of Random.Next is exclusive, so the chosen index stays inside the
            // list.
            int index = random.Next(Module1.zr<int>(637432093u), sourceUrls[source].Count);
            Uri uri = new Uri(String.Format(sourceUrls[source][index], station));
            this.logger.Debug(Module1.yr<string>(1818459764u), uri);
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (sender, args) => ReportDownloaded(sender, args, request);
            // The source is passed as user state because ReportDownloaded needs it to choose how
            // to extract the report; request reaches the handler through the lambda instead.
            client.DownloadStringAsync(uri, source);
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, Module1.zr<string>(4212300568u));
        }
    }
    private void ReportDownloaded(object sender, System.Net.DownloadStringCompletedEventArgs args, RequestKind request)
    {
        try
        {
            CPD.yAb source = (CPD.yAb)args.UserState;

            if (args.Cancelled || args.Error != null)
            {
                if (RequestFailed != null)
                {
                    RequestFailed(request);
                }
                return;
            }

            // An empty body, or one whose lower-cased text contains a marker string, is treated as
            // a failure just like a transport error.
            if (string.IsNullOrEmpty(args.Result) || args.Result.ToLower().Contains(Module1.yr<string>(479236425u)))
            {
                if (RequestFailed != null)
                {
                    RequestFailed(request);
                }
                return;
            }

            string report;
            switch (source)
            {
                // For sn, the report starts a fixed number of characters after the first
                // occurrence of a marker in the body. For toA and a1b, the whole body is the
                // report. For gRA, the body is JSON and one named field holds the report.
                case CPD.yAb.sn: report = args.Result.Substring(args.Result.IndexOf(Module1.zz<string>(253033244u), (StringComparison)Module1.yr<int>(94039305u)) + Module1.yr<int>(926699247u)); break;
                case CPD.yAb.toA:
                case CPD.yAb.a1b: report = args.Result; break;
                case CPD.yAb.gRA:

                    JObject json = JObject.Parse(args.Result);
                    report = (string)json[Module1.yw<string>(3697477429u)];
                    break;

                default: throw new NotImplementedException();
            }

            // Surrounding whitespace and line breaks are removed before subscribers get the text.
            // A null report, such as from a missing JSON field, throws here and is only logged,
            // with no RequestFailed.
            report = report.Trim();
            if (MetarReceived != null)
            {
                MetarReceived(request, report);
            }
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, Module1.za<string>(25939887u));
        }
    }
}
