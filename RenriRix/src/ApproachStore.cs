using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Watches the procedures file and notifies listeners when the loaded
/// waypoints or tokens change.
/// </summary>
class ApproachStore {
  // Singleton instance
  static private ApproachStore instance = null;

  private ApproachStore() {
  }

  /// <summary>
  /// Thread to monitor the flyByWire queries file
  /// </summary>
  private Thread monitorThread;

  /// <summary>
  /// Helper to signal the thread to shutdown
  /// </summary>
  private volatile bool stopRequested;

  /// <summary>
  /// Get the singleton instance for ApproachStore
  /// </summary>
  static public ApproachStore Instance {
    get {
      // This lazy creation has no lock, so two threads calling it at the same time could each
      // build an instance.
      if(instance == null) {
        instance = new ApproachStore();
      }
      return instance;
    }
  }

  public event FlightPlanController.RouteLoadedHandler SettingsChanged;

  /// <summary>
  /// Application settings
  /// </summary>
  AppHost settings = AppHost.eji;

  /// <summary>
  /// Helper to signal the thread that the listeners must be notified again
  /// even if the file did not change.
  /// </summary>
  bool reloadRequested;


  NLog.Logger log = NLog.LogManager.GetLogger("QDB");


  /// <summary>
  /// Starts the monitoring thread if it is not running.
  /// </summary>
  public void Start() {
    log.Debug("Staring QDB thread");

    if(monitorThread == null) {
      monitorThread = new Thread(MonitorLoop);
      monitorThread.Start();
    }
  }
  /// <summary>
  ///  Restarts the monitoring thread if it is running.
  /// </summary>
  public void Restart() {
    if(monitorThread == null) {
      return;
    }
    // Stop joins the thread before Start runs, so two monitor loops never run at once.
    Stop();
    Start();
  }


  /// <summary>
  /// Signals the thread to stop and waits for it to end.
  /// </summary>
  public void Stop() {
    log.Debug("Stopping QDB thread");

    if(monitorThread != null) {
      // The flag is cleared only after Join returns, so the loop always sees the stop request
      // before it is reset.
      stopRequested = true;
      monitorThread.Join();
      monitorThread = null;
      stopRequested = false;
    }
  }


  /// <summary>
  /// Flags the store to resend the SettingsChanged event to force listeners
  /// to reevaluate their data
  /// </summary>
  public void RequestReload() {
    log.Debug("Notification of a PerfectTokens flag change.");

    // The loop reads this flag on its next pass, clears the last state and notifies listeners even
    // when the file is unchanged.
    reloadRequested = true;
  }

