/*
 * Watches a traffic file on a background thread and raises Vc when its content changes. Each pass
 * reads METARTRACKER.TRAFFIC from the folder L1b and turns AIRPORT and MET lines into COC.AbB
 * entries. It also notes the first departing airport and the first other airport, with their
 * suffixes. The result is compared with what was last reported, held in locals of WatchLoop, and
 * Vc fires only on a difference. Passes are spaced by the qIB setting in milliseconds, and Xl
 * clears the remembered airport codes.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using NLog;

class TqA
{
    /// <summary>
    /// Created on first read of Yc; nothing in this class clears it.
    /// </summary>
    private static TqA instance;

    /// <summary>
    /// Null while stopped; cl starts a thread only when this is null, so repeated cl calls do not
    /// start a second one.
    /// </summary>
    private Thread workerThread;

    private volatile bool stopRequested;

    /// <summary>
    /// Set by Xl and consumed at the top of the next pass.
    /// </summary>
    private bool reevaluateRequested;

    /// <summary>
    /// Raised from the worker thread with the station list and the departure code, departure
    /// suffix, arrival code and arrival suffix.
    /// </summary>
    public event COC.hs Vc;

    private oAb app = oAb.Yc;

    private NLog.Logger logger = LogManager.GetLogger("MessageHandler");

    private TqA()
    {
    }

    public static TqA Yc
    {
        get
        {
            if (TqA.instance == null)
            {
                TqA.instance = new TqA();
            }
            return TqA.instance;
        }
    }

    /// <summary>
    /// Logs Start even when a thread is already running.
    /// </summary>
    public void cl()
    {
        this.logger.Debug("Start");
        if (this.workerThread == null)
        {
            (this.workerThread = new Thread(new ThreadStart(this.WatchLoop))).Start();
        }
    }
    /// <summary>
    /// Restarts only a running watcher. The new thread begins with all remembered state null, so
    /// its first successful read always raises Vc.
    /// </summary>
    public void mB()
    {
        if (this.workerThread == null)
        {
            return;
        }
        this.y9();
        this.cl();
    }
    /// <summary>
    /// Join waits for the current pass plus at most one sleep slice, and clearing workerThread lets
    /// cl start a new thread.
    /// </summary>
    public void y9()
    {
        this.logger.Debug("Stop");
        if (this.workerThread != null)
        {
            this.stopRequested = true;
            this.workerThread.Join();
            this.workerThread = null;
            this.stopRequested = false;
        }
    }
    public void Xl()
    {
        this.logger.Debug("Setting flag to re-evalaute airports when file changes");
        this.reevaluateRequested = true;
    }
    /// <summary>
    /// Locals without the new prefix hold the last reported state, and the new ones hold the read
    /// in progress.
    /// </summary>
    private void WatchLoop()
    {
        string departureIcao = null;
        string departureSuffix = null;
        string arrivalIcao = null;
        string arrivalSuffix = null;
        List<COC.AbB> stations = null;
        string newDepartureIcao = null;
        string newDepartureSuffix = null;
        string newArrivalIcao = null;
        string newArrivalSuffix = null;
        List<COC.AbB> newStations = null;
        while (!this.stopRequested)
        {
            try
            {
                // Forgetting the reported codes makes the next read differ whenever the file names
                // any airport, so Vc fires again.
                if (this.reevaluateRequested)
                {
                    departureIcao = null;
                    departureSuffix = null;
                    arrivalIcao = null;
                    arrivalSuffix = null;
                    // The new airport codes are cleared at the start of each file read; here only
                    // newStations is cleared.
                    newStations = null;
                    this.reevaluateRequested = false;
                }
                string path = this.app.b7B.BId.VG.L1b + "\\METARTRACKER.TRAFFIC";
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    using (FileStream fileStream = File.OpenRead(path))
                    {
                        // Reads UTF-8 with byte-order-mark detection and a 2048-byte buffer.
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 2048))
                        {
                            // Each read starts from empty results, so nothing carries over from
                            // earlier file contents.
                            newStations = new List<COC.AbB>();
                            newDepartureIcao = null;
                            newDepartureSuffix = null;
                            newArrivalIcao = null;
                            newArrivalSuffix = null;
                            string line;
                            while ((line = streamReader.ReadLine()) != null)
                            {
                                // A blank line restarts the station list, keeping only entries
                                // after the last blank line, while airport codes found before it
                                // stay set.
                                if (line.Trim() == string.Empty)
                                {
                                    newStations = new List<COC.AbB>();
                                    continue;
                                }
                                string[] parts = line.Split(new char[] { ';' });
                                if (parts.Length == 0)
                                {
                                    continue;
                                }
                                // AIRPORT lines need at least six fields: direction, code, values
                                // for FH and Mw, and an optional identifier in parts[5]. Only the
                                // first DEPARTING line sets the departure code, and the first line
                                // with any other direction sets the arrival code. Every valid line
                                // is still added to the list.
                                if (parts[0] == "AIRPORT")
                                {
                                    if (parts.Length < 6)
                                    {
                                        this.logger.Info("Invalid AIRPORT line in incoming airport airport file, {0}", line);
                                        continue;
                                    }
                                    Vtb airport = new Vtb();
                                    // Without an identifier in parts[5], the code itself names the
                                    // entry and the suffix is empty.
                                    if (string.IsNullOrEmpty(parts[5]))
                                    {
                                        airport.lB = parts[2];
                                        if (parts[1] == "DEPARTING")
                                        {
                                            if (string.IsNullOrEmpty(newDepartureIcao))
                                            {
                                                newDepartureIcao = airport.lB;
                                                newDepartureSuffix = string.Empty;
                                            }
                                        }
                                        else if (string.IsNullOrEmpty(newArrivalIcao))
                                        {
                                            newArrivalIcao = airport.lB;
                                            newArrivalSuffix = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        // With parts[5] present, its characters past the code's
                                        // length become the suffix: code ABCD with identifier
                                        // ABCD2 gives suffix 2. An identifier no longer than the
                                        // code gives an empty suffix.
                                        airport.lB = parts[5];
                                        if (parts[1] == "DEPARTING")
                                        {
                                            if (string.IsNullOrEmpty(newDepartureIcao))
                                            {
                                                newDepartureIcao = parts[2];
                                                if (airport.lB.Length > newDepartureIcao.Length)
                                                {
                                                    newDepartureSuffix = airport.lB.Substring(newDepartureIcao.Length);
                                                }
                                                else
                                                {
                                                    newDepartureSuffix = string.Empty;
                                                }
                                            }
                                        }
                                        else if (string.IsNullOrEmpty(newArrivalIcao))
                                        {
                                            newArrivalIcao = parts[2];
                                            if (airport.lB.Length > newArrivalIcao.Length)
                                            {
                                                newArrivalSuffix = airport.lB.Substring(newArrivalIcao.Length);
                                            }
                                            else
                                            {
                                                newArrivalSuffix = string.Empty;
                                            }
                                        }
                                    }
                                    // Parsed with the format provider xyA. A malformed number
                                    // throws and abandons this read, so nothing is reported and
                                    // the previous state stays.
                                    airport.FH = double.Parse(parts[3], this.app.b7B.xyA);
                                    airport.Mw = double.Parse(parts[4], this.app.b7B.xyA);
                                    COC.AbB airportEntry = new COC.AbB();
                                    airportEntry.rJB = airport;
                                    newStations.Add(airportEntry);
                                }
                                else if (parts[0] == "MET")
                                {
                                    // MET lines need at least five fields: code and two
                                    // coordinates. zL.bze looks the station up, and when it
                                    // returns null, a Vtb built from the line's code and
                                    // coordinates is used instead.
                                    if (parts.Length < 5)
                                    {
                                        this.logger.Info("Invalid MET line in incoming airport airport file, {0}", line);
                                        continue;
                                    }
                                    string metCode = parts[2];
                                    double dbLatitude = double.Parse(parts[3], this.app.b7B.xyA);
                                    double dbLongitude = double.Parse(parts[4], this.app.b7B.xyA);
                                    COC.AbB stationEntry = new COC.AbB();
                                    aMD station = zL.bze(dbLatitude, dbLongitude, metCode, 1, 1, 0);
                                    if (station == null)
                                    {
                                        Vtb position = new Vtb();
                                        position.lB = metCode;
                                        position.FH = dbLatitude;
                                        position.Mw = dbLongitude;
                                        stationEntry.rJB = position;
                                    }
                                    else
                                    {
                                        stationEntry.rJB = station;
                                    }
                                    newStations.Add(stationEntry);
                                }
                            }
                        }
                    }
                    // A changed code or suffix, a first read or a different count marks a change:
                    // all remembered values are replaced and Vc is raised. When those match,
                    // entries are compared pairwise by Equals, and the first difference replaces
                    // the list and raises Vc.
                    if (departureIcao != newDepartureIcao || departureSuffix != newDepartureSuffix || arrivalIcao != newArrivalIcao || arrivalSuffix != newArrivalSuffix || stations == null || stations.Count != newStations.Count)
                    {
                        departureIcao = newDepartureIcao;
                        departureSuffix = newDepartureSuffix;
                        arrivalIcao = newArrivalIcao;
                        arrivalSuffix = newArrivalSuffix;
                        stations = newStations;
                        if (this.Vc != null)
                        {
                            this.Vc(stations, departureIcao, departureSuffix, arrivalIcao, arrivalSuffix);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < stations.Count; i++)
                        {
                            if (!stations[i].Equals(newStations[i]))
                            {
                                stations = newStations;
                                if (this.Vc != null)
                                {
                                    this.Vc(stations, departureIcao, departureSuffix, arrivalIcao, arrivalSuffix);
                                }
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A missing file is logged on every pass and leaves the remembered state
                    // untouched.
                    this.logger.Info("Airport spot knowledge file {0} was not found", path);
                }
            }
            catch (IOException ex)
            {
                // An IOException, such as the file being open elsewhere, is logged at Info level,
                // and the file is read again next pass.
                this.logger.Info(ex, "IOException reading weather event listener output file");
            }
            catch (Exception ex2)
            {
                this.logger.Error(ex2, "Exception in MetarEventListenerService");
            }
            // Waits qIB milliseconds. Above 250 it sleeps in 100 ms slices so a stop is noticed
            // within about 100 ms; 1000 gives about ten slices. At 250 or below it sleeps qIB at
            // once, and zero or less skips the wait because the elapsed time is never below it.
            DateTime now = DateTime.Now;
            while (!this.stopRequested && (DateTime.Now - now).TotalMilliseconds < (double)this.app.b7B.BId.VG.qIB)
            {
                if (this.app.b7B.BId.VG.qIB > 250)
                {
                    Thread.Sleep(100);
                }
                else
                {
                    Thread.Sleep(this.app.b7B.BId.VG.qIB);
                }
            }
        }
    }
}
