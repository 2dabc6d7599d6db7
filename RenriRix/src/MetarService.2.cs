/*
 * Fetches METAR text asynchronously through a single shared instance and reports the outcome
 * through the MetarReceived or FetchFailed events. RequestMetar seeds a URL list for ICAOcode
 * stations and calls FetchMetar. If the station has no URL templates yet, FetchMetar hands off to
 * FetchMetaData, whose callback parses "LDB-URL" lines into templates and calls FetchMetar again.
 * FetchMetar fills a randomly chosen template with the query, downloads it, and OnMetarDownloaded
 * trims the text and raises an event. All of these share metarUrls, which the reset event empties
 * so that the next request reloads the meta data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

class MetarService
{
    private static MetarService instance;
    static readonly string DefaultIcaoUrl = "";
    /// <summary>
    /// URL format templates for each station kind; each one must contain a {0} placeholder for the
    /// query, which string.Format fills in FetchMetar.
    /// </summary>
    private volatile Dictionary<Aviation.IcaoCode, List<string>> metarUrls;
    private static readonly string UrlSuffix = ";.ToUpper()";
    public delegate void ResultHandler(RequestSource request, string metar);
    public event ResultHandler MetarReceived;
    public delegate void FailureHandler(RequestSource request);
    public event FailureHandler FetchFailed;

    private AppContext appContext = AppContext.MI;
    private NLog.Logger logger = NLog.LogManager.GetLogger("WeatherReport");

    private MetarService()
    {
        // Hooks the ResetHandler event on appContext.IEA so that a reset drops every cached
        // template list.
        appContext.IEA.Lu += new AppEvents.ResetHandler(OnReset);
    }

    private void OnReset()
    {
        // Clear removes the keys, not only the entries, so the next FetchMetar finds no key and
        // downloads meta data again.
        if (metarUrls != null) metarUrls.Clear();
    }

    public static MetarService Instance
    {
        get
        {
            // Created lazily on first access; the private constructor means all callers share this
            // one instance and its cache.
            if (instance == null) instance = new MetarService();
            return instance;
        }
    }

    public void RequestMetar(RequestSource source, Aviation.IcaoCode airportId, string query)
    {
        // Only ICAOcode stations are seeded here, so FetchMetar uses DefaultIcaoUrl for them
        // instead of downloading meta data; other kinds go through FetchMetaData on their first
        // request.
        if (airportId == Aviation.IcaoCode.ICAOcode)
        {
            if (metarUrls == null) metarUrls = new Dictionary<Aviation.IcaoCode, List<string>>();
            if (!metarUrls.ContainsKey(airportId)) metarUrls.Add(airportId, new List<string>());
            if (metarUrls[airportId].Count == 0) metarUrls[airportId].Add(DefaultIcaoUrl);
        }

        FetchMetar(source, airportId, query);
    }

    private void FetchMetaData(RequestSource source, Aviation.IcaoCode airportId, string query)
    {
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnMetaDataDownloaded;

            string address = string.Empty;
            // Any station kind other than IATAcode or ICAOcode throws here; the catch only logs
            // it, so the caller receives neither MetarReceived nor FetchFailed.
            switch (airportId)
            {
                case Aviation.IcaoCode.IATAcode:
                    address = appContext.RLA.vZA.EeB;
                    break;

                case Aviation.IcaoCode.ICAOcode:
                    address = appContext.RLA.vZA.b7b;
                    break;

                default:
                    throw new InvalidOperationException();
            }

            // The request is passed as UserState so that the callback can resume FetchMetar with
            // the same source, station and query.
            FetchRequest request = new FetchRequest();
            request.Source = source;
            request.Station = airportId;
            request.Query = query;

            client.DownloadStringAsync(new System.Uri(address), request);
        }
        catch (Exception e)
        {
            logger.Error(e, "WebClient DataDownload error");
        }
    }

    private void OnMetaDataDownloaded(object sender, DownloadStringCompletedEventArgs e)
    {
        FetchRequest request = (FetchRequest)e.UserState;

        // キャンセルしたときの処理
        if (e.Cancelled || e.Error != null)
        {
            // A failed meta download is only logged; no FetchFailed event is raised.
            if (e.Error != null) logger.Debug(e.Error, "メタ情報ダウンロードの失敗");
            else logger.Debug("メタ情報ダウンロードキャンセル");

            return;
        }

        try
        {
            if (metarUrls == null) metarUrls = new Dictionary<Aviation.IcaoCode, List<string>>();
            if (!metarUrls.ContainsKey(request.Station)) metarUrls.Add(request.Station, new List<string>());

            // Replaces the whole list, including any seeded default, with the templates found in
            // this download.
            metarUrls[request.Station].Clear();
            using (System.IO.StringReader reader = new System.IO.StringReader(e.Result))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith("LDB-URL"))
                    {
                        // Drops the 7-character prefix plus one separator character; for example
                        // "LDB-URL:abc{0}" gives "abc{0}", which UrlSuffix is then appended to.
                        metarUrls[request.Station].Add(line.Substring(1+7) + UrlSuffix);
                    }
                }
            }

            // Stopping here matters: with an empty list, FetchMetar would call FetchMetaData again
            // and repeat the download without end.
            if (metarUrls[request.Station].Count == 0)
            {
                logger.Error("downloaded taf meta date has not address");
                return;
            }

            FetchMetar(request.Source, request.Station, request.Query);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Download error html");
        }
    }

    private void FetchMetar(RequestSource source, Aviation.IcaoCode airportId, string query)
    {
        try
        {
            if (metarUrls == null || !metarUrls.ContainsKey(airportId) || metarUrls[airportId].Count == 0)
            {
                FetchMetaData(source, airportId, query);
                return;
            }

            Random random = new Random();
            // The upper bound is exclusive, so with 3 templates the index is 0, 1 or 2, which
            // spreads requests across them.
            int index = random.Next(0, metarUrls[airportId].Count);

            // A template with braces other than {0} makes string.Format throw; the catch logs it
            // and no event fires.
            Uri uri = new Uri(string.Format(metarUrls[airportId][index], query));
            logger.Debug("BloombergURL:{0}", uri);

            WebClient client = new WebClient();
            // The lambda captures source because UserState carries only the station kind.
            client.DownloadStringCompleted += (sender, args) => OnMetarDownloaded(sender, args, source);
            client.DownloadStringAsync(uri, airportId);
        }
        catch (Exception e)
        {
            logger.Error(e, "WebClient error");
        }
    }

    private void OnMetarDownloaded(object sender, DownloadStringCompletedEventArgs e, RequestSource request)
    {
        Aviation.IcaoCode airportId = (Aviation.IcaoCode)e.UserState;

        // キャンセルしたときの処理
        if (e.Cancelled || e.Error != null)
        {
            if (FetchFailed != null) FetchFailed(request);
            return;
        }

        // Any response that contains "error" in any letter case counts as a failure, as does an
        // empty one.
        if (string.IsNullOrEmpty(e.Result) || e.Result.ToLower().Contains("error"))
        {
            if (FetchFailed != null) FetchFailed(request);
            return;
        }

        string metar = string.Empty;
        switch (airportId)
        {
            case Aviation.IcaoCode.ICAOcode:
                // When the marker is absent, IndexOf returns -1, so the start index is 0 and the
                // whole response is kept.
                metar = e.Result.Substring(e.Result.IndexOf("+METAR=") + 1);
                break;

            default:
                metar = e.Result;
                break;
        }

        metar = metar.Trim();

        if (MetarReceived != null) MetarReceived(request, metar);
    }

    /// <summary>
    /// Carries source, station and query across the asynchronous meta download.
    /// </summary>
    private class FetchRequest
    {
        private RequestSource source;

        private Aviation.IcaoCode station;

        private string query;

        public RequestSource Source { get { return source; } set { source = value; } }
        public Aviation.IcaoCode Station { get { return station; } set { station = value; } }
        public string Query { get { return query; } set { query = value; } }
    }


    /// <summary>
    /// Passed through unchanged to the events; this class never branches on it.
    /// </summary>
    public enum RequestSource
    {
        Primary = 0,
        Secondary = 1,
        Fallback = 2
    }
}
