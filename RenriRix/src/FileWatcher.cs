using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using NLog;

/// <summary>
/// Background poller that re-reads a flight-plan file in the configured folder, converts its
/// waypoints into a point list, and raises PagesChanged whenever the header values or points differ
/// from the previous pass; one shared instance is reached through Instance.
/// </summary>
internal class FileWatcher
{
  private static FileWatcher _instance;
  private System.Threading.Thread _gyrocatFetchThread;
  /// <summary>
  /// Set by Stop and read by the worker loop and its wait loop, so the thread leaves at the next
  /// check instead of being aborted.
  /// </summary>
  private volatile bool _shouldStop = false;

  public event EventHandlers.ListUpdatedHandler PagesChanged;

  private AppConfig _c = AppConfig.Instance;

  private Logger l = LogManager.GetLogger("GyrocatThread");

  private FileWatcher()
  {
  }

  /// <summary>
  /// Creates the single instance on first access and returns that same object afterwards.
  /// </summary>
  public static FileWatcher Instance
  {
    get
    {
      if (FileWatcher._instance == null)
      {
          FileWatcher._instance = new FileWatcher();
      }
      return FileWatcher._instance;
    }
  }

  public void Start()
  {
    l.Debug("Gyrocat file reading thread started");
    // A second Start while the thread exists does nothing, so at most one worker runs per
    // instance.
    if (this._gyrocatFetchThread == null)
    {
      this._gyrocatFetchThread = new System.Threading.Thread(GyrocatFetchThread);
      this._gyrocatFetchThread.Start();
    }
  }

  public void Restart()
  {
    // Restart only acts on a running worker; it never starts one that was not started.
    if (this._gyrocatFetchThread == null)
    {
        return;
    }
    Stop();
    Start();
  }

  public void Stop()
  {
    l.Debug("Gyrocat file reading thread stopping");
    if (_gyrocatFetchThread != null)
    {
      // Order matters: raise the flag, block in Join until the current pass and its wait loop see
      // it, then clear the flag so a later Start gets a loop that runs.
      _shouldStop = true;
      _gyrocatFetchThread.Join();
      _gyrocatFetchThread = null;
      _shouldStop = false;
    }
  }

