/*
 * Downloads traffic data and reschedules itself through the inherited timer q5. cl fetches a
 * server list from the address in settings and keeps the text after each "location=" line. jY then
 * picks one of those addresses at random and downloads a CSV file, whose records between
 * "[interesting_aircraft]" and a line starting "where_ivao_" replace vvA before gE is called. q5
 * is re-armed after each attempt: 120 s after a completed traffic download, 3 s after a failed
 * one, 5 s after a failed list and 10 s after an empty list.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;

class TUb : UwB
{
    public static readonly string ABA = "http://downloads.example/Downloads/aircraft_locations.php";
    private static TUb instance;
    /// <summary>
    /// Timer interval in seconds after a successful download.
    /// </summary>
    private readonly int refreshInterval = 120;
    /// <summary>
    /// Download addresses from the server list; when null or empty, jY fetches the list again.
    /// </summary>
    private volatile List<string> trafficUrls;
    public static TUb Yc
    {
        get
        {
            if (TUb.instance == null)
            {
                TUb.instance = new TUb();
            }
            return TUb.instance;
        }
    }

    /// <summary>
    /// A settings change empties trafficUrls, so the next jY downloads the list again.
    /// </summary>
    private TUb() : base()
    {
        this.Xrb();
        this.p.b7B.KVb += this.OnServerSettingsChanged;
    }

    private void OnServerSettingsChanged()
    {
        if (this.trafficUrls != null)
        {
            this.trafficUrls.Clear();
        }
    }
    /// <summary>
    /// Clears BW before downloading so the list callback is not discarded.
    /// </summary>
    public override void cl()
    {
        this.Hv = true;
        this.BW = false;
        this.DownloadServerList();
    }

    /// <summary>
    /// Setting BW makes downloads already in flight return on completion instead of storing data or
    /// re-arming q5.
    /// </summary>
    public override void y9()
    {
        this.BW = true;
        this.vvA = null;
        this.q5.Enabled = false;
        this.Hv = false;
    }

    /// <summary>
    /// A new WebClient per call. A failure to start, such as new Uri throwing on an invalid
    /// address, is only logged, and q5 is not re-armed here.
    /// </summary>
    private void DownloadServerList()
    {
        try
        {
            WebClient webClient = new WebClient();
            webClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(this.OnServerListDownloaded);
            webClient.DownloadStringAsync(new Uri(this.p.Q6.I1b.FHB));
        }
        catch (Exception ex)
        {
            this.Rd.Error(ex, "Error starting to download the IP_ADDRESS_FOR_PARSER");
        }
    }

    private void OnServerListDownloaded(object b, DownloadStringCompletedEventArgs c)
    {
        if (this.BW)
        {
            return;
        }
        if (!c.Cancelled && c.Error == null)
        {
            try
            {
                if (this.trafficUrls == null)
                {
                    this.trafficUrls = new List<string>();
                }
                else
                {
                    this.trafficUrls.Clear();
                }
                using (StringReader stringReader = new StringReader(c.Result))
                {
                    string text;
                    while ((text = stringReader.ReadLine()) != null)
                    {
                        if (text.StartsWith("location="))
                        {
                            // Substring(9) drops the nine characters of "location=".
                            this.trafficUrls.Add(text.Substring(9));
                        }
                    }
                }
                // An empty list re-arms q5 for 10 s instead of starting a traffic download.
                if (this.trafficUrls.Count == 0)
                {
                    this.Rd.Info("Parsed IP_ADDRESS_FOR_PARSER to find no additional URLs to use, will try again soon");
                    this.q5.Interval = 10000.0;
                    this.q5.Enabled = true;
                    return;
                }
                // y9 may have run since the check at the top, so BW is tested again before
                // starting the traffic download.
                if (!this.BW)
                {
                    this.jY();
                }
                return;
            }
            catch (Exception ex)
            {
                this.Rd.Error(ex, "Error in the IP_ADDRESS_FOR_PARSER");
                return;
            }
        }
        if (c.Error != null)
        {
            this.Rd.Debug(c.Error, "Error in downloading the IP_ADDRESS_FOR_PARSER");
        }
        else
        {
            this.Rd.Debug("IP_ADDRESS_FOR_PARSER download cancelled");
        }
        // A failed or cancelled list download re-arms q5 for 5 s.
        this.q5.Interval = 5000.0;
        this.q5.Enabled = true;
    }

    /// <summary>
    /// Falls back to the list download while no addresses are known. Otherwise Random.Next picks an
    /// index from 0 to Count − 1, spreading downloads over the addresses.
    /// </summary>
    protected override void jY()
    {
        this.Rd.Debug("Starting to download traffic");
        try
        {
            if (this.trafficUrls == null || this.trafficUrls.Count == 0)
            {
                this.DownloadServerList();
            }
            else
            {
                WebClient webClient = new WebClient();
                webClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(this.OnTrafficDownloaded);
                Random random = new Random();
                int index = random.Next(0, this.trafficUrls.Count);
                webClient.DownloadStringAsync(new Uri(this.trafficUrls[index]));
            }
        }
        catch (Exception ex)
        {
            this.Rd.Error(ex, "Error starting to download traffic");
        }
    }

    private void OnTrafficDownloaded(object b, DownloadStringCompletedEventArgs c)
    {
        if (this.BW)
        {
            return;
        }
        if (!c.Cancelled && c.Error == null)
        {
            try
            {
                // A fixed en-US culture keeps number parsing independent of the machine's locale;
                // records have no header row and are mapped by hd.
                Configuration csvConfiguration = new Configuration();
                csvConfiguration.CultureInfo = CultureInfo.GetCultureInfo("en-US");
                csvConfiguration.Delimiter = ",";
                csvConfiguration.HasHeaderRecord = false;
                csvConfiguration.RegisterClassMap<hd>();
                List<bAA> list = new List<bAA>();
                using (CsvReader csvReader = new CsvReader(new StringReader(c.Result), csvConfiguration))
                {
                    // Lines up to the trimmed "[interesting_aircraft]" marker are skipped, and
                    // records after it are read until a raw line starts with "where_ivao_".
                    bool inAircraftSection = false;
                    while (csvReader.Read())
                    {
                        if (inAircraftSection)
                        {
                            if (csvReader.Context.RawRecord.StartsWith("where_ivao_"))
                            {
                                break;
                            }
                            // A row that fails to map is logged and skipped, so one bad line does
                            // not lose the rest.
                            try
                            {
                                bAA item = csvReader.GetRecord<bAA>();
                                item.rY = (bAA.ha)1;
                                // pSb takes Mw as X and FH as Y.
                                item.pSb = new PointF((float)item.Mw, (float)item.FH);
                                list.Add(item);
                            }
                            catch (Exception arg)
                            {
                                this.Rd.Debug(arg, "Error reading the csv lines " + csvReader.Context.RawRecord);
                            }
                        }
                        else if (csvReader.Context.RawRecord.Trim() == "[interesting_aircraft]")
                        {
                            inAircraftSection = true;
                        }
                    }
                }
                this.vvA = list;
                this.gE((bAA.ha)1);
            }
            catch (Exception ex)
            {
                this.Rd.Error(ex, "Error parsing downloaded traffic");
            }
            // Data parsed while y9 ran is discarded. Otherwise q5 is re-armed for refreshInterval,
            // even if parsing threw above.
            if (this.BW)
            {
                this.vvA = null;
                return;
            }
            this.q5.Interval = (double)this.refreshInterval * 1000.0;
            this.q5.Enabled = true;
            return;
        }
        if (c.Error != null)
        {
            this.Rd.Debug(c.Error, "Error in downloading traffic file");
        }
        else
        {
            this.Rd.Debug("Traffic download cancelled");
        }
        // A failed or cancelled traffic download is retried sooner, after 3 s.
        this.q5.Interval = 3000.0;
        this.q5.Enabled = true;
    }
}