  /// <summary>
  /// Thread loop for monitoring the query file. Inspects the file for changes
  /// at the configured interval and raises SettingsChanged to notify.
  /// </summary>
  private void MonitorLoop() {
    DateTime start;

    string lastRS = null, lastRSA = null, lastSID = null, lastSTARS = null;
    List<FlightPlanController.RouteWaypoint> lastTriggers = null;
    string RS = null;
    string RSA = null;
    string SID = null;
    string STARS = null;
    List<FlightPlanController.RouteWaypoint> triggers = null;

    //  We break out of the loop only once
    while(!stopRequested) {
      try {
        // Forget the last state so that the listeners are notified again
        if(reloadRequested) {
          lastRS = null;
          lastRSA = null;
          lastSID = null;
          lastSTARS = null;
          lastTriggers = null;
          reloadRequested = false;
        }
        // The loop runs only while the path setting is non-empty; otherwise it logs and waits for
        // the next interval, so a path set later is picked up without a restart.
        if(!string.IsNullOrEmpty(settings.ejh.bDc.vEb.iy)) {
          //  Find the path to load
          string filePath = Path.Combine(settings.ejh.bDc.vEb.iy, "flyByWire.queries");
          // The plain file name is preferred; the .xml name is used only when the plain one is
          // absent.
          if(!File.Exists(filePath)) {
            //  Check for the .xml
            filePath = Path.Combine(settings.ejh.bDc.vEb.iy, "flyByWire.queries.xml");
          }

          if(File.Exists(filePath)) {
            //  Read all text from the file to cleanup any conversions breaking the parsing
            string xml = File.ReadAllText(filePath);
            if(filePath.EndsWith("flyByWire.queries.xml")) {
              //  Remove the EssentialsQueries so that we can use the XmlReader to quickly access
              //  the rest.
              xml = xml.Replace("Essentials.EssentialsQueries", string.Empty);
            }

            triggers = new List<FlightPlanController.RouteWaypoint>();

            // This marker is stripped from both file forms before parsing, so the reader sees the
            // CombinerDefs elements as one continuous document.
            xml = xml.Replace("</ArrayOfEssentialsQuery><string><![CDATA[", string.Empty);

            using(StringReader sr = new StringReader(xml)) {
              using(XmlReader reader = System.Xml.XmlReader.Create(sr)) {
                // The reads below depend on element order: the first CombinerDefs gives RS and
                // RSA, the second gives SID and STARS, and only then come the procedures.
                reader.ReadToDescendant("CombinerDefs");
                reader.ReadToDescendant("CombTag");

                //  Get the tokens
                RS = reader.ReadElementContentAsString();
                reader.ReadToNextSibling("Description");
                RSA = reader.ReadElementContentAsString();

                reader.ReadToFollowing("CombinerDefs");
                reader.ReadToDescendant("CombTag");
                SID = reader.ReadElementContentAsString();
                reader.ReadToNextSibling("Description");
                STARS = reader.ReadElementContentAsString();

                reader.ReadToFollowing("Procedures");

                //  Process each procedures separately
                while(reader.ReadToFollowing("EssentialsProcedureDef")) {
                  reader.ReadToDescendant("Tag");
                  string tag = reader.ReadElementContentAsString();

                  // Empty tags and the CYNBM and CycleTag entries are never turned into waypoints.
                  if(!string.IsNullOrEmpty(tag) && tag != "CYNBM" && tag != "CycleTag") {
                    reader.ReadToNextSibling("Lat");
                    double lat = reader.ReadElementContentAsDouble();
                    reader.ReadToNextSibling("Lon");
                    double lon = reader.ReadElementContentAsDouble();

                    //  Skip a point that repeats the previous one
                    if(triggers.Count > 0) {
                      FlightPlanController.RouteWaypoint epsilon = triggers.Last();
                      // The comparison is exact on the doubles, so a position that differs in the
                      // last digit counts as a new point.
                      if(epsilon.Waypoint.eye.Y == lat && epsilon.Waypoint.eye.X == lon) {
                        continue;
                      }
                    }

                    FlightPlanController.RouteWaypoint p = new FlightPlanController.RouteWaypoint();

                    //  Known point at this position?
                    Airway sA = AirportGeo.cbm(lat, lon, tag, 1, 1, 1);

                    //  Otherwise create a plain point
                    if(sA == null) {
                      V5b v = new V5b();
                      v.YM = tag;
                      v.Le = lat;
                      v.Bc = lon;

                      p.Waypoint = v;
                    } else {
                      p.Waypoint = sA;
                    }

                    triggers.Add(p);
                  }
                }
              }
            }

            //  Only trigger the updates when theres actual changes or if this is the first time
            if(lastRS != RS || lastRSA != RSA || lastSID != SID || lastSTARS != STARS || lastTriggers == null || lastTriggers.Count != triggers.Count) {
              lastRS = RS;
              lastRSA = RSA;
              lastSID = SID;
              lastSTARS = STARS;
              lastTriggers = triggers;

              if(SettingsChanged != null) {
                SettingsChanged(lastTriggers, lastRS, lastRSA, lastSID, lastSTARS);
              }
            }else {
              //  We need to check each item for changes
              for(int tei = 0; tei < lastTriggers.Count; tei++) {
                // This relies on RouteWaypoint.Equals; with reference equality every reload would
                // count as a change, because each pass builds new objects.
                if(!lastTriggers[tei].Equals(triggers[tei])) {
                  lastTriggers = triggers;
                  if(SettingsChanged != null) {
                    SettingsChanged(lastTriggers, lastRS, lastRSA, lastSID, lastSTARS);
                  }
                  break;
                }
              }
            }
          }

        } else {
          log.Info("The directory {0} of flyByWire data is not yet deteceted.", settings.ejh.bDc.vEb.iy);
        }
      } catch (IOException ex) {
        log.Info(ex, "Failed to load the flyByWire flyByWire.queries file");
      } catch (Exception ex) {
        log.Error(ex, "Failed to load the flyByWire flyByWire.queries file");
      }

      // The wait is split into slices of at most 10 ms so that Stop is honoured within about 10 ms
      // instead of after a whole interval. For example, an interval of 5000 ms gives about 500
      // sleeps.
      start = DateTime.Now;
      while(!stopRequested && (DateTime.Now - start).TotalMilliseconds < settings.ejh.bDc.vEb.WIb) {
        if(settings.ejh.bDc.vEb.WIb > 10) {
          Thread.Sleep(10);
        } else {
          // Intervals of 10 ms or less sleep once for the interval itself; a value of zero or less
          // skips the wait and polls again at once.
          Thread.Sleep(settings.ejh.bDc.vEb.WIb);
        }
      }
    }
  }
}
