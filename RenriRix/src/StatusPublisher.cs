/*
 * Builds a text status report from device and flight values and publishes it in one of three ways:
 * it answers TCP connections with a plain-text HTTP response, rewrites a local file on an
 * interval, or uploads the report over FTP on an interval. The global OnTxtChanged event drives
 * txt(), which fills a concurrent token table. getTxtResult later substitutes those tokens into
 * the configured template on whichever thread is publishing. Start must run before tokens are
 * collected. Because Start first calls Stop, calling it again replaces the previous listener or
 * worker.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Net;
using System.Threading;

internal class StatusPublisher
{
    /// <summary>
    /// Recreated by reloadConfig on each Start and on every TxtChanged event; txt reads values from
    /// whichever bridge was created last.
    /// </summary>
    private DeviceBridge _device;
    /// <summary>
    /// Created on first access of Instance; creation also subscribes to the global text events.
    /// </summary>
    private static StatusPublisher _instance;
    /// <summary>
    /// Set at the end of Start and cleared by Stop; txt collects no tokens while it is false.
    /// </summary>
    private bool _instanceInit;
    private TcpListener _webSrv;
    private Thread _workerThread;
    /// <summary>
    /// Volatile because the worker loops poll it while Stop sets and clears it from another thread.
    /// </summary>
    private volatile bool _stopRequested;
    /// <summary>
    /// Keys are token names without the surrounding percent signs. Entries are never removed, so a
    /// token keeps its last value when txt returns early. The concurrent dictionary lets publishing
    /// threads enumerate it while txt updates it.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> _txtTokens;

    public static StatusPublisher Instance => _instance ?? (_instance = new StatusPublisher());

    private readonly AppState _appLogic = AppState.Instance;
    private readonly Events _events = Events.Instance;

    private readonly NLog.Logger _logger = LogManager.GetLogger("TxtWebsrv");

    private StatusPublisher()
    {
        _txtTokens = new ConcurrentDictionary<string, string>();

        _appLogic.Global.OnTxtChanged += txt;
        _appLogic.Global.TxtChanged += WebsrvControl_TxtChanged;
    }

    private void WebsrvControl_TxtChanged()
    {
        reloadConfig();
    }

    private void reloadConfig()
    {
        _device = DeviceBridge.Create();
    }

    public void Start()
    {
        // Silent stop tears down any earlier listener or worker so two publishers never run at
        // once.
        Stop(true);

        _logger.Debug("Starting Txt");
        reloadConfig();
        switch (_appLogic.Config.Txt.RendererType)
        {
            case TxtRendererType.TcpServer:
                startTcp();
                break;
            case TxtRendererType.File:
                _workerThread = new Thread(saveTxtWorker);
                _workerThread.Start();
                break;
            case TxtRendererType.Ftp:
                _workerThread = new Thread(saveFtpWorker);
                _workerThread.Start();
                break;
            default:
                // An unknown renderer type throws while _instanceInit is still false from the Stop
                // call, so no tokens will be collected.
                throw new NotImplementedException();
        }

        _instanceInit = true;
    }

    /// <summary>
    /// Do not invoke this method from UI thread, since stopping the worker thread may take some time
    /// </summary>
    public void Stop(bool silent = false)
    {
        if (!silent)
        {
            _logger.Debug("Stopping Txt");
        }

        //stop webserver 
        if (_webSrv != null)
        {
            stopTcp();
        }

        //stop worker thread
        if (_workerThread != null)
        {
            // Join blocks until the worker sees the flag, which takes up to one 400 ms sleep slice
            // or one pending write or upload. The flag is then reset so the next worker does not
            // exit at once.
            _stopRequested = true;
            _workerThread.Join();
            _stopRequested = false;
        }

        _instanceInit = false;
    }

    private void txt()
    {
        // Ignores events that arrive before Start completes or after Stop.
        if (!_instanceInit)
        {
            return;
        }

        try
        {
            string value;

            #region tokens

            var lat = _device.GetDouble("LAT");
            var lon = _device.GetDouble("LON");

            // Both coordinates at zero are treated as no position; the method returns without
            // touching any token, so earlier values stay published.
            if (lat == 0 && lon == 0)
            {
                return;
            }

            // Invariant culture keeps a decimal point in the coordinates whatever the local
            // culture is.
            value = lat.ToString(_appLogic.Global.InvCulture);
            _txtTokens.AddOrUpdate("lat", value, (k, v) => value);

            value = lon.ToString(_appLogic.Global.InvCulture);
            _txtTokens.AddOrUpdate("lon", value, (k, v) => value);


            // A configured airport name takes precedence over the device's TITLE value.
            value = string.IsNullOrEmpty(_appLogic.Config.Txt.AirportName)
                ? _device.GetString("TITLE")
                : _appLogic.Config.Txt.AirportName;
            _txtTokens.AddOrUpdate("Airport", value, (k, v) => value);

            value = _device.GetAircraftTitle();
            _txtTokens.AddOrUpdate("Aircraft_name", value, (k, v) => value);


            if (_events.Vars.DistanceFromAirport == null)
            {
                _txtTokens.AddOrUpdate("DistFromAirport", "-", (k, v) => "-");
            }
            else
            {
                value = _events.Vars.DistanceFromAirport.ToString();
                _txtTokens.AddOrUpdate("DistFromAirport", value, (k, v) => value);
            }

            if (_events.Vars.Destination == null)
            {
                _txtTokens.AddOrUpdate("DescriptionInfo", "-", (k, v) => "-");
                _txtTokens.AddOrUpdate("TotalDistance", "-", (k, v) => "-");
                _txtTokens.AddOrUpdate("TimeToAirport", "-", (k, v) => "-");
                _txtTokens.AddOrUpdate("TimeOfArrival", "-", (k, v) => "-");
            }
            else
            {
                value = _events.Vars.Destination.ToString();
                _txtTokens.AddOrUpdate("DescriptionInfo", value, (k, v) => value);

                // Remaining distance is shown only when a route exists; otherwise the token is a
                // dash.
                value = _events.Route == null
                    ? "-"
                    : DateTextFormatter.FormatDistance(_events.RemainingDistance, 1, true);
                _txtTokens.AddOrUpdate("TotalDistance", value, (k, v) => value);

                double groundSpeed = _device.GetDouble("GROUNDSPEED");
                // Speeds of 1 or less leave both time tokens as dashes, which avoids dividing by
                // zero or near zero. For example, a remaining distance of 120 at ground speed 240
                // gives 0.5 hours, which is 00:30:00.
                if (groundSpeed > 1.0)
                {
                    double minTime = _events.RemainingDistance / groundSpeed;
                    // The hh specifier shows only the hours component, so a whole day or more is
                    // not reflected in this text.
                    value = TimeSpan.FromHours(minTime).ToString(@"hh\:mm\:ss");
                    _txtTokens.AddOrUpdate("TimeToAirport", value, (k, v) => value);

                    DateTimeOffset nauticalNow;
                    if (_appLogic.Config.PlaneRendering.UseSimTime)
                    {
                        nauticalNow = _device.GetSimTime();
                    }
                    else
                    {
                        // DateTime.Now converts implicitly to a DateTimeOffset with the local
                        // offset.
                        nauticalNow = DateTime.Now;
                    }

                    if (_appLogic.Config.PlaneRendering.UTC)
                    {
                        nauticalNow = nauticalNow.ToUniversalTime();
                    }

                    // DateTime drops the offset. The estimated flight hours are added to the
                    // chosen clock to give the arrival time.
                    value = DateTextFormatter.FormatTime(nauticalNow.DateTime.AddHours(minTime), true);
                    _txtTokens.AddOrUpdate("TimeOfArrival", value, (k, v) => value);
                }
                else
                {
                    _txtTokens.AddOrUpdate("TimeToAirport", "-", (k, v) => "-");
                    _txtTokens.AddOrUpdate("TimeOfArrival", "-", (k, v) => "-");
                }
            }

            value = DateTextFormatter.FormatCoordinate(_device.GetDouble("PLANE_LATITUDE"), 0, true, 1);
            _txtTokens.AddOrUpdate("PLANE_LATITUDE", value, (k, v) => value);

            value = DateTextFormatter.FormatCoordinate(_device.GetDouble("PLANE_LONGITUDE"), 0, true, 1);
            _txtTokens.AddOrUpdate("PLANE_LONGITUDE", value, (k, v) => value);

            value = DateTextFormatter.FormatCoordinate(_device.GetDouble("PLANE_ALT_ABOVE_GROUND_MINUS_CG"), 0, true, 1);
            _txtTokens.AddOrUpdate("PLANE_ALTITUDE", value, (k, v) => value);

            value = DateTextFormatter.FormatValue(_device.GetDouble("PLANE_PITCH_DEGREES"), 0, true);
            _txtTokens.AddOrUpdate("PLANE_PITCH_DEGREES", value, (k, v) => value);

            value = DateTextFormatter.FormatValue(_device.GetDouble("PLANE_HEADING_DEGREES_TRUE"), 0, true);
            _txtTokens.AddOrUpdate("PLANE_HEADING_DEGREES_TRUE", value, (k, v) => value);

            value = DateTextFormatter.FormatValue(_device.GetDouble("GROUNDSPEED"), 0, true);
            _txtTokens.AddOrUpdate("GROUNDSPEED", value, (k, v) => value);

            value = DateTextFormatter.FormatHeading(_device.GetDouble("GPS_GROUND_MAGNETIC_TRACK"), 0, true);
            _txtTokens.AddOrUpdate("GPS_GROUND_MAGNETIC_TRACK", value, (k, v) => value);

            // Commas are replaced so these values always use a point as the decimal separator.
            value = DateTextFormatter.FormatSpeed(_device.GetDouble("E_LAT"), 0, true).Replace(",", ".");
            _txtTokens.AddOrUpdate("E_LAT", value, (k, v) => value);

            value = DateTextFormatter.FormatSpeed(_device.GetDouble("E_LONG"), 0, true).Replace(",", ".");
            _txtTokens.AddOrUpdate("E_LONG", value, (k, v) => value);

            value = DateTextFormatter.FormatVerticalSpeed(_device.GetDouble("A_LIN_VEL_TRANS_Z"), 1, true).Replace(",", ".");
            _txtTokens.AddOrUpdate("A_LIN_VEL_TRANS_Z", value, (k, v) => value);

            // Both the add path and the update delegate store the current configured custom text.
            _txtTokens.AddOrUpdate("CustomText", _appLogic.Config.Txt.CustomText, getCustomText);

            #endregion
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Error saving Txt");
        }
    }

    /// <returns>null if there are no tokens</returns>
    private string getTxtResult()
    {
        // The table stays empty until txt has stored at least one token since the process started.
        if (_txtTokens.Count == 0)
        {
            _logger.Info("No txt tokens. No txt result will be generated ");
            return null;
        }

        string txt = _appLogic.Config.Txt.CustomTXTContent;
        var defaultTextColor = ActionRunner.GetDefaultTextColor(false);
        // Colour placeholders are filled with HTML colour notation before the data tokens.
        txt = txt.Replace("%DefaultTextColor%", ColorTranslator.ToHtml(defaultTextColor));
        var altitudeColor = ActionRunner.GetAltitudeColor(false, true);
        txt = txt.Replace("%AltitudeColor%", ColorTranslator.ToHtml(altitudeColor));

        foreach (var kvp in _txtTokens)
        {
            // Each token replaces its %Key% placeholder. Placeholders that have no token are left
            // in the text unchanged.
            txt = txt.Replace($"%{kvp.Key}%", kvp.Value);
        }

        return txt;
    }

    private void startTcp()
    {
        var port = _appLogic.Config.Txt.TcpPort;
        _webSrv = NetworkHelper.StartTcpListener(port, serverIncomingConnection, NetworkHelper.FrameMode.Raw);
    }

    private void stopTcp()
    {
        _webSrv.Stop();
        _webSrv = null;
    }

    private void serverIncomingConnection(TcpClient client, byte[] message)
    {
        // A null message gets no reply.
        if (message == null) return;

        try
        {
            string txt = getTxtResult();
            if (string.IsNullOrEmpty(txt))
            {
                // Fallback body, sent when no tokens exist yet or the template is empty.
                txt = "Get the right page";
            }

            // The "R" format yields the RFC 1123 form that HTTP headers expect; the same stamp is
            // used for Date and Last-Modified.
            string txtResult = DateTime.UtcNow.ToString("R");

            const string contentTypeString = "Content-Type: text/plain\r\n";
            const string lf = "\r\n";
            // Content-Length counts UTF-8 bytes rather than characters, so it matches the encoded
            // body that follows the blank line.
            string headers = "HTTP/1.1 200 OK" + lf + "Date: " + txtResult + lf + contentTypeString +
                             "Last-Modified: " + txtResult + lf + "Connection: close" + lf +
                             "Content-Length: " + Encoding.UTF8.GetByteCount(txt) + lf +
                             lf;
            // Any exception while building or writing the response is swallowed.
            byte[] response = Encoding.UTF8.GetBytes(headers + txt);

            NetworkHelper.WriteFrame(client, response, NetworkHelper.FrameMode.Raw);
        }
        catch (Exception) { /* do not log this */ }
    }

    private void saveTxtWorker()
    {
        while (!_stopRequested)
        {
            WriteReportFile(_appLogic.Config.Txt.FilePath);

            // FileInterval is in seconds. For example, 5 becomes 5000 ms, checked in 400 ms steps
            // so a stop request is seen quickly. A value of zero or less skips the wait.
            int repeat = _appLogic.Config.Txt.FileInterval * 1000;
            DateTime now = DateTime.Now;
            while (!_stopRequested && (DateTime.Now - now).TotalMilliseconds < repeat)
            {
                Thread.Sleep(400);
            }
        }
    }

    public void WriteReportFile(string path)
    {
        // An empty path writes nothing; the worker keeps looping regardless.
        if (string.IsNullOrEmpty(path))
        {
            return;
        }

        try
        {
            string txt = getTxtResult();
            if (string.IsNullOrEmpty(txt))
            {
                return;
            }

            // File.Create truncates an existing file, so each write replaces the whole report.
            using (FileStream fs = File.Create(path))
            {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.Write(txt);
                }
            }
        }
        catch (IOException ioExcept)
        {
            // IO failures such as a locked file are logged at Info only; the next interval tries
            // again.
            _logger.Info(ioExcept, "IO Exception");
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Error saving TXT");
        }
    }

    private void saveFtpWorker()
    {
        // Without a host or a positive port the worker returns at once, so a later Stop finds the
        // thread already finished.
        if (string.IsNullOrEmpty(_appLogic.Config.Txt.FtpHost) ||
            _appLogic.Config.Txt.FtpPort <= 0)
            return;
        while (!_stopRequested)
        {
            try
            {
                string txt = getTxtResult();
                if (!string.IsNullOrEmpty(txt))
                {
                    // The target URL is built from the ftp scheme, host, colon, port, slash and
                    // file name; each pass uploads the whole report over the same remote file.
                    string fileName =
                        "ftp://" + _appLogic.Config.Txt.FtpHost + ":" +
                        _appLogic.Config.Txt.FtpPort + "/" +
                        _appLogic.Config.Txt.FtpFileName;
                    // A new request is created on every pass, using the configured passive mode
                    // and credentials.
                    var request = (FtpWebRequest) WebRequest.Create(fileName);
                    request.Method = "STOR";
                    request.UsePassive = _appLogic.Config.Txt.FtpPassive;
                    request.Credentials = new NetworkCredential(_appLogic.Config.Txt.FtpUser,
                        _appLogic.Config.Txt.FtpPassword);
                    byte[] txtBytes = Encoding.UTF8.GetBytes(txt);

                    request.ContentLength = txtBytes.Length;
                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(txtBytes, 0, txtBytes.Length);
                    requestStream.Close();
                    var response = (FtpWebResponse) request.GetResponse();
                    response.Close();
                }
            }
            catch (Exception ex)
            {
                // Malformed URLs and network failures are logged at Info, other errors at Error.
                // In every case the loop continues to the next interval.
                if (ex is UriFormatException || ex is WebException)
                {
                    _logger.Info(ex, "Error saving Ftp");
                }
                else
                {
                    _logger.Error(ex, "Error saving Ftp");
                }
            }

            // Same seconds-to-milliseconds wait as the file worker, with the same 400 ms polling
            // of the stop flag.
            int repeat = _appLogic.Config.Txt.FtpInterval * 1000;
            DateTime now = DateTime.Now;
            while (!_stopRequested && (DateTime.Now - now).TotalMilliseconds < repeat)
            {
                Thread.Sleep(400);
            }
        }
    }

    /// <summary>
    /// Update delegate for AddOrUpdate. It ignores the key and old value and returns the current
    /// configured text.
    /// </summary>
    private string getCustomText(string key, string oldValue)
    {
        return _appLogic.Config.Txt.CustomText;
    }
}
