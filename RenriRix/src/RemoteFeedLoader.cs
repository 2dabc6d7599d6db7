/*
 * Fetches a plain-text mirror list from the configured feed URL and keeps the lines that start
 * with a fixed prefix as mirror URLs. It then downloads a CSV feed from a randomly chosen mirror
 * and parses the rows between a start marker and an end marker into location records. Both
 * downloads are asynchronous, and their completion handlers re-arm the inherited timer with
 * separate intervals for a failure, an empty mirror list and a normal refresh. The terminate flag,
 * the records list and the timer are shared with Start and Stop, which set and clear them. A reset
 * event empties the mirror list, so the next Reload fetches the list again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using CsvHelper;
using CsvHelper.Configuration;

/// <summary>
/// Loads a list of feed mirrors and reads location records from one of them.
/// </summary>
internal class RemoteFeedLoader : LoaderBase
{
    private static RemoteFeedLoader instance;
    private volatile List<string> mirrors;

    public static RemoteFeedLoader Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RemoteFeedLoader();
            }

            return instance;
        }
    }

    private readonly int RefreshInterval = Constants.feedRefreshInterval;

    private RemoteFeedLoader()
    {
        InitializeTimer();
        core.Events.Reset += new EventHub.ResetHandler(OnReset);
    }

    private void OnReset()
    {
        // The list is cleared rather than set to null. An empty list makes the next Reload
        // download the mirror list first.
        if (mirrors != null)
        {
            mirrors.Clear();
        }
    }

    public override void Start()
    {
        // Start does not load records directly. It begins with the mirror list, whose completion
        // handler triggers the first feed download.
        isRunning = true;
        terminate = false;
        LoadMirrorList();
    }

    public override void Stop()
    {
        terminate = true;
        // Downloads already in progress still complete, but their handlers return early because
        // terminate is set.
        records = null;
        timer.Enabled = false;
        isRunning = false;
    }

    private void LoadMirrorList()
    {
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnMirrorListDownloaded);
            // Only starting the download is inside the try. Errors during the transfer arrive in
            // OnMirrorListDownloaded instead.
            client.DownloadStringAsync(new Uri(core.Settings.Feed.Url));
        }
        catch (Exception ex)
        {
            logger.Error(ex, Constants.mirrorListDownloadFailed);
        }
    }

    private void OnMirrorListDownloaded(object sender, DownloadStringCompletedEventArgs e)
    {
        // A download that finishes after Stop is ignored, so it neither fills the list nor re-arms
        // the timer.
        if (terminate)
        {
            return;
        }

        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                logger.Debug(e.Error, Constants.mirrorListError);
            }
            else
            {
                logger.Debug(Constants.mirrorListCancelled);
            }
            // On failure or cancellation, the timer is re-armed with the retry interval rather
            // than retrying at once.
            timer.Interval = Constants.mirrorListRetryInterval;
            timer.Enabled = true;
            return;
        }

        try
        {
            if (mirrors == null)
            {
                // The list is reused across downloads, and entries from the previous download are
                // discarded before parsing.
                mirrors = new List<string>();
            }
            else
            {
                mirrors.Clear();
            }

            using (StringReader reader = new StringReader(e.Result))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith(Constants.mirrorPrefix))
                    {
                        // Only prefixed lines count. The prefix is cut off by a fixed length
                        // constant, and the remainder is used as the mirror URL.
                        mirrors.Add(line.Substring(Constants.mirrorPrefixLength));
                    }
                }
            }

            // If no line matched, the empty list is logged as an error and retried on its own
            // interval.
            if (mirrors.Count == 0)
            {
                logger.Error(Constants.mirrorListEmpty);
                timer.Interval = Constants.mirrorListEmptyRetryInterval;
                timer.Enabled = true;
                return;
            }

            // Checked again because Stop may have run while the list was being parsed.
            if (!terminate)
            {
                Reload();
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, Constants.mirrorListParseFailed);
        }
    }

    protected override void Reload()
    {
        try
        {
            // Without mirrors, reloading falls back to fetching the mirror list, whose handler
            // calls Reload again once it has entries.
            if (mirrors == null || mirrors.Count == 0)
            {
                LoadMirrorList();
                return;
            }

            WebClient client = new WebClient();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnFeedDownloaded);
            Random random = new Random();
            // The upper bound of Next is exclusive, so with 3 mirrors the index is 0, 1 or 2.
            int index = random.Next(0, mirrors.Count);
            client.DownloadStringAsync(new Uri(mirrors[index]));
        }
        catch (Exception ex)
        {
            logger.Error(ex, Constants.feedDownloadFailed);
        }
    }

    private void OnFeedDownloaded(object sender, DownloadStringCompletedEventArgs e)
    {
        if (terminate)
        {
            return;
        }

        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                logger.Debug(e.Error, Constants.feedError);
            }
            else
            {
                logger.Debug(Constants.feedCancelled);
            }
            // A failed feed download re-arms the timer and leaves the existing records untouched,
            // because they are cleared only after a successful download.
            timer.Interval = Constants.defaultLimit;
            timer.Enabled = true;
            return;
        }

        try
        {
            if (records == null)
            {
                // The existing list is cleared in place. If parsing fails midway, it keeps only
                // the rows added so far.
                records = new List<LocationRecord>();
            }
            else
            {
                records.Clear();
            }

            Configuration config = new Configuration();
            // Numbers are parsed with a fixed culture rather than the machine's. The rows have no
            // header, so the class map decides how columns become LocationRecord members.
            config.CultureInfo = CultureInfo.GetCultureInfo(Constants.feedCulture);
            config.Delimiter = Constants.fieldSeparator;
            config.HasHeaderRecord = false;
            config.RegisterClassMap<RecordMap>();

            using (CsvReader csv = new CsvReader(new StringReader(e.Result), config))
            {
                // Rows are skipped until one whose trimmed raw text equals the start marker. That
                // marker row itself is not parsed, and parsing stops at the first later row whose
                // raw text begins with the end marker.
                bool dataStarted = false;
                while (csv.Read())
                {
                    if (dataStarted)
                    {
                        if (csv.Context.RawRecord.StartsWith(Constants.feedEndMarker))
                        {
                            break;
                        }

                        try
                        {
                            LocationRecord record = csv.GetRecord<LocationRecord>();
                            record.Status = LocationRecord.RecordStatus.Active;
                            // The point is built as x = longitude, y = latitude, each narrowed
                            // from double to float.
                            record.Location = new PointF((float)record.Longitude, (float)record.Latitude);
                            records.Add(record);
                            continue;
                        }
                        catch (Exception ex)
                        {
                            // A row that fails to convert is logged with its raw text and skipped,
                            // so one bad row does not stop the rest of the feed.
                            logger.Debug(ex, string.Concat(Constants.feedRecordInvalid, csv.Context.RawRecord));
                            continue;
                        }
                    }

                    if (csv.Context.RawRecord.Trim() == Constants.feedStartMarker)
                    {
                        dataStarted = true;
                    }
                }
            }

            // OnRecordsLoaded runs only when the whole parse completed without an outer exception.
            OnRecordsLoaded(LocationRecord.RecordStatus.Active);
        }
        catch (Exception ex)
        {
            logger.Error(ex, Constants.feedParseFailed);
        }

        // If Stop ran during parsing, the new list is dropped and the timer stays off.
        if (terminate)
        {
            records = null;
            return;
        }

        // After a normal load, and also after a parse failure, the next refresh is scheduled at
        // RefreshInterval.
        timer.Interval = RefreshInterval;
        timer.Enabled = true;
    }

    public static readonly string SourceTag = Constants.feedSourceTag;
}