  private void GyrocatFetchThread()
  {
    // These hold the last published header values and list across passes; innerPointList1 starts
    // null so the first successful read always raises PagesChanged.
    string num0 = null;
    string num1 = null;
    string num2 = null;
    string num3 = null;
    List<AirportBase> innerPointList1 = null;
    string str1 = null;
    string str2 = null;
    string str3 = null;
    string str4 = null;
    List<AirportBase> innerPointList2;

    while (!_shouldStop)
    {
      try
      {
        if (!string.IsNullOrEmpty(_c.Runtime.Settings.General.GyrocatFolder))
        {
          // The ACTIVE file is preferred; the plain file is read only when the ACTIVE one is
          // absent.
          string str5 = _c.Runtime.Settings.General.GyrocatFolder + "\\SimFileACTIVE.ftt";
          if (!File.Exists(str5))
            str5 = _c.Runtime.Settings.General.GyrocatFolder + "\\SimFile.ftt";
          if (File.Exists(str5))
          {
            string input = File.ReadAllText(str5);
            if (str5.EndsWith(".ftt"))
                input = input.Replace(Module.sd<string>(1296264890u), string.Empty);

            innerPointList2 = new List<AirportBase>();
            string str6 = input.Replace(Module.ro<string>(3296766243u), Module.sg<string>(2204577373u));
            using (StringReader input1 = new StringReader(str6))
            {
              using (XmlReader reader = XmlReader.Create(input1))
              {
                // Walks a fixed element path and reads four header strings in sequence; the later
                // change check compares them with the previous pass.
                reader.ReadToDescendant(Module.sa<string>(958981750u));
                reader.ReadToDescendant(Module.sa<string>(4008433957u));
                reader.ReadToDescendant(Module.sg<string>(774755365u));
                str1 = reader.ReadElementContentAsString();
                reader.ReadToNextSibling(Module.sd<string>(4177357874u));
                str2 = reader.ReadElementContentAsString();
                reader.ReadToFollowing(Module.rz<string>(2870636967u));
                reader.ReadToDescendant(Module.ro<string>(2833446282u));
                str3 = reader.ReadElementContentAsString();
                reader.ReadToNextSibling(Module.sg<string>(3439652886u));
                str4 = reader.ReadElementContentAsString();
                reader.ReadToFollowing(Module.rz<string>(2694132126u));
                // Each repeated element gives one waypoint: a name, then two doubles used as
                // latitude and longitude; names that are empty or equal to either excluded value
                // are skipped.
                while (reader.ReadToFollowing(Module.rz<string>(1467443381u)))
                {
                  reader.ReadToDescendant(Module.sg<string>(4255788761u));
                  string str7 = reader.ReadElementContentAsString();
                  if (!string.IsNullOrEmpty(str7) && str7 != Module.rz<string>(2677415655u) && str7 != Module.sd<string>(159924514u))
                  {
                    reader.ReadToNextSibling(Module.rz<string>(3778403569u));
                    double x = reader.ReadElementContentAsDouble();
                    reader.ReadToNextSibling(Module.sd<string>(1834270191u));
                    double num4 = reader.ReadElementContentAsDouble();
                    // A waypoint at exactly the same coordinates as the last added one is dropped,
                    // so two consecutive entries at 51.0, 7.0 yield one point.
                    if (innerPointList2.Count > 0)
                    {
                      AirportBase innerPoint = innerPointList2.Last<AirportBase>();
                      if (innerPoint.LatLonPointD.Y == x && innerPoint.LatLonPointD.X == num4)
                          continue;
                    }
                    // A match from AirportFinder is stored as is; without one, a NamedPoint keeps
                    // the raw name and coordinates.
                    LookupResult lookupResult = AirportFinder.Lookup(x, num4, str7, 1, 1, Module.sd<int>(2437476837u));
                    if (lookupResult == null)
                    {
                      NamedPoint innerPoint = new NamedPoint();
                      innerPoint.key = str7;
                      innerPoint.latitude = x;
                      innerPoint.longitude = num4;
                      innerPointList2.Add(innerPoint);
                    }
                    else
                        innerPointList2.Add(lookupResult);
                  }
                }
              }
            }
            // Any header change, a first pass or a different point count replaces the stored state
            // and notifies listeners once.
            if (num0 != str1 || num1 != str2 || (num2 != str3 || num3 != str4) || (innerPointList1 == null || innerPointList1.Count != innerPointList2.Count))
            {
              num0 = str1;
              num1 = str2;
              num2 = str3;
              num3 = str4;
              innerPointList1 = innerPointList2;
              if (PagesChanged != null)
                PagesChanged(innerPointList1, num0, num1, num2, num3);
            }
            else
            {
              // With equal headers and counts, points are compared pairwise; the first difference
              // replaces the list, raises the event once and ends the scan.
              for (int index = 0; index < innerPointList1.Count; ++index)
              {
                if (!AirportFinder.AreEqual(innerPointList1[index], innerPointList2[index]))
                {
                    innerPointList1 = innerPointList2;
                    if (PagesChanged == null)
                        break;
                    PagesChanged(innerPointList1, num0, num1, num2, num3);
                    break;
                }
              }
            }
          }
        }
        else
          l.Info(Module.sg<string>(2739385308u), _c.Runtime.Settings.General.GyrocatFolder);
      }
      catch (IOException ex)
      {
        // IO failures are logged at Info level and polling continues; any other exception is
        // logged as an error and the loop also keeps running.
        l.Info(ex, Module.sa<string>(935502701u));
      }
      catch (Exception ex)
      {
        l.Error(ex, Module.sd<string>(1501254272u));
      }
      // Waits the configured interval in 200 ms sleeps so Stop takes effect within about 200 ms;
      // an interval of 1000 gives about five sleeps before the next read.
      DateTime now = DateTime.Now;
      while(!this._shouldStop && (DateTime.Now - now).TotalMilliseconds < _c.Runtime.Settings.General.GyrocatInterval)
      {
        if (_c.Runtime.Settings.General.GyrocatInterval > 0)
          Thread.Sleep(200);
        else
          Thread.Sleep(_c.Runtime.Settings.General.GyrocatInterval);
      }
    }
  }
}
