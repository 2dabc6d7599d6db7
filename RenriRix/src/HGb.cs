/*
 * Fetches METAR text around the aircraft and applies it, through a lazily created singleton. After
 * cl, a worker thread reads position and ground speed from simConnection on each 250 ms pass.
 * Above a speed setting, it calls bmq once the configured seconds or distance since the last fetch
 * are reached, and bmq queues one download per RsB station that zL.qAb finds within 100.0.
 * Downloader callbacks count replies, then either raise ug with the text of a single request begun
 * by tMB, or parse the text and pass it to vEb. Stations whose reply is empty are skipped until
 * the source setting InB changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;

class HGb
{
    /// <summary>
    /// Created on first read of Yc; nothing in this class clears it.
    /// </summary>
    private static HGb instance;
    private NLog.Logger logger = NLog.LogManager.GetLogger("MetarManager");
    private oAb app = oAb.Yc;
    private YdA weatherWriter = YdA.Yc;
    private hPb metarDownloader = hPb.Yc;
    private wRb simConnection;
    /// <summary>
    /// Source setting InB seen at the last request; when InB differs, bmq and tMB empty
    /// failedStations so the new source gets every station again.
    /// </summary>
    private A7D.ZbA lastMetarSource;
    /// <summary>
    /// Set by tMB and cleared by the next non-empty reply; while set, OnMetarDownloaded raises ug
    /// instead of applying the weather.
    /// </summary>
    private bool singleRequestPending;
    /// <summary>
    /// Stations whose reply text was empty; added and cleared under a lock on the list, read by bmq
    /// and passed to FindNearestStation as exclusions.
    /// </summary>
    private List<string> failedStations;
    /// <summary>
    /// Time and position of the last bulk fetch. ResetUpdateState sets the time to
    /// DateTime.MinValue, so the worker's elapsed seconds become huge and, with a positive interval
    /// setting, the next fast pass fetches at once.
    /// </summary>
    private DateTime lastUpdateTime;
    private double lastLatitude;
    private double lastLongitude;
    /// <summary>
    /// Makes the X3 branch of vEb call Uwb only the first time, unless c forces it again.
    /// </summary>
    private bool weatherModeSet;
    private bool requestStarted;
    /// <summary>
    /// bmq zeroes requestCount and responseCount, then adds one to requestCount per queued station;
    /// kind-1 replies and failures add to responseCount.
    /// </summary>
    private int requestCount;
    private string requestedStation = string.Empty;

    private static readonly int LoopIntervalMs = 250;
    /// <summary>
    /// Guards cl so a second call does not start another worker.
    /// </summary>
    private bool started;

    public bool Kw
    {
        get
        {
            return this.requestStarted;
        }
        set
        {
            this.requestStarted = value;
        }
    }

    public int AYb
    {
        get
        {
            return this.requestCount;
        }
        set
        {
            this.requestCount = value;
        }
    }

    private int responseCount;

    public int vSB
    {
        get
        {
            return this.responseCount;
        }
        set
        {
            this.responseCount = value;
        }
    }

    public delegate void Gv(string metar);

    /// <summary>
    /// Raised with the raw reply text of a single request begun by tMB.
    /// </summary>
    public event HGb.Gv ug;

    public delegate void DsC(bool downloadError);

    /// <summary>
    /// Raised with false for each counted kind-1 reply or failure, and with true when a single
    /// request finds no position, finds no station, or fails to download.
    /// </summary>
    public event HGb.DsC icA;

    public delegate void zQ(double secondsRemainingTillNextUpdate, double distanceRemainingTillNextUpdate);

    /// <summary>
    /// Raised by the worker with the seconds and distance left before the next fetch, or with zeros
    /// while ground speed is at or below the threshold.
    /// </summary>
    public event HGb.zQ KvB;

    private volatile bool stopRequested;
    
    private Thread workerThread;

    /// <summary>
    /// Subscribes to simulator change, reset and downloader events; nothing here unsubscribes, so
    /// the handlers stay attached as long as the instance exists.
    /// </summary>
    private HGb()
    {
        this.failedStations = new List<string>();
        this.RefreshSimConnection();
        this.app.b7B.VEb += this.OnSimulatorChanged;
        this.app.b7B.KbA += this.OnResetRequested;
        this.metarDownloader.eby += this.OnMetarDownloaded;
        this.metarDownloader.eJb += this.OnMetarDownloadFailed;
    }

    public static HGb Yc
    {
        get
        {
            if (HGb.instance == null)
            {
                HGb.instance = new HGb();
            }
            return HGb.instance;
        }
    }

    public void cl()
    {
        if (this.started)
        {
            return;
        }
        this.logger.Debug("Start");
        (this.workerThread = new Thread(new ThreadStart(this.WorkerLoop))).Start();
        this.started = true;
    }

    /// <summary>
    /// b suppresses the log line. Join blocks until the worker sees stopRequested, which its wait
    /// loop checks every 10 ms; the flag is then cleared so a later cl can run a new thread.
    /// </summary>
    public void y9(bool b = false)
    {
        if (!b)
        {
            this.logger.Debug("Stop");
        }

        if (this.workerThread != null)
        {
            this.stopRequested = true;
            this.workerThread.Join();
            this.stopRequested = false;
        }

        this.ResetUpdateState();
        this.started = false;
    }

    /// <summary>
    /// A new simulator needs a fresh connection, and the reset makes the next fast pass fetch
    /// without waiting out the interval.
    /// </summary>
    private void OnSimulatorChanged()
    {
        this.RefreshSimConnection();
        this.ResetUpdateState();
    }

    private void OnResetRequested()
    {
        this.ResetUpdateState();
    }

    private void RefreshSimConnection()
    {
        this.simConnection = wRb.btc();
    }

    /// <summary>
    /// Applies a parsed METAR b according to the setting fUB. In the X3 branch, c first passes an
    /// empty string to the connection and forces Uwb; GY then applies b. The CJA branch scales the
    /// elevation value by Bhd.cdz and gives b to UgB. It supplies an oC with nbB 18000 when oC is
    /// missing or nbB is zero, and calls bns only when g6B accepts the station. Any other setting
    /// throws NotImplementedException back to the caller.
    /// </summary>
    public void vEb(ohA b, bool c = false)
    {
        switch (this.app.b7B.BId.x2.fUB)
        {
            case Dw.oWb.X3:
                if (c)
                {
                    this.simConnection.__n02675d2c68a129c031b554a0(string.Empty);
                }
                if (c || !this.weatherModeSet)
                {
                    this.weatherModeSet = true;
                    this.simConnection.Uwb();
                }
                this.simConnection.GY(b);
                break;
            case Dw.oWb.CJA:
                double e = this.simConnection.NNb("XPLANE_POS_ELEV");
                double elevFt = e * Bhd.cdz;
                this.weatherWriter.UgB(b, elevFt);
                if (b.oC == null)
                {
                    b.oC = new dz();
                }
                if (b.oC.nbB == 0.0)
                {
                    b.oC.nbB = 18000;
                }
                if (this.g6B(b))
                {
                    this.weatherWriter.bns(b, elevFt);
                }
                break;
            default:
                throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Fills an empty bjn, or the text "No radio stations in range", with the first station
    /// FindNearestStation finds, changing b. Returns false when bjn stays empty or is "Cruising",
    /// the label OnMetarDownloaded gives default-kind replies.
    /// </summary>
    public bool g6B(ohA b)
    {
        if (string.IsNullOrEmpty(b.bjn) || b.bjn == "No radio stations in range")
        {
            string station = this.FindNearestStation(null);
            if (!string.IsNullOrEmpty(station))
            {
                b.bjn = station;
            }
        }
        return !string.IsNullOrEmpty(b.bjn) && !(b.bjn == "Cruising");
    }

    /// <summary>
    /// Searches squares of half-width range around the position, growing range before each search:
    /// 20, 30, 60, 90, 180, then 270. After 270, range is no longer below 250 and null is returned.
    /// In each square, the first RsB from TaB whose sD is not in excluded wins, so the pick follows
    /// TaB's order, not distance. excluded may be null.
    /// </summary>
    private string FindNearestStation(List<string> excluded = null)
    {
        double latitude = this.simConnection.NNb("POSITION LATITUDE");
        double longitude = this.simConnection.NNb("POSITION LONGITUDE");
        float range = 10f;
        do
        {
            if (range < 30f)
            {
                range += 10f;
            }
            else if (range < 90f)
            {
                range += 30f;
            }
            else if (range < 270f)
            {
                range += 90f;
            }
            else if (range < 810f)
            {
                range += 270f;
            }
            else
            {
                range += 810f;
            }
            // X and Y are the lower corner in longitude and latitude, and the square spans twice
            // range on each axis.
            System.Drawing.RectangleF area = default(System.Drawing.RectangleF);
            area.X = (float)longitude - range;
            area.Y = (float)latitude - range;
            area.Width = range * 2f;
            area.Height = range * 2f;
            List<Bad> items = this.app.qdA.GV.TaB(area);
            foreach (Bad item in items)
            {
                if (item is RsB)
                {
                    RsB station = (RsB)item;
                    if (excluded == null || !excluded.Contains(station.sD))
                    {
                        return station.sD;
                    }
                }
            }
        }

        while (range < 250f);
        return null;
    }

    private void ResetUpdateState()
    {
        this.lastUpdateTime = DateTime.MinValue;
        this.lastLatitude = 0.0;
        this.lastLongitude = 0.0;
    }

    private void WorkerLoop()
    {
        while (!this.stopRequested)
        {
            try
            {
                double latitude = this.simConnection.NNb("AIRCRAFT_LATITUDE");
                double longitude = this.simConnection.NNb("AIRCRAFT_LONGITUDE");
                // A zero coordinate is treated as no position and skips this pass; the loop waits
                // and tries again.
                if (latitude == 0.0 || longitude == 0.0)
                {
                    Thread.Sleep(HGb.LoopIntervalMs);
                    continue;
                }
                double groundSpeed = this.simConnection.NNb("GROUND_VELOCITY");
                
                // els is a speed threshold, bi an interval in seconds and JB a distance; either
                // check is off when its setting is zero or less. Distance is computed only if time
                // did not trigger, otherwise it stays MaxValue. Example: with bi 300, JB 50, 200 s
                // and a distance of 60 since the last fetch, the time check fails but 60 ≥ 50
                // triggers bmq.
                if (groundSpeed > this.app.Q6.x2.els)
                {
                    double secondsSinceUpdate = (DateTime.Now - this.lastUpdateTime).TotalSeconds;
                    bool updateNeeded = this.app.Q6.x2.bi > 0.0 && secondsSinceUpdate >= this.app.Q6.x2.bi;
                    double distanceSinceUpdate = double.MaxValue;
                    if (!updateNeeded && this.app.Q6.x2.JB > 0.0)
                    {
                        distanceSinceUpdate = Etb.EjB(this.lastLatitude, this.lastLongitude, latitude, longitude, Etb.C6c.AAD);
                        updateNeeded = (distanceSinceUpdate >= this.app.Q6.x2.JB);
                    }
                    if (updateNeeded)
                    {
                        this.logger.Debug("Getting the new METAR");
                        this.bmq((hPb.Sy)1);
                    }
                    else
                    {
                        // Countdown for KvB, clamped at zero: with bi 300 and 200 s elapsed, 100 s
                        // remain. When distance was never computed it is MaxValue, so
                        // distanceRemaining clamps to 0.
                        double secondsRemaining = 0.0;
                        if (this.app.Q6.x2.bi > 0.0)
                        {
                            secondsRemaining = Math.Max(this.app.Q6.x2.bi - secondsSinceUpdate, 0.0);
                        }
                        double distanceRemaining = 0.0;
                        if (this.app.Q6.x2.JB > 0.0)
                        {
                            distanceRemaining = Math.Max(this.app.Q6.x2.JB - distanceSinceUpdate, 0.0);
                        }
                        if (this.KvB != null)
                        {
                            this.KvB(secondsRemaining, distanceRemaining);
                        }
                    }
                }
                else if (this.KvB != null)
                {
                    this.KvB(0.0, 0.0);
                }
            }

            catch (Exception ex)
            {
                this.logger.Error(ex, "Error in MetarManager");
            }
            // Waits 250 ms in 10 ms slices so a stop request ends the wait within one slice.
            DateTime now = DateTime.Now;
            while (!this.stopRequested && (DateTime.Now - now).TotalMilliseconds < HGb.LoopIntervalMs)
            {
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// Download callback, where b is the request kind and c the reply text. Kind cA is ignored
    /// entirely; kind 1 is counted and reported through icA(false) before the text is examined.
    /// </summary>
    private void OnMetarDownloaded(hPb.Sy b, string c)
    {
        if (b == hPb.Sy.cA)
        {
            return;
        }
        this.logger.Debug("Downloading the METAR took " + c);
        if (b == (hPb.Sy)1)
        {
            this.vSB++;
            if (this.icA != null)
            {
                this.icA(false);
            }
        }
        // An empty reply marks requestedStation, the station last chosen by tMB, as failed, and
        // tMB then starts a single request for the next station not yet marked.
        if (string.IsNullOrEmpty(c))
        {
            lock (this.failedStations)
            {
                this.failedStations.Add(this.requestedStation);
            }
            this.tMB();
            return;
        }
        // A single request hands the text to ug; with no handler attached, the text is dropped and
        // the flag is still cleared.
        if (this.singleRequestPending)
        {
            this.singleRequestPending = false;
            if (this.ug != null)
            {
                this.ug(c);
                return;
            }
        }
        else
        {
            // Otherwise the text is parsed with the current time. A default-kind reply is labelled
            // "Cruising" and applied with c true. In the X3 branch this clears and resets the
            // mode; in the CJA branch g6B rejects that label, so bns is skipped.
            ohA metar = new ohA();
            metar.eXd(c, DateTime.Now);
            bool reset = false;
            if (b == default(hPb.Sy))
            {
                reset = true;
                metar.bjn = "Cruising";
            }
            this.vEb(metar, reset);
        }
    }

    /// <summary>
    /// Kind-1 failures still count as responses. A pending single request is reported as failed
    /// through icA(true), and singleRequestPending is left set.
    /// </summary>
    private void OnMetarDownloadFailed(hPb.Sy b)
    {
        this.logger.Debug("Error in downloading process");
        try
        {
            if (b == (hPb.Sy)1)
            {
                this.vSB++;
                if (this.icA != null)
                {
                    this.icA(false);
                }
            }
            if (this.singleRequestPending && this.icA != null)
            {
                this.icA(true);
            }
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, "Error in MetarManager");
        }
    }

    /// <summary>
    /// Starts a bulk fetch of kind b and does nothing without a position. Time and position are
    /// recorded before queueing, so the worker's countdown restarts at once; if no station
    /// qualifies, requestCount stays 0.
    /// </summary>
    public void bmq(hPb.Sy b)
    {
        double latitude = this.simConnection.NNb("AIRCRAFT_LATITUDE");
        double longitude = this.simConnection.NNb("AIRCRAFT_LONGITUDE");
        if (latitude == 0.0 || longitude == 0.0)
        {
            return;
        }
        if (this.lastMetarSource != this.app.Q6.x2.InB)
        {
            this.lastMetarSource = this.app.Q6.x2.InB;
            lock (this.failedStations)
            {
                this.failedStations.Clear();
            }
        }
        this.Kw = true;
        this.lastUpdateTime = DateTime.Now;
        this.lastLatitude = latitude;
        this.lastLongitude = longitude;
        this.AYb = 0;
        this.vSB = 0;
        foreach (RsB station in zL.qAb(latitude, longitude, 100.0, Etb.C6c.CCE, typeof(RsB)))
        {
            if (!this.failedStations.Contains(station.sD))
            {
                this.metarDownloader.IK(b, this.app.Q6.x2.InB, station.sD);
                this.AYb++;
            }
        }
    }

    /// <summary>
    /// Begins a single request. The flag is set before any check, so it stays set even when
    /// icA(true) reports no position or no station. The download uses the default request kind.
    /// </summary>
    public void tMB()
    {
        this.singleRequestPending = true;
        double latitude = this.simConnection.NNb("AIRCRAFT_LATITUDE");
        double longitude = this.simConnection.NNb("AIRCRAFT_LONGITUDE");
        if (latitude == 0.0 || longitude == 0.0)
        {
            if (this.icA != null)
            {
                this.icA(true);
            }
            return;
        }
        if (this.lastMetarSource != this.app.Q6.x2.InB)
        {
            this.lastMetarSource = this.app.Q6.x2.InB;
            lock (this.failedStations)
            {
                this.failedStations.Clear();
            }
        }
        this.requestedStation = this.FindNearestStation(this.failedStations);
        if (string.IsNullOrEmpty(this.requestedStation))
        {
            if (this.icA != null)
            {
                this.icA(true);
            }
            return;
        }
        this.metarDownloader.IK(default(hPb.Sy), this.app.Q6.x2.InB, this.requestedStation);
    }
}
