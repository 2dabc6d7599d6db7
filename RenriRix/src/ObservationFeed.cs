/*
 * Keeps a lazily created single instance that fetches observations in two stages. First it
 * downloads a plain-text status file and collects URLs from the lines that carry a given prefix.
 * Then Refresh downloads one of those URLs, picked at random. Whenever the URL list is null or
 * empty, Refresh returns to the status-file stage. An event from asy.esf clears the list, so the
 * next Refresh starts the whole cycle again.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using NLog;

internal partial class ObservationFeed : px
{
    private static ObservationFeed _instance;

    /// <summary>
    /// Shared between the event handler and the download callbacks; once created, it is cleared and
    /// refilled rather than replaced.
    /// </summary>
    private volatile List<string> statusFile_urls;

    public static ObservationFeed Instance => _instance ?? (_instance = new ObservationFeed());

    public ConcurrentDictionary<string, Observation> Observations { get; private set; }

    private ObservationFeed()
    {
        Observations = new ConcurrentDictionary<string, Observation>();
        SetupSource();
        // Subscribed once here, so clearing the list forces the next Refresh back through
        // RefreshStatusFiles.
        asy.esf.esb += StatusFiles_NextDataVersion;
    }

    private void StatusFiles_NextDataVersion()
    {
        // The event can arrive before any status file has been read, when the list is still null.
        statusFile_urls?.Clear();
    }

    public override void Initialize()
    {
        IsEnabled = Module1.pe<int>(1969194367u) != 0;
        IsForced = Module1.pn<int>(3417675651u) != 0;
        RefreshStatusFiles();
    }

    public override void ResetState()
    {
        IsForced = Module1.pj<int>(345816674u) != 0;
        _webClient = null;
        _updateTimer.Enabled = Module1.pf<int>(2178909139u) != 0;
        IsEnabled = Module1.pe<int>(3704882161u) != 0;
    }

    private void RefreshStatusFiles()
    {
        // get new url for statusfile
        try
        {
            var wc = new WebClient();
            wc.DownloadStringCompleted += CompletedStatusFileDownload_PlainText;
            wc.DownloadStringAsync(new System.Uri(asy.oib.WAb.pCb));
        }
        catch (System.Exception exception)
        {
            logger.Error(exception, Module1.pj<string>(4077647227u));
        }
    }

    private void CompletedStatusFileDownload_PlainText(object sender, DownloadStringCompletedEventArgs e)
    {
        if (IsForced)
            return;

        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
                logger.Debug(e.Error, Module1.pn<string>(2388362494u));
            else
                logger.Debug(Module1.pk<string>(988712463u));
            // On failure or cancellation, the previous URL list is kept and only the timer is
            // reconfigured.
            _updateTimer.Interval = Module1.pf<double>(1195983222u);
            _updateTimer.Enabled = Module1.pe<int>(1969194367u) != 0;
            return;
        }

        try
        {
            // The same list object is reused after the first download, so earlier results are
            // cleared first.
            if (statusFile_urls == null)
                statusFile_urls = new List<string>();
            else
                statusFile_urls.Clear();

            using (var reader = new StringReader(e.Result))
            {
                string line;
                // Only prefixed lines are kept, each stored from a fixed character offset onward.
                while ((line = reader.ReadLine()) != null)
                    if (line.StartsWith(Module1.pn<string>(2280495897u)))
                        statusFile_urls.Add(line.Substring(Module1.pj<int>(196875336u)));
            }

            // With no URLs found, it logs an Error when the status address is the default one and
            // a Debug otherwise, then adjusts the timer and skips Refresh.
            if (statusFile_urls.Count == 0)
            {
                if (asy.oib.WAb.pCb == DefaultStationUrl)
                {
                    logger.Error(Module1.pj<string>(2745285687u));
                }
                else
                {
                    logger.Debug(Module1.pe<string>(3967677976u), asy.oib.WAb.pCb);
                }

                _updateTimer.Interval = Module1.pk<double>(2746550345u);
                _updateTimer.Enabled = Module1.pf<int>(12216573u) != 0;
                return;
            }

            // IsForced is checked again so a forced state set during parsing stops the second
            // stage.
            if (!IsForced)
                Refresh();
        }
        catch (System.Exception exception)
        {
            logger.Error(exception, Module1.pn<string>(852754669u));
        }
    }

    protected override void Refresh()
    {
        logger.Debug(Module1.pe<string>(3042350256u));
        try
        {
            // Reached from a timer tick or the cleared list, this restarts from the status file
            // instead of downloading data.
            if (statusFile_urls == null || statusFile_urls.Count == 0)
            {
                // need to go through the entire cycle of getting status file.
                RefreshStatusFiles();
                return;
            }

            var wc = new WebClient();
            wc.DownloadStringCompleted += CompletedWeatherDownload_PlainText;
            var rnd = new System.Random();

            // Random.Next excludes its upper bound, so if Count were 5 and the subtracted value 1,
            // indices would stop at 3. An upper bound below the lower throws, and the catch below
            // logs it.
            var iRndNum = rnd.Next(Module1.pk<int>(3893097262u),
                statusFile_urls.Count - Module1.pn<int>(2084069165u));

            wc.DownloadStringAsync(new System.Uri(statusFile_urls[iRndNum]));
        }
        catch (System.Exception exception)
        {
            logger.Error(exception, Module1.pe<string>(3042350256u));
        }
    }

    /// <summary>
    /// Compared with the configured status address to decide whether an empty status file is logged
    /// as an error.
    /// </summary>
    public static readonly string DefaultStationUrl = Module1.pk<string>(892980067u);

    private static readonly int Threshold = Module1.pk<int>(3893474785u);
}
