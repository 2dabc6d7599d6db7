/*
 * Publishes a snapshot of simulator and flight-plan values, rendered into a user template, through
 * an output chosen by the theme mode. The outputs are an HTTP listener that answers each request,
 * a thread that writes a file on an interval, or a thread that uploads by FTP on an interval. The
 * simulation's DataUpdated event fills a concurrent key/value dictionary, but only while
 * _formatDataAsJson is set, that is, between Start and Stop. GenerateOutput replaces tokens in the
 * template with those values and two colours. Start calls Stop first so outputs do not pile up,
 * and Stop joins the worker thread through a volatile stop flag.
 */
using LanreTec.SimConnect;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Outputs RenriRix data to a file, an FTP server or HTTP clients, when set up to do so.
/// </summary>
internal class StatusReporter
{
    #region Private Variable(s)
    /// <summary>
    /// Refreshed on Start and whenever the simulation client changes; DataUpdated reads every value
    /// through it.
    /// </summary>
    private DataSource _dataManager;
    private static StatusReporter _instance;
    private bool _formatDataAsJson;
    private TcpListener _httpServer;
    private Thread _ioThread;
    /// <summary>
    /// Volatile because Stop sets it on one thread while the worker loop polls it on another.
    /// </summary>
    private volatile bool _shouldStopIOThread = false;
    /// <summary>
    /// Written by the DataUpdated handler and enumerated by GenerateOutput on the worker thread or
    /// inside the listener callback.
    /// </summary>
    private ConcurrentDictionary<string, string> _jsonData;
    AppContext _settings = AppContext.Instance;
    FlightPlanController _dataStore = FlightPlanController.Instance;
    Logger _log = LogManager.GetLogger(nameof(StatusReporter));
    #endregion
    #region Constructor(s)/Instance
    private StatusReporter()
    {
        _jsonData = new ConcurrentDictionary<string, string>();
        // Subscribed once, when the singleton is created, and never removed.
        _settings.Simulation.DataUpdated += DataUpdated;
        _settings.Simulation.ClientChanged += SettingsChanged;
    }

