/*
 * Connects the application's data store to a UDP sync client in both directions. On the way in,
 * each received group of channel values is converted by its channel's unit steps, cast to the type
 * its channel names and stored. Extra values are then derived from the store: a time offset,
 * scaled speeds, per-index sessions and a report object built from layers, periods, readings and a
 * plan. On the way out, Dispatch, Apply, StoreSample and the smaller senders reverse the unit
 * steps and push values through the client. The constructor subscribes the client's events, so
 * OnConnected starts polling and OnGroupData drives all per-update work. LoadState only queues
 * keys; Flush later subscribes whatever PendingKeys holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Numerics;
using HY = StageSelector.StageKind;

/// <summary>
/// There is one instance per process, reached through Instance, and the client event handlers
/// subscribed in the constructor share all the state below.
/// </summary>
class TelemetryBridge: ServiceClient {
    /// <summary>
    /// Taken from UdpSyncClient.Instance; ReleaseResources disposes this same object.
    /// </summary>
    private readonly UdpSyncClient client = UdpSyncClient.Instance;

    /// <summary>
    /// Milliseconds a session may keep the same angle, elapsed and duration before UpdateSessions
    /// moves it from sessions into staleSessions.
    /// </summary>
    private static readonly int SessionTimeout = 15000;
    /// <summary>
    /// UpdateScaledValues divides speeds by this and publishes it under Wh.FvA. The '&gt;k' steps
    /// of ConvertIncoming and ConvertOutgoing use it in opposite directions, so the two conversions
    /// cancel out.
    /// </summary>
    private static readonly double ScaleFactor = 1.480689;
    /// <summary>
    /// UpdateScaledValues publishes this and ProtocolRevision on every update, under Wh.LPv and
    /// Wh.bwz.
    /// </summary>
    private static readonly string ProtocolText = "23.1.17";
    private static readonly int ProtocolRevision = 1;
    /// <summary>
    /// Largest change in the report base value, in the units of report.Base.Amount, that is ignored
    /// when deciding whether a report has changed.
    /// </summary>
    private static readonly int BaseTolerance = 50;
    /// <summary>
    /// Formatted with a station string. LogMessage and Track send the result as status text, and
    /// Load deletes a file of that name. Example: station abc gives _abc_PDF.xml.
    /// </summary>
    private static readonly string StatusFileFormat = "_{0}_PDF.xml";
    /// <summary>
    /// Record sets this with single quotes removed, and Pause reads it. Pause does nothing while it
    /// is null or empty. The field is static, so all instances share it.
    /// </summary>
    private static string stationId = null;

    /// <summary>
    /// HandleFallback walks this list round-robin, one name per Wh.usA request, with fallbackIndex
    /// as the cursor.
    /// </summary>
    private readonly List<string> fallbackVariables;
    private int fallbackIndex;
    /// <summary>
    /// Holds keys 1 to 128, filled in the constructor. LoadState iterates these keys and
    /// UpdateSessions indexes them directly, so all 128 entries must stay present.
    /// </summary>
    private readonly Dictionary<int, DateTime> lastSessionUpdate;
    /// <summary>
    /// Holds sessions dropped after timing out, so an index that starts changing again reuses its
    /// old object instead of a new one.
    /// </summary>
    private readonly Dictionary<int, ServiceClient.Session> staleSessions = new Dictionary<int, ServiceClient.Session>( );
    /// <summary>
    /// The last published report text and base amount. UpdateReport compares each new report
    /// against both to decide whether it has changed.
    /// </summary>
    private string lastReport;
    private double lastBaseValue;

    #region singleton, constructor

    private static TelemetryBridge instance;
    /// <summary>
    /// Created on first access. Because the constructor subscribes the client's events, first
    /// touching Instance is what connects the handlers.
    /// </summary>
    public static TelemetryBridge Instance {
        get { return instance ?? (instance = new TelemetryBridge( )); }
    }
    private TelemetryBridge() {
        ExtraProperties = new Dictionary<string, string>( );
        // Adds 20 extra properties, with keys 1, 11, 21 up to 191. Each key maps to "AILERON
        // POSITION:" followed by the same number.
        for(int i = 1; i<=200; i+=10) {
            ExtraProperties.Add(i.ToString( ), "AILERON POSITION:" + i.ToString( ));
        }
        // Seven names. With this count, Wh.usA requests cycle through indexes 0 to 6, and the
        // eighth request starts again at 0.
        fallbackVariables = new List<string>( ) { "G FORCE", "ROTATION VELOCITY BODY X", "ROTATION VELOCITY BODY Y", "ROTATION VELOCITY BODY Z", "VELOCITY BODY X", "VELOCITY BODY Y", "VELOCITY BODY Z" };

        // Every index starts at DateTime.MinValue. An index that has never been updated therefore
        // already exceeds SessionTimeout the first time its values are seen unchanged.
        lastSessionUpdate = new Dictionary<int, DateTime>( );
        for(int i = 1; i<=128; i+=1) {
            lastSessionUpdate.Add(i, DateTime.MinValue);
        }

        ParseHeaders(LocalizedResources.Text181);
        // The handlers are subscribed once here and are never unsubscribed in this class.
        client.Connected += OnConnected;
        client.BecameIdle += OnIdle;
        client.VersionMismatch += OnVersionMismatch;
        client.StatusChanged += OnStatusChanged;
        client.GroupDataReceived += OnGroupData;
    }

    protected override void BeginSession() {
        client.Restart( );
    }
    protected override void RefreshState() {
        client.ResetState( );
    }

    #endregion
    public override InstallPathFinder.SearchCategory Mode {
        get {
            if(!client.IsActive) {
                return InstallPathFinder.SearchCategory.Any;
            } else {
                return InstallPathFinder.SearchCategory.Category5;
            }
        }
    }
    public override string DisplayName {
        get { return "bXh1-SdH5-wu2o-RGxa"; }
    }
    /// <summary>
    /// Reads ReplyLevel as decimal digits: the first two are major, the next two minor and the rest
    /// build. Example: 24120902 gives 24.12.902. Zero gives an empty Version. A value with fewer
    /// than five digits makes Substring or int.Parse throw; that is logged and also yields an empty
    /// Version.
    /// </summary>
    public override Version ProductVersion {
        get {
            try {
                if(client.ReplyLevel==0) {
                    return new Version( );
                } else {
                    string n = client.ReplyLevel.ToString( );
                    return new Version(int.Parse(n.Substring(0, 2)), int.Parse(n.Substring(2, 2)), int.Parse(n.Substring(4)));
                }
            } catch(Exception ex) {
                Log.Error(ex, "exception, ReplyLevel {0}", client.ReplyLevel);
                return new Version( );
            }
        }
    }
    public override bool IsConnected {
        get { return client.IsActive; }
    }
    /// <summary>
    /// SetCoordinates passes this channel 0 to SendTransform.
    /// </summary>
    public override uint DefaultChannel {
        get { return 0U; }
    }

    #region lifetime methods

    /// <summary>
    /// Queues every key this bridge reads: a fixed list, the session and extended lists, then seven
    /// patterns for each index 1 to 128. Nothing is subscribed here; Flush later subscribes each
    /// entry of PendingKeys.
    /// </summary>
    protected override void LoadState() {
        AddPendingKey(Wh.wEQ);
        AddPendingKey(Wh.OPv);
        AddPendingKey(Wh.ZHv);
        AddPendingKey(Wh.LEv);
        AddPendingKey(Wh.nJB);
        AddPendingKey(Wh.caz);
        AddPendingKey(Wh.wfz);
        AddPendingKey(Wh.bqa);
        AddPendingKey(Wh.gPA);
        AddPendingKey(Wh.MEA);
        AddPendingKey(Wh.qrA);
        AddPendingKey(Wh.eyA);
        AddPendingKey(Wh.QyA);
        AddPendingKey(Wh.WPB);
        AddPendingKey(Wh.tbB);
        AddPendingKey(Wh.icB);
        AddPendingKey(Wh.EaB);
        AddPendingKey(Wh.UcB);
        AddPendingKey(Wh.AbA);
        AddPendingKey(Wh.zBB);
        AddPendingKey(Wh.NFA);
        AddPendingKey(Wh.oGA);
        AddPendingKey(Wh.MgA);
        AddPendingKey(Wh.PI);
        AddPendingKey(Wh.coA);
        AddPendingKey(Wh.JjB);
        AddPendingKey(Wh.uhB);

        RegisterSessionVariables( );

        // RegisterExtendedVariables checks ReplyLevel, so the set of keys queued here depends on
        // the level known when LoadState runs.
        RegisterExtendedVariables( );

        SettingsCache.Instance.AttachStore(this);

        // Iterates the 128 indexes created in the constructor, queuing seven keys per index, 896
        // in all.
        foreach(int i in lastSessionUpdate.Keys) {
            AddPendingKey(hmj.JEB + i.ToString( ) + Wh.tmB);
            AddPendingKey(hmj.JEB + i.ToString( ) + "");
            AddPendingKey("" + i.ToString( ) + Wh.mlB);
            AddPendingKey(hmj.JEB + i.ToString( ) + Wh.oBB);
            AddPendingKey(Wh.ejA + i.ToString( ) + Wh.ePB);
            AddPendingKey("" + i.ToString( ) + "");
            AddPendingKey(Wh.qJB + i.ToString( ) + "");
        }
    }
    protected override void Finish() {
    }
    #endregion

    /// <summary>
    /// Ignored unless the base IsActive is set. Otherwise it stamps LastCheck and runs Initialize.
    /// Only then does it start PollTimer at 15 seconds and raise the refreshed event.
    /// </summary>
    private void OnConnected() {
        if(!IsActive) {
            return;
        }
        Log.Debug("X-Plane.OnConnected()");
        LastCheck = DateTime.Now;

        Initialize( );
        PollTimer.Interval = 15000;
        PollTimer.Enabled = true;

        RaiseRefreshed( );
    }
    /// <summary>
    /// When the client goes idle, the store is marked synced and the five distance-step values are
    /// pushed through SendDistanceSteps.
    /// </summary>
    private void OnIdle() {
        Log.Debug("MFQ.OnIdle()");
        MarkSynced( );

        SendDistanceSteps( );
    }

    private void OnVersionMismatch(bool matches) {
        Log.Debug("X-Plane.OnVersionMismatch({0})", matches);
        RaiseVersionChecked(matches);
    }
    /// <summary>
    /// Clears IsInitialized. Until it is set again, LogMessage, Track, Record and Pause return at
    /// once, and Flush skips ClearPending.
    /// </summary>
    private void OnStatusChanged() {
        Log.Debug("X-Plane.OnStatusChanged()");
        IsInitialized = false;
        MarkUnsynced( );
    }
    /// <summary>
    /// Has three routes. Wh.usA connects the next name from fallbackVariables. A target with an
    /// Endpoint fans out one Send per comma-separated part, using sender as the value. Any other
    /// known target is connected by key. Returns false when the target is unknown or a fan-out has
    /// no sender.
    /// </summary>
    protected override bool HandleFallback(string key, object sender = null) {
        if(key==Wh.usA) {
            // The cursor wraps before it is used, so after the last name the next call uses index
            // 0.
            if(fallbackIndex>=fallbackVariables.Count) {
                fallbackIndex = 0;
            }
            bool connected = client.TryConnectTarget(fallbackVariables[fallbackIndex]);
            fallbackIndex++;
            return connected;
        } else {
            UdpSyncClient.TargetInfo target = client.FindTarget(key);
            if(target==null) {
                Log.Info("TelemetryBridge.HandleFallback(), can't find RSC", key);
                return false;
            } else if(!string.IsNullOrEmpty(target.Endpoint)) {
                // Dispatch passes the outgoing value as sender, so a null value stops the fan-out
                // here.
                if(sender==null) {
                    Log.Info("subvariables are to be requestet each mediate, sender must identify itself");
                    return false;
                }
                // Example: Endpoint "a,b" sends sender to a and then to b. Parts are not trimmed,
                // so a space after a comma stays part of the next name.
                string[] parts = target.Endpoint.Split(',');
                foreach(var item in parts) {
                    Send(item, sender, false);
                }
                return true;
            } else {
                bool connected = client.TryConnectTarget(key);
                // For these two keys, the connect attempt is repeated three more times, 50 ms
                // apart, blocking the caller for about 150 ms. Only the last attempt's result is
                // returned.
                if(key==Wh.DzA || key==Wh.Wwb) {
                    for(int i = 0; i<3; i++) {
                        Thread.Sleep(50);
                        connected = client.TryConnectTarget(key);
                    }
                }
                return connected;
            }
        }
    }
    /// <summary>
    /// Reports success without sending anything. Outgoing values go through Dispatch and Send
    /// instead.
    /// </summary>
    public override bool TrySend(string key, uint channel, object value = null) {
        return true;
    }
    protected override void Sync(bool force = false) {
    }

    /// <summary>
    /// Clears the client's pending list only once initialized. It then subscribes every key in a
    /// deep copy of PendingKeys, each with Wh.PAA and HY.Nr, so changes to PendingKeys during the
    /// loop do not disturb it.
    /// </summary>
    protected override void Flush(List<string> keys = null) {
        Log.Debug("MFQ.Flush()");

        if(IsInitialized) {
            client.ClearPending( );
        }

        foreach(string key in ObjectCloner.DeepClone(PendingKeys)) {
            client.Subscribe(Wh.PAA, key, (int)HY.Nr);
        }
    }
    protected override void RemoveKeys(List<string> keys) {
    }

    /// <summary>
    /// Returns the channel's Label, or an empty string when the key has no channel.
    /// </summary>
    public override string Transform(string key) {
        UdpSyncClient.ChannelInfo channel = client.FindChannel(key);
        if(channel!=null) {
            return channel.Label;
        }
        return string.Empty;
    }
    /// <summary>
    /// Returns the channel's Options, the type name that OnGroupData switches on, such as
    /// System.Double. Returns an empty string when the key has no channel.
    /// </summary>
    public override string Decode(string key) {
        UdpSyncClient.ChannelInfo channel = client.FindChannel(key);
        if(channel!=null) {
            return channel.Options;
        }
        return string.Empty;
    }

    /// <summary>
    /// The main per-update path. Each received value is converted, typed and stored, and derived
    /// values are then computed. The helpers run in a fixed order: scaled values, time zone,
    /// dialog, idle event, sessions, report. UpdateReport comes last, so it reads values stored
    /// earlier in this same pass.
    /// </summary>
    private void OnGroupData(string group, Dictionary<string, object> values) {
        LastCheck = DateTime.Now;
        Dictionary<string, object> copy = new Dictionary<string, object>(values);
        foreach(KeyValuePair<string, object> entry in copy) {
            // Every received key must have a channel, because Source and Options are read below
            // without a null check.
            UdpSyncClient.ChannelInfo channel = client.FindChannel(entry.Key);
            object channelValue = entry.Value;
            // Only float payloads pass through ConvertIncoming. A byte array payload reaches the
            // System.String case unchanged.
            if(channelValue is float floatValue) {
                channelValue = ConvertIncoming(floatValue, channel.Source);
            }
            // The casts through float require Double, Int32 and Boolean channels to deliver a
            // float. Int32 truncates, so 2.9 becomes 2, and Boolean is true only for exactly 1.0.
            // Any other Options value throws NotSupportedException and aborts the rest of this
            // update, derived values included.
            switch(channel.Options) {
                case "System.Double":
                    channelValue = (double) (float) channelValue;
                    break;
                case "System.Int32":
                    channelValue = (int) (float) channelValue;
                    break;
                case "System.Boolean":
                    channelValue = 1f==(float) channelValue;
                    break;
                case "System.String":
                    // Reads ASCII characters from the byte payload up to the first NUL.
                    using(MemoryStream input = new MemoryStream((byte[]) channelValue)) {
                        using(BinaryReader binaryReader = new BinaryReader(input)) {
                            channelValue = BinaryReaderExtensions.ReadNullTerminated(binaryReader, Encoding.ASCII);
                        }
                    }
                    break;
                default:
                    throw new NotSupportedException( );
            }
            SetData(entry.Key, channelValue);
        }

        // The heading title is stored only when intercept is off and the heading value is a key of
        // ElementsByKey. Otherwise Wh.XF is not written in this pass.
        string headingMode = GetString("AUTOPILOT HEADING LOCK DIR");
        bool intercept = GetBool(Wh.lqv);
        if(intercept) {
            SetData(Wh.RW, "*On Intercept*");
        } else if(AppState.Session.ElementsByKey.ContainsKey(headingMode)) {
            SetData(Wh.XF, AppState.Session.ElementsByKey[headingMode].Title);
        }

        double totalWeight = GetDouble("TOTAL WEIGHT");
        double emptyWeight = GetDouble("EMPTY WEIGHT");
        // Example: total 3000 and empty 2000 store 1000 divided by Formatter.ScaleEnc.
        SetData(Wh.mgv, (totalWeight-emptyWeight)/Formatter.ScaleEnc);
        bool exceedsFrequency = false;
        // exceedsFrequency stays false unless the frequency is positive and the compared value is
        // larger than it.
        double frequency = GetDouble("ADF_COMPLETE_FREQUENCY");
        if(frequency>0.0) {
            double compare = GetDouble("");
            exceedsFrequency = compare>frequency;
        }
        SetData(Wh.otv, exceedsFrequency);
        SetData(Wh.nOz, true);

        UpdateScaledValues( );

        UpdateTimeZone( );

        FireDialog( );

        RaiseIdled( );

        UpdateSessions( );

        UpdateReport( );
    }

    /// <summary>
    /// Queues two fixed keys, then one key per index 1 to 128, then Wh.hFv. Each per-index key
    /// follows the same pattern from which UpdateSessions reads latitude. index is a UInt16, so the
    /// concatenation prints a plain number such as 7.
    /// </summary>
    private void RegisterSessionVariables() {
        UInt16 index;
        AddPendingKey(Wh.CCv);
        AddPendingKey(Wh.PKA);
        for(index = 1; index<=128; index++) {
            AddPendingKey(hmj.JEB+index+Wh.tmB);
        }
        AddPendingKey(Wh.hFv);
    }
    /// <summary>
    /// Stores a time offset in minutes, derived from the longitude gap between Wh.QAz and the
    /// plane, and the current local year under Wh.RMD.
    /// </summary>
    private void UpdateTimeZone() {
        double localLongitude = GetDouble(Wh.QAz);
        double planeLongitude = GetDouble("PLANE LONGITUDE");
        // The difference is wrapped into about ±180 degrees, then each 15 degrees counts as one
        // hour. Example: local 170 and plane -170 give 340, which wraps to -20, so -round(-1.33) =
        // 1 hour = 60 minutes.
        double difference = localLongitude-planeLongitude;
        // Only one wrap is applied, so both longitudes are expected within -180 to 180, which
        // keeps the gap within -360 to 360.
        if(difference>180.0) {
            difference -= 360.0;
        } else if(difference<-180.0) {
            difference += 360.0;
        }
        // Math.Round rounds ties to even. A gap of 37.5 degrees is 2.5 hours and rounds to 2,
        // storing -120 minutes.
        SetData(Wh.pRD, -Math.Round(difference/15.0)*60.0);
        SetData(Wh.RMD, DateTime.Now.Year);
    }
    /// <summary>
    /// For each index 1 to 128, keeps the sessions dictionary in step with seven store values. A
    /// zero position, speed and angle removes the entry. An unchanged angle, elapsed and duration
    /// lasting longer than SessionTimeout moves it to staleSessions. Any change rewrites every
    /// field, adds the session if absent and stamps lastSessionUpdate.
    /// </summary>
    private void UpdateSessions() {
        for(int index = 1; index<=128; index++) {
            double latitude = GetDouble(hmj.JEB+index+Wh.tmB);
            double longitude = GetDouble(hmj.JEB+index+Wh.oH);
            double speed = GetDouble(Wh.ejA+index+Wh.mlB);
            double angle = GetDouble(hmj.JEB+index+Wh.oBB);
            double elapsed = GetDouble(Wh.qJB+index+Wh.ePB);
            double progress = GetDouble(Wh.qJB+index+Wh.vfB);
            double duration = GetDouble(Wh.qJB+index+Wh.nJB);

            // Zero latitude, longitude, speed and angle together mean there is no session at this
            // index. Progress and duration play no part in this test.
            if((latitude==0.0 && longitude==0.0 && speed==0.0 && angle==0.0)) {
                if(sessions.ContainsKey(index)) {
                    sessions.TryRemove(index, out _);
                }
            } else {
                ServiceClient.Session session;
                // Reuse order: the live session first, then a stale one, then a new object.
                sessions.TryGetValue(index, out session);
                if(session==null && !staleSessions.TryGetValue(index, out session)) {
                    session = new ServiceClient.Session( );
                }
                // Change detection looks only at angle, elapsed and duration. A session whose
                // position moves while those three stay fixed still counts as unchanged and can
                // time out.
                if(angle==session.Angle && elapsed==session.Elapsed && duration==session.Duration) {
                    if(((DateTime.Now)-lastSessionUpdate[index]).TotalMilliseconds>SessionTimeout) {
                        sessions.TryRemove(index, out _);
                        staleSessions[index] = session;
                    }
                } else {
                    session.Path = hmj.JEB + index.ToString( );
                    session.Latitude = latitude;
                    session.Longitude = longitude;
                    session.Speed = (int)speed;
                    session.Acceleration = session.Speed;
                    session.Angle = angle;
                    // Scale is the angle with the GridInterpolation value at this position
                    // subtracted, normalized by AddNormalizedAngle.
                    session.Scale = SphericalGeoMath.AddNormalizedAngle(angle, -GridInterpolation.Interpolate(latitude, longitude, null));
                    session.Elapsed = elapsed;
                    session.Duration = duration;
                    // Example: elapsed -3 and duration 2 give Offset (3 + 2) * 2 = 10, so Reason
                    // is Fx-0xyz. Only an Offset of exactly 0 gives Plain.
                    session.Offset = (Math.Abs(elapsed)+Math.Abs(duration))*2.0;
                    // 3.2808399 is feet per metre, so a progress of 100 becomes 328.08399.
                    session.Progress = progress*3.2808399;

                    session.Reason = session.Offset==0.0 ? "Plain" : "Fx-0xyz";
                    // The point takes x from longitude and y from latitude, both narrowed to
                    // float.
                    session.Location = new System.Drawing.PointF((float) session.Longitude, (float) session.Latitude);
                    // TryAdd runs only when the index is absent. When it is present, the entry is
                    // the object that was just updated.
                    if(!sessions.ContainsKey(index)) {
                        sessions.TryAdd(index, session);
                    }
                    staleSessions.Remove(index);
                    lastSessionUpdate[index] = DateTime.Now;
                }
            }
        }
    }
    /// <summary>
    /// Publishes ScaleFactor, ground and vertical speed divided by it, per-engine products for
    /// engines 1 to 6, and the protocol text and revision. Example: a ground speed of 14.80689
    /// stores 10.
    /// </summary>
    private void UpdateScaledValues() {
        SetData(Wh.FvA, ScaleFactor);

        double groundSpeed = GetDouble("GPS GROUND SPEED");
        double scaledSpeed = groundSpeed/ScaleFactor;
        SetData(Wh.lRA, scaledSpeed);

        double verticalSpeed = GetDouble("INDUCED VERTICAL SPEED");
        double scaledVertical = verticalSpeed/ScaleFactor;
        SetData(Wh.jqA, scaledVertical);

        // An engine with positive requested rpm stores scaledSpeed times rpm under the key ending
        // in uZz.viD; scaledSpeed 10 and rpm 2000 give 20000. Otherwise 0 goes to the key ending
        // in Wh.FzA instead.
        for(int i = 1; i<=6; i++) {
            double rpm = GetDouble("ENGINE_RPM:"+i.ToString( )+":REQUESTED");
            if(rpm>0.0) {
                SetData(uZz.qXA+i.ToString( )+uZz.viD, scaledSpeed*rpm);
            } else {
                SetData(uZz.qXA+i.ToString( )+Wh.FzA, 0);
            }
        }

        SetData(Wh.LPv, ProtocolText);

        SetData(Wh.bwz, ProtocolRevision);
    }

    /// <summary>
    /// The outgoing path. The first pass runs over a deep copy of the keys, so values can be edited
    /// during it. Unknown keys are logged and left in place. Keys whose channel has Extra go to
    /// HandleFallback with their value and are removed. All other keys are converted by
    /// ConvertOutgoing. The second pass sends each remaining entry according to its type.
    /// </summary>
    protected override void Dispatch(Dictionary<string, object> values, uint channel) {
        foreach(string key in ObjectCloner.DeepClone(values.Keys)) {
            UdpSyncClient.ChannelInfo info = client.FindChannel(key);

            if(info==null) {
                Log.Info("unknown ServiceClient variable {0} series 0xyz", key);
            } else if(!string.IsNullOrEmpty(info.Extra)) {
                HandleFallback(info.Extra, values[key]);
                values.Remove(key);
            } else {
                values[key] = ConvertOutgoing(values[key], info.Source);
            }
        }

        foreach(KeyValuePair<string, object> entry in values) {
            // Doubles are narrowed to float and booleans are sent as 1 or 0. Any other type throws
            // NotSupportedException, after the earlier entries have already been sent.
            if(entry.Value is double doubleValue) {
                client.SendChannelValue(entry.Key, (float) doubleValue);
            } else if(entry.Value is int intValue) {
                client.SendChannelValue(entry.Key, intValue);
            } else if(entry.Value is uint uintValue) {
                client.SendChannelValue(entry.Key, uintValue);
            } else if(entry.Value is bool boolValue) {
                client.SendChannelValue(entry.Key, boolValue?1:0);
            } else if(entry.Value is string stringValue) {
                // A string is sent one character per channel, under the keys key_0_, key_1_ and so
                // on. Example: "AB" sent to K puts 'A' on K_0_ and 'B' on K_1_. No end marker is
                // sent.
                for(int n = 0; n<stringValue.Length; n++) {
                    client.SendChannelValue(entry.Key+"_"+n.ToString( )+"_", stringValue[n]);
                }
            } else {
                throw new NotSupportedException( );
            }
        }
    }
    /// <summary>
    /// Applies comma-separated steps to a float in list order. A null or empty calc returns the
    /// value unchanged. An unknown step throws NotSupportedException, which escapes OnGroupData.
    /// Example: "&lt;m,&lt;deg" multiplies by 0.3048 and then by 57.29578.
    /// </summary>
    private float ConvertIncoming(float value, string calc) {
        if(string.IsNullOrEmpty(calc)) {
            return value;
        } else {
            string[] steps = calc.Split(',');
            for(int j = 0; j<steps.Length; j++) {
                string step = steps[j];
                switch(step) {
                    case "<deg":
                        // 57.29578 is degrees per radian and 0.3048 is metres per foot. Dividing
                        // by 3.6 turns km/h into m/s.
                        value *= 57.29578f;
                        break;
                    case ">ms":
                        value /= 3.6f;
                        break;
                    case "<m":
                        value *= 0.3048f;
                        break;
                    case "<d":
                        value *= (float) Formatter.ScaleLkc;
                        break;
                    case "<ms":
                        value *= (float) Formatter.ScaleEnc;
                        break;
                    case "<sf":
                        value *= (float) Formatter.ScaleZEB;
                        break;
                    case "<inhg":
                        value *= (float) Formatter.ScaleVHA;
                        break;
                    case ">k":
                        // This reverses the outgoing '>k' step: it multiplies by ScaleVHA and
                        // divides by ScaleFactor.
                        value = value * (float) Formatter.ScaleVHA / (float) ScaleFactor;
                        break;
                    case "<k":
                        value *= (float) (Formatter.ScaleVHA*Formatter.ScaleFyC);
                        break;
                    case ">c":
                        value *= (float) Formatter.ScaleDtA;
                        break;
                    case "<c":
                        // Inverts a flag: exactly 0 gives 1, and anything else gives 0.
                        value = (value==0f)?1f:0f;
                        break;
                    case ">hpa":
                        // Keeps exactly 1 as 1 and turns any other value into 0.
                        value = (value==1f)?1f:0f;
                        break;
                    case ">m":
                        // Takes the reciprocal, replacing 0 with 1 first: 4 gives 0.25, and 0
                        // gives 1.
                        if(value==0f) {
                            value = 1f;
                        }
                        value = 1f/value;
                        break;
                    case "<t":
                        // A positive value gives 0; zero or a negative value gives 1.
                        value = (value>0f)?0f:1f;
                        break;
                    case "<h":
                        // Snaps only the listed exact values: 0 and 360 become 0, 270 and 450
                        // become 90, and 90 and 180 become 180. Any other input, for example 45,
                        // becomes 270.
                        if(0f==value || 360f==value) {
                            value = 0f;
                        } else if(270f==value || 450f==value) {
                            value = 90f;
                        } else if(90f==value || 180f==value || 360f==value) {
                            value = 180f;
                        } else {
                            value = 270f;
                        }
                        break;
                    case "<p":
                        // Clamps to ±3.35 and then scales by 1.3: 5 gives 4.355, and 1 gives 1.3.
                        if(value>3.35f) {
                            value = 3.35f;
                        } else if(value<-3.35f) {
                            value = -3.35f;
                        }
                        value *= 1.3f;
                        break;
                    default:
                        throw new NotSupportedException("unknown calculate instruction string value: "+step);
                }
            }
            return value;
        }
    }
    /// <summary>
    /// Steps here are separated by ':' and applied from last to first, so "a:b" runs b and then a.
    /// Ints and doubles are handled. Any other type is logged and passes on unchanged. Null or
    /// empty calc returns the value as it is, and an unknown step throws NotSupportedException out
    /// of Dispatch.
    /// </summary>
    private object ConvertOutgoing(object value, string calc) {
        if(string.IsNullOrEmpty(calc)) {
            return value;
        } else {
            string[] steps = calc.Split(':');

            for(int k = steps.Length-1; k>=0; k--) {
                string step = steps[k];
                switch (step) {
                    case "<deg":
                        // An int stays an int here, because it is multiplied by the int 57: 2
                        // becomes 114.
                        if(value is int) {
                            value = (int) value*57;
                        } else if(value is double) {
                            value = ((double) value)*57.29577951308232;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case "<rad":
                        if(value is int) {
                            // An int multiplied by this double becomes a double, so the value
                            // changes type from here on.
                            value = (int) value*0.017453292519943295;
                        } else if(value is double) {
                            value = ((double) value)*0.017453292519943295;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case "<mps":
                        if(value is int) {
                            // Ints use integer division: 7200 gives 2, and 1800 gives 0. Doubles
                            // divide exactly.
                            value = (int) value/3600;
                        } else if(value is double) {
                            value = ((double) value)/3600.0;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">d":
                        if(value is int) {
                            value = (int) value/Formatter.ScaleLkc;
                        } else if(value is double) {
                            value = ((double) value)/Formatter.ScaleLkc;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">m":
                        if(value is int) {
                            value = (int) value/Formatter.ScaleEnc;
                        } else if(value is double) {
                            value = ((double) value)/Formatter.ScaleEnc;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">mb":
                        if(value is int) {
                            value = (int) value/Formatter.ScaleZEB;
                        } else if(value is double) {
                            value = ((double) value)/Formatter.ScaleZEB;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">hpa":
                        if(value is int) {
                            value = (int) value/Formatter.ScaleVHA;
                        } else if(value is double) {
                            value = ((double) value)/Formatter.ScaleVHA;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">k":
                        if(value is int) {
                            // This reverses the incoming '>k' step: it multiplies by ScaleFactor
                            // and divides by ScaleVHA.
                            value = (int) value*ScaleFactor/Formatter.ScaleVHA;
                        } else if(value is double) {
                            value = ((double) value)*ScaleFactor/Formatter.ScaleVHA;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">kmh":
                        if(value is int) {
                            value = (int) value/(Formatter.ScaleVHA*Formatter.ScaleFyC);
                        } else if(value is double) {
                            value = ((double) value)/(Formatter.ScaleVHA*Formatter.ScaleFyC);
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    case ">c":
                        if(value is int) {
                            value = (int) value/Formatter.ScaleDtA;
                        } else if(value is double) {
                            value = ((double) value)/Formatter.ScaleDtA;
                        } else {
                            Log.Error("ConvertOutgoing(), unhandled type");
                        }
                        break;
                    // Returns 1 or 0 at once for a bool, so steps listed before this one are
                    // skipped. Any other type is logged and the loop continues.
                    case "<x":
                        if(value is bool boolValue) {
                            return boolValue?1:0;
                        }
                        Log.Error("ConvertOutgoing(), unhandled type");
                        break;
                    default:
                        throw new NotSupportedException("unknown calculate instruction string value: "+step);
                }
            }
            return value;
        }
    }

    /// <summary>
    /// Queues the extended key list. A second block is added only when ReplyLevel is at least
    /// 24120902 at call time.
    /// </summary>
    private void RegisterExtendedVariables() {
        AddPendingKey(Wh.VCA);
        AddPendingKey(Wh.EBB);
        AddPendingKey(Wh.OEB);

        AddPendingKey(Wh.DFB);
        AddPendingKey(Wh.QFB);

        AddPendingKey(Wh.FlB);
        AddPendingKey(Wh.WlB);
        AddPendingKey(Wh.BmB);

        AddPendingKey(Wh.IiA);
        AddPendingKey(Wh.VmB);
        AddPendingKey(Wh.jmB);

        AddPendingKey(Wh.INB);
        AddPendingKey(Wh.alB);
        AddPendingKey(Wh.pnB);

        AddPendingKey(Wh.gPB);
        AddPendingKey(Wh.gPv);

        AddPendingKey(Wh.oPB);
        AddPendingKey(Wh.uPB);
        AddPendingKey(Wh.FiB);

        AddPendingKey(Wh.aPB);
        AddPendingKey(Wh.lPB);
        AddPendingKey(Wh.rPB);

        AddPendingKey(Wh.UPB);
        AddPendingKey(Wh.IPB);
        AddPendingKey(Wh.rPv);

        AddPendingKey(Wh.rsB);
        AddPendingKey(Wh.MsB);
        AddPendingKey(Wh.csB);
        AddPendingKey(Wh.VsB);

        AddPendingKey(Wh.mfz);
        AddPendingKey(Wh.pfz);

        AddPendingKey(Wh.DKA);
        AddPendingKey(Wh.sgA);
        AddPendingKey(Wh.pmA);
        AddPendingKey(Wh.XmA);
        AddPendingKey(Wh.BiB);
        AddPendingKey(Wh.VtB);
        AddPendingKey(Wh.JeB);
        AddPendingKey(Wh.leB);
        AddPendingKey(Wh.AtB);
        AddPendingKey(Wh.AQB);
        AddPendingKey("");
        AddPendingKey("");
        AddPendingKey("");
        AddPendingKey("");
        if(client.ReplyLevel>=24120902) {
            AddPendingKey(Wh.kOA);
            AddPendingKey(Wh.SHA);
            AddPendingKey(Wh.raA);
            AddPendingKey(Wh.XOA);

            AddPendingKey(Wh.yBB);
            AddPendingKey(Wh.RBB);
            AddPendingKey(Wh.IBB);

            AddPendingKey(Wh.yQA);
            AddPendingKey(Wh.zQA);
            AddPendingKey(Wh.uwA);
            AddPendingKey(Wh.MQA);

            AddPendingKey(Wh.wBB);
            AddPendingKey(Wh.lBB);
            AddPendingKey(Wh.YBB);

            AddPendingKey(Wh.heB);
            AddPendingKey(Wh.cFB);
            AddPendingKey(Wh.IKB);

            AddPendingKey(Wh.WbA);
            AddPendingKey(Wh.jbA);
            AddPendingKey(Wh.FRB);

            AddPendingKey(Wh.QqA);
            AddPendingKey(Wh.LgA);
            AddPendingKey(Wh.IOB);

            AddPendingKey(Wh.UFB);
            AddPendingKey(Wh.fFB);

            AddPendingKey(Wh.pBB);
            AddPendingKey(Wh.uBB);
            AddPendingKey(Wh.HiB);

            AddPendingKey(Wh.OFB);
            AddPendingKey(Wh.aFB);

            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
            AddPendingKey("");
        }
    }

    /// <summary>
    /// Sends DistanceSteps entries 0 to 4 under keys made of Wh.eIB, the index and ":09".
    /// DistanceSteps must hold at least five entries.
    /// </summary>
    private void SendDistanceSteps() {
        for(int i = 0; i<5; i++) {
            Send($"{Wh.eIB}{i}:09", MetarUpdater.Instance.DistanceSteps[i], false);
        }
    }

    /// <summary>
    /// Builds a report from current store values and publishes it to AppState.Simulation.Metar only
    /// if it counts as changed. RaiseSettingsChanged receives the result either way. Nothing runs
    /// while unsynced, or while control mode is 1 and Defaults is active. Any exception is logged
    /// and swallowed.
    /// </summary>
    private void UpdateReport() {
        try {
            if(!IsSynced || (int)AppState.Simulation.Settings.Control.Mode==1 && Defaults.IsActive) {
                return;
            }
            ParseResult report = new ParseResult( );
            report.Title = "";
            Glyph station = MetarUpdater.SearchNearbyStation(GetDouble(Wh.PEB), GetDouble(""), null);
            // A nearby station with a non-zero Zoom supplies the Subtitle. Base.Primary is read
            // from the store in either case.
            if(station!=null && station.Zoom!=0f) {
                report.Subtitle = station.Code;
                report.Base.Primary = GetDouble("");
            } else {
                report.Base.Primary = GetDouble("");
            }

            // Up to three cloud layers. A layer is added only when its cover is non-zero and, for
            // older plugins, its kind is non-zero.
            for(int index = 0; index<3; index++) {
                string suffix = (index+1).ToString( );
                int kind = GetInt(""+suffix);
                double cover = GetDouble(""+suffix);
                if((kind!=0 || client.ReplyLevel>=24010100) && cover!=0.0) {
                    CloudLayerEntry segment = new CloudLayerEntry( );
                    ParameterHelpers.ResetDisplayOptions(segment);
                    segment.Memo = string.Empty;
                    // Below level 24010100, kind alone picks Code and Precision. From that level
                    // on, kind sets Code and a first Precision, but the cover thresholds right
                    // after always replace that Precision.
                    if(client.ReplyLevel<24010100) {
                        switch(kind) {
                            case 1:
                                if(cover==1.0) {
                                    segment.Code = "";
                                    segment.Precision = 2;
                                } else {
                                    segment.Code = "";
                                    segment.Precision = 2;
                                }
                                break;
                            case 2:
                                segment.Code = "";
                                segment.Precision = 4;
                                break;
                            case 3:
                                segment.Code = "";
                                segment.Precision = 6;
                                break;
                            case 4:
                                segment.Code = "";
                                segment.Precision = 8;
                                break;
                            case 5:
                                segment.Code = "";
                                segment.Precision = 8;
                                break;
                            default:
                                Log.Debug("", kind);
                                break;
                        }
                    } else {
                        switch(kind) {
                            case 0:
                                segment.Code = "";
                                segment.Precision = 2;
                                break;
                            case 1:
                                segment.Code = "";
                                segment.Precision = 8;
                                break;
                            case 2:
                                segment.Code = "";
                                segment.Precision = 5;
                                break;
                            case 3:
                                segment.Code = "";
                                segment.Precision = 8;
                                break;
                            default:
                                Log.Debug("", kind);
                                break;
                        }
                        // Example: cover 0.3 gives Precision 4, 0.75 gives 6, and 0.9 gives 8.
                        if(cover<=0.25) {
                            segment.Precision = 2;
                        } else if(cover<=0.5) {
                            segment.Precision = 4;
                        } else if(cover<=0.75) {
                            segment.Precision = 6;
                        } else {
                            segment.Precision = 8;
                        }
                    }
                    segment.BaseHeight.Primary = GetDouble(""+suffix);
                    segment.TopHeight.Primary = GetDouble(""+suffix);
                    report.Segments.Add(segment);
                }
            }

            // One bracket is added on each call, and Spread is created when the new report has
            // none, so BaseAmount can always be set.
            Sample bracket = new Sample( ) { Position = { AsBase = GetDouble("") } };
            report.Brackets.Add(bracket);
            if(report.Spread==null) {
                report.Spread = new Measurement( );
            }
            report.Spread.BaseAmount = GetDouble("");

            for(int index = 0; index<3; index++) {
                string suffix = (index+1).ToString( );
                // Up to three periods are built.
                ForecastPeriod period = new ForecastPeriod( );
                ParameterHelpers.CopyScenarioState(period, null);
                period.Pressure.Primary = GetDouble(""+suffix);
                period.LowRange.Step = SphericalGeoMath.NormalizeDegrees(GetDouble(""+suffix));
                period.StartTime.AsMiles = GetDouble(""+suffix);
                period.HighRange.Step = GetDouble(""+suffix);
                period.EndTime.AsMiles = GetDouble(""+suffix);
                // EndTime is stored as an absolute value: a positive reading is added to
                // StartTime, so start 2000 and end 1500 give 3500. Apply subtracts StartTime
                // again.
                if(period.EndTime.AsMiles>0.0) {
                    period.EndTime.AsMiles += period.StartTime.AsMiles;
                }
                double range = GetDouble(""+suffix);
                // A positive range picks a Summary. With real-time scaling, it uses thresholds
                // 800, 1600 and 5000 below level 24050100, and 1, 3 and 5 from that level on.
                // Otherwise Summary is the formatted number. A zero or negative range leaves
                // Summary unset.
                if(range>0.0) {
                    if(AppState.Storage.ScaleSettings.UseRealTime) {
                        if(client.ReplyLevel<24050100) {
                            if(range<800.0) {
                                period.Summary = "";
                            } else if(range<1600.0) {
                                period.Summary = "";
                            } else if(range<5000.0) {
                                period.Summary = "";
                            } else {
                                period.Summary = "";
                            }
                        } else if(range<1.0) {
                            period.Summary = "";
                        } else if(range<3.0) {
                            period.Summary = "";
                        } else if(range<5.0) {
                            period.Summary = "";
                        } else {
                            period.Summary = "";
                        }
                    } else {
                        period.Summary = ""+range.ToString("");
                    }
                }
                // A period is kept only if start, high step, end or range rounds to non-zero, so
                // values all below 0.5 drop it. Only a period from index 0 is flagged IsEmpty.
                if(Math.Round(period.StartTime.AsMiles)!=0.0 || Math.Round(period.HighRange.Step)!=0.0 || Math.Round(period.EndTime.AsMiles)!=0.0 || Math.Round(range)!=0.0) {
                    period.IsEmpty = index==0;
                    report.Legs.Add(period);
                }
            }

            MetarUpdater updater = MetarUpdater.Instance;
            // From level 24110100, one reading with integer temperatures is added per distance
            // step. Below it, a single reading is built from doubles.
            if(client.ReplyLevel>=24110100) {
                for(int step = 0; step<updater.DistanceSteps.Count; step++) {
                    SortableReading reading = new SortableReading( ) {
                        MinTemperature = { Celsius = GetInt(""+step.ToString( )+"") },
                        MaxTemperature = { Celsius = GetInt(""+step.ToString( )+"") }
                    };
                    report.Grid.Readings.Add(reading);
                }
            } else {
                SortableReading reading = new SortableReading( ) {
                    MinTemperature = { Celsius = GetDouble("") },
                    MaxTemperature = { Celsius = GetDouble("") }
                };
                report.Grid.Readings.Add(reading);
            }

            // Bid is stored times 3600, Ask times the radians-per-degree factor, and Margin times
            // 100. Apply divides each back out.
            BudgetPlan plan = new BudgetPlan( ) {
                Bid = GetDouble("")*3600.0,
                Ask = GetDouble(Wh.gPB)*0.017453292519943295,
                Notional = { Primary = GetDouble("") },
                Margin = GetDouble("")*100.0,
                Fee = GetDouble(""),
                Side = (Kind)GetInt(""),
                IsSettled = GetBool(""),
                Premium = { Primary = GetDouble("") },
                Weight = GetInt("")
            };
            report.Forecast = plan;
            // With real-time scaling and at least one layer, Bid and Ask can overwrite the first
            // layer's Description, Reference and Code. The Reference tests run in order: 45 falls
            // in the first band (20 to 80) and never reaches the later ones, while 10.5 matches
            // only the second.
            if(AppState.Storage.ScaleSettings.UseRealTime && report.Segments.Count>0) {
                if(report.Forecast.Bid>100.0) {
                    report.Segments[0].Description = "";
                }
                if(Math.Abs(report.Forecast.Bid-50.0)<30.0) {
                    report.Segments[0].Reference = "";
                } else if(Math.Abs(report.Forecast.Bid-10.0)<1.0) {
                    report.Segments[0].Reference = "";
                } else if(Math.Abs(report.Forecast.Bid-20.0)<5.0) {
                    report.Segments[0].Reference = "";
                } else if(Math.Abs(report.Forecast.Bid-100.0)<10.0) {
                    report.Segments[0].Reference = "";
                }
                if(report.Forecast.Ask>=10.0) {
                    report.Segments[0].Code = "";
                }
            }

            // A new text counts as changed unless the base amount moved by less than BaseTolerance
            // and formatting with the previous amount reproduces the last text. Example: with last
            // base 1000 and new 1030, the reformatted text matches, so nothing is published and
            // lastBaseValue stays 1000. Drift therefore accumulates until it reaches 50.
            string text = report.FormatReport(ParseResult.ReportMode.Full);
            bool changed = text!=lastReport;
            if(changed) {
                double delta = Math.Abs(lastBaseValue-report.Base.Amount);
                if(delta<BaseTolerance) {
                    double saved = report.Base.Amount;
                    report.Base.Amount = lastBaseValue;
                    string compare = report.FormatReport(ParseResult.ReportMode.Full);
                    changed = compare!=lastReport;
                    // Base.Amount is restored before publishing, so a published report keeps its
                    // new amount.
                    report.Base.Amount = saved;
                }
                if(changed) {
                    Log.Debug("", text);
                    lastReport = text;
                    lastBaseValue = report.Base.Amount;
                    AppState.Simulation.Metar = report;
                }
            }
            RaiseSettingsChanged(changed);
        } catch(Exception ex) {
            Log.Error(ex, "");
        }
    }

    /// <summary>
    /// Writes a report back through Send in a fixed order: three layers, bracket and spread, three
    /// legs, temperature readings, then the plan. Missing layers and legs send zeros into their
    /// slots. A null Forecast stops before the plan. Exceptions are logged and swallowed, so sends
    /// made before a failure stay sent.
    /// </summary>
    public override void Apply(ParseResult report) {
        try {
            string text = report.FormatReport(ParseResult.ReportMode.Full);
            Log.Debug("", text);
            Send("", 3, false);
            Send("", true, false);
            MetarUpdater updater = MetarUpdater.Instance;
            for(int index = 0; index<3; index++) {
                string suffix = (index+1).ToString( );
                // Layers beyond Segments.Count are treated as absent and take the zero branch.
                CloudLayerEntry segment = report.Segments.Count>index ? report.Segments[index] : null;
                if(segment!=null && segment.Memo!="" && segment.Memo!="" && segment.Memo!="") {
                    int precision = segment.Precision;
                    if(segment.Memo=="") {
                        precision = 2;
                    } else if(segment.Memo=="") {
                        precision = 4;
                    } else if(segment.Memo=="") {
                        precision = 6;
                    } else if(segment.Memo=="") {
                        precision = 8;
                    }
                    string code = segment.Code;
                    // Below level 24050100, each layer sends two values, and for most codes the
                    // second follows precision bands below 3, 5 and 7. From that level on, it
                    // sends a kind from 0 to 3 and a cover of 0.25, 0.5, 0.75 or 1, mirroring the
                    // thresholds UpdateReport reads. Precision 4 sends 0.5.
                    if(client.ReplyLevel<24050100) {
                        if(code=="" || code=="" || code=="") {
                            Send(""+suffix, 1, false);
                            Send(""+suffix, 1, false);
                        } else if(code=="" || code=="" || code=="" || code=="" || code=="") {
                            if(precision<3) {
                                Send(""+suffix, 1, false);
                                Send(""+suffix, 2, false);
                            } else if(precision<5) {
                                Send(""+suffix, 2, false);
                                Send(""+suffix, 3, false);
                            } else if(precision<7) {
                                Send(""+suffix, 3, false);
                                Send(""+suffix, 4, false);
                            } else {
                                Send(""+suffix, 4, false);
                                Send(""+suffix, 5, false);
                            }
                        } else if(code=="" || code=="" || code=="") {
                            Send(""+suffix, 5, false);
                            Send(""+suffix, 5, false);
                        } else {
                            Log.Debug("", segment.Code);
                        }
                    } else {
                        if(code=="" || code=="" || code=="") {
                            Send(""+suffix, 0, false);
                        } else if(code=="" || code=="" || code=="") {
                            Send(""+suffix, 1, false);
                        } else if(code=="" || code=="" || code=="" || code=="") {
                            Send(""+suffix, 2, false);
                        } else if(code=="") {
                            Send(""+suffix, 3, false);
                        } else {
                            Log.Debug("", segment.Code);
                        }
                        if(precision<3) {
                            Send(""+suffix, 0.25, false);
                        } else if(precision<5) {
                            Send(""+suffix, 0.5, false);
                        } else if(precision<7) {
                            Send(""+suffix, 0.75, false);
                        } else {
                            Send(""+suffix, 1, false);
                        }
                    }
                    Send(""+suffix, segment.BaseHeight.Primary, false);
                    Send(""+suffix, segment.TopHeight.Primary, false);
                } else {
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                }
            }
            if(report.Brackets.Count>0) {
                Sample bracket = report.Brackets[0];
                Send(Wh.alB, bracket.Position.AsBase, false);
            }
            // With a null Spread, 29.92 is sent.
            Send("", report.Spread?.BaseAmount ?? 29.92, false);
            for(int index = 0; index<3; index++) {
                string suffix = (index+1).ToString( );
                if(report.Legs.Count>index) {
                    ForecastPeriod leg;
                    // When the leg count equals DistanceSteps.Count, legs after the first are
                    // chosen by FindStepIndex on the bracket at the same index. Brackets must then
                    // hold at least three entries.
                    if(report.Legs.Count!=updater.DistanceSteps.Count || index==0) {
                        leg = report.Legs[index];
                    } else {
                        int step = updater.FindStepIndex((int)report.Brackets[index].Value.Primary);
                        leg = report.Legs[step];
                    }
                    Send(""+suffix, leg.Pressure.Primary, false);
                    Send(""+suffix, leg.LowRange.Step, false);
                    Send(""+suffix, leg.StartTime.AsMiles, false);
                    Send(""+suffix, leg.HighRange.Step, false);
                    // EndTime is sent relative to StartTime, undoing the addition in UpdateReport.
                    // A non-positive EndTime sends nothing for this slot.
                    if(leg.EndTime.AsMiles>0.0) {
                        Send(""+suffix, leg.EndTime.AsMiles-leg.StartTime.AsMiles, false);
                    }
                    if(leg.Summary!="") {
                        double value = 0.0;
                        if(leg.Summary.StartsWith("")) {
                            value = int.Parse(leg.Summary.Substring(1));
                        } else if(client.ReplyLevel<24010100) {
                            if(leg.Summary=="") {
                                value = 0.5;
                            } else if(leg.Summary=="") {
                                value = 1.0;
                            } else if(leg.Summary=="") {
                                value = 5.0;
                            } else if(leg.Summary=="") {
                                value = 15.0;
                            } else {
                                Log.Debug("", leg.Summary);
                            }
                        } else {
                            if(leg.Summary=="") {
                                value = 0.1;
                            } else if(leg.Summary=="") {
                                value = 0.5;
                            } else if(leg.Summary=="") {
                                value = 0.75;
                            } else if(leg.Summary=="") {
                                value = 1.0;
                            } else {
                                Log.Debug("", leg.Summary);
                            }
                        }
                        Send(""+suffix, value, false);
                    } else {
                        Send(""+suffix, 0, false);
                    }
                } else {
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                    Send(""+suffix, 0, false);
                }
            }
            if(client.ReplyLevel>=24120902) {
                for(int step = 0; step<updater.DistanceSteps.Count; step++) {
                    // report.Grid.Readings must hold at least as many readings as there are distance
                    // steps.
                    SortableReading reading = report.Grid.Readings[step];
                    Send(Wh.eIB+step.ToString( )+"", reading.MinTemperature.Celsius, false);
                    Send(Wh.eIB+step.ToString( )+"", reading.MaxTemperature.Celsius, false);
                }
            } else if(report.Grid.Readings.Count>0) {
                SortableReading reading = report.Grid.Readings[0];
                Send("", reading.MinTemperature.Celsius, false);
                Send("", reading.MaxTemperature.Celsius, false);
            } else {
                Send("", 0, false);
                Send("", 0, false);
            }
            // A null Forecast ends the method here, after every earlier slot has already been
            // sent.
            if(report.Forecast==null) {
                return;
            }
            BudgetPlan plan = report.Forecast;
            // Bid, Ask and Margin are divided by the same factors UpdateReport multiplied them by,
            // so a report built there round-trips.
            Send("", plan.Bid/3600.0, false);
            Send("", plan.Ask/0.017453292519943295, false);
            Send("", plan.Notional.Primary, false);
            Send("", plan.Margin/100.0, false);
            Send("", plan.Fee, false);
            Send("", (int)plan.Side, false);
            Send("", plan.IsSettled?1:0, false);
            Send("", plan.Premium.Primary, false);
            Send(Wh.JeB, plan.Weight, false);
            // From level 25010100, an event is also fired after the plan is sent.
            if(client.ReplyLevel>=25010100) {
                TryInvokeEvent("", null);
            }
        } catch(Exception ex) {
            Log.Error(ex, "");
        }
    }
    /// <summary>
    /// Looks up a stored header block by key, parses it with the current time and hands it to
    /// Apply. An unknown key is logged and nothing is sent.
    /// </summary>
    public override void Report(string key) {
        try {
            if(!Headers.ContainsKey(key)) {
                Log.Error("", key);
                return;
            }
            ParseResult report = new ParseResult( );
            report.ParseBlock(Headers[key], DateTime.Now);
            Apply(report);
        } catch(Exception ex) {
            Log.Error(ex, "");
        }
    }
    public override void Resume() {
    }
    public override void Reset() {
    }
    public override void Close() {
    }
    public override void SetLevel(int level) {
    }
    /// <summary>
    /// Sends x, y and z, interleaved with three store values, all on DefaultChannel.
    /// </summary>
    public override void SetCoordinates(double x, double y, double z) {
        client.SendTransform((int)DefaultChannel, x, y, GetDouble(""), z, GetDouble(""), GetDouble(""));
    }
    /// <summary>
    /// Sends a position sample either as a plain position or as a full vector with velocity.
    /// Altitude is divided by ScaleEnc and forced to 0 on the ground when positive. The plain form
    /// is used when the sensor flag is set, when on the ground more than 1 km from the stored
    /// position, or below level 24010100.
    /// </summary>
    protected override void StoreSample(SphericalGeoMath.GeoPoint position, double altitude, double heading, bool onGround, double pitch, double bank, double speed, bool paused, int rate, double extra = double.MinValue) {
        Log.Debug("", position.Latitude, position.Longitude, altitude, heading, onGround, pitch, bank, speed, paused, rate, extra);
        double height = altitude/Formatter.ScaleEnc;
        if(onGround && height>0.0) {
            height = 0.0;
        }
        double latitude = GetDouble("");
        double longitude = GetDouble("");
        double distance = SphericalGeoMath.HaversineDistance(latitude, longitude, position.Latitude, position.Longitude, SphericalGeoMath.DistanceUnit.Kilometers);
        if(AppState.Simulation.Settings.Sensor.jRB || (onGround && distance>1.0 || client.ReplyLevel<24010100)) {
            speed /= Formatter.ScaleLkc;
            client.SendPosition(UdpSyncClient.ProtocolVersion, position.Latitude, position.Longitude, height, heading, speed);
        } else {
            client.SendVector(UdpSyncClient.ProtocolVersion, position.Latitude, position.Longitude, height, (float)heading, (float)pitch, (float)bank);
            // Speed times 0.514444, metres per second per knot, is split by heading. Heading 90 at
            // 10 gives east about 5.14 and north about 0. North uses -cos, so heading 0 gives
            // -5.14.
            double east = speed*0.514444*Math.Sin(heading*Math.PI/180.0);
            double north = speed*0.514444*-Math.Cos(heading*Math.PI/180.0);
            client.SendChannelValue("", (float)east);
            client.SendChannelValue("", (float)north);
            client.SendChannelValue("", 0f);
        }
        TryInvokeEvent(paused ? "" : "", null);
        // The rate is sent divided by 3600, so 7200 sends 2.
        Send("", rate/3600.0, false);
    }
    public override void RegisterFile(string path) {
    }

    #region private methods
    /// <summary>
    /// Rejects a null license, or one that is neither the Team tier nor a Standard or Professional
    /// edition. Otherwise the key, with spaces removed, is read as a base-48 number through
    /// character positions in a fixed alphabet. That number is turned into a derived digit string
    /// and hashed. All checks below must hold. An exception counts as failure, and any failure is
    /// reported as a license violation before false is returned.
    /// </summary>
    private static bool IsLicensed(LicenseManager2.LicenseInfo license) {
        if(license==null || (license.Tier!=LicenseManager2.PlanTier.Team && license.LicenseKind!=LicenseManager2.LicenseEdition.Standard && license.LicenseKind!=LicenseManager2.LicenseEdition.Professional)) {
            return false;
        }

        bool result;
        try {
            BigInteger number = BigInteger.Zero;
            bool valid = !string.IsNullOrEmpty(license.Key);
            string key = (license.Key??string.Empty).Replace(" ", string.Empty);
            for(int k = 0; k<key.Length; k++) {
                char c = key[k];
                int index = "9cWEkwlgDQarsV!ftmF7vUqdK6YHJ3upX54TnyiPAjxRezOS2oLIG810biB+M".IndexOf(c);
                // A character missing from the alphabet adds 0 to the number and marks the key
                // invalid, but the loop continues.
                valid &= index>=0;
                number = number*48+(index<0?0:index);
            }
            string digits = number.ToString( );
            var sb = new StringBuilder( );
            for(int j = 1; j<digits.Length; j++) {
                sb.Append((digits[j]-"86014527"[j-1]+255)%73);
            }
            uint hash = 0;
            byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString( ));
            for(int i = 0; i<bytes.Length; i++) {
                byte b = bytes[i];
                hash += b;
                hash += hash<<10;
                hash ^= hash>>6;
            }
            hash += hash<<3;
            hash ^= hash>>11;
            hash += hash<<15;
            // The hash is reduced to 0 to 871, then multiplied by the integer ratio 1200/check
            // when that ratio exceeds 1. Example: 100 gives a ratio of 12, so check becomes 1200.
            // A check of 0 skips the division.
            int check = (int) (hash%872);
            if(check!=0 && (1200)/check>1) {
                check *= 1200/check;
            }
            if(check==42) {
                check = 755;
            }
            result = valid && number.Sign>0 && sb.Length>296 && int.Parse(digits.Substring(0, 2))==check && (sb[8]=='0' && sb[4]=='0' || sb[0]=='9' && sb[1]=='9') && int.Parse(sb[6].ToString( ))>4;

        } catch(Exception) {
            result = false;
        }

        if(!result) {
            ErrorReporter.Report(ErrorCode.LicenseViolation, "METAR hacking");
        }
        return result;
    }
    /// <summary>
    /// Does nothing until initialized. Always sends the formatted status name as Primary. Only with
    /// preference HY.P5B and a passing license check does it also send the station cut to 288
    /// characters and fire Wh.gib. The license check reruns on every call.
    /// </summary>
    public override void LogMessage(string station, string text = null) {
        if(!IsInitialized) {
            return;
        }
        client.SendStatus(string.Format(StatusFileFormat, station), UdpSyncClient.MessageKind.Primary);
        if(AppState.Simulation.Preferences.X5B.Iub==HY.P5B && IsLicensed(AppState.Simulation.CTA)) {
            var truncated = StringExtensions.Truncate(station, 288, false);
            Send(Wh.eyB, truncated, false);
            TryInvokeEvent(Wh.gib, null);
        }
    }
    /// <summary>
    /// Works like LogMessage but sends the status as Secondary, gates on HY.T5d and cuts the
    /// station to 60 characters.
    /// </summary>
    protected override void Track(string station) {
        if(!IsInitialized) {
            return;
        }
        client.SendStatus(string.Format(StatusFileFormat, station), UdpSyncClient.MessageKind.Secondary);
        if(AppState.Simulation.Preferences.X5B.Iub==HY.T5d && IsLicensed(AppState.Simulation.CTA)) {
            var truncated = StringExtensions.Truncate(station, 60, false);
            Send(Wh.xyB, truncated, false);
            TryInvokeEvent(Wh.Aib, null);
        }
    }
    /// <summary>
    /// Deletes the station's status file under AppState.Session.DxB if it exists. With HY.T5d and a
    /// passing license check, it also sends the station cut to 60 characters. Errors, including a
    /// failed delete, are logged.
    /// </summary>
    public override void Load(string station) {
        try {
            var path = AppState.Session.DxB + string.Format(StatusFileFormat, station);
            if(File.Exists(path)) {
                File.Delete(path);
            }
            if(AppState.Simulation.Preferences.X5B.Iub==HY.T5d && IsLicensed(AppState.Simulation.CTA)) {
                string truncated = StringExtensions.Truncate(station, 60, false);
                Send(Wh.QdA, truncated, false);
                TryInvokeEvent(Wh.nib, null);
            }
        } catch(Exception ex) {
            Log.Error(ex, "Load(), station = {0}", station);
        }
    }

    /// <summary>
    /// Requires IsInitialized, settings and settings.Description. It stores the description without
    /// single quotes in stationId for Pause, then sends visibility divided by ScaleLkc and altitude
    /// divided by ScaleEnc.
    /// </summary>
    public override void Record(string station, ChartSettings settings, double speed, double direction, int altitude, double angle, double visibility, double ceiling) {
        if(!IsInitialized) {
            return;
        }
        if(settings==null) {
            Log.Info("TelemetryBridge.Record(), centers.");
            return;
        }
        if(settings.Description==null) {
            Log.Info("TelemetryBridge.Record(), METAR.");
            return;
        }

        double scaledVisibility = visibility/Formatter.ScaleLkc;
        double scaledAltitude = altitude/Formatter.ScaleEnc;
        stationId = settings.Description.Replace("'", string.Empty);
        Log.Debug("TelemetryBridge.Record(), {0}, speed {1}, direction {2}, altitude {3}, angle {4}, visibility {5}", stationId, speed, direction, scaledAltitude, angle, scaledVisibility);
        client.SendDetailed(1, stationId, speed, direction, scaledAltitude, angle, scaledVisibility);
    }
    /// <summary>
    /// Reuses the stationId from the last Record. It sends the point that DestinationPoint computes
    /// from the current Wh.PEB and Wh.REB values with zero bearing and distance, followed by fixed
    /// values 0, 0 and 30.
    /// </summary>
    public override void Pause() {
        if(!IsInitialized || string.IsNullOrEmpty(stationId)) {
            return;
        }
        SphericalGeoMath.GeoPoint point = SphericalGeoMath.DestinationPoint(GetDouble(Wh.PEB), GetDouble(Wh.REB), 0.0, 0.0, SphericalGeoMath.DistanceUnit.NauticalMiles);
        Log.Debug<string, double, double>("TelemetryBridge.Pause(), {0}, {1}, {2}", stationId, point.Latitude, point.Longitude);
        client.SendDetailed(1, stationId, point.Latitude, point.Longitude, 0.0, 0.0, 30.0);
    }

    /// <summary>
    /// Sends the day of year counted from zero and the time of day in seconds plus the Wh.Xdz
    /// offset, and always returns true. Example: 2 January 01:00 with offset 0 sends day 1 and 3600
    /// seconds.
    /// </summary>
    public override bool IsExpired(DateTime time) {
        Log.Debug<DateTime>("TelemetryBridge.IsExpired({0})", time);
        if(client.ReplyLevel>=24120902) {
            Send(Wh.bvz, 0, false);
        }
        int offset = GetInt(Wh.Xdz);
        double seconds = time.TimeOfDay.TotalSeconds+offset;

        Send(Wh.fvz, time.DayOfYear-1, false);
        Send(Wh.LFz, seconds, false);

        return true;
    }
    /// <summary>
    /// Writes the current Wh.BEB value plus 0.25 to Wh.TFz.
    /// </summary>
    public override void Probe() {
        double current = GetDouble(Wh.BEB);
        Send(Wh.TFz, current+0.25, false);
    }

    /// <summary>
    /// Writes the current Wh.BEB value minus 5 to Wh.MFz, unless the current value is exactly 0.
    /// </summary>
    public override void WaitTick() {
        double current = GetDouble(Wh.BEB);
        if(current==0.0) {
            return;
        }
        Send(Wh.MFz, current-5.0, false);
    }
    /// <summary>
    /// Toggles the boolean stored under Wh.SGH followed by the number.
    /// </summary>
    public override void Wake(int number) {
        string key = Wh.SGH+number.ToString( );
        bool state = GetBool(key);
        Send(key, state==false, false);
    }
    /// <summary>
    /// With no k6C target, the six values go to store keys, and FZA chooses between two key sets
    /// for the last three. With a target, each value goes to it as a one-shot float.
    /// </summary>
    public override void SetBounds(double first, double second, double third, double fourth, double fifth, double sixth) {
        if(string.IsNullOrEmpty(AppState.Storage.n0.k6C)) {
            Send(Wh.KfA, first, false);
            Send(Wh.CgA, second, false);
            Send(Wh.zgA, third, false);
            if(AppState.Storage.n0.FZA) {
                Send(Wh.ugA, fourth, false);
                Send(Wh.MgA, fifth, false);
                Send(Wh.PI, sixth, false);
            } else {
                Send(Wh.IKA, fourth, false);
                Send(Wh.KKA, fifth, false);
                Send(Wh.OKA, sixth, false);
            }
        } else {
            string target = AppState.Storage.n0.k6C;
            client.SendOneShot(target, "", (float)first);
            client.SendOneShot(target, "", (float)second);
            client.SendOneShot(target, "", (float)third);
            if(AppState.Storage.n0.FZA) {
                client.SendOneShot(target, "", (float)fourth);
                client.SendOneShot(target, "", (float)fifth);
                client.SendOneShot(target, "", (float)sixth);
            } else {
                client.SendOneShot(target, "", (float)fourth);
                client.SendOneShot(target, "", (float)fifth);
                client.SendOneShot(target, "", (float)sixth);
            }
        }
    }

    /// <summary>
    /// settings and its Description must be non-null. Single quotes become '(' before the text
    /// command is sent.
    /// </summary>
    public override void Attach(string key, ChartSettings settings) {
        var description = settings.Description.Replace("'", "(");
        Log.Debug("TelemetryBridge.Attach(), {0}", description);
        client.SendTextCommand(UdpSyncClient.ProtocolVersion, description);
    }

    #endregion

    /// <summary>
    /// Disposes the shared client obtained from UdpSyncClient.Instance.
    /// </summary>
    protected override void ReleaseResources() {
        client.Dispose( );
    }
}
