/*
 * Keeps a cache of formatted simulation values that is refreshed from the current data source each
 * time data is published. It renders those values into a configured text layout by replacing {key}
 * placeholders. Start picks one output mode from the settings: a plain TCP server that answers
 * each request with an HTTP-style response, a thread that rewrites a local file on an interval, or
 * a thread that uploads the text by FTP on an interval. Start calls Stop first, so a restart tears
 * down the previous listener or thread. The worker loops poll the shared terminate flag every 100
 * ms.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using NLog;
using System.Collections.Concurrent;

/// <summary>
/// Generates views with current simstate in several output modes.
/// </summary>
class StatusReporter
{
    /// <summary>
    /// Replaced by Start and by every refresh event, so later reads go to the data source current
    /// at that time.
    /// </summary>
    private DataSource dr;
    private static StatusReporter instance;

    /// <summary>
    /// Set at the end of Start and cleared by Stop. While it is false, OnDataPublished returns at
    /// once and so never reads dr before a data source has been fetched.
    /// </summary>
    private bool startupComplete;
    private TcpListener Listener;
    private Thread TcpListenerThread;
    /// <summary>
    /// Volatile because the worker thread reads it while Stop writes it from another thread.
    /// </summary>
    private volatile bool terminate;

    /// <summary>
    /// Cached view values which are updated each time sim data is published.
    /// </summary>
    private ConcurrentDictionary<string, string> valueCache;


    private AppConfig core = AppConfig.Instance;
    private AppState state = AppState.Instance;
    private Logger logger = LogManager.GetLogger("SimStateView");

    /// <summary>
    /// Singleton constructor
    /// </summary>
    private StatusReporter()
    {
        // Create cache
        this.valueCache = new ConcurrentDictionary<string, string>();

        // Register to backend events
        core.Events.DataPublished += new EventHub.PublishHandler(OnDataPublished);
        // Both handlers are subscribed in the private constructor, once for each instance created.
        core.Events.Refreshed += new EventHub.RefreshHandler(OnRefreshed);
    }

    /// <summary>
    /// Singleton instantiation
    /// </summary>
    public static StatusReporter Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new StatusReporter();
            }

            return instance;
        }
    }

    private void OnRefreshed()
    {
        GetNewDataReceiverReference();
    }

    private void GetNewDataReceiverReference()
    {
        this.dr = DataSource.GetCurrent();
    }


    // -------------- start regular API
    public void Start()
    {
        // Stop runs silently first, so calling Start again replaces the existing listener or
        // thread instead of adding a second one.
        Stop(true);
        logger.Debug("starting up");
        // The data source is fetched before startupComplete becomes true, so the first publish
        // that is handled already has a source to read.
        this.GetNewDataReceiverReference();
        // Determine operation mode
        switch (core.Settings.Export.Mode)
        {
            case RunModes.RunMode.Server:
                // Create listener
                StartListener();
                break;

            case RunModes.RunMode.File:
                // Create thread regularly writing the response into the configured file
                this.TcpListenerThread = new Thread(FileLoop);
                this.TcpListenerThread.Start();
                break;

            case RunModes.RunMode.Ftp:
                this.TcpListenerThread = new Thread(FTPLoop);
                this.TcpListenerThread.Start();
                break;

            default:
                // An unknown mode throws after Stop has already run, so nothing is left running
                // and startupComplete stays false.
                throw new System.NotImplementedException();
        }

        startupComplete = true;
    }


    /// <summary>
    /// Stops the listener and the writing thread (if present)
    /// </summary>
    public void Stop(bool silent = false)
    {
        if (!silent)
        {
            logger.Debug("stopping");
        }

        // Kill server
        if (Listener != null)
            StopListener();

        if (TcpListenerThread != null)
        {
            terminate = true;
            // Join blocks until the worker notices terminate, which takes up to about 100 ms of
            // sleep plus any write or upload in progress. Terminate is then reset so that a later
            // worker does not exit at once.
            TcpListenerThread.Join();
            terminate = false;
        }

        startupComplete = false;
    }
    // -------------- end regular API




    // In case of new data arrivals
    private void OnDataPublished()
    {
        string key;
        if (!startupComplete)
        {
            return;
        }

        double kohlsmanHg = dr.GetValue(SimVar.KOHLSMANSETTING_HG);
        double kohlsmanMB = dr.GetValue(SimVar.KOHLSMANSETTING_MB);
        // Both settings being exactly zero is treated as having no usable data. The whole update
        // is skipped, and the previous cache contents stay.
        if (kohlsmanHg == 0.0 && kohlsmanMB == 0.0)
        {
            return;
        }

        // Numbers are formatted with the culture held by the event hub, not the thread culture.
        key = kohlsmanHg.ToString(core.Events.Culture);
        // The update lambda runs inside AddOrUpdate, so it reads key before key is reassigned for
        // the next entry.
        valueCache.AddOrUpdate(Constants.kohlsmanHg, key,
            (currKey, currVal) => key);
        key = kohlsmanMB.ToString(core.Events.Culture);
        valueCache.AddOrUpdate(Constants.kohlsmanMB, key,
            (currKey, currVal) => key);

        // A non-empty override in the settings replaces the ambient pressure text.
        if (string.IsNullOrEmpty(core.Settings.Export.QnhOverride))
        {
            key = dr.GetText(SimVar.AMBIENTPRESSURE);
        }
        else
        {
            key = core.Settings.Export.QnhOverride;
        }
        valueCache.AddOrUpdate(Constants.qnh, key,
            (currKey, currVal) => key);

        // Priority order: primary if AMBIENTWINDVELOCITY is set, else secondary if WINDPLANESPEED
        // is set, else the default text.
        if (dr.IsSet(SimVar.AMBIENTWINDVELOCITY))
        {
            key = Constants.simStatePrimary;
        }
        else if (dr.IsSet(SimVar.WINDPLANESPEED))
        {
            key = Constants.simStateSecondary;
        }
        else
        {
            key = Constants.simStateDefault;
        }
        valueCache.AddOrUpdate(Constants.simState, key,
            (currKey, currVal) => key);

        if (state.Flight.Origin == null)
        {
            valueCache.AddOrUpdate(Constants.origin, Constants.noValueText,
                (currKey, currVal) => Constants.invalidVal);
        }
        else
        {
            key = state.Flight.Origin.ToString();
            valueCache.AddOrUpdate(Constants.origin, key,
                (currKey, currVal) => key);
        }

        // Without a destination, the destination, distance, ETE and ETA entries get fixed
        // placeholder texts instead of computed values.
        if (state.Flight.Destination == null)
        {
            valueCache.AddOrUpdate(Constants.destination, Constants.okText,
                (currKey, currVal) => Constants.okText);
            valueCache.AddOrUpdate(Constants.distance, Constants.defaultText,
                (currKey, currVal) => Constants.zeroText);
            valueCache.AddOrUpdate(Constants.ETESTR, Constants.defaultText,
                (currKey, currVal) => Constants.okText);
            valueCache.AddOrUpdate(Constants.ETASTR, Constants.noValueText,
                (currKey, currVal) => Constants.defaultText);
        }
        else
        {
            key = state.Flight.Destination.ToString();
            valueCache.AddOrUpdate(Constants.destination, key,
                (currKey, currVal) => key);

            // A null Distance stores the invalid marker; otherwise DistanceValue is formatted by
            // Formatter.
            if (state.Distance == null)
            {
                key = Constants.invalidVal;
            }
            else
            {
                key = Formatter.GetDistanceFromSim(state.DistanceValue, 1, true);
            }
            valueCache.AddOrUpdate(Constants.distance, key,
                (currKey, currVal) => key);

            // ETE
            double groundSpeed = dr.GetValue(SimVar.GPSGROUNDSPEED);
            // ETE is computed only above a minimum ground speed, which also avoids dividing by
            // zero or by a tiny speed.
            if (groundSpeed > Constants.minimumGroundSpeed)
            {
                // FromHours treats the quotient as hours. For example, distance 150 and speed 300
                // give 0.5, a 30-minute TimeSpan, and an ETA 30 minutes after local now.
                double ETE = state.DistanceValue / groundSpeed;
                key = TimeSpan.FromHours(ETE).ToString(Constants.ETETimespanParserFormat);
                valueCache.AddOrUpdate(Constants.ETESTR, key,
                    (currKey, currVal) => key);

                // ETA
                DateTime targetDate = DateTime.Now;
                targetDate = targetDate.AddHours(ETE);
                key = targetDate.ToLongTimeString();
                valueCache.AddOrUpdate(Constants.ETASTR, key,
                    (currKey, currVal) => key);
            }
            else
            {
                valueCache.AddOrUpdate(Constants.ETESTR, Constants.zeroText,
                    (currKey, currVal) => Constants.defaultText);
                valueCache.AddOrUpdate(Constants.ETASTR, Constants.invalidVal,
                    (currKey, currVal) => Constants.invalidVal);
            }
        }

        // Each of the following entries is read from dr, formatted, and overwritten on every
        // publish that passes the checks above.
        key = Formatter.GetIASFromSim(dr.GetRaw(SimVar.VELOCITYSWORLDX), 0, true);
        valueCache.AddOrUpdate(Constants.latitude, key,
            (currKey, currVal) => key);
        key = Formatter.GetIASFromSim(dr.GetRaw(SimVar.VELOCITYSWORLDY), 0, true);
        valueCache.AddOrUpdate(Constants.longitude, key,
            (currKey, currVal) => key);
        key = Formatter.GetIASFromSim(dr.GetRaw(SimVar.VELOCITYSWORLDZ), 0, true);
        valueCache.AddOrUpdate(Constants.airspeedIndicated, key,
            (currKey, currVal) => key);
        key = Formatter.GetLatLonFromSim(dr.GetValue(SimVar.ENGINESITEM), 0, true);
        valueCache.AddOrUpdate(Constants.truegroundspeed, key,
            (currKey, currVal) => key);
        key = Formatter.GetLatLonFromSim(dr.GetValue(SimVar.BCD16TUPLEBIT), 0, true);
        valueCache.AddOrUpdate(Constants.trueairspeed, key,
            (currKey, currVal) => key);
        key = Formatter.GetLatLonFromSim(dr.GetValue(SimVar.VELOCITYBODYX), 0, true);
        valueCache.AddOrUpdate(Constants.HDG, key,
            (currKey, currVal) => key);
        // The degree sign is stripped from the heading and temperature texts, and only the rest of
        // the formatted text is stored.
        key = Formatter.GetHeadingFromSim(dr.GetValue(SimVar.VELOCITYBODYY), 0, true).Replace("°", string.Empty);
        valueCache.AddOrUpdate(Constants.GPS_TARGET_DESIRED_HEADING, key,
            (currKey, currVal) => key);
        key = Formatter.GetHeadingFromSim(dr.GetValue(SimVar.VELOCITYBODYZ), 0, true).Replace("°", string.Empty);
        valueCache.AddOrUpdate(Constants.AUTOPILOTHEADING, key,
            (currKey, currVal) => key);
        key = Formatter.GetTemperatureFromSim(dr.GetValue(SimVar.EXTERNAL_TEMPERATURE), 1, true).Replace("°", string.Empty);
        valueCache.AddOrUpdate(Constants.exteriorTemp, key,
            (currKey, currVal) => key);

        // The custom value is copied from the settings on every publish, so a changed setting
        // appears after the next update.
        valueCache.AddOrUpdate(Constants.customValue, core.Settings.Export.CustomValue,
            (currKey, currVal) => core.Settings.Export.CustomValue);
    }

    /// <summary>
    /// Replaces the placeholders in the configured layout with values from cache.
    /// </summary>
    /// <returns>The message view based on config and current simdata</returns>
    private string GenerateSimDataString()
    {
        // The cache stays empty until a publish passes the checks in OnDataPublished. Callers
        // treat the null as nothing to output.
        if (valueCache.Count == 0)
        {
            logger.Info("View cache is empty.");
            return null;
        }

        // Load template
        string retVal = core.Settings.Export.Layout;

        // Iterate cached view values
        foreach (KeyValuePair<string, string> cachedVal in valueCache)
        {
            // Placeholders with no cached key stay as written. Enumerating the concurrent
            // dictionary while OnDataPublished writes to it does not throw, but one rendering may
            // mix values from two updates.
            retVal = retVal.Replace("{" + cachedVal.Key + "}", cachedVal.Value);
        }

        // Return view
        return retVal;
    }

    /// <summary>
    /// Start the TCP listener
    /// </summary>
    private void StartListener()
    {
        // The server calls OnGetSimStateData with each received request, using the plain protocol.
        Listener = TcpServer.Create(core.Settings.Export.ListenOn, new TcpServer.ClientHandler(OnGetSimStateData), TcpServer.ServerProtocol.Plain);
    }

    /// <summary>
    /// Stops the TCP listener
    /// </summary>
    private void StopListener()
    {
        // Setting the field to null lets later Stop calls skip the listener.
        Listener.Stop();
        Listener = null;
    }

    /// <summary>
    /// Callback method of the server; delivers a response 
    /// whenever something is requested
    /// </summary>
    /// <param name="client"></param>
    /// <param name="receivedData"></param>
    private void OnGetSimStateData(TcpClient client, byte[] receivedData)
    {
        if (receivedData == null)
        {
            return;
        }

        try
        {
            // Load data from memory into serialized string
            string simData = GenerateSimDataString();
            // With no cached values, a fixed invalid-format text is sent instead, so the client
            // still receives a body.
            if (string.IsNullOrEmpty(simData))
            {
                simData = Constants.viewRespInvalidFormat;
            }

            // Add HTTP header for compatibility reasons
            string curDateTime = DateTime.UtcNow.ToString(Constants.DATETIMEFORMAT);
            // The current UTC time appears twice in the header. Content-Length is the UTF-8 byte
            // count of the body, not its character count, so a two-byte character such as é counts
            // as 2.
            object[] respHeader = new object[]
            {
                Constants.httpHeaderStart,
                curDateTime,
                Constants.httpHeaderServer,
                curDateTime,
                Constants.httpHeaderLength,
                Encoding.UTF8.GetByteCount(simData),
                Constants.httpHeaderEnd
            };
            string respHeaderStr = string.Concat(respHeader);
            byte[] sData = Encoding.UTF8.GetBytes(respHeaderStr + simData);
            // Any exception while building or sending the response is caught and dropped without
            // logging.
            TcpServer.Send(client, sData, TcpServer.ServerProtocol.Plain);
        }
        catch (Exception)
        {
        }
    }

    private void FileLoop()
    {
        while (!terminate)
        {
            // The file name and interval are re-read from the settings every round, so changes
            // apply on the next cycle.
            WriteToFile(core.Settings.Export.FileName);
            int waitMS = core.Settings.Export.FileInterval * 1000;
            var start = DateTime.Now;
            // The wait is made of 100 ms sleeps so that Stop is noticed quickly. For example, an
            // interval of 5 seconds gives about 50 checks.
            while (!terminate && (DateTime.Now - start).TotalMilliseconds < waitMS)
            {
                System.Threading.Thread.Sleep(100);
            }
        }
    }

    /// <summary>
    /// Retrieve data view from cache and create a text file
    /// </summary>
    /// <param name="filename"></param>
    public void WriteToFile(string filename)
    {
        // Check if a filename/path was specified
        if (string.IsNullOrEmpty(filename))
        {
            // Without a file name, nothing is written, and FileLoop keeps running.
            return;
        }

        try
        {
            // Load data from memory into serialized string
            string simData = GenerateSimDataString();
            // An empty cache leaves any existing file unchanged.
            if (string.IsNullOrEmpty(simData))
            {
                return;
            }

            // File.Create truncates an existing file, so each write replaces the whole content.
            using (System.IO.FileStream fs = System.IO.File.Create(filename))
            {
                using (var writer = new StreamWriter(fs))
                {
                    writer.Write(simData);
                }
            }
        }
        catch (System.IO.IOException e)
        {
            // IO errors are logged at Info level and other errors at Error level; neither stops
            // FileLoop.
            logger.Info(e, " - IO exception while writing to local .txt file:");
        }
        catch (Exception e)
        {
            logger.Error(e, " - Exception while writing .txt file:");
        }
    }

    private void FTPLoop()
    {
        // Without a server, or with a port of zero or less, the thread ends at once, and Stop
        // still joins it normally.
        if (string.IsNullOrEmpty(core.Settings.Export.FTPServer) || core.Settings.Export.FTPPort <= 0)
        {
            return;
        }

        while (!terminate)
        {
            try
            {
                // Load data from memory into serialized string
                string simData = GenerateSimDataString();
                if (!string.IsNullOrEmpty(simData))
                {
                    // The URL is built as prefix, server, field separator, port, path separator,
                    // path.
                    object[] ftpUrlParts = new object[]
                    {
                        Constants.FTP_URI_PREFIX,
                        core.Settings.Export.FTPServer,
                        Constants.fieldSeparator,
                        core.Settings.Export.FTPPort,
                        Constants.pathSeparator,
                        core.Settings.Export.FTPPath
                    };
                    FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(string.Concat(ftpUrlParts));
                    ftpWebRequest.Method = Constants.FTP_METHOD_SEND_DATA;
                    ftpWebRequest.UsePassive = core.Settings.Export.FTPPassive;
                    // The credentials are read from the settings on every upload.
                    ftpWebRequest.Credentials = new NetworkCredential(core.Settings.Export.FTPUserName, core.Settings.Export.FTPPassword);
                    byte[] bytes = Encoding.UTF8.GetBytes(simData);
                    // ContentLength is the UTF-8 byte count, matching exactly the bytes written to
                    // the request stream.
                    ftpWebRequest.ContentLength = (long)bytes.Length;
                    Stream requestStream = ftpWebRequest.GetRequestStream();
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Close();
                    // GetResponse completes the upload, and the response is closed before the next
                    // round.
                    FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                    ftpWebResponse.Close();
                }
            }
            catch (Exception ex)
            {
                // URI and network errors are logged at Info level because the loop retries after
                // the delay. Other errors are logged at Error level, and the loop still continues.
                if (ex is UriFormatException || ex is WebException)
                {
                    logger.Info(ex, "FTP file upload failed, will retry ...");
                }
                else
                {
                    logger.Error(ex, "FTP file upload failed!");
                }
            }

            // The delay is set in seconds and re-read every round, then converted to milliseconds.
            int delay = core.Settings.Export.FTPDelay * 1000;
            DateTime start = DateTime.Now;
            // check the termination state regularly for faster termination of the thread
            while (!terminate && (DateTime.Now - start).TotalMilliseconds < (double)delay)
            {
                Thread.Sleep(100);
            }
        }
    }
}
