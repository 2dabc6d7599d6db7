/*
 * Polls a CSV flight feed. It first downloads a list of feed URLs, then on each refresh fetches
 * one randomly chosen feed, parses its pilot section into EventRecord objects and publishes them
 * through the base class. Control runs as a chain of WebClient completion callbacks: LoadList
 * fills _urls, the list callback hands off to DownloadRandomSource, and
 * Client_DownloadStringCompleted parses the feed, calls SetData and re-arms ServiceTimer. Failed
 * or cancelled downloads re-arm the timer with TimerErrorInterval instead. Reset sets the Abort
 * flag and Initialize clears it; every callback checks it, so a result arriving after Reset is
 * discarded and the timer stays off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

// ReSharper disable CheckNamespace

#pragma warning disable 1591

internal class FlightControlFeedService : DataSourceBase
{
    #region Felder und Properties

    private static FlightControlFeedService _instance;
    public static readonly string CsvLabel = "FlightControlAll.csv";
    /// <summary>
    /// Timer interval applied after each completed parse attempt; download failures use the base
    /// class's TimerErrorInterval instead.
    /// </summary>
    private static readonly int RefreshInterval = 10000;

    /// <summary>
    /// Feed URLs taken from the list file. The list callback writes it and DownloadRandomSource
    /// reads it; FreeService empties it, which makes the next DownloadRandomSource fetch the list
    /// again.
    /// </summary>
    private volatile List<string> _urls;

    #endregion

    #region Implementierung

    #region DataSourceBase Members

    /// <summary>
    /// Clears Abort so the completion callbacks act on their results, then always starts with the
    /// URL list download.
    /// </summary>
    public override void Initialize()
    {
        StopAfter = true;
        Abort = false;

        LoadList();
    }

    public override void Reset()
    {
        // Abort is raised first so a download still in flight returns without publishing or
        // re-arming the timer.
        Abort = true;
        OnlineServiceData = null;
        ServiceTimer.Enabled = false;

        StopAfter = false;
    }

    #endregion

    #region Implementierung

    private void LoadList()
    {
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += ClientOnDownloadStringCompleted;
            // The request does not block; ClientOnDownloadStringCompleted handles the result. An
            // exception while starting the request is only logged, and no retry is scheduled from
            // here.
            client.DownloadStringAsync(new Uri(AppHost.Config.DomainWebConfig.FeedUrlsFileUrl));
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Error in DownloadListAsync");
        }
    }

    private void ClientOnDownloadStringCompleted(
        object sender, DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
    {
        if (Abort == true) return;

        // Error execution
        if (downloadStringCompletedEventArgs.Cancelled || downloadStringCompletedEventArgs.Error != null)
        {
            if (downloadStringCompletedEventArgs.Error != null)
                Logger2.Debug(
                    downloadStringCompletedEventArgs.Error,
                    "Flightcontrol.Feed.ClientOnDownloadStringCompleted: type=ERROR");
            else
                Logger2.Debug("Flightcontrol.Feed.ClientOnDownloadStringCompleted: type=CANCEL");

            // A failed or cancelled list download is retried through the timer at the error
            // interval.
            ServiceTimer.Interval = TimerErrorInterval;
            ServiceTimer.Enabled = true;
            return;
        }

        try
        {
            if (_urls == null)
                _urls = new List<string>();
            else
                _urls.Clear();

            using (StringReader reader = new StringReader(downloadStringCompletedEventArgs.Result))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Only lines of the form #url=<address> count, with the first five characters
                    // dropped, so "#url=abc" yields "abc"; every other line is ignored.
                    if (line.StartsWith("#url="))
                        _urls.Add(line.Substring(5));
                }
            }

            // An empty list is treated like a failed download and retried at the error interval.
            if (_urls.Count == 0)
            {
                Logger2.Info("Feed: No Urls !");
                ServiceTimer.Interval = TimerErrorInterval;
                ServiceTimer.Enabled = true;
                return;
            }

            if (!Abort) DownloadRandomSource();
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Feed.ClientOnDownloadStringCompleted:");
        }
    }

    protected override void DownloadRandomSource()
    {
        Logger2.Debug("FlightControlFeedService.LoadXml");

        try
        {
            // Falls back to fetching the URL list when none is known, for example after
            // FreeService cleared it.
            if (_urls == null || _urls.Count == 0)
            {
                LoadList();
                return;
            }

            WebClient client = new WebClient();
            client.DownloadStringCompleted += Client_DownloadStringCompleted;

            Random random = new Random();
            // The upper bound is exclusive, so the index runs from 0 to Count-1 and each refresh
            // may use a different URL.
            int index = random.Next(0, _urls.Count);
            client.DownloadStringAsync(new Uri(_urls[index]));
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Feed.LoadXmlAsync: Error in DownloadFileAsync");
        }
    }

    private void Client_DownloadStringCompleted(
        object sender, DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
    {
        if (Abort) return;

        // Error execution
        if (downloadStringCompletedEventArgs.Cancelled || downloadStringCompletedEventArgs.Error != null)
        {
            if (downloadStringCompletedEventArgs.Error != null)
                Logger2.Debug(
                    downloadStringCompletedEventArgs.Error,
                    "Feed.Client_DownloadStringCompleted: type=ERROR");
            else
                Logger2.Debug("Feed.Client_DownloadStringCompleted: type=CANCEL");

            ServiceTimer.Interval = TimerErrorInterval;
            ServiceTimer.Enabled = true;
            return;
        }

        try
        {
            // CSV
            Configuration config = new Configuration();
            // Parsing uses en-US rules, comma-separated fields and no header row. RecordMap
            // defines the column mapping, and DateTime columns use the DateFormats.FeedTimestamp
            // format.
            config.CultureInfo = CultureInfo.GetCultureInfo("en-US");
            config.Delimiter = ",";
            config.HasHeaderRecord = false;
            config.RegisterClassMap<RecordMap>();

            TypeConverterOptions converterOptions = new TypeConverterOptions() { Formats = new[] { DateFormats.FeedTimestamp } };
            config.TypeConverterOptionsCache.AddOptions<DateTime>(converterOptions);

            List<EventRecord> list = new List<EventRecord>();

            using (CsvReader csv = new CsvReader(new StringReader(downloadStringCompletedEventArgs.Result),
                config))
            {
                // Rows are skipped until one reads ";START PILOTS" once surrounding whitespace is
                // trimmed. Each row after that is parsed until the next row beginning with ";",
                // which ends the section.
                bool start = false;
                while (csv.Read())
                {
                    if (start == true)
                    {
                        if (csv.Context.RawRecord.StartsWith(";"))
                            break;

                        try
                        {
                            // A row that fails to convert is logged at Debug level and skipped, so
                            // one bad row does not lose the rest of the section.
                            EventRecord item = csv.GetRecord<EventRecord>();
                            item.OnlineType = EventRecord.SourceKind.Feed;
                            // PointF takes X first, so X holds longitude and Y latitude.
                            item.LatLon = new PointF((float)item.Lon, (float)item.Lat);
                            if (!string.IsNullOrEmpty(item.PlanDepartDate))
                            {
                                // Carriage returns become line feeds, the same separator the
                                // traffic service uses when it joins plan entries.
                                item.PlanDepartDate = item.PlanDepartDate.Replace("\r", "\n");
                            }

                            list.Add(item);
                        }
                        catch (Exception e)
                        {
                            Logger2.Debug(
                                e,
                                "Flightcontrol.Feed.Client_DownloadStringCompleted CSV ConvertException: " +
                                csv.Context.RawRecord);
                        }
                    }
                    else
                    {
                        if (csv.Context.RawRecord.Trim() == ";START PILOTS")
                            start = true;
                    }
                }
            }

            // Data is published only when the whole read succeeds; after an outer exception the
            // previous OnlineServiceData stays in place.
            OnlineServiceData = list;
            SetData(EventRecord.SourceKind.Feed);
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Flightcontrol.Feed.Client_DownloadStringCompleted:");
        }

        // Checked again after parsing because Reset may have run in the meantime; if so, the data
        // just published is cleared and the timer is left off.
        if (Abort)
        {
            OnlineServiceData = null;
            return;
        }

        // Reached both on success and after a caught parse exception, so polling continues at the
        // normal interval either way.
        ServiceTimer.Interval = RefreshInterval;
        ServiceTimer.Enabled = true;
    }

    #endregion

    #endregion

    #region ctor

    /// <summary>
    ///     default instance
    /// </summary>
    public static FlightControlFeedService Instance => _instance ?? (_instance = new FlightControlFeedService());

    /// <summary>
    /// Private, so the lazily created Instance is the only way to get the service; FreeService is
    /// hooked to the host event here.
    /// </summary>
    private FlightControlFeedService()
    {
        InitLogger();

        AppHost.Instance.FreeService += FreeService;
    }

    private void FreeService()
    {
        _urls?.Clear();
    }

    #endregion
}
