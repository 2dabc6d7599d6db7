using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using CsvHelper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Serialization;

/// <summary>
/// Converter used when parsing the CSV traffic feed
/// </summary>
class ClientKindConverter : ITypeConverter {
  /// <summary>
  /// Converts the text of the feed to the client kind
  /// </summary>
  /// <param name="options"></param>
  /// <param name="text"></param>
  /// <returns></returns>
  public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData) {
    // Any text other than "B" or "A", including an empty field, maps to T3 and never throws.
    switch(text) {
      case "B":
        return TPB.hx.ZU;
      case "A":
        return TPB.hx.PSA;
    }
    return TPB.hx.T3;
  }

  /// <summary>
  /// Converts the client kind back to its text
  /// </summary>
  /// <param name="options"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData) {
    // This does not mirror ConvertFromString: ZU is written as "Engineering" and PSA as "1". Text
    // written here would read back as T3.
    switch((TPB.hx)value) {
      case TPB.hx.T3:
        return string.Empty;
      case TPB.hx.ZU:
        return "Engineering";
      case TPB.hx.PSA:
        return "1";

    }
    // This is reached only for enum values that are not listed above.
    throw new NotSupportedException();
  }

  public bool CanConvertFrom(Type type) {
    return type == typeof(string);
  }

  public bool CanConvertTo(Type type) {
    return type == typeof(TPB.hx);
  }
}

/// <summary>
/// Monitor the IVAO Robot,
/// </summary>
class IvaoMonitor : OnlineNetworkMonitor {
  /// <summary>
  /// Singleton instance
  /// </summary>
  static private IvaoMonitor instance = null;

  /// <summary>
  /// Expose singleton instance
  /// </summary>
  static public IvaoMonitor Instance {
    get {
      if(instance == null) {
        instance = new IvaoMonitor();
      }
      return instance;
    }
  }

  /// <summary>
  /// servers contains the list of possible online data sources
  /// </summary>
  private volatile List<string> servers;

  /// <summary>
  /// Polling interval in milliseconds
  /// </summary>
  private readonly int pollInterval = 15 * 1000;

  /// <summary>
  /// Constructor
  /// </summary>
  private IvaoMonitor() {
    InitTimer();

    //  Update if the options are changes
    settings.ejh.DDc += new SessionEvents.BFA(OnOptionsChanged);
  }

  private void OnOptionsChanged() {
    // Clearing the list makes the next Refresh fetch the server list again, so changed options
    // take effect.
    if(servers != null) {
      servers.Clear();
    }
  }

  /// <summary>
  /// Start monitoring
  /// </summary>
  public override void Start() {
    isEnabled = true;
    stopRequested = false;
    FetchServerList();
  }

  /// <summary>
  /// Called when the sim has disconnected to stop the monitoring
  /// </summary>
  public override void Stop() {
    stopRequested = true;
    items = null;
    refreshTimer.Enabled = false;
    isEnabled = false;
  }

