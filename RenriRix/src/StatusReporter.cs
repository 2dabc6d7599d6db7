/*
 * Collects live simulator values into a token table each time the simulation raises its data
 * event, and publishes an HTML template with those tokens filled in. Start picks one publisher by
 * display mode: a TCP listener that answers each request with the rendered page, a thread that
 * rewrites a local file each interval, or a thread that uploads the page to an FTP server each
 * interval. The token table is shared between the event handler and whichever publisher runs, so
 * it is a ConcurrentDictionary. Start calls Stop itself before starting, and the isStarted flag it
 * sets gates the data handler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
// ReSharper disable InconsistentNaming

using NLog;

class StatusReporter
{
    private ServiceClient simManagement;
    /// <summary>
    /// Created lazily on the first read of Instance, so the constructor and its event subscriptions
    /// run once per process.
    /// </summary>
    private static StatusReporter m_Instance = null;      // Singlton instance
    private bool isStarted = false;
    private TcpListener m_TcpListener = null;
    private System.Threading.Thread m_WebServer = null;
    /// <summary>
    /// Written by Stop on the caller's thread and polled by the worker loops on their own thread,
    /// hence volatile.
    /// </summary>
    private volatile bool m_StopRequested = false;
    /// <summary>
    /// Maps token names, without the surrounding percent signs, to their latest text. Nothing in
    /// this class clears it, so values survive a Stop and Start.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> replaceValues;

    #region Singleton and Constructors

    public static StatusReporter Instance
    {
        get
        {
            return StatusReporter.m_Instance ?? (StatusReporter.m_Instance = new StatusReporter());
        }
    }

    private readonly AppContext global = AppContext.Instance;

    private readonly FlightPlanController sharedData = FlightPlanController.Instance;

    private readonly NLog.Logger logger = NLog.LogManager.GetLogger("HtmlExportModule");

    /// <summary>
    /// Subscribes to the simulation events here rather than in Start, so repeated Start calls never
    /// add duplicate handlers.
    /// </summary>
    private StatusReporter()
    {
        this.replaceValues = new ConcurrentDictionary<string, string>();

        global.Simulation.CID += Simulation_DataReceived;
        global.Simulation.sEB += Simulation_StartTimedModules;
    }

    #endregion

    #region Updates

    /// <summary>
    /// Refreshes the cached client whenever the simulation raises sEB, so later reads in the data
    /// handler use the current instance.
    /// </summary>
    private void Simulation_StartTimedModules()
    {
        this.UpdateClient();

    }

    private void UpdateClient()
    {
        simManagement = ServiceClient.GetInstance();
    }

    public void Start()
    {
        // Shuts down any listener or worker thread left from a previous Start before creating a
        // new one; passing isStarted only suppresses the stop log line on a restart.
        Stop(isStarted);

        logger.Debug("Starting Htm Export.");
        

        // Update simConnect object instance
        this.UpdateClient();

        // There is no default case, so an unlisted mode starts no publisher, yet isStarted still
        // becomes true and tokens keep updating.
        switch (global.Storage.ewo.Mode)
        {
            case SessionConfig.DisplayMode.Off:
                {
                    this.StartSimpleServer();
                    break;
                }
            case SessionConfig.DisplayMode.On:
                {
                    this.m_WebServer = new System.Threading.Thread(this.WriteFileLoop);
                    this.m_WebServer.Start();
                    break;
                }
            case SessionConfig.DisplayMode.Auto:
                {
                    this.m_WebServer = new System.Threading.Thread(this.FtpUploadLoop);
                    this.m_WebServer.Start();
                    break;
                }
        }

        isStarted = true;
    }

   

    /// <summary>
    /// The restart argument affects only logging; the shutdown steps are the same either way.
    /// </summary>
    public void Stop(bool restart = false)
    {
        
        if (!restart)
        {
            logger.Debug("Stopping Htm Export.");
        }

        // Stop HTTP Server if currently running
        if (this.m_TcpListener != null)
        {
            this.StopSimpleServer();
        }

        if (this.m_WebServer != null)
        {
            // Raising the flag makes the worker loop exit within about one second, since its waits
            // sleep in one-second steps; Join blocks until then.
            this.m_StopRequested = true;
            m_WebServer.Join();
            // Reset after the join so the next worker thread does not see a stale stop request and
            // exit at once. The finished thread object stays in m_WebServer, and a later Join on
            // it returns immediately.
            this.m_StopRequested = false;
        }


        isStarted = false;
    }

    /// <summary>
    /// Runs on every CID event and rebuilds each token from fresh simulator and flight-plan reads.
    /// </summary>
    private void Simulation_DataReceived()
    {
        // Check if user stoped module 
        if (!isStarted)
        {
            return;
        }

        try
        {
            // A mutable box is used because each update lambda captures tanStr and reads its Value
            // when AddOrUpdate calls it, which happens synchronously before the next assignment.
            var tanStr = new ValueHolder();
            double latitude = this.simManagement.GetDouble(SimVariables.Latitude);
            double longtitude = this.simManagement.GetDouble(SimVariables.Longitude);

            // Only when both coordinates equal their invalid markers is the whole update skipped;
            // one valid coordinate is enough to proceed.
            if (latitude == SimVariables.InvalidLatitude && longtitude == SimVariables.InvalidLongitude)
            {
                // The position can not be determined, it's probably loading, so ignore this update
                 return;
            }

            // Update content values
            tanStr.Value = latitude.ToString(global.Simulation.qtb);
            replaceValues.AddOrUpdate("LATITUDE", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = longtitude.ToString(global.Simulation.qtb);
            replaceValues.AddOrUpdate("LONGITUDE", tanStr.Value, (key, oldValue) => tanStr.Value);

            // A non-empty Summary setting overrides the aircraft type read from the simulator.
            tanStr.Value = string.IsNullOrEmpty(global.Storage.ewo.Summary) ? this.simManagement.GetString(SimVariables.AircraftType) : global.Storage.ewo.Summary;
            replaceValues.AddOrUpdate("AIRCRAFT_TYPE", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = simManagement.GetStatusText();
            replaceValues.AddOrUpdate("AIRCRAFT_NAME", tanStr.Value, (key, oldValue) => tanStr.Value);

            // Missing flight-plan parts set their tokens to empty strings so the page shows blanks
            // instead of values from an earlier plan.
            if (sharedData.FlightPlan.Departure == null)
            {
                replaceValues.AddOrUpdate("REMAINING_TIME", "", (key, oldValue) => "");
            }
            else
            {
                tanStr.Value = sharedData.FlightPlan.Departure.ToString();
                replaceValues.AddOrUpdate("REMAINING_TIME", tanStr.Value, (key, oldValue) => tanStr.Value);
            }
            

            if (sharedData.FlightPlan.Arrival == null)
            {
                replaceValues.AddOrUpdate("REMAINING_DISTANCE", "", (key, oldValue) => "");
                replaceValues.AddOrUpdate("REMAINING_FUEL", "", (key, oldValue) => "");
                replaceValues.AddOrUpdate("REMAINING_FLIGHT_TIME", "", (key, oldValue) => "");
                replaceValues.AddOrUpdate("TOC_ETA", "", (key, oldValue) => "");
            }
            else
            {
                tanStr.Value = sharedData.FlightPlan.Arrival.ToString();
                replaceValues.AddOrUpdate("REMAINING_DISTANCE", tanStr.Value, (key, oldValue) => tanStr.Value);

                // Without a current point the token is blank even though an arrival exists.
                tanStr.Value = sharedData.CurrentPoint == null ? "" : Formatter.FormatOffsetUnit(sharedData.TotalRemaining, 1, true);
                replaceValues.AddOrUpdate("REMAINING_FUEL", tanStr.Value, (key, oldValue) => tanStr.Value);

                double gs = simManagement.GetDouble(SimVariables.GroundSpeed);
                // Ground speeds of 5 or less skip the time estimate, avoiding division by
                // near-zero speed.
                if (gs > 5.0)
                {
                    // Remaining amount divided by ground speed gives hours; for example 300 / 150
                    // = 2.0, shown as 02:00. The hh format shows only the hours part of the
                    // TimeSpan, so 26 hours renders as 02:00.
                    double hour = sharedData.TotalRemaining / gs;
                    tanStr.Value = TimeSpan.FromHours(hour).ToString(@"hh\:mm");
                    replaceValues.AddOrUpdate("REMAINING_FLIGHT_TIME", tanStr.Value, (key, oldValue) => tanStr.Value);

                    DateTimeOffset utcNow;
                    // mMD selects the simulator server time over the local clock.
                    if (global.Storage.dQc.mMD)
                    {
                        utcNow = simManagement.GetServerTime();
                    }
                    else
                    {
                        // Use system time
                        utcNow = DateTime.Now;
                    }

                    if (global.Storage.dQc.ESb)
                    {
                        // ESb converts the chosen time to UTC before the flight hours are added.
                        utcNow = utcNow.ToUniversalTime();
                    }

                    tanStr.Value = Formatter.FormatDateTime(utcNow.DateTime.AddHours(hour), true);
                    replaceValues.AddOrUpdate("TOC_ETA", tanStr.Value, (key, oldValue) => tanStr.Value);


                }
                else
                {
                    // A fixed --:-- placeholder marks that no estimate is possible at low ground
                    // speed.
                    replaceValues.AddOrUpdate("REMAINING_FLIGHT_TIME", "--:--", (key, oldValue) => "--:--");
                    replaceValues.AddOrUpdate("TOC_ETA", "", (key, oldValue) => "");

                    
                }

            } // end if/else

            // GPS Values
            tanStr.Value = Formatter.FormatRatioRounded(simManagement.GetDouble(SimVariables.GpsDistance), 0, true, 1);
            replaceValues.AddOrUpdate("GPS_DISTANCE", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatRatioRounded(simManagement.GetDouble(SimVariables.BearingDistance), 0, true, 1);
            replaceValues.AddOrUpdate("BEARING_DISTANCE", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatRatioRounded(simManagement.GetDouble(SimVariables.GpsNextDistance), 0, true, 1);
            replaceValues.AddOrUpdate("GPS_NEXT_DISTANCE", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatPrimaryUnit(simManagement.GetDouble(SimVariables.GpsEta), 0, true);
            replaceValues.AddOrUpdate("GPS_ETA", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatPrimaryUnit(simManagement.GetDouble(SimVariables.GpsWpEta), 0, true);
            replaceValues.AddOrUpdate("GPS_WP_ETA", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatPrimaryUnit(simManagement.GetDouble(SimVariables.GpsTod), 0, true);
            replaceValues.AddOrUpdate("GPS_TOD", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatAlternateUnit(simManagement.GetDouble(SimVariables.GpsEte), 0, true);
            replaceValues.AddOrUpdate("GPS_ETE", tanStr.Value, (key, oldValue) => tanStr.Value);


            // The formatted text has its unit label replaced after formatting; the number itself
            // is not converted.
            tanStr.Value = Formatter.FormatArea(simManagement.GetDouble(SimVariables.ActiveHeading), 0, true).Replace("NM", "km");
            replaceValues.AddOrUpdate("ACTIVE_HEADING", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatArea(simManagement.GetDouble(SimVariables.ActiveDistance), 0, true).Replace("NM", "km");
            replaceValues.AddOrUpdate("ACTIVE_DISTANCE", tanStr.Value, (key, oldValue) => tanStr.Value);

            tanStr.Value = Formatter.FormatOffsetScaled(simManagement.GetDouble(SimVariables.ActiveSpeed), 1, true).Replace("kts", "kmh");
            replaceValues.AddOrUpdate("ACTIVE_SPEED", tanStr.Value, (key, oldValue) => tanStr.Value);

            replaceValues.AddOrUpdate("Freetext", global.Storage.ewo.Heading, (key, oldValue) => global.Storage.ewo.Heading);


        }
        catch (Exception exception)
        {
            // Any failure is logged and the update stops midway, leaving tokens set earlier in
            // this pass with their new values and the rest with old ones.
            logger.Error(exception, "Html Export");
        }

    }


    /// <summary>  
    /// Gets the html data with replaced tokens 
    /// </summary>  
    /// <returns>The html document string</returns>  
    private string GetHtml()
    {
        // An empty table means no data event has filled it yet, and callers treat the null as no
        // page.
        if (replaceValues.Count == 0)
            {
            logger.Info("Skipping html export as no data is received from Simconnect or export values are not configured");
            return null;
        }

        // Source holds the HTML template; the two colour tokens are substituted first, then every
        // stored token.
        string content = global.Storage.ewo.Source;
        // Html color
        Color color = WindowButtonPainter.GetBorderColor(false);
        content = content.Replace("%COLOR0%", ColorTranslator.ToHtml(color));

        color = WindowButtonPainter.GetButtonColor(false, true);
        content = content.Replace("%UNITCOLOR%", ColorTranslator.ToHtml(color));

        foreach (KeyValuePair<string, string> pair in replaceValues)
        {
            // Each key is wrapped as %KEY%; template placeholders with no matching key stay in the
            // output unchanged.
            content = content.Replace("%" + pair.Key + "%", pair.Value);
        }

        return content;
    }

    #endregion

    #region Simple Html server. Worker process main function

    /// <summary>  
    /// Starts the simple http server that only returns export value
    /// </summary>  
    private void StartSimpleServer()
    {
        // Duration is passed as the listener setting and HandleRequest as the per-request
        // callback; the listener is kept so Stop can shut it down.
        this.m_TcpListener = NetworkHelper.StartListener(global.Storage.ewo.Duration, this.HandleRequest, NetworkHelper.FrameMode.None);
    }

    /// <summary>  
    /// Stops the http server
    /// </summary>  
    private void StopSimpleServer()
    {
        // Clearing the field afterwards lets Stop tell whether a listener is running.
        this.m_TcpListener.Stop();
        this.m_TcpListener = null;
    }

    /// <summary>
    /// The request bytes are only checked for null; their content is not parsed, so every request
    /// gets the same page.
    /// </summary>
    private void HandleRequest(TcpClient client, byte[] bytes)
    {
        if (bytes == null)
        {
            return;
        }
        try
        {
            string html = this.GetHtml();
            if (string.IsNullOrEmpty(html))
            {
                // A small fallback page keeps the reply valid before any data has arrived.
                html = "<html><body><p>No data available</p></body></html>";
            }

            // The R format yields the RFC 1123 date form used in HTTP headers; Expires equal to
            // Date together with no-cache discourages caching of the live page.
            var now = DateTime.UtcNow.ToString("R");

            // Content-Length counts the UTF-8 bytes of the body only, matching the encoding used
            // when the bytes are sent.
            var header = "HTTP/1.1 200 OK" +
                            "\r\nDate: " + now +
                            "\r\nServer: " + "PMDG Flight Simulator Connector" +
                            "\r\nExpires: " + now +
                            "\r\nCache-Control: no-cache" +
                            "\r\nContent-type: text/html; charset=utf-8" +
                            "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(html) +
                            "\r\n\r\n";

            // Byte data
            byte[] data = Encoding.UTF8.GetBytes(header + html);

            // Stream data back to client
            NetworkHelper.WriteWithFraming(client, data, NetworkHelper.FrameMode.None);

        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region Web server. Worker process main function

    /// <summary>  
    /// Writes the html to the configured file at the configured interval
    /// </summary>  
    private void WriteFileLoop()
    {
        // Writes once at once, then waits the configured interval while polling the stop flag
        // every second.
        int html_time = 0;
        while (!this.m_StopRequested)
        {
            // Save Html to file
            this.SaveHtml(this.global.Storage.ewo.Caption);

            // Calculate when html is due to update
            html_time = this.global.Storage.ewo.Interval * 1000;

            DateTime timeoutTime = DateTime.Now;
            while (!this.m_StopRequested && (DateTime.Now - timeoutTime).TotalMilliseconds < html_time)
            {
                System.Threading.Thread.Sleep(1000);
            }
        }
    }

    /// <summary>  
    /// Writes the html to the given file
    /// </summary>  
    public void SaveHtml(string file)
    {
        // No file or html string is stored
        if (string.IsNullOrEmpty(file))
        {
            // An empty path or an empty page returns quietly without touching the file.
            return;
        }


        try
        {
            string html = this.GetHtml();
            if (string.IsNullOrEmpty(html))
            {
                return;
            }


            // Create the file, or overwrite if the file exists.
            using (FileStream fs = File.Create(file))
            {
                // File.Create truncates an existing file, so each write replaces the whole page.
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(html);
                }
            }


        }
        catch (IOException io)
        {
            // A file locked by another reader is logged at info level and retried on the next loop
            // pass.
            logger.Info(io, "HtmlModule could not access html export file as it's currently in use");
        }
        catch (Exception exception)
        {
            logger.Error(exception, "Html Export could not write Html this.global.Za.htmlExport.Hdf file");
        }

    }
    #endregion


    #region Low frequenzcy FTP Export thread

    /// <summary>
    /// Export html file to FTP server at the configured interval
    /// </summary>  
    private void FtpUploadLoop()
    {
        // With no host or a non-positive Offset the thread returns at once, and Stop's Join then
        // completes immediately.
        if (string.IsNullOrEmpty(this.global.Storage.ewo.Location) || this.global.Storage.ewo.Offset <= 0)
            return;

        while (!this.m_StopRequested)
        {
            try
            {
                string html = this.GetHtml();
                if (!string.IsNullOrEmpty(html))
                {
                    string weburl = "ftp://" + this.global.Storage.ewo.Location + @"/" + this.global.Storage.ewo.Offset.ToString() + @"/" + this.global.Storage.ewo.Notes;
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(weburl);
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    // IsExpanded chooses passive mode, and Reference and Comment supply the user
                    // name and password.
                    request.UsePassive = this.global.Storage.ewo.IsExpanded;
                    request.Credentials = new NetworkCredential(this.global.Storage.ewo.Reference, this.global.Storage.ewo.Comment);

                    byte[] p_ByteBuffer = System.Text.Encoding.UTF8.GetBytes(html);

                    request.ContentLength = p_ByteBuffer.Length;

                    Stream requestStream = request.GetRequestStream();

                    requestStream.Write(p_ByteBuffer, 0, p_ByteBuffer.Length);
                    requestStream.Close();

                    // Fetching the response completes the upload and surfaces server errors as
                    // exceptions.
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    response.Close();

                }
            }
            catch (Exception exception)
            {
                // URI and network errors are logged at info level, others at error; either way the
                // loop keeps running and retries after the wait.
                if (exception is UriFormatException || exception is WebException)
                {
                    logger.Info(exception, "Html FTP upload exception");
                }
                else
                {
                    logger.Error(exception, "Html FTP upload exception");
                }
               
            }

            // Limit is the upload interval in seconds, reread on each pass.
            int html_export = this.global.Storage.ewo.Limit * 1000;

            DateTime timeoutTime = DateTime.Now;
            while (!this.m_StopRequested && (DateTime.Now - timeoutTime).TotalMilliseconds < html_export)
            {
                System.Threading.Thread.Sleep(1000);
            }
        }
    }
    #endregion

    /// <summary>
    /// Mutable holder captured by the AddOrUpdate lambdas in the data handler.
    /// </summary>
    private sealed class ValueHolder
    {
        public string Value;
    }
}
