/*
 * Keeps simulator weather in step with downloaded METAR reports. A background loop reads aircraft
 * position and altitude and, above a configured altitude, calls B7D once a configured time or
 * distance since the last download has passed, otherwise reporting what remains through uJA. B7D
 * requests reports from nearby stations, and UqA requests one from the nearest station not marked
 * as failed. Client callbacks send each reply to TzA or parse it and pass it to z4, which applies
 * it in one of two modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using NLog;

namespace VELTALIA
{
  internal class Ztb
  {
    private static readonly int UpdateIntervalMs = Module.abj<int>(1332605142u);
    private static Ztb instance;
    private readonly CBb app = CBb.Ak;
    private readonly Logger logger = LogManager.GetLogger(Module.abj<string>(2448352309u));
    private readonly gw weatherApplier = gw.Ak;
    private readonly HGB metarClient = HGB.Ak;
    /// <summary>
    /// Stations whose reply came back empty; B7D and UqA skip them until the weather source
    /// changes.
    /// </summary>
    private readonly List<string> failedStations;
    private int requestCount;
    private string requestedStation = string.Empty;
    /// <summary>
    /// True while a UqA request is pending; the next non-empty reply goes to TzA instead of being
    /// applied.
    /// </summary>
    private bool nearestMetarRequested;
    private bool downloadStarted;
    private bQC.BGD currentSource;
    /// <summary>
    /// Limits the w1 setup step to the first report, unless a report is forced.
    /// </summary>
    private bool weatherInitialized;
    private volatile bool stopRequested;
    private double lastDownloadLongitude;
    private int responseCount;
    private double lastDownloadLatitude;
    private DateTime lastDownloadTime;
    private Thread workerThread;
    private bool started;
    private pgb simVariables;

    /// <summary>
    /// Handlers are attached once, when Ak first creates the instance, so starting and stopping the
    /// worker adds no duplicates.
    /// </summary>
    private Ztb()
    {
      failedStations = new List<string>();
      RefreshSimVariables();
      app.q7B.eku += OnSimulatorStarted;
      app.q7B.yWA += OnSimulatorStopped;

      metarClient.FWA += OnMetarReceived;
      metarClient.gb += OnMetarError;
    }

    public static Ztb Ak
    {
      get
      {
        if (instance == null)
        {
          instance = new Ztb();
        }

        return instance;
      }
    }

    public event Rdc TzA;

    public event fy elB;

    public event ckB uJA;

    /// <summary>
    /// Guarded by started, so repeated calls start one worker until eB runs.
    /// </summary>
    public void pD()
    {
      if (started)
      {
        return;
      }

      logger.Debug(Module.abi<string>(2564869544u));

      workerThread = new Thread(WorkerLoop);
      workerThread.Start();

      started = true;
    }

    /// <summary>
    /// b only suppresses the debug message; after the join the last download is reset, so the next
    /// start downloads on its first tick above the altitude limit.
    /// </summary>
    public void eB(bool b = false)
    {
      if (!b)
      {
        logger.Debug(Module.abi<string>(3998823456u));
      }

      if (workerThread != null)
      {
        stopRequested = true;
        workerThread.Join();
        stopRequested = false;
      }

      ResetLastDownload();

      started = false;
    }

    private void OnSimulatorStarted()
    {
      RefreshSimVariables();
      ResetLastDownload();
    }

    private void OnSimulatorStopped()
    {
      ResetLastDownload();
    }

    private void RefreshSimVariables()
    {
      simVariables = pgb.bpi();
    }

    /// <summary>
    /// c marks a forced report, which in mode w1 clears with an empty string and reruns the setup;
    /// any mode other than the two handled throws.
    /// </summary>
    public void z4(J5B b, bool c = false)
    {
      switch (app.q7B.yBB.PbA.zc)
      {
        case D6D.uwA.w1:
        {
          if (c)
          {
            simVariables.WjA(string.Empty);
          }

          if (c || (!weatherInitialized))
          {
            weatherInitialized = true;
            simVariables.Fcb();
          }

          simVariables.bfA(b);
          break;
        }
        case D6D.uwA.JWB:
        {
          var simValue = simVariables.ZxA(Module.abj<string>(1201121241u));

          var scaledValue = simValue * Module.abm<double>(4142546137u);

          weatherApplier.jgb(b, scaledValue);

          if (b.XT == null)
          {
            b.XT = new CED();
          }

          if (b.XT.gB == Module.abl<double>(1255586988u))
          {
            b.XT.gB = Module.abj<double>(2135291086u);
          }

          // The second apply step runs only when a station can be named for the report.
          if (vib(b))
          {
            weatherApplier.CCc(b, scaledValue);
          }

          break;
        }

        default:
        {
          throw new ArgumentOutOfRangeException();
        }
      }
    }

    /// <summary>
    /// Changes the report in place: an empty or marker station is replaced by the nearest one, and
    /// the result says whether a usable station is now set.
    /// </summary>
    public bool vib(J5B b)
    {
      if (string.IsNullOrEmpty(b.ih) || (b.ih == Module.abj<string>(674202593u)))
      {
        var station = FindNearestStation();

        if (!string.IsNullOrEmpty(station))
        {
          b.ih = station;
        }
      }

      return !string.IsNullOrEmpty(b.ih) && (b.ih != Module.abj<string>(674202593u));
    }

    /// <summary>
    /// Searches growing squares around the aircraft and returns the first station in the query's
    /// result order that is not excluded; the radius grows before each query, in steps that get
    /// larger with the radius, and null is returned once it reaches its limit.
    /// </summary>
    private string FindNearestStation(List<string> b = null)
    {
      var latitude = simVariables.ZxA(Module.abl<string>(2042967347u));

      var longitude = simVariables.ZxA(Module.abj<string>(2707292070u));

      var radius = Module.abl<float>(1255586988u);

      do
      {
        if (radius < Module.abk<float>(2531373829u))
        {
          radius += Module.abj<float>(1772117269u);
        }
        else if (radius < Module.abm<float>(673693508u))
        {
          radius += Module.abm<float>(3690218364u);
        }
        else if (radius < Module.abk<float>(4198018648u))
        {
          radius += Module.abl<float>(139326861u);
        }
        else if (radius < Module.abm<float>(1919289456u))
        {
          radius += Module.abj<float>(3676616202u);
        }
        else
        {
          radius += Module.abl<float>(759955401u);
        }

        // The corner is at position minus radius on both axes, with longitude as x and latitude as
        // y.
        var area = new RectangleF((float) longitude - radius, (float) latitude - radius,
          radius * Module.abm<float>(2296865930u), radius * Module.abl<float>(1879027963u));

        var items = app.KUA.fxA.i1(area);

        foreach (var item in items)
        {
          if (item is gRB station)
          {
            if ((b != null) && b.Contains(station.PE))
            {
              continue;
            }

            return station.PE;
          }
        }
      } while (radius < Module.abj<float>(3427717784u));

      return null;
    }

    /// <summary>
    /// MinValue makes the next elapsed-time check exceed any interval, so a download follows on the
    /// next tick above the altitude limit.
    /// </summary>
    private void ResetLastDownload()
    {
      lastDownloadTime = DateTime.MinValue;
      lastDownloadLatitude = 0;
      lastDownloadLongitude = 0;
    }

    private void WorkerLoop()
    {
      while (!stopRequested)
      {
        try
        {
          var latitude = simVariables.ZxA(Module.abk<string>(2025170899u));
          var longitude = simVariables.ZxA(Module.abm<string>(2773640707u));

          // The tick is skipped when position reads as the sentinel value, and the loop waits and
          // tries again.
          if ((latitude == Module.abk<double>(1570952352u)) || (longitude == Module.abl<double>(3413536492u)))
          {
            goto WaitForNextTick;
          }

          var altitude = simVariables.ZxA(Module.abl<string>(2157071493u));

          // Below the limit no download happens, and uJA gets a fixed time value and zero
          // distance.
          if (altitude > app.mfB.PbA.RpA)
          {
            var secondsSinceDownload = (DateTime.Now - lastDownloadTime).TotalSeconds;

            var updateNeeded = secondsSinceDownload >= app.mfB.PbA.S6b ? true : false;

            double distance = 0;

            // Distance is computed only when time alone does not trigger and a positive distance
            // limit is set.
            if ((!updateNeeded) && (app.mfB.PbA.oYA > 0))
            {
              distance = q6B.ccv(lastDownloadLatitude, lastDownloadLongitude, latitude, longitude, q6B.pKA.Y6v);

              updateNeeded = distance >= app.mfB.PbA.oYA ? true : false;
            }

            if (updateNeeded)
            {
              logger.Debug(Module.abj<string>(2160023063u));
              B7D(HGB.sVb.JIv);
            }
            else
            {
              var secondsRemaining = Module.abi<double>(203289071u);

              if (app.mfB.PbA.S6b > 0)
              {
                // Example: with S6b at 600 and 450 seconds elapsed, 150 seconds are reported as
                // remaining.
                secondsRemaining = Math.Max(app.mfB.PbA.S6b - secondsSinceDownload, 0);
              }

              var distanceRemaining = Module.abk<double>(1570952352u);

              if (app.mfB.PbA.oYA > 0)
              {
                distanceRemaining = Math.Max(app.mfB.PbA.oYA - distance, Module.abi<double>(281366319u));
              }

              if (uJA != null)
              {
                uJA(secondsRemaining, distanceRemaining);
              }
            }
          }
          else
          {
            if (uJA != null)
            {
              uJA(Module.abi<double>(281366319u), 0);
            }
          }
        }
        catch (Exception exception)
        {
          logger.Error(exception, Module.abl<string>(2106389634u));
        }

        WaitForNextTick:
        var waitStart = DateTime.Now;

        // Sleeping in slices keeps the Join in eB from waiting a full interval.
        while (!stopRequested && ((DateTime.Now - waitStart).TotalMilliseconds < UpdateIntervalMs))
        {
          Thread.Sleep(Module.abk<int>(3889390623u));
        }
      }
    }

    private void OnMetarReceived(HGB.sVb msgType, string msg)
    {
      if (msgType == HGB.sVb.sy)
      {
        return;
      }

      logger.Debug(Module.abi<string>(177244504u) + msg);

      // JIv replies come from B7D and are counted as responses before being handled like the rest.
      if (msgType == HGB.sVb.JIv)
      {
        vkA++;

        if (elB != null)
        {
          elB(false);
        }
      }

      // An empty reply marks requestedStation as failed and asks UqA for another station, which
      // skips every failed one.
      if (string.IsNullOrEmpty(msg))
      {
        lock (failedStations)
        {
          failedStations.Add(requestedStation);
        }

        UqA();

        return;
      }

      if (nearestMetarRequested)
      {
        nearestMetarRequested = false;
        if (TzA != null)
        {
          TzA(msg);
        }
      }
      else
      {
        // A Qo reply gets the marker station, so vib looks up the nearest one and z4 treats the
        // report as forced.
        var b = new J5B();

        b.CYb(msg, DateTime.Now);

        var downloaded = false;

        if (msgType == HGB.sVb.Qo)
        {
          downloaded = true;
          b.ih = Module.abm<string>(2772798050u);
        }

        z4(b, downloaded);
      }
    }

    private void OnMetarError(HGB.sVb msgType)
    {
      logger.Debug(Module.abj<string>(2168059972u));

      try
      {
        if (msgType == HGB.sVb.JIv)
        {
          vkA++;

          if (elB != null)
          {
            elB(false);
          }
        }

        // The pending flag is not cleared, so the next non-empty reply still goes to TzA.
        if (nearestMetarRequested)
        {
          if (elB != null)
          {
            elB(true);
          }
        }
      }
      catch (Exception exception)
      {
        logger.Error(exception, Module.abl<string>(2141591002u));
      }
    }

    /// <summary>
    /// Returns early at the sentinel position; otherwise records time and position for the worker's
    /// triggers, zeroes both counters and sends one request per nearby station not marked failed,
    /// counting them in OXA.
    /// </summary>
    public void B7D(HGB.sVb c)
    {
      var latitude = simVariables.ZxA(Module.abi<string>(4254052148u));
      var longitude = simVariables.ZxA(Module.abl<string>(3302999760u));

      if ((latitude == Module.abm<double>(2658844239u)) || (longitude == Module.abl<double>(3413536492u)))
      {
        return;
      }

      if (currentSource != app.mfB.PbA.HGb)
      {
        currentSource = app.mfB.PbA.HGb;

        lock (failedStations)
        {
          failedStations.Clear();
        }
      }

      o2 = true;

      lastDownloadTime = DateTime.Now;

      lastDownloadLatitude = latitude;
      lastDownloadLongitude = longitude;

      OXA = 0;
      vkA = 0;

      var list = km.JsA(latitude, longitude, Module.abj<double>(588433234u), (q6B.pKA) Module.abj<int>(1588530035u), typeof(gRB));

      foreach (gRB station in list)
      {
        if (failedStations.Contains(station.PE))
        {
          continue;
        }

        metarClient.bjn(c, app.mfB.PbA.HGb, station.PE);

        OXA++;
      }
    }

    public void UqA()
    {
      // Set before any check, so it stays set even when only elB(true) is raised.
      nearestMetarRequested = true;

      var latitude = simVariables.ZxA(Module.abm<string>(2503111970u));
      var longitude = simVariables.ZxA(Module.abl<string>(3302999760u));

      if ((latitude == Module.abk<double>(1570952352u)) || (longitude == Module.abk<double>(1570952352u)))
      {
        if (elB != null)
        {
          elB(true);
        }
        return;
      }

      if (currentSource != app.mfB.PbA.HGb)
      {
        currentSource = app.mfB.PbA.HGb;

        lock (failedStations)
        {
          failedStations.Clear();
        }
      }

      // Passing failedStations as the exclusion list makes each retry after an empty reply move to
      // another station.
      requestedStation = FindNearestStation(failedStations);

      if (string.IsNullOrEmpty(requestedStation))
      {
        if (elB != null)
        {
          elB(true);
        }
        return;
      }

      metarClient.bjn(HGB.sVb.Qo, app.mfB.PbA.HGb, requestedStation);
    }

    /// <summary>
    /// Compared with vkA, which counts the JIv responses and errors that arrive after the last B7D.
    /// </summary>
    public int OXA
    {
      get => requestCount;
      set => requestCount = value;
    }

    public int vkA
    {
      get => responseCount;
      set => responseCount = value;
    }

    /// <summary>
    /// Set by B7D; nothing in this class clears it.
    /// </summary>
    public bool o2
    {
      get => downloadStarted;
      set => downloadStarted = value;
    }

    public delegate void fy(bool downloadError);

    public delegate void Rdc(string metar);

    public delegate void ckB(double secondsRemainingTillNextUpdate, double distanceRemainingTillNextUpdate);
  }
}