  /// <summary>
  /// Fetches the server list from ivao robot
  /// </summary>
  void FetchServerList() {
    try {
      WebClient cj = new WebClient();
      cj.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnServerListDownloaded);
      cj.DownloadStringAsync(new Uri(settings.AVA.Nj.QeA));
    }catch(Exception ex) {
      log.Error(ex, "Request to IVAO Robot has failed");
    }
  }

  /// <summary>
  /// Callback when FetchServerList has returned a result
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void OnServerListDownloaded(object sender, DownloadStringCompletedEventArgs e) {
    //  Cancel the process if we have disconnected
    if(stopRequested) {
      return;
    }

    //  A cancel or error will cause an exception so we have to handle these two
    //  scenarios here properly
    if(e.Cancelled || e.Error != null) {
      if(e.Error != null) {
        //  An error
        log.Debug(e.Error, "Error when accessing the IVAO Robot online data");
      } else {
        //  It was cancelled
        log.Debug("ICancelling queiryin IVAO Robot online data");
      }
      // After a failed or cancelled server-list request, the retry comes after 5 s. The timer then
      // calls Refresh, which sees no servers and fetches the list again.
      refreshTimer.Interval = 5 * 1000;
      refreshTimer.Enabled = true;
      return;
    }

    try {
      if(servers == null) {
        servers = new List<string>();
      }else {
        servers.Clear();
      }
      using(StringReader reader = new StringReader(e.Result)) {
        string line;
        while((line = reader.ReadLine()) != null) {
          if(line.StartsWith("ATC;")) {
            // The first 14 characters of each ATC line are dropped and the rest is used as the
            // feed URL. A line shorter than 14 characters throws and is caught below.
            servers.Add(line.Substring(14));
          }
        }
      }

      // An empty list is retried after 5 s rather than calling Refresh, which would fetch at once
      // in a tight cycle.
      if(servers.Count == 0) {
        log.Error("No ATC servers address on IVAO Robot list");
        refreshTimer.Interval = 5 * 1000;
        refreshTimer.Enabled = true;
        return;
      }

      //  Query the data unless we have been stopped meanwhile
      if(!stopRequested) {
        Refresh();
      }
    }catch(Exception ex) {
      log.Error(ex, "Failed to query the IVAO Robot");
    }
  }


  /// <summary>
  /// Fetch a random data feed and query it to get the position of the aircraft.
  /// </summary>
  protected override void Refresh() {
    log.Debug("Job Refresh()");

    try {
      if(servers == null || servers.Count == 0) {
        //  Attempt to query again
        FetchServerList();
        return;
      }

      //  Fetch a random server address
      WebClient cj = new WebClient();
      cj.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnTrafficDownloaded);
      Random random = new Random();
      // The upper bound of Next is exclusive, so the index always falls within the list. The list
      // is non-empty because of the check above.
      int mp = random.Next(0, servers.Count);
      cj.DownloadStringAsync(new Uri(servers[mp]));
    }catch(Exception ex) {
      log.Error(ex, "Unable to poll online livery data");
    }
  }


  /// <summary>
  /// Called when the data feed request of Refresh has finished.
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void OnTrafficDownloaded(object sender, DownloadStringCompletedEventArgs e) {
    //  Cancel the process if we have disconnected
    if(stopRequested) {
      return;
    }

    //  A cancel or error will cause an exception so we have to handle these two
    //  scenarios here properly
    if(e.Cancelled || e.Error != null) {
      if(e.Error != null) {
        //  An error
        log.Debug(e.Error, "Error when accessing the online atc data");
      } else {
        //  It was cancelled
        log.Debug("Cancelling query online atc data");
      }
      // A failed traffic request is retried after 7 s against a newly picked random server.
      refreshTimer.Interval = 7 * 1000;
      refreshTimer.Enabled = true;
      return;
    }

    try {
      //  CSVHelper uses a com format so we need to adjust it to ivao's robot
      Configuration config = new Configuration();
      // A fixed culture keeps decimal parsing independent of the machine's locale.
      config.CultureInfo = System.Globalization.CultureInfo.GetCultureInfo("en");
      config.Delimiter = ":";

      //  The feed has no header row
      config.HasHeaderRecord = false;

      config.RegisterClassMap<lkb>();

      //  Bind to the collection
      List<TPB> received = new List<TPB>();

      using(CsvHelper.CsvReader csv = new CsvHelper.CsvReader(new StringReader(e.Result), config)) {
        bool inClients = false;
        while(csv.Read()) {
          //  Start reading only after the CLIENTS header
          if(inClients) {
            //  This assumes there are post clients
            if(csv.Context.RawRecord.StartsWith("!!CLIENTS")) {
              break;
            }

            try {
              TPB n = csv.GetRecord<TPB>();

              //  Set the Online network
              n.eng = TPB.d9c.Oi;
              // The point is built as X = Bc and Y = Le, which matches the X/Y layout used for
              // waypoints.
              n.Dr = new PointF((float)n.Bc, (float)n.Le);
              received.Add(n);
            }catch(Exception ed) {
              //  Cannot parse the record because it is malformed.
              //  Don't panic just skip it
              log.Debug(ed, "Error when parsing: " + csv.Context.RawRecord);

            }
          } else {
            if(csv.Context.RawRecord.Trim() == "!CLIENTS") {
              inClients = true;
            }
          }
        }
      }

      // The whole list is replaced in one step, so readers of Items never see a partly filled
      // list.
      items = received;

      //  Notify we have atc feeds working
      RaiseNetworkChanged(TPB.d9c.Oi);
    }catch(Exception ex) {
      log.Error(ex, "Unable to get background contacts - query again");
    }

    //  Out of thread once
    if(stopRequested) {
      items = null;
      return;
    }

    refreshTimer.Interval = (double)pollInterval;
    refreshTimer.Enabled = true;
  }

  public static readonly string DefaultTag;
}
