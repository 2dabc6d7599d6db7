/*
 * Polls a plan file on a background thread and turns its numbered entries into a route: a list of
 * points plus origin and destination names, with detail text for each end looked up over ODBC.
 * Start opens the database connection, then launches the polling thread unless one is already
 * running. Run re-reads the file on every pass and raises Updated only when the result differs
 * from the previous pass. Stop signals the thread through the volatile stopRequested flag, waits
 * for it to finish, and closes the connection. RequestReset makes the next pass forget the
 * remembered endpoints.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Threading;
using static FlightPlanController;

internal class OdbcRateMonitor
{
  private static OdbcRateMonitor? instance;
  /// <summary>
  /// Created on first access and reused afterwards, so every caller shares one thread, one
  /// connection and one set of handlers.
  /// </summary>
  public static OdbcRateMonitor Instance
  {
    get
    {
      if (instance != null)
      {
        return instance;
      }
      else
      {
        return instance = new OdbcRateMonitor();
      }
    }
  }

  /// <summary>
  /// Raised from Run, so handlers execute on the polling thread rather than on the caller of Start.
  /// </summary>
  public event FlightPlanController.RouteLoadHandler? Updated;

  private readonly AppContext context = AppContext.Instance;

  private readonly Logger logger = NLog.LogManager.GetLogger(Module1.xf<string>(1753371597u) );

  private OdbcRateMonitor()
  {
  }

  public void Start()
  {
    logger.Debug( Module1.xf<string>(3207468090u) );

    // This runs before the running-thread check, so it happens on every Start call, including one
    // made while a thread is already polling.
    OpenDatabase();

    // This guard keeps a single polling thread; a repeated Start does not launch a second loop.
    if (thread != null)
    {
      return;
    }

    thread = new Thread(Run);
    thread.Start();
  }

  /// <summary>
  /// This only acts on a running monitor; calling it on a stopped one does nothing and does not
  /// start it.
  /// </summary>
  public void Restart()
  {
    if (thread == null)
    {
      return;
    }

    Stop();
    Start();
  }

  public void Stop()
  {
    logger.Debug( Module1.ws<string>(3018267174u) );

    if (thread != null)
    {
      stopRequested = Module1.xa<int>(2025745891u) != 0;
      // Join blocks until Run returns, and Run only leaves its loop once it sees stopRequested
      // true; the sliced wait in Run keeps that delay short.
      thread.Join();
      thread = null;
      // The flag is assigned again once the thread is gone, before any later Start launches a new
      // loop that reads it.
      stopRequested = Module1.ws<int>(458507554u) != 0;
    }

    // This is checked separately from the thread, so a connection opened by Start is closed even
    // if the thread was never started. A failure while closing is logged and not rethrown.
    if (connection != null)
    {
      try
      {
        connection.Close();
      }
      catch (Exception ex)
      {
        logger.Debug(ex, Module1.wr<string>(1461456026u) );
      }
    }
  }

  private void OpenDatabase()
  {
    try
    {
      // The path is cut from the settings string up to the position where a marker substring is
      // found (case-insensitive), adjusted by an offset, and then has a file name appended. If
      // that computed length is out of range, Substring throws and the catch below leaves
      // connection null.
      var databasePath = context.Simulation.Settings.Gbe.eva.Substring(Module1.wp<int>(3761960705u) , context.Simulation.Settings.Gbe.eva.IndexOf(Module1.ws<string>(1360223454u) , StringComparison.OrdinalIgnoreCase) + Module1.xa<int>(1002159410u) ) + Module1.wr<string>(540856766u) ;
      if (!System.IO.File.Exists(databasePath))
      {
        logger.Info( Module1.ws<string>(983520086u) , databasePath);
        // Returning here leaves connection untouched, so it keeps whatever it held before this
        // call.
        return;
      }
      // The connection is opened only in a 32-bit process. In a 64-bit process connection is never
      // assigned here, so QueryValue returns null and both detail values stay null.
      if (!Environment.Is64BitProcess)
      {
        connection = new OdbcConnection()
        {
          ConnectionString = Module1.wp<string>(1780244640u)  + databasePath + Module1.ws<string>(82999858u) ,
        };
        connection.Open();
      }
    }
    catch (Exception ex)
    {
      logger.Info(ex, Module1.xa<string>(3560681052u) );
      // This reset makes QueryValue return null straight away instead of using a half-opened
      // connection.
      connection = null;
    }
  }

  /// <summary>
  /// Returns the single value the query yields for key, or null when there is no connection or the
  /// query fails for any reason.
  /// </summary>
  private string? QueryValue(string key)
  {
    if (connection == null)
    {
      return null;
    }
    try
    {
      OdbcCommand odbcCommand = connection.CreateCommand();
      odbcCommand.CommandText = Module1.wr<string>(611179159u) ;
      OdbcParameter parameter = odbcCommand.CreateParameter();

      // The key goes in as a command parameter rather than being concatenated into CommandText.
      parameter.Value = key;
      odbcCommand.Parameters.Add(parameter);

      // ExecuteScalar yields null when no row comes back, and the cast passes that through. A
      // non-string value such as DBNull makes the cast throw, and the catch turns that into a null
      // result.
      object result = odbcCommand.ExecuteScalar()!;
      return (string)result;
    }
    catch (Exception ex)
    {
      logger.Info(ex, Module1.xf<string>(3786095977u) );
    }
    return null;
  }

  public void RequestReset()
  {
    logger.Debug( Module1.wp<string>(2060094998u) );
    // This is only read by the polling thread at the top of its next pass; nothing here touches
    // the remembered state directly.
    resetRequested = Module1.xa<int>(2025745891u) != 0;
  }

  private void Run()
  {
    // These live for the whole thread and hold what was last published through Updated; each new
    // pass is compared against them.
    string? lastOrigin = null;
    string? lastOriginDetail = null;
    string? lastDestination = null;
    string? lastDestinationDetail = null;
    List<CustomPoint>? lastPoints = null;

    // Declared outside the loop and cleared at the start of each poll that reads the file.
    string? origin = null;
    string? originDetail = null;
    string? destination = null;
    string? destinationDetail = null;

    while (!stopRequested)
    {
      try
      {
        // Only the four strings are cleared, not lastPoints. The next pass therefore publishes
        // when any current endpoint or detail is non-null; if all four are still null and the
        // points are unchanged, nothing fires.
        if (resetRequested)
        {
          lastOrigin = null;
          lastOriginDetail = null;
          lastDestination = null;
          lastDestinationDetail = null;
          resetRequested = Module1.wp<int>(3761960705u)  != 0;
        }

        string planPath = context.Simulation.Settings.Gbe.eva + Module1.wp<string>(1515825530u) ;
        // When the file is absent, the pass just logs the path and falls through to the wait, so
        // the file is picked up once it appears.
        if (!string.IsNullOrEmpty(planPath) && System.IO.File.Exists(planPath))
        {
          List<CustomPoint> points = new List<CustomPoint>();
          origin = null;
          originDetail = null;
          destination = null;
          destinationDetail = null;
          var ini = new IniFile(planPath);
          // Detail text is fetched from the database only when the file holds a non-empty key;
          // otherwise the detail stays null for this pass.
          var originKey = ini.ReadValue(Module1.xa<string>(1026986550u) , Module1.ws<string>(1741043578u) , Module1.xa<int>(2025745891u)  != 0);
          if (!string.IsNullOrEmpty(originKey))
          {
            originDetail = QueryValue(originKey);
          }
          var destinationKey = ini.ReadValue(Module1.xa<string>(1026986550u) , Module1.xf<string>(3393673865u) , Module1.wr<int>(3293658459u)  != 0);
          if (!string.IsNullOrEmpty(destinationKey))
          {
            destinationDetail = QueryValue(destinationKey);
          }

          // Each entry's keys share a prefix built from its index, left-padded to a fixed width.
          // The loop stops at the first index with no ident, so entries after a gap are never
          // read.
          for (int index = Module1.xf<int>(887652438u) ; index < Module1.wp<int>(1383946292u) ; index += Module1.xa<int>(2025745891u) )
          {
            var prefix = Module1.wp<string>(2182329706u)  + index.ToString().PadLeft(Module1.ws<int>(2398735737u) , (char)Module1.xf<int>(3377813701u) ) + Module1.xa<string>(2132732444u) ;
            var ident = ini.ReadValue(Module1.ws<string>(3172241926u) , prefix + Module1.xa<string>(3520596012u) , Module1.ws<int>(3943356771u)  != 0);
            if (String.IsNullOrEmpty(ident))
            {
              break;
            }
            if (ident == Module1.xf<string>(343229903u) )
            {
              continue;
            }

            var latitudeText = ini.ReadValue(Module1.wr<string>(227014842u) , prefix + Module1.ws<string>(2155554508u) , Module1.wr<int>(3293658459u)  != 0);
            double latitude;
            // A value that does not parse in the simulation's number format skips only this entry;
            // the prefix and raw text are logged.
            try
            {
              latitude = double.Parse(latitudeText, context.Simulation.NumberFormat);
            }
            catch (Exception)
            {
              logger.Info(Module1.wr<string>(2987650038u) , prefix, latitudeText);
              continue;
            }

            var longitudeText = ini.ReadValue(Module1.ws<string>(3172241926u) , prefix + Module1.xa<string>(2342485955u) , Module1.wp<int>(2385525470u)  != 0);
            double longitude;
            try
            {
              longitude = double.Parse(longitudeText, context.Simulation.NumberFormat);
            }
            catch (Exception)
            {
              logger.Info(Module1.wr<string>(3217218561u) , prefix, longitudeText);
              continue;
            }

            var typeText = ini.ReadValue(Module1.wr<string>(227014842u) , prefix + Module1.ws<string>(158614982u) , Module1.ws<int>(3943356771u)  != 0);
            int type;
            try
            {
              type = int.Parse(typeText);
            }
            catch (Exception)
            {
              logger.Info(Module1.ws<string>(4190301596u) , prefix, typeText);
              continue;
            }

            // Entries of certain types, or with a type in one range, or with a certain category,
            // are dropped before they can become endpoints or points.
            if (type == Module1.ws<int>(835210922u) )
            {
              continue;
            }

            if (type >= Module1.xf<int>(4019804022u) && type <= Module1.wr<int>(1451297355u) )
            {
              continue;
            }

            if (type == Module1.ws<int>(1495471005u) )
            {
              continue;
            }

            var category = ini.ReadValue(Module1.xf<string>(576682114u) , prefix + Module1.wr<string>(383935804u) , Module1.xf<int>(2291145673u)  != 0);
            if (category == Module1.wp<string>(901679137u) )
            {
              continue;
            }

            // Only an entry at index 0 can become the origin. A destination-type entry at any
            // index overwrites destination, so the last one read wins. Neither endpoint is added
            // to points.
            if (index == 0 && type == Module1.xf<int>(3096000459u) )
            {
              origin = ident;
              continue;
            }
            else if (type == Module1.ws<int>(2398735737u) )
            {
              destination = ident;
              continue;
            }

            CustomPoint point = new CustomPoint();
            // A known map object near these coordinates with this name is used when found.
            // Otherwise a place is built from the raw entry, with Ev taking the latitude and bD
            // the longitude.
            var node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, ident, Module1.xa<int>(2025745891u) , Module1.ws<int>(3943356771u) , Module1.wp<int>(1931967580u) );
            if (node == null)
            {
              point.Point = new WeightedPlace { Label = ident, Ev = latitude, bD = longitude };
            }
            else
            {
              point.Point = node;
            }
            points.Add(point);
          }

          // A change in any endpoint or detail, a first pass, or a different point count publishes
          // at once. The new list instance is also kept as lastPoints for the next comparison.
          if (lastOrigin != origin || lastOriginDetail != originDetail || lastDestination != destination || lastDestinationDetail != destinationDetail || lastPoints == null || lastPoints.Count != points.Count)
          {
            lastOrigin = origin;
            lastOriginDetail = originDetail;
            lastDestination = destination;
            lastDestinationDetail = destinationDetail;
            lastPoints = points;
            Updated?.Invoke(lastPoints, lastOrigin, lastOriginDetail, lastDestination, lastDestinationDetail);
          }
          else
          {
            // The counts match here, so indexing points by the old list's length stays in range.
            // The first pair that is not Equals republishes and ends the scan.
            for (int index = Module1.xa<int>(3702629010u) ; index < lastPoints.Count ; index += Module1.xf<int>(2291145673u) )
            {
              if (!lastPoints[index].Equals(points[index]))
              {
                lastPoints = points;
                Updated?.Invoke(lastPoints, lastOrigin, lastOriginDetail, lastDestination, lastDestinationDetail);
                break;
              }
            }
          }
        }
        else
        {
          logger.Info(Module1.wr<string>(2147836427u) , planPath);
        }
      }
      catch (System.IO.IOException ex)
      {
        logger.Info(ex, Module1.xa<string>(1836147905u) );
      }
      catch (Exception ex)
      {
        logger.Error(ex, Module1.xf<string>(201490595u) );
      }

      // The wait sleeps in slices capped at a fixed length and rechecks stopRequested between
      // them, so Stop does not have to wait a full Interval. Elapsed time is measured with the
      // wall clock.
      var waitStart = DateTime.Now;
      while (!stopRequested && (DateTime.Now - waitStart).TotalMilliseconds < Interval)
      {
        if (Interval > Module1.xf<int>(316249863u) )
        {
          Thread.Sleep(Module1.xf<int>(316249863u) );
        }
        else
        {
          Thread.Sleep(Interval);
        }
      }
    }
  }

  private Thread? thread;
  /// <summary>
  /// volatile makes writes from Stop on another thread visible to the loop in Run.
  /// </summary>
  private volatile bool stopRequested;
  private bool resetRequested;
  /// <summary>
  /// This is in milliseconds: it is compared with TotalMilliseconds and passed to Thread.Sleep.
  /// </summary>
  private static readonly int Interval = Module1.xf<int>(2861433653u) ;

  private System.Data.Odbc.OdbcConnection? connection;
}
