/*
 * Polls an XML plan file on a background thread and turns it into a route: origin and destination
 * with their details, then a list of waypoint points. The file path is a settings folder plus one
 * of two file names, with the second tried when the first is missing. The whole file is read into
 * a string and patched with text replacements before an XmlReader walks a fixed sequence of
 * elements. Updated fires only when the result differs from the previous pass. Start, Stop,
 * Restart and RequestReset coordinate the thread through the stopRequested and resetRequested
 * flags.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using static FlightPlanController;


internal class XmlRateMonitor
{
  private static XmlRateMonitor? instance;

  /// <summary>
  /// Created on first access and reused afterwards, so every caller shares one thread and one set
  /// of handlers.
  /// </summary>
  public static XmlRateMonitor Instance
  {
    get
    {
      if (instance != null)
      {
        return instance;
      }
      else
      {
        return instance = new XmlRateMonitor();
      }
    }
  }

  /// <summary>
  /// Raised from Run, so handlers execute on the polling thread.
  /// </summary>
  public event FlightPlanController.RouteLoadHandler? Updated;

  private readonly AppContext context = AppContext.Instance;
  private readonly Logger logger = NLog.LogManager.GetLogger(Module1.xa<string>(505729615u) );
  private XmlRateMonitor()
  {
  }

  public void Start()
  {
    logger.Debug( Module1.wp<string>(368098146u) );

    if (thread != null)
    {
      return;
    }

    thread = new Thread(Run);
    thread.Start();
  }

  /// <summary>
  /// This only acts on a running monitor; a stopped one stays stopped.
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
    logger.Debug( Module1.xf<string>(4056789343u) );

    if (thread == null)
    {
      return;
    }

    stopRequested = Module1.xa<int>(2025745891u)  != 0;
    // Join blocks until Run returns, which it does only after seeing stopRequested true; the flag
    // is assigned again afterwards.
    thread.Join();
    thread = null;
    stopRequested = Module1.ws<int>(458507554u)  != 0;
  }

  public void RequestReset()
  {
    logger.Debug( Module1.wr<string>(2760406683u) );
    // This is only read by the polling thread at the top of its next pass.
    resetRequested = Module1.wr<int>(3293658459u)  != 0;
  }

  private void Run()
  {
    string? lastOrigin = null;
    string? lastOriginDetail = null;
    string? lastDestination = null;
    string? lastDestinationDetail = null;
    List<CustomPoint>? lastPoints = null;

    while (!stopRequested)
    {
      try
      {
        // Only the four strings are cleared, not lastPoints, so the next pass republishes when any
        // endpoint or detail is non-null.
        if (resetRequested)
        {
          lastOrigin = null;
          lastOriginDetail = null;
          lastDestination = null;
          lastDestinationDetail = null;
          resetRequested = Module1.xa<int>(3702629010u)  != 0;
        }

        // With no folder configured, nothing is read; the empty value is logged and the pass
        // waits.
        if (!string.IsNullOrEmpty(context.Simulation.Settings.Gbe.H6D))
        {
          var planPath = context.Simulation.Settings.Gbe.H6D + Module1.xa<string>(931686494u) ;
          if (!System.IO.File.Exists(planPath))
          {
            planPath = context.Simulation.Settings.Gbe.H6D + Module1.ws<string>(3173614178u) ;
          }
          if (System.IO.File.Exists(planPath))
          {
            string content = System.IO.File.ReadAllText(planPath);
            // This removal applies only to files whose path ends with a given suffix. The
            // replacement below applies to every file, and both happen before parsing.
            if (planPath.EndsWith(Module1.wr<string>(3603708046u) ))
            {
              content = content.Replace(Module1.xf<string>(2139145250u) , string.Empty);
            }
            List<CustomPoint> points = new List<CustomPoint>();

            string? origin = null;
            string? originDetail = null;
            string? destination = null;
            string? destinationDetail = null;

            content = content.Replace(Module1.wr<string>(3143408416u) , Module1.xa<string>(3404816335u) );
            using (TextReader textReader = new StringReader(content))
            {
              using (var reader = XmlReader.Create(textReader))
              {
                // The element names must appear in exactly this order. ReadToNextSibling only
                // looks forward at the same level, and each ReadElementContent call moves past the
                // element it read. If an element is missing, the reader is left on the wrong node,
                // the read throws, and the catch blocks skip this pass.
                reader.ReadToDescendant(Module1.wp<string>(2304564414u) );
                reader.ReadToDescendant(Module1.xf<string>(810134325u) );
                reader.ReadToDescendant(Module1.xa<string>(4116673382u) );
                origin = reader.ReadElementContentAsString();

                reader.ReadToNextSibling(Module1.xa<string>(1814101133u) );
                originDetail = reader.ReadElementContentAsString();

                reader.ReadToFollowing(Module1.xf<string>(3420909739u) );
                reader.ReadToDescendant(Module1.wp<string>(4225269117u) );
                destination = reader.ReadElementContentAsString();

                reader.ReadToNextSibling(Module1.wp<string>(3645843032u) );
                destinationDetail = reader.ReadElementContentAsString();

                reader.ReadToFollowing(Module1.ws<string>(366556573u) );
                // Each match moves the reader to the next waypoint element, so a skipped waypoint
                // (continue) leaves its coordinates unread and the next iteration moves on.
                while (reader.ReadToFollowing(Module1.xf<string>(3485386768u) ))
                {
                  reader.ReadToDescendant(Module1.ws<string>(1553378020u) );
                  var ident = reader.ReadElementContentAsString(); 
                  if (string.IsNullOrEmpty(ident) || ident == Module1.wp<string>(3680999649u)  || ident == Module1.xa<string>(1498589205u) )
                  {
                    continue;
                  }

                  reader.ReadToNextSibling(Module1.wp<string>(2253421907u) );
                  // ReadElementContentAsDouble parses by XML rules, not by the simulation's number
                  // format as the other monitors do.
                  double latitude = reader.ReadElementContentAsDouble();

                  reader.ReadToNextSibling(Module1.wp<string>(2162710329u) );
                  double longitude = reader.ReadElementContentAsDouble();

                  // same as previous one?
                  if (points.Count > 0)
                  {
                    var previous = points.Last();
                    // Y is compared with latitude and X with longitude. Only an exact match on
                    // both drops the waypoint, and only the immediately previous point is checked.
                    if (previous.Point.GetBounds().Y == latitude)
                    {
                      if (previous.Point.GetBounds().X == longitude)
                      {
                        continue;
                      }
                    }
                  }

                  CustomPoint point = new CustomPoint();
                  // A known map object with this name near these coordinates is preferred.
                  // Otherwise a place is built from the raw ident and coordinates.
                  var node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, ident, Module1.xa<int>(2025745891u) , Module1.wr<int>(3293658459u) , Module1.wr<int>(2526492409u) );
                  if (node == null)
                  {
                    WeightedPlace place = new WeightedPlace
                    {
                      Label = ident,
                      Ev = latitude,
                      bD = longitude
                    };
                    point.Point = place;
                  }
                  else
                  {
                    point.Point = node;
                  }
                  points.Add(point);
                }
              }
            }

            // A change in any endpoint or detail, a first pass, or a different point count
            // publishes at once. The new list instance is kept as lastPoints for the next
            // comparison.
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
              // same list
              for (int index = Module1.wp<int>(3761960705u)  ; index < lastPoints.Count ; index += Module1.xa<int>(2025745891u) )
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
        }
        else
        {
          logger.Info(Module1.xf<string>(1838436041u) , context.Simulation.Settings.Gbe.H6D);
        }
      }
      catch (XmlException ex)
      {
        logger.Info(ex, Module1.xf<string>(2923989474u) );
      }
      catch (IOException ex)
      {
        logger.Info(ex, Module1.ws<string>(835034342u) );
      }
      catch (Exception ex)
      {
        logger.Error(ex, Module1.xa<string>(2331575574u) );
      }

      // The wait sleeps in slices and rechecks stopRequested between them, so Stop does not wait a
      // full Interval.
      var waitStart = DateTime.Now;
      while (!stopRequested && (DateTime.Now - waitStart).TotalMilliseconds < Interval)
      {
        if (Interval > Module1.wp<int>(3809245400u) )
        {
          Thread.Sleep(Module1.wp<int>(3809245400u) );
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
  private static readonly int Interval = Module1.xa<int>(1680170183u) ;
}
