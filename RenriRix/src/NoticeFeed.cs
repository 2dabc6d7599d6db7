/*
 * Keeps a lazily created single instance that downloads a JSON array of notices and merges them
 * into Entries, keyed by a string field read from each notice. Refresh starts two asynchronous
 * downloads at once, and their completion handlers can run in either order.
 * CompletedNoticesDownload_Json updates existing items in place and adds new ones. It drops the
 * result entirely while IsForced is set.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;

internal partial class NoticeFeed : px
{
    private static NoticeFeed _instance;

    /// <summary>
    /// Created on first access; every later access returns that same object.
    /// </summary>
    public static NoticeFeed Instance => _instance ?? (_instance = new NoticeFeed());

    public ConcurrentDictionary<string, FeedItem> Entries { get; private set; }

    private NoticeFeed()
    {
        Entries = new ConcurrentDictionary<string, FeedItem>();
        SetupSource();
    }

    public override void Initialize()
    {
        IsEnabled = Module1.pn<int>(2084069165u) != 0;
        IsForced = Module1.pe<int>(3704882161u) != 0;
        Refresh();
    }

    public override void ResetState()
    {
        IsForced = Module1.pn<int>(2084069165u) != 0;
        _webClient = null;
        _updateTimer.Enabled = Module1.pk<int>(3893097262u) != 0;
        IsEnabled = Module1.pe<int>(3704882161u) != 0;
    }

    protected override void Refresh()
    {
        logger.Debug(Module1.pf<string>(376333108u));

        // get latest data
        try
        {
            var wc = new WebClient();
            wc.DownloadStringCompleted += CompletedWeatherDownload;
            // Both downloads are only started here; results arrive later through the completion
            // handlers.
            wc.DownloadStringAsync(new System.Uri(asy.oib.WAb.I5d));

            wc = new WebClient();
            wc.DownloadStringCompleted += CompletedNoticesDownload_Json;
            wc.DownloadStringAsync(new System.Uri(NoticesUrl));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module1.pe<string>(2951787348u));
        }
    }

    private void CompletedNoticesDownload_Json(object sender, DownloadStringCompletedEventArgs e)
    {
        // While forced, a finished download is ignored without touching Entries or the timer.
        if (IsForced)
            return;


        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
                logger.Debug(e.Error, Module1.pn<string>(2404082592u));
            else
                logger.Debug(Module1.pj<string>(717216715u));
            return;
        }

        try
        {
            var culture = CultureInfo.GetCultureInfo(Module1.pf<string>(1937185536u));
            var notices = JArray.Parse(e.Result);

            // An empty array leaves Entries unchanged and only reconfigures the update timer
            // before returning.
            if (!notices.HasValues)
            {
                logger.Debug(Module1.pj<string>(1592532052u));
                _updateTimer.Interval = Module1.pf<double>(1195983222u);
                _updateTimer.Enabled = Module1.pn<int>(2084069165u) != 0;
                return;
            }

            foreach (var notice in notices)
                try
                {
                    // A null key makes ContainsKey throw, which the per-notice catch logs so the
                    // remaining notices are still processed.
                    var key = (string) notice[Module1.pf<string>(4134371916u)];

                    FeedItem feedItem;
                    // Reusing the stored object updates it in place, so Headline and any field not
                    // reassigned below keep their earlier values.
                    if (Entries.ContainsKey(key))
                    {
                        // should keep this entry if already exist
                        feedItem = Entries[key];
                    }
                    else
                    {
                        feedItem = new FeedItem();
                    }

                    feedItem.Id = (int) notice[Module1.pf<string>(2840418447u)];
                    feedItem.Location = (string) notice[Module1.pk<string>(2993441118u)];

                    var details = notice[Module1.pn<string>(1933408882u)];
                    // Details is rebuilt only when the token has values and holds more lines than
                    // the threshold; otherwise an existing item keeps its old Details and a new
                    // item keeps null.
                    if (details.HasValues)
                    {
                        var lines = (JArray) details;
                        if (lines.Count > Module1.pj<int>(2365775144u))
                        {
                            feedItem.Details = string.Empty;
                            foreach (var line in lines)
                            {
                                var text = line.ToString();
                                // A separator goes before every line except the first and except
                                // lines starting with the given prefix, so lines "a" and "b"
                                // become "a", separator, "b".
                                if (!string.IsNullOrEmpty(feedItem.Details) &&
                                    !text.StartsWith(Module1.pf<string>(202117865u)))
                                    feedItem.Details += Module1.pe<string>(1791818238u);

                                feedItem.Details += text;
                            }
                        }
                    }

                    // If the date fails to parse, a new item is never added, but an existing one
                    // already has its new Id, Location and Details.
                    feedItem.Published =
                        System.DateTime.Parse((string) notice[Module1.pk<string>(3434902626u)], culture);

                    // If another thread adds the key after this check, TryAdd returns false and
                    // this new item is discarded.
                    if (!Entries.ContainsKey(key))
                        Entries.TryAdd(key, feedItem);
                }
                catch (System.Exception exception)
                {
                    logger.Debug(exception, Module1.pj<string>(345835152u), notice.ToString());
                }
        }
        catch (JsonReaderException vpb)
        {
            logger.Info(vpb, Module1.pe<string>(2295060557u));
        }
        catch (System.Exception exception)
        {
            logger.Error(exception, Module1.pe<string>(2295060557u));
        }
    }

    public static readonly string ConfigKey = Module1.pf<string>(175675837u);

    /// <summary>
    /// Address of the notice array requested by Refresh.
    /// </summary>
    public static readonly string NoticesUrl = Module1.pf<string>(3023018320u);

    private static readonly int Threshold = Module1.pj<int>(3708863242u);
}
