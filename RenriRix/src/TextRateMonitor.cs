/*
 * Polls a plan text file on a background thread and builds a route from it: a list of points plus
 * origin and destination names and details. The file is a fixed name in a settings folder if that
 * exists, or otherwise the newest file there that matches a pattern. A file with one specific name
 * is read as typed, field-split records. Any other file is read in two passes: the first finds a
 * starting position from an ident known to the session metadata, and the second resolves the
 * remaining idents near that position. Updated fires only when the result differs from the
 * previous pass. Start, Stop, Restart and RequestReset coordinate the thread through the
 * stopRequested and resetRequested flags.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using static FlightPlanController;

internal class TextRateMonitor
{
  private static TextRateMonitor? instance;

  /// <summary>
  /// Created on first access and reused afterwards, so every caller shares one thread and one set
  /// of handlers.
  /// </summary>
  public static TextRateMonitor Instance
  {
    get
    {
      if (instance != null)
      {
        return instance;
      }
      else
      {
        return instance = new TextRateMonitor();
      }
    }
  }

  /// <summary>
  /// Raised from Run, so handlers execute on the polling thread.
  /// </summary>
  public event FlightPlanController.RouteLoadHandler? Updated;

  private readonly AppContext context = AppContext.Instance;
  private readonly Logger logger = NLog.LogManager.GetLogger(Module1.wr<string>(3751923567u) );
  private TextRateMonitor()
  {
  }

  public void Start()
  {
    logger.Debug( Module1.xa<string>(2814088610u) );

    // This guard keeps a single polling thread; a repeated Start is ignored apart from the log
    // line.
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
    logger.Debug( Module1.xa<string>(1474764191u) );

    // Returning early means the flag is never touched when no thread exists.
    if (thread == null)
    {
      return;
    }

    stopRequested = Module1.wp<int>(2385525470u)  != 0;
    // Join blocks until Run returns, which it does only after seeing stopRequested true; the flag
    // is then assigned again before any later Start reads it.
    thread.Join();
    thread = null;
    stopRequested = Module1.wr<int>(4136959822u)  != 0;
  }

  public void RequestReset()
  {
    logger.Debug( Module1.xa<string>(2584744599u) );
    // This is only read by the polling thread at the top of its next pass.
    resetRequested = Module1.ws<int>(3943356771u)  != 0;
  }

  private void Run()
  {
    // These live for the whole thread and hold what was last published; each pass is compared
    // against them.
    string? lastOrigin = null;
    string? lastOriginDetail = null;
    string? lastDestination = null;
    string? lastDestinationDetail = null;
    List<CustomPoint>? lastPoints = null;

    while (!stopRequested)
    {
      // Fresh for each poll, so no value carries over from an earlier one. Below they are
      // assigned only while still empty, so the first one found is kept.
      string? origin = null;
      string? originDetail = null;
      string? destination = null;
      string? destinationDetail = null;
      try
      {
        // Only the four strings are cleared, not lastPoints, so the next pass republishes when any
        // current endpoint or detail is non-null.
        if (resetRequested)
        {
          lastOrigin = null;
          lastOriginDetail = null;
          lastDestination = null;
          lastDestinationDetail = null;
          resetRequested = Module1.wp<int>(3761960705u)  != 0;
        }

        FileInfo? planFile;
        // The fixed name wins whenever that file exists. Otherwise the newest file matching the
        // pattern is used, and a null result leads to the log branch at the end.
        var defaultPath = Path.Combine(context.Simulation.Settings.Gbe.evB , Module1.xa<string>(4045198340u) );
        if (File.Exists(defaultPath))
        {
          planFile = new FileInfo(defaultPath);
        }
        else
        {
          planFile = PathHelper.GetNewestFile(context.Simulation.Settings.Gbe.evB , Module1.wp<string>(817798224u) );
        }
        if (planFile != null)
        {
          List<CustomPoint> points = new List<CustomPoint>();

          if (planFile.Name == Module1.ws<string>(1701863764u) )
          {
            using (var stream = File.OpenRead(planFile.FullName))
            {
              // The arguments are the stream, UTF-8 as the default encoding, whether to detect the
              // encoding from a byte order mark, and the buffer size.
              using (var reader = new StreamReader(stream, Encoding.UTF8, Module1.xf<int>(2291145673u)  != 0, Module1.ws<int>(2003295071u) ))
              {
                string? line;
                while ((line = reader.ReadLine()) != null)
                {
                  // A blank line throws away the points gathered so far, so only records after the
                  // last blank line end up in the list. Origin and destination found earlier are
                  // kept.
                  if (line.Trim() == string.Empty)
                  {
                    points = new List<CustomPoint>();
                    continue;
                  }

                  var fields = line.Split((char)Module1.xf<int>(648640289u) );
                  if (fields.Length == 0)
                  {
                    continue;
                  }

                  // Records of this kind describe a route end and are also added to points.
                  // Records with too few fields are logged and skipped.
                  if (fields[Module1.xf<int>(887652438u) ] == Module1.xf<string>(1726712576u) )
                  {
                    if (fields.Length < Module1.wr<int>(3831255986u) )
                    {
                      logger.Info(Module1.wp<string>(2647791349u) , line);
                      continue;
                    }

                    WeightedPlace place = new WeightedPlace();
                    // When this field is empty, the whole label is the ident and the detail is
                    // empty. A flag field decides whether the record fills origin or destination,
                    // and any record without the origin marker counts as destination.
                    if (string.IsNullOrEmpty(fields[Module1.xa<int>(216823069u) ]))
                    {
                      place.Label = fields[Module1.wr<int>(916024996u) ];
                      if (fields[Module1.xf<int>(2291145673u) ] == Module1.wp<string>(348478769u) )
                      {
                        if (string.IsNullOrEmpty(origin))
                        {
                          origin = place.Label;
                          originDetail = string.Empty;
                        }
                      }
                      else
                      {
                        if (string.IsNullOrEmpty(destination))
                        {
                          destination = place.Label;
                          destinationDetail = string.Empty;
                        }
                      }
                    }
                    else
                    {
                      place.Label = fields[Module1.ws<int>(1495471005u) ];
                      if (fields[Module1.wp<int>(2385525470u) ] == Module1.xf<string>(1801194886u) )
                      {
                        if (string.IsNullOrEmpty(origin))
                        {
                          // The ident comes from its own field, and the detail is whatever the
                          // label has beyond the ident's length. For example, label ABCD27R with
                          // ident ABCD (length 4) gives detail 27R. A label no longer than the
                          // ident gives an empty detail.
                          origin = fields[Module1.wp<int>(101974455u) ];
                          var hasOriginSuffix = place.Label.Length > origin.Length;
                          originDetail = hasOriginSuffix ? place.Label.Substring(origin.Length) : string.Empty;
                        }
                      }
                      else
                      {
                        if (string.IsNullOrEmpty(destination))
                        {
                          destination = fields[Module1.xa<int>(4016362696u) ];
                          var hasDestinationSuffix = place.Label.Length > destination.Length;
                          destinationDetail = hasDestinationSuffix ? place.Label.Substring(destination.Length) : string.Empty;
                        }
                      }
                    }
                    // A value that will not parse throws out of the whole pass into the outer
                    // catch, so nothing is published and the error is logged.
                    place.Ev = double.Parse(fields[Module1.wp<int>(1931967580u) ], context.Simulation.NumberFormat);
                    place.bD = double.Parse(fields[Module1.ws<int>(1607521439u) ], context.Simulation.NumberFormat);
                    CustomPoint segmentPoint = new CustomPoint()
                    {
                      Point = place
                    };
                    points.Add(segmentPoint);
                  }
                  else if (fields[Module1.wp<int>(3761960705u) ] == Module1.ws<string>(2136650727u) )
                  {
                    if (fields.Length < Module1.xf<int>(1449049732u) )
                    {
                      logger.Info(Module1.wr<string>(221201922u) , line);
                      continue;
                    }

                    // A waypoint record is matched to a known map object by name near its
                    // coordinates. If none is found, a place is built from the raw values.
                    var ident = fields[Module1.ws<int>(420699992u) ];
                    var latitude = double.Parse(fields[Module1.xf<int>(3096000459u) ], context.Simulation.NumberFormat);
                    var longitude = double.Parse(fields[Module1.wr<int>(2373059199u) ], context.Simulation.NumberFormat);

                    var waypoint = new CustomPoint();
                    var node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, ident, Module1.xa<int>(2025745891u) , Module1.wr<int>(3293658459u) , Module1.wr<int>(2526492409u) );
                    if (node == null)
                    {
                      waypoint.Point = new WeightedPlace { Label = ident, Ev = latitude, bD = longitude };
                    }
                    else
                    {
                      waypoint.Point = node;
                    }
                    points.Add(waypoint);
                  }
                }
              }
            }
          }
          else
          {
            // These are the starting coordinates before any known ident has been seen.
            double latitude = Module1.xa<double>(4269531721u) ;
            double longitude = Module1.xf<double>(3292211515u) ;

            using (var stream = File.OpenRead(planFile.FullName))
            {
              using (var reader = new StreamReader(stream, Encoding.UTF8, Module1.xa<int>(2025745891u)  != 0, Module1.xa<int>(4057110847u) ))
              {
                string? line;
                while ((line = reader.ReadLine()) != null)
                {
                  if (line.Trim() == string.Empty)
                  {
                    points = new List<CustomPoint>();
                    continue;
                  }

                  var fields = line.Split((char)Module1.wp<int>(2748371782u) );
                  if (fields.Length == 0)
                  {
                    continue;
                  }

                  // The ident is the first field with a leading part removed. A field shorter than
                  // that makes Substring throw, which ends the pass through the outer catch.
                  var ident = fields[Module1.xf<int>(887652438u) ].Substring(Module1.wp<int>(2748371782u) );
                  if (context.Session.Metadata.ItemsById.ContainsKey(ident))
                  {
                    latitude = context.Session.Metadata.ItemsById[ident].Ev;
                    longitude = context.Session.Metadata.ItemsById[ident].bD;
                    // Only the first known ident matters in this pass; its coordinates seed the
                    // search position for the second pass.
                    break;
                  }
                }
              }
            }
            // When latitude compares equal to this value, the second pass is skipped. Points stays
            // empty and the endpoints stay null, and that result still goes through the comparison
            // below.
            if (latitude == Module1.wp<double>(4109045452u) )
            {
              logger.Debug(Module1.ws<string>(1249545272u), planFile.FullName);
            }
            else
            {
              using (var stream = File.OpenRead(planFile.FullName))
              {
                using (var reader = new StreamReader(stream, Encoding.UTF8, Module1.wr<int>(3293658459u)  != 0, Module1.wr<int>(3519143999u) ))
                {
                  string? line;
                  while ((line = reader.ReadLine()) != null)
                  {
                    if (line.Trim() == string.Empty)
                    {
                      points = new List<CustomPoint>();
                      continue;
                    }

                    var fields = line.Split((char)Module1.wp<int>(2748371782u) );
                    if (fields.Length == 0)
                    {
                      continue;
                    }

                    var ident = fields[Module1.wr<int>(4136959822u) ].Substring(Module1.wp<int>(2748371782u) );
                    // Known idents become endpoints: the first one becomes origin and the next one
                    // destination, and any later known idents only move the search position. Known
                    // idents are never added to points.
                    if (context.Session.Metadata.ItemsById.ContainsKey(ident))
                    {
                      if (string.IsNullOrEmpty(origin))
                      {
                        origin = ident;
                        originDetail = string.Empty;
                      }
                      else if (string.IsNullOrEmpty(destination))
                      {
                        destination = ident;
                        destinationDetail = string.Empty;
                      }
                      latitude = context.Session.Metadata.ItemsById[ident].Ev;
                      longitude = context.Session.Metadata.ItemsById[ident].bD;
                    }
                    else
                    {
                      var waypoint = new CustomPoint();
                      // An unknown ident is looked up near the current position, and only a match
                      // is kept. A resolved waypoint becomes the centre for the next lookup. For
                      // example, known A, then X, then Y, then known B gives origin A, X searched
                      // near A, Y searched near X, destination B, and points [X, Y].
                      var node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, ident, Module1.wp<int>(3809245400u) , Module1.ws<int>(2248877741u) , Module1.ws<int>(3727489415u) );
                      if (node != null)
                      {
                        waypoint.Point = node;
                        points.Add(waypoint);
                        latitude = node.Ev;
                        longitude = node.bD;
                      }
                    }
                  }
                }
              }
            }
          }

          // A change in any endpoint or detail, a first pass, or a different point count publishes
          // at once. The new list instance is kept as lastPoints for the next comparison.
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
            for (int index = Module1.wr<int>(4136959822u)  ; index < lastPoints.Count ; index += Module1.xf<int>(2291145673u) )
            {
              // The counts match here, so indexing points stays in range. The first mismatch
              // republishes and ends the scan.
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
          logger.Info(Module1.xf<string>(2606049672u) );
        }
      }
      catch (IOException ex)
      {
        logger.Info(ex, Module1.wr<string>(2679621034u) );
      }
      catch (Exception ex)
      {
        logger.Error(ex, Module1.ws<string>(4151121782u) );
      }

      // The wait sleeps in short slices and rechecks stopRequested between them, so Stop returns
      // without waiting a full Interval.
      var waitStart = DateTime.Now;
      while (!stopRequested && (DateTime.Now - waitStart).TotalMilliseconds < Interval)
      {
        if (Interval > Module1.ws<int>(2248877741u) )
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
}