    public static StatusReporter Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new StatusReporter();
            }
            return _instance;
        }
    }

    private void SettingsChanged()
    {
        RefreshDataSource();
    }

    private void RefreshDataSource()
    {
        _dataManager = DataSource.GetCurrent();
    }
    #endregion
    #region Public Method(s)
    public void Start()
    {
        // Quiet stop tears down any running listener or worker thread, so a restart never leaves
        // two outputs running.
        Stop(true);
        _log.Debug("Started");
        RefreshDataSource();
        // Off starts the HTTP listener, On starts the file-writing thread and Auto starts the FTP
        // thread.
        switch (_settings.Storage.Theme.Mode)
        {
            case SessionConfig.DisplayMode.Off:
                StartHttpServer();
                break;
            case SessionConfig.DisplayMode.On:
                _ioThread = new Thread(IOThreadExecuteFile);
                _ioThread.Start();
                break;
            case SessionConfig.DisplayMode.Auto:
                _ioThread = new Thread(IOThreadExecuteFTP);
                _ioThread.Start();
                break;
        }
        // Set only after the output has started, so until now DataUpdated ignores events and
        // GenerateOutput may still find an empty dictionary.
        _formatDataAsJson = true;
    }

    public void Stop(bool quiet = false)
    {
        if (!quiet)
        {
            _log.Debug("Stopped");
        }
        if (_httpServer != null)
        {
            StopHTTPServer();
        }
        if (_ioThread != null)
        {
            _shouldStopIOThread = true;
            // Blocks until the worker loop sees the flag, which it checks between short sleeps.
            // The flag is cleared again afterwards so the next thread runs.
            _ioThread.Join();
            _shouldStopIOThread = false;
        }
        _formatDataAsJson = false;
    }

    private void DataUpdated()
    {
        if (!_formatDataAsJson)
        {
            return;
        }
        try
        {
            string value;
            double altitude = _dataManager.ReadNumber(CDB.Sjb);
            double pressure = _dataManager.ReadNumber(CDB.Wgb);
            // Both readings at zero are treated as no data yet, so the whole update is skipped and
            // the earlier values stay.
            if (altitude == 0 && pressure == 0)
            {
                return;
            }

            value = altitude.ToString(_settings.Simulation.NumberFormat);
            _jsonData.AddOrUpdate(CDB.Sjb, value, (k, v) => value);

            value = pressure.ToString(_settings.Simulation.NumberFormat);
            _jsonData.AddOrUpdate(CDB.Wgb, value, (k, v) => value);

            if (String.IsNullOrEmpty(_settings.Storage.Theme.Summary))
            {
                value = _dataManager.ReadText(NAB.unitName);

            }
            else
            {
                value = _settings.Storage.Theme.Summary;
            }
            _jsonData.AddOrUpdate(CDB.ASB, value, (k, v) => value);

            // Ground takes priority over ground slide, and either one takes priority over flying.
            if (_dataManager.ReadFlag(EOB.GND_FLAG))
                value = SimConnectObject.TXT_GROUND;
            else if (_dataManager.ReadFlag(EOB.GND_SLIDE_FLAG))
                value = SimConnectObject.TXT_GROUND_SLIDE;
            else
                value = SimConnectObject.TXT_FLYING;
            _jsonData.AddOrUpdate(CDB.esb, value, (k, v) => value);

            if (_dataStore.FlightPlan.StartNode == null)
            {
                // The add value and the update value differ: the first update with no start node
                // stores CDB.ATC, and later ones store CDB.CTC. This key differs from the one used
                // when a start node exists, so both can be present.
                _jsonData.AddOrUpdate(CDB.XSB, CDB.ATC, (k, v) => CDB.CTC);
            }
            else
            {
                value = _dataStore.FlightPlan.StartNode.ToString();
                _jsonData.AddOrUpdate(CDB.lsb, value, (k, v) => value);
            }

            if (_dataStore.FlightPlan.EndNode == null)
            {
                _jsonData.AddOrUpdate(CDB.YSB, CDB.ATC, (k, v) => CDB.CTC);
                _jsonData.AddOrUpdate(CDB.bTB, CDB.TOB, (k, v) => CDB.TOB);
                _jsonData.AddOrUpdate(CDB.JsB, CDB.gj, (k, v) => CDB.gj);
                _jsonData.AddOrUpdate(CDB.UTB, CDB.YOB, (k, v) => CDB.YOB);
            }
            else
            {
                value = _dataStore.FlightPlan.EndNode.ToString();
                _jsonData.AddOrUpdate(CDB.yUB, value, (k, v) => value);

                if (_dataStore.CurrentPoint == null)
                {
                    value = CDB.ATC;
                }
                else
                {
                    // The remaining value is shown only when a current point exists; otherwise the
                    // placeholder CDB.ATC is stored.
                    value = Formatter.FormatOffsetUnit(_dataStore.TotalRemaining, 1, true);
                }
                _jsonData.AddOrUpdate(CDB.zYB, value, (k, v) => value);

                double gsKnots = _dataManager.ReadNumber(CDB.BVB);
                // Time and arrival are derived only above the BAB.Fhb ground-speed threshold,
                // which avoids dividing by zero or a tiny speed. For example, 240 remaining at 120
                // gives 2.0 hours, and the arrival time is now plus two hours.
                if (gsKnots > BAB.Fhb)
                {
                    double timeRemainingHours = _dataStore.TotalRemaining / gsKnots;
                    value = TimeSpan.FromHours(timeRemainingHours).ToString(CDB.ZXB);
                    _jsonData.AddOrUpdate(CDB.GST, value, (k, v) => value);

                    DateTime expectedArrivalTime = DateTime.Now;
                    expectedArrivalTime = expectedArrivalTime.AddHours(timeRemainingHours);
                    value = expectedArrivalTime.ToLongTimeString();
                    _jsonData.AddOrUpdate(CDB._Bb, value, (k, v) => value);
                }
                else
                {
                    // These placeholder keys differ from the time and arrival keys used above, so
                    // earlier computed values stay in the dictionary.
                    _jsonData.AddOrUpdate(CDB.UST, CDB.ATC, (k, v) => CDB.CTC);
                    _jsonData.AddOrUpdate(CDB.VST, CDB.YOB, (k, v) => CDB.YOB);
                }
            }
            value = Formatter.FormatRatioRounded(_dataManager.ReadNumber(CDB.BSB), 0, true);
            _jsonData.AddOrUpdate(CDB.kUB, value, (k, v) => value);
            value = Formatter.FormatRatioRounded(_dataManager.ReadNumber(CDB.cUB), 0, true);
            _jsonData.AddOrUpdate(CDB.FUB, value, (k, v) => value);
            value = Formatter.FormatRatioRounded(_dataManager.ReadNumber(CDB.idg), 0, true);
            _jsonData.AddOrUpdate(CDB.hCB, value, (k, v) => value);
            value = Formatter.FormatPrimaryUnit(_dataManager.ReadNumber(CDB.eSB), 0, true);
            _jsonData.AddOrUpdate(CDB.OTB, value, (k, v) => value);
            value = Formatter.FormatPrimaryUnit(_dataManager.ReadNumber(CDB.fSB), 0, true);
            _jsonData.AddOrUpdate(CDB.LCB, value, (k, v) => value);
            value = Formatter.FormatPrimaryUnit(_dataManager.ReadNumber(CDB.VRB), 0, true);
            _jsonData.AddOrUpdate(CDB.fUB, value, (k, v) => value);
            // Formatted text has EAB.elb replaced with EAB.zlb before it is stored.
            value = Formatter.FormatArea(_dataManager.ReadNumber(CDB.dVB), 0, true).Replace(EAB.elb, EAB.zlb);
            _jsonData.AddOrUpdate(CDB.dCB, value, (k, v) => value);
            value = Formatter.FormatArea(_dataManager.ReadNumber(CDB.eVB), 0, true).Replace(EAB.plb, EAB.ylb);
            _jsonData.AddOrUpdate(CDB.kCB, value, (k, v) => value);
            value = Formatter.FormatOffsetScaled(_dataManager.ReadNumber(CDB.fVB), 1, true).Replace(EAB.elb, EAB.zlb);
            _jsonData.AddOrUpdate(CDB.GTB, value, (k, v) => value);
            // GetConfiguredValue ignores the existing entry, so the key always ends up holding the
            // current Theme.Heading.
            _jsonData.AddOrUpdate(CDB.IUB, _settings.Storage.Theme.Heading, GetConfiguredValue);
        }
        catch (Exception ex)
        {
            _log.Error(ex, "There was a problem with the JSON Service");
        }
    }
    /// <summary>
    /// Reads the template on every call, so edits to Theme.Source take effect on the next output.
    /// It returns null when no data has arrived yet.
    /// </summary>
    private string GenerateOutput()
    {
        if (_jsonData.Count == 0)
        {
            _log.Info("Data store count was 0!, is everything set up correctly?");
            return null;
        }
        string template = _settings.Storage.Theme.Source;
        var color = WindowButtonPainter.GetBorderColor(false);
        template = template.Replace(TDB.ISB, ColorTranslator.ToHtml(color));
        color = WindowButtonPainter.GetButtonColor(false, true);
        template = template.Replace(TDB.QSB, ColorTranslator.ToHtml(color));
        // Each key is wrapped in the TDB.KVB and TDB.AUB delimiters before being replaced.
        // Template tokens with no matching key are left as they are.
        foreach (var item in _jsonData)
        {
            // ConcurrentDictionary enumeration does not throw during concurrent writes, but it may
            // mix values from two updates.
            template = template.Replace(TDB.KVB + item.Key + TDB.AUB, item.Value);
        }
        return template;
    }
    #endregion

    #region HTTP File Generation

    private void StartHttpServer()
    {
        // The callback runs for each received request and builds a full HTTP response from the
        // current output.
        _httpServer = NetworkHelper.StartListener(_settings.Storage.Theme.Duration,
            (client, data) =>
            {
                // Null data means there is no request to answer, so nothing is written.
                if (data == null)
                {
                    return;
                }
                try
                {
                    var dataToWrite = GenerateOutput();
                    if (String.IsNullOrEmpty(dataToWrite))
                    {
                        // When no data exists yet, the response body falls back to CDB.CTC.
                        dataToWrite = CDB.CTC;
                    }
                    var HttpDateString = DateTime.UtcNow.ToString(CDB.mTB);
                    // The length header uses the UTF-8 byte count of the body.
                    string _response = TDB.qSB + TDB.ySB +
                        TDB.QUB + HttpDateString + TDB.VUB +
                        TDB.YUB + HttpDateString + TDB.KUB +
                        TDB.cVB + Encoding.UTF8.GetByteCount(dataToWrite) + TDB.oVB;
                    // Headers and body are encoded together and sent as one byte array.
                    byte[] _responseAsByteArray = Encoding.UTF8.GetBytes(_response + dataToWrite);
                    NetworkHelper.WriteWithFraming(client, _responseAsByteArray, NetworkHelper.FrameMode.None);
                }
                catch (Exception)
                {
                }
            }, NetworkHelper.FrameMode.None);
    }

    private void StopHTTPServer()
    {
        _httpServer.Stop();
        // Cleared so that Stop only stops the listener once.
        _httpServer = null;
    }
    #endregion
    #region File Generation

    private void IOThreadExecuteFile()
    {
        while (!_shouldStopIOThread)
        {
            SaveToFile(_settings.Storage.Theme.Caption);
            // Interval is in seconds. For example, an Interval of 5 gives 5000 ms, waited out in
            // 100 ms sleeps so Stop is noticed quickly.
            var nextUpdateInMilliseconds = (_settings.Storage.Theme.Interval * 1000);
            var timeOfNextUpdate = DateTime.Now;
            while (!_shouldStopIOThread && (DateTime.Now - timeOfNextUpdate).TotalMilliseconds < nextUpdateInMilliseconds)
            {
                Thread.Sleep(100);
            }
        }
    }
    public void SaveToFile(string fullFilePath)
    {
        // With an empty path nothing is written, but the file loop keeps running.
        if (String.IsNullOrEmpty(fullFilePath))
        {
            return;
        }
        try
        {
            string outputJSON = GenerateOutput();
            // Empty output leaves any existing file untouched.
            if (String.IsNullOrEmpty(outputJSON)) { return; }
            using (var fs = File.Create(fullFilePath))
            using (var writer = new StreamWriter(fs))
            {
                writer.Write(outputJSON);
            }
        }
        catch (IOException e)
        {
            _log.Info(e, "Couldn't open the file, maybe someone else has it open.");
        }
        catch (Exception e)
        {
            _log.Error(e, "There was a problem writing to the file");
        }
        return;
    }
    #endregion

    #region FTP File Generation
    /// <summary>
    /// Generates the FTP with the data
    /// </summary>
    private void IOThreadExecuteFTP()
    {
        // Without a host or a positive port the thread exits at once, and Stop's Join then returns
        // immediately.
        if (String.IsNullOrEmpty(_settings.Storage.Theme.Location) || _settings.Storage.Theme.Offset <= 0)
        {
            return;
        }
        while (!_shouldStopIOThread)
        {
            try
            {
                string outputJSON = GenerateOutput();
                if (!String.IsNullOrEmpty(outputJSON))
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + _settings.Storage.Theme.Location + ":" + _settings.Storage.Theme.Offset + "/" + _settings.Storage.Theme.Notes);
                    request.Method = CDB.CXB;
                    // IsExpanded chooses passive mode for the FTP connection.
                    request.UsePassive = _settings.Storage.Theme.IsExpanded;
                    request.Credentials = new NetworkCredential(_settings.Storage.Theme.Reference, _settings.Storage.Theme.Comment);

                    byte[] fileBytes = Encoding.UTF8.GetBytes(outputJSON);

                    request.ContentLength = fileBytes.Length;
                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(fileBytes, 0, fileBytes.Length);
                    requestStream.Close();

                    // Getting the response completes the upload, and closing it releases the
                    // connection.
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    response.Close();
                }
            }
            catch (Exception Ex)
            {
                // URI and network problems are logged at Info and other errors at Error; the loop
                // continues either way.
                if (Ex is UriFormatException || Ex is WebException)
                {
                    _log.Info(Ex, "FTP Issue");
                }
                else
                {
                    _log.Error(Ex, "FTP Issue");
                }
            }
            // The wait length is Theme.Limit multiplied by BAB.HHb, polled in BAB.fbC steps so
            // Stop is noticed.
            var nextUpdateInMilliseconds = _settings.Storage.Theme.Limit * BAB.HHb;
            var timeOfNextUpdate = DateTime.Now;
            while (!_shouldStopIOThread && (DateTime.Now - timeOfNextUpdate).TotalMilliseconds < nextUpdateInMilliseconds)
            {
                Thread.Sleep(BAB.fbC);
            }
        }
    }

    #endregion
    #region Single Data Methods
    /// <summary>
    /// Matches the update-factory signature of AddOrUpdate and always returns the current heading.
    /// </summary>
    private string GetConfiguredValue(string key, string existing)
    {
        return _settings.Storage.Theme.Heading;
    }
    #endregion
}
