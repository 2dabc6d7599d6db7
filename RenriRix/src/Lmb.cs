/*
 * Adapts the base class's simulator interface to the connection object held in G5B. The private
 * constructor fills a name table, creates a position timer and subscribes handlers to G5B's
 * connection, data, object and event notifications, and Gc hands out one shared instance. EV
 * registers event names and builds the id-to-name map that the system, object and filename event
 * handlers look up, while the data-request setup splits GPA into numbered requests whose replies
 * OnDataReceived converts and forwards to btr. Object ids pass through the Qlb queue into
 * per-object requests that UpdateTrafficObject turns into entries in byc. Outgoing writes go
 * through Bb and SGA; eyA must fill Zyb before OnObjectAdded reads it.
 */
using SPAD.neXt;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Timers;

internal class Lmb : hc
{
    /// <summary>
    /// Drives OnPositionTimerElapsed. It is created and wired in the constructor and started only
    /// by e4A, so no periodic position updates are sent before that runs.
    /// </summary>
    private System.Timers.Timer positionTimer;
    private System.Timers.Timer PositionTimer
    {
        get
        {
            return this.positionTimer;
        }
        set
        {
            this.positionTimer = value;
        }
    }

    /// <summary>
    /// Creates the instance on first access and returns that same object on every later access, so
    /// every caller shares its state (queues, maps, timer and subscriptions).
    /// </summary>
    public static Lmb Gc
    {
        get
        {
            if (instance == null)
            {
                instance = new Lmb();
            }
            return instance;
        }
    }

    /// <summary>
    /// Built from this object's own bc and EZA, which both forward to G5B, so it follows whatever
    /// the connection object reports.
    /// </summary>
    public override F0B.BL jAA
    {
        get
        {
            return F0B.Sn(this.bc, this.EZA);
        }
    }
    public override string bc
    {
        get
        {
            return G5B.bc;
        }
    }
    public override Version EZA
    {
        get
        {
            return G5B.EZA;
        }
    }
    public override bool oV
    {
        get
        {
            return G5B.oV;
        }
    }
    /// <summary>
    /// Object id used as the target of the position write in the teleport method below; it is the
    /// constant lookup cast to uint.
    /// </summary>
    public override uint Xxb
    {
        get
        {
            return (uint)Module.abg<int>(1020470836);
        }
    }

    /// <summary>
    /// Connection object shared with yU.Gc; every sim call and every subscribed notification in
    /// this class goes through it.
    /// </summary>
    protected yU G5B = yU.Gc;
    /// <summary>
    /// Last non-empty flight name seen by OnFlightLoaded; used to tell a new flight from a repeat
    /// notification of the same one.
    /// </summary>
    private string lastFlightName;
    private static Lmb instance;
    /// <summary>
    /// Maps each registered event id back to the name it was registered under. It is rebuilt by EV
    /// and read by OnSystemEvent, OnObjectEvent and OnFilenameEvent, which log an error for ids
    /// missing from it.
    /// </summary>
    private Dictionary<uint, string> eventNames;
    /// <summary>
    /// Number of data requests the last setup created. The setup reads it to remove the old
    /// requests before creating new ones, and e4A resets it.
    /// </summary>
    private int dataRequestCount;

    /// <summary>
    /// Private, so instances come only from Gc. Dictionary.Add throws on a duplicate key, so the
    /// eleven pairs added to cIb must have distinct keys or construction fails.
    /// </summary>
    private Lmb()
    {
        this.cIb = new Dictionary<string, string>();
        this.cIb.Add(Module.abh<string>(3203617647), Module.abb<string>(2358486539));
        this.cIb.Add(Module.abf<string>(2174368748), Module.abf<string>(4167620553));
        this.cIb.Add(Module.abg<string>(3144566671), Module.abg<string>(135211693));
        this.cIb.Add(Module.abg<string>(752300397), Module.abg<string>(596996952));
        this.cIb.Add(Module.abb<string>(2104994528), Module.abb<string>(724629906));
        this.cIb.Add(Module.abi<string>(212556976), Module.abh<string>(441146784));
        this.cIb.Add(Module.abi<string>(3376305081), Module.abi<string>(2877835511));
        this.cIb.Add(Module.abg<string>(3885053751), Module.abi<string>(4143334753));
        this.cIb.Add(Module.abh<string>(266192671), Module.abb<string>(3248538468));
        this.cIb.Add(Module.abf<string>(1124096918), Module.abf<string>(2312143111));
        this.cIb.Add(Module.abg<string>(2878143254), Module.abi<string>(863634746));
        // System.Timers.Timer without a synchronizing object raises Elapsed on thread-pool
        // threads, so OnPositionTimerElapsed can run at the same time as the connection handlers.
        this.PositionTimer = new System.Timers.Timer();
        this.PositionTimer.Interval = Module.abb<double>(4042580222);
        this.PositionTimer.Elapsed += new ElapsedEventHandler(this.OnPositionTimerElapsed);
        // RequestNextObject runs every time this event fires; each call takes at most one id from
        // the queue, so the rate of this event limits how fast queued objects are requested.
        hc.Dc.ehv.ehs += new cJA.PUA(this.RequestNextObject);
        this.G5B.us += new yU.RPB(this.OnConnected);
        this.G5B.Rm += new yU.Fj(this.OnDisconnected);
        this.G5B.BEA += new yU.SF(this.OnQuit);
        this.G5B.ejz += new yU.uKB(this.OnObjectAdded);
        this.G5B.bP += new yU.NRB(this.OnDataReceived);
        this.G5B.jmA += new yU.IsB(this.OnObjectData);
        this.G5B.iUA += new yU.YFb(this.OnSystemEvent);
        this.G5B.GqA += new yU.hs(this.OnFrameRate);
        this.G5B.qA += new yU.ia(this.OnObjectEvent);
        this.G5B.ZD += new yU.cEC(this.OnFilenameEvent);
        this.G5B.f5 += new yU.DY(this.OnFlightLoaded);
    }

    protected override void iRA()
    {
        this.G5B.bus();
    }

    protected override void __n31e739653e12ce6b4abebb9b()
    {
        this.G5B.but(Module.abh<int>(257142558) != 0);
    }

    /// <summary>
    /// Resets the request count before the setup can read it, calls AsC with constant arguments and
    /// only then starts the position timer.
    /// </summary>
    protected override void e4A()
    {
        this.dataRequestCount = Module.abg<int>(1020470836);
        this.G5B.AsC(Module.abf<string>(2928741917), (uint)Module.abh<int>(905510080), (SPAD.neXt.SimConnect.Interfaces.SIMCONNECT_SIMOBJECT_TYPE)Module.abb<int>(369133078));
        this.PositionTimer.Start();
    }

    /// <summary>
    /// Stamps fjb with the connect time before Dv and UyA run, so later code comparing against fjb
    /// starts from the moment of connection.
    /// </summary>
    private void OnConnected()
    {
        ZB.Debug(Module.abi<string>(4027382851));
        this.fjb = DateTime.Now;
        this.Dv();
        this.UyA();
    }

    private void OnDisconnected()
    {
        ZB.Debug(Module.abb<string>(2407235614));
        this.ym();
    }

    private void OnQuit()
    {
        ZB.Debug(Module.abf<string>(3277821743));
        // NY gates the text, message and buv calls further down and makes EV call G5B.alc, so
        // after this runs those paths behave according to the constant boolean stored here.
        this.NY = Module.abg<int>(1020470836) != 0;
        this.hZb();
    }

    /// <summary>
    /// Sends an event to the constant object id used as the default target; the whole lookup and
    /// conversion path is in SGA.
    /// </summary>
    public override bool mfA(string eventName, object value = null)
    {
        return this.SGA(eventName, (uint)Module.abb<int>(1132202515), value);
    }

    /// <summary>
    /// The data word is computed first by GetEventData. Names with the tested prefix go to the sim
    /// as that name with another prefix put in front; every other name is looked up with HXB and
    /// its sb is used as the sim event name. The result is whatever G5B.bee returns for the send.
    /// </summary>
    public override bool SGA(string eventName, uint objectId, object value = null)
    {
        uint data = this.GetEventData(eventName, value);
        string simEventName = string.Empty;
        if (eventName.StartsWith(Module.abb<string>(3982123563)))
        {
            simEventName = Module.abf<string>(481958943) + eventName;
        }
        else
        {
            yU.Yxb eventInfo = this.G5B.HXB(eventName);
            simEventName = eventInfo.sb;
        }
        return this.G5B.bee(simEventName, objectId, data);
    }

    /// <summary>
    /// Converts an event's argument into the single uint the sim event carries. Names without the
    /// tested prefix are first run through ConvertToSimulator with the unit from HXB. Numbers are
    /// narrowed by cast: a double 3.7 becomes 3, and in the default unchecked context an int -1
    /// becomes 4294967295. A null value, or one of any other type, becomes the same constant
    /// default, and the other-type case is also logged as an error.
    /// </summary>
    private uint GetEventData(string eventName, object value = null)
    {
        uint result;
        if (!eventName.StartsWith(Module.abg<string>(2221898044)))
        {
            yU.Yxb eventInfo = this.G5B.HXB(eventName);
            value = this.ConvertToSimulator(value, eventInfo.hr);
        }
        if (value == null)
        {
            value = (uint)Module.abh<int>(3882853564);
        }
        if (value is uint)
        {
            result = (uint)value;
        }
        else if (value is int)
        {
            result = (uint)((int)value);
        }
        else if (value is float)
        {
            result = (uint)((float)value);
        }
        else if (value is double)
        {
            result = (uint)((double)value);
        }
        else
        {
            ZB.Error(Module.abh<string>(4257091984));
            result = (uint)Module.abh<int>(3882853564);
        }
        return result;
    }

    /// <summary>
    /// Registers every name in rAB with the connection and rebuilds eventNames from scratch, so ids
    /// from a previous registration are no longer known afterwards.
    /// </summary>
    protected override void EV()
    {
        ZB.Debug(Module.abh<string>(3173370533));
        if (this.NY)
        {
            this.G5B.alc();
        }
        this.eventNames = new Dictionary<uint, string>();
        using (List<string>.Enumerator enumerator = this.rAB.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                string name = enumerator.Current;
                uint eventId;
                // Names with this prefix are registered through bd with the prefix stripped by a
                // constant-length Substring. They skip the prefix handling in the other branch and
                // the Ge check.
                if (name.StartsWith(Module.abh<string>(3293126057)))
                {
                    eventId = this.G5B.bd(name.Substring(Module.abh<int>(1635573646)));
                }
                else
                {
                    string simEventName = string.Empty;
                    if (name.StartsWith(Module.abh<string>(2838742388)))
                    {
                        simEventName = Module.abf<string>(481958943) + name;
                    }
                    else
                    {
                        yU.Yxb eventInfo = this.G5B.HXB(name);
                        simEventName = eventInfo.sb;
                    }
                    eventId = this.G5B.wH(simEventName);
                    // Names also listed in Ge get kCc called on their new id with a constant flag,
                    // in addition to the registration.
                    if (this.Ge.Contains(name))
                    {
                        this.G5B.kCc(eventId, Module.abb<int>(1132202515) != 0);
                    }
                }
                // When two names come back with the same id, the first name keeps the entry and
                // later ones are dropped, so handlers see only the first name.
                if (!this.eventNames.ContainsKey(eventId))
                {
                    this.eventNames.Add(eventId, name);
                }
            }
        }
    }

    /// <summary>
    /// Ignored unless SIB is set. Every accepted event refreshes fjb, even one whose id is unknown
    /// and only logged. Known names can set GU, write a value through btr or call DdB with null.
    /// After that, every known name, including those handled specially, is passed on to h0A with
    /// its raw data.
    /// </summary>
    private void OnSystemEvent(uint eventId, uint data)
    {
        if (!this.SIB)
        {
            return;
        }
        this.fjb = DateTime.Now;
        if (!this.eventNames.ContainsKey(eventId))
        {
            ZB.Error(Module.abb<string>(4168074739));
            return;
        }
        string name = this.eventNames[eventId];
        if (name == Module.abh<string>(4002300855))
        {
            ZB.Debug(Module.abb<string>(1633946568), data);
            // Writes a boolean that is true only when the event's data, read as an int, equals the
            // constant on the right.
            this.btr(Module.abb<string>(2348755798), (int)data == Module.abg<int>(964910850));
        }
        else if (name == Module.abg<string>(3006568597))
        {
            ZB.Debug(Module.abb<string>(2504733764));
            this.GU = (Module.abh<int>(257142558) != 0);
        }
        else if (name == Module.abh<string>(3038334928))
        {
            ZB.Debug(Module.abb<string>(3796172387));
            this.GU = (Module.abi<int>(1644084690) != 0);
        }
        else if (name == Module.abb<string>(1447995392))
        {
            this.DdB(null);
        }
        this.h0A(name, data);
    }

    /// <summary>
    /// Rebuilds the periodic data requests. Old requests are removed by name first, using the count
    /// stored by the previous run, so the count must still match what that run created.
    /// </summary>
    protected override void __nbabd05181141e7928b69da90()
    {
        ZB.Debug(Module.abi<string>(2498070429));
        for (int index = Module.abg<int>(1020470836); index < this.dataRequestCount; index += Module.abi<int>(1912644792))
        {
            this.G5B.UTb(Module.abi<string>(4094712439) + index);
        }
        // The name tested and the name removed come from separate lookups, so the removal depends
        // on those two strings.
        if (this.GPA.Contains(Module.abf<string>(845625009)))
        {
            GPA.Remove(Module.abg<string>(55551896));
        }
        int count = Module.abf<int>(1490228029);
        int requestIndex = Module.abf<int>(1490228029);
        // Splits the variables into numbered requests. Each variable raises count, and
        // requestIndex = floor(count / divisor), so consecutive variables share a request until
        // count passes the next multiple of the divisor. The last index plus a constant becomes
        // the new request count.
        foreach (string variable in this.GPA)
        {
            count += Module.abh<int>(257142558);
            requestIndex = (int)Math.Floor((double)count / Module.abg<double>(1579714569));
            this.G5B.F5A(Module.abg<string>(4134616691) + requestIndex, variable);
        }
        this.dataRequestCount = requestIndex + Module.abi<int>(1912644792);
        // Subscribes each request built above with a constant period. The name prefix matches the
        // one OnDataReceived checks, so replies to these requests are the ones it converts.
        for (int request = Module.abf<int>(1490228029); request < this.dataRequestCount; request += Module.abg<int>(964910850))
        {
            this.G5B.buu(Module.abf<string>(3384840146) + request, (SPAD.neXt.SimConnect.Interfaces.SIMCONNECT_PERIOD)Module.abb<int>(369133078), (uint)Module.abf<int>(1490228029));
        }
    }

    /// <summary>
    /// Ignored unless SIB is set, and each reply refreshes fjb. Replies whose name has the traffic
    /// prefix update one traffic object. Replies without the data-request prefix are dropped. The
    /// rest have each value cast to the variable's declared type, converted from simulator units
    /// and written with btr, and btq then runs once per reply rather than once per value.
    /// </summary>
    private void OnDataReceived(string requestName, uint objectId, SPAD.neXt.SimConnect.Interfaces.ISimConnectDynamic data)
    {
        if (!this.SIB)
        {
            return;
        }
        this.fjb = DateTime.Now;
        if (requestName.StartsWith(Module.abi<string>(4032129773)))
        {
            this.UpdateTrafficObject((int)objectId, data);
            return;
        }
        if (!requestName.StartsWith(Module.abf<string>(3384840146)))
        {
            return;
        }
        foreach (string key in data.AllKeys)
        {
            object value = data.GetValue(key);
            yU.UEb variable = this.G5B.mNB(key);
            string valueType = variable.eka;
            if (valueType == Module.abg<string>(4106836698))
            {
                // One declared type turns an int or double into a bool that is true only when the
                // value equals the given constant. A value of any other runtime type is passed on
                // unchanged.
                if (value is int)
                {
                    value = ((int)value == Module.abf<int>(1947774071));
                }
                else if (value is double)
                {
                    value = ((double)value == Module.abf<double>(3305498450));
                }
            }
            else if (valueType == Module.abh<string>(3594708916))
            {
                if (value is double)
                {
                    // Double to int truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
                    value = (int)((double)value);
                }
            }
            else if (valueType == Module.abf<string>(3867679462))
            {
                if (value is int)
                {
                    value = (double)((int)value);
                }
            }
            value = this.ConvertFromSimulator(value, variable.hr);
            this.btr(key, value);
        }
        this.btq();
    }

    /// <summary>
    /// Takes at most one id from Qlb per call and asks for that object's data under a name made of
    /// a prefix plus the id. TryDequeue can still fail after the Count check if another thread
    /// empties the queue first; in that case nothing is requested.
    /// </summary>
    private void RequestNextObject()
    {
        if (this.Qlb.Count > Module.abf<int>(1490228029))
        {
            uint objectId;
            bool dequeued = this.Qlb.TryDequeue(out objectId);
            if (dequeued)
            {
                this.G5B.gY(objectId, Module.abf<string>(2582611772) + objectId, (SPAD.neXt.SimConnect.Interfaces.SIMCONNECT_PERIOD)Module.abf<int>(3866484698), (uint)Module.abb<int>(2345407721));
            }
        }
    }

    private void OnFrameRate(float frameRate, float simulationRate)
    {
        this.btr(Module.abh<string>(1331310008), (double)frameRate);
    }

    /// <summary>
    /// Any exception, such as an invalid cast when a field arrives with an unexpected type, is
    /// caught and logged. Fields already assigned before it stay set, and a new object is then
    /// never added to byc.
    /// </summary>
    private void UpdateTrafficObject(int objectId, SPAD.neXt.SimConnect.Interfaces.ISimConnectDynamic data)
    {
        try
        {
            bool skip = (bool)data.GetValue(Module.abb<string>(2025113653));
            string title = (string)data.GetValue(Module.abg<string>(1932709498));
            hc.icb trafficObject;
            // A set skip flag or an empty title makes the object unwanted: its request is removed
            // through MnA and any entry for it in byc is dropped.
            if (skip || string.IsNullOrEmpty(title))
            {
                this.G5B.MnA((uint)objectId, Module.abb<string>(733675030) + objectId);
                if (this.byc.ContainsKey(objectId))
                {
                    this.byc.TryRemove(objectId, out trafficObject);
                }
            }
            else
            {
                // An object already in byc is updated in place, so a reference held elsewhere sees
                // the new values. A missing id gets a fresh instance that is stored only after G6
                // has run.
                this.byc.TryGetValue(objectId, out trafficObject);
                if (trafficObject == null)
                {
                    trafficObject = new hc.icb();
                }
                string category = (string)data.GetValue(Module.abh<string>(3713625531));
                // Wk is set only for the two listed categories; any other category keeps the
                // existing value, or the new instance's default.
                if (category == Module.abf<string>(1209973646))
                {
                    trafficObject.Wk = (hc.I1A)Module.abh<int>(3882853564);
                }
                else if (category == Module.abf<string>(1868909857))
                {
                    trafficObject.Wk = (hc.I1A)Module.abg<int>(964910850);
                }
                trafficObject.G9b = (string)data.GetValue(Module.abf<string>(2645844957));
                trafficObject.dzC = (string)data.GetValue(Module.abb<string>(2289298246));
                trafficObject.BcD = title;
                trafficObject.isb = (string)data.GetValue(Module.abi<string>(3169470684));
                trafficObject.PIA = (string)data.GetValue(Module.abf<string>(2137712367));
                trafficObject.ejy = (string)data.GetValue(Module.abg<string>(3470687253));
                trafficObject.mbb = (string)data.GetValue(Module.abi<string>(274282681));
                trafficObject.RZ = (string)data.GetValue(Module.abf<string>(244295014));
                trafficObject.STb = (int)((double)data.GetValue(Module.abg<string>(2058910371)));
                trafficObject.QvA = (int)((double)data.GetValue(Module.abh<string>(978860369)));
                trafficObject.dc = (double)data.GetValue(Module.abh<string>(2912713958));
                trafficObject.Fb = (double)data.GetValue(Module.abg<string>(253667823));
                trafficObject.db = (int)((double)data.GetValue(Module.abf<string>(3782048629)));
                trafficObject.obA = (int)((double)data.GetValue(Module.abf<string>(452759965)));
                trafficObject.hLb = (bool)data.GetValue(Module.abb<string>(4151876383));
                trafficObject.Reb = (double)data.GetValue(Module.abb<string>(2454475343));
                trafficObject.fIB = (double)data.GetValue(Module.abh<string>(706886185));
                trafficObject.Ovb = (double)data.GetValue(Module.abf<string>(2917543093)) * Module.abb<double>(2119752594);
                trafficObject.aOc = (double)data.GetValue(Module.abh<string>(1451904441));
                trafficObject.fYb = (double)data.GetValue(Module.abg<string>(1096579829));
                // X comes from Fb and Y from dc, read under the same keys that the timer and the
                // teleport method fill from their longitude and latitude values.
                trafficObject.Li = new PointF((float)trafficObject.Fb, (float)trafficObject.dc);
                this.G6(trafficObject);
                if (!this.byc.ContainsKey(objectId))
                {
                    this.byc.TryAdd(objectId, trafficObject);
                }
            }
        }
        catch (Exception exception)
        {
            ZB.Error(exception, Module.abg<string>(3262505289), new object[Module.abg<int>(1020470836)]);
        }
    }

    public override void Bb(Dictionary<string, object> values, uint objectId)
    {
        this.Bb(values, objectId, null);
    }

    /// <summary>
    /// Each key whose variable has an event name in ekc is sent as that event to the object and
    /// removed from values. Other values are converted in place to simulator units. When every key
    /// became an event, nothing is written; otherwise the remaining values go to G5B.Bb together
    /// with the optional request name.
    /// </summary>
    private void Bb(Dictionary<string, object> values, uint objectId, string requestName)
    {
        foreach (string key in qjA.aNd<Dictionary<string, object>.KeyCollection>(values.Keys))
        {
            yU.UEb variable = this.G5B.mNB(key);
            if (!string.IsNullOrEmpty(variable.ekc))
            {
                this.SGA(variable.ekc, objectId, values[key]);
                values.Remove(key);
            }
            else
            {
                values[key] = this.ConvertToSimulator(values[key], variable.hr);
            }
        }
        if (values.Count == 0)
        {
            return;
        }
        this.G5B.Bb(values, objectId, requestName);
    }

    /// <summary>
    /// Handles objects of type BLB.bP only, and only the first time an id is seen: OLA records it
    /// so repeat notifications do nothing. The new object then receives an event, the values stored
    /// in Zyb by eyA, and events computed from two Zyb entries.
    /// </summary>
    private void OnObjectAdded(yU.BLB objectType, uint objectId)
    {
        try
        {
            if (!this.SIB)
            {
                return;
            }
            if (objectType != yU.BLB.bP)
            {
                return;
            }
            if (!this.OLA.Contains(objectId))
            {
                lock (this.OLA)
                {
                    this.OLA.Add(objectId);
                }
                this.G5B.JLA(objectId, (yU.BLB)Module.abf<int>(1490228029));
                this.SGA(Module.abg<string>(2772940037), objectId, Module.abg<int>(964910850));
                this.Bb(this.Zyb, objectId);
                // One Zyb value is divided by a constant, multiplied by another and square-rooted
                // before it is sent as an event argument.
                double scaledValue = this.Zyb[Module.abf<string>(2765783449)] / Module.abh<double>(1467805803);
                this.SGA(Module.abi<string>(791080400), objectId, Math.Sqrt(scaledValue * Module.abf<double>(2309008744)));
                // The second event is sent only when the Zyb entry under the vertical-speed key
                // from eyA differs from the constant. Ratios above the threshold use a plain
                // square root; the other branch negates the ratio inside the root and offsets the
                // result by constants.
                if (this.Zyb[Module.abf<string>(2917543093)] != Module.abf<double>(1490228029))
                {
                    double ratio = this.Zyb[Module.abh<string>(1790607636)] / Module.abh<double>(652621925);
                    double result = Module.abf<double>(1490228029);
                    if (ratio > Module.abi<double>(1644084690))
                    {
                        result = Math.Sqrt(ratio * Module.abh<double>(4238414423));
                    }
                    else
                    {
                        result = Module.abh<double>(2070971521) - Math.Sqrt(-ratio * Module.abf<double>(2791848060)) + Module.abg<double>(680280171);
                    }
                    this.SGA(Module.abb<string>(2416280738), objectId, result);
                }
            }
        }
        catch (Exception exception)
        {
            ZB.Error(exception, Module.abi<string>(2459419795), new object[Module.abh<int>(3882853564)]);
        }
    }

    /// <summary>
    /// Filters objects before they are queued for detail requests. Objects with the skip flag set
    /// are dropped, ids already tracked in byc are dropped, and categories other than the two
    /// listed are dropped. Queued ids are requested later, one per call of RequestNextObject.
    /// </summary>
    private void OnObjectData(uint objectId, SPAD.neXt.SimConnect.Interfaces.ISimConnectDynamic data)
    {
        try
        {
            if (!this.SIB)
            {
                return;
            }
            bool skip = (bool)data.GetValue(Module.abg<string>(3401405254));
            if (skip)
            {
                return;
            }
            if (this.byc.ContainsKey((int)objectId))
            {
                return;
            }
            string category = (string)data.GetValue(Module.abf<string>(1748070456));
            if (!(category == Module.abf<string>(1209973646)))
            {
                if (!(category == Module.abg<string>(3743880904)))
                {
                    return;
                }
            }
            this.Qlb.Enqueue(objectId);
        }
        catch (Exception exception)
        {
            ZB.Error(exception, Module.abg<string>(3613170576), new object[Module.abb<int>(1132202515)]);
        }
    }

    /// <summary>
    /// Only two event types are handled. For one registered name the object is queued for a detail
    /// request. For another its request is removed through MnA, using the same prefix-plus-id name
    /// that RequestNextObject uses, and the object is dropped from byc.
    /// </summary>
    private void OnObjectEvent(uint objectId, uint eventId, yU.Icc eventType)
    {
        try
        {
            if (!this.SIB)
            {
                return;
            }
            if (eventType != (yU.Icc)Module.abg<int>(1916261361) && eventType != (yU.Icc)Module.abg<int>(3301617138))
            {
                return;
            }
            if (!this.eventNames.ContainsKey(eventId))
            {
                ZB.Error(Module.abg<string>(1654909568));
                return;
            }
            string name = this.eventNames[eventId];
            if (name == Module.abh<string>(378492823))
            {
                this.Qlb.Enqueue(objectId);
            }
            else if (name == Module.abf<string>(3293090554))
            {
                this.G5B.MnA(objectId, Module.abf<string>(2582611772) + objectId);
                hc.icb trafficObject;
                this.byc.TryRemove((int)objectId, out trafficObject);
            }
        }
        catch (Exception exception)
        {
            ZB.Error(exception, Module.abb<string>(674706346), new object[Module.abf<int>(1490228029)]);
        }
    }

    /// <summary>
    /// Converts raw sim values for three unit names by passing them through C7D.ceq and then
    /// scaling or offsetting with constants. A value of the wrong runtime type is logged and
    /// returned unchanged, as is any value whose unit is empty or not one of the three.
    /// </summary>
    private object ConvertFromSimulator(object value, string unit)
    {
        if (string.IsNullOrEmpty(unit))
        {
            return value;
        }
        if (unit == Module.abh<string>(2625772741))
        {
            if (value is double)
            {
                return (double)C7D.ceq((uint)((double)value)) / Module.abi<double>(1645699901);
            }
            ZB.Error(Module.abi<string>(3301756399));
        }
        else if (unit == Module.abi<string>(2919238731))
        {
            if (value is double)
            {
                return (double)C7D.ceq((uint)((double)value)) / Module.abh<double>(3354554614) + Module.abf<double>(3952744047);
            }
            ZB.Error(Module.abi<string>(1307878119));
        }
        else if (unit == Module.abh<string>(3494621571))
        {
            if (value is int)
            {
                return (int)C7D.ceq((uint)((int)value));
            }
            ZB.Error(Module.abh<string>(2481378790));
        }
        return value;
    }

    /// <summary>
    /// Reverse direction for three other unit names, each expecting one runtime type and passed to
    /// C7D.dJB. For the first unit the double is rounded before being multiplied as a uint, so 2.5
    /// rounds to 2 under the banker's rounding Math.Round uses. A mismatched type is logged and the
    /// value is returned unchanged.
    /// </summary>
    private object ConvertToSimulator(object value, string unit)
    {
        if (string.IsNullOrEmpty(unit))
        {
            return value;
        }
        if (unit == Module.abg<string>(3852715891))
        {
            if (value is double)
            {
                return C7D.dJB((uint)Math.Round((double)value) * (uint)Module.abh<int>(2349136542));
            }
            ZB.Error(Module.abh<string>(1732285484));
        }
        else if (unit == Module.abf<string>(2810251238))
        {
            if (value is double)
            {
                return C7D.dJB((uint)Math.Round((double)value * Module.abg<double>(808705514)));
            }
            ZB.Error(Module.abg<string>(3634119820));
        }
        else if (unit == Module.abf<string>(2403291744))
        {
            if (value is uint)
            {
                return C7D.dJB((uint)value);
            }
            ZB.Error(Module.abg<string>(1648078819));
        }
        return value;
    }

    /// <summary>
    /// Runs on a timer thread. It reads the two current values through czc and reports them to the
    /// connection with a constant object type.
    /// </summary>
    private void OnPositionTimerElapsed(object sender, ElapsedEventArgs e)
    {
        double latitude = this.czc(Module.abg<string>(715453082));
        double longitude = this.czc(Module.abg<string>(253667823));
        this.G5B.EOA((yU.BLB)Module.abg<int>(964910850), latitude, longitude);
    }

    /// <summary>
    /// Ignores empty names. Only a name different from the last one stores the name, logs it and
    /// passes a date and texture on. The date stays DateTime.MinValue unless year, month and day
    /// all exceed their thresholds. G7A runs on every non-empty notification, with the changed flag
    /// telling whether the name was new.
    /// </summary>
    private void OnFlightLoaded(yU.BLB objectType, string flightName)
    {
        if (string.IsNullOrEmpty(flightName))
        {
            return;
        }
        bool changed = Module.abf<int>(1490228029) != 0;
        if (flightName != this.lastFlightName)
        {
            changed = (Module.abb<int>(2345407721) != 0);
        }
        if (changed)
        {
            this.lastFlightName = flightName;
            ZB.Debug(Module.abh<string>(3015599475), flightName);
            DateTime dateTime = DateTime.MinValue;
            DateTime time = this.aUb.Cz(this.bL(Module.abb<string>(4045561648)));
            int year = this.bL(Module.abi<string>(1008925141));
            int month = this.bL(Module.abf<string>(1336084952));
            int day = this.bL(Module.abh<string>(3838025912));
            if (year > Module.abi<int>(1644084690) && month > Module.abb<int>(1132202515) && day > Module.abf<int>(1490228029))
            {
                dateTime = new DateTime(year, month, day, time.Hour, time.Minute, time.Second);
            }
            int texture = this.bL(Module.abb<string>(3316674493));
            hc.Dc.ehv.xOB.d3b(flightName, dateTime);
            hc.Dc.ehv.xOB.cED(texture);
        }
        this.G7A(changed);
    }

    /// <summary>
    /// Pulls one text part out of the command with bzD, logs it and passes it to P7.
    /// </summary>
    public override void zA(RvB command)
    {
        string text = command.bzD((RvB.Ihb)Module.abg<int>(1916261361));
        ZB.Debug(Module.abg<string>(1998744106), text);
        this.G5B.P7(text);
    }

    public override void IN(string text)
    {
        this.G5B.z1A(text);
    }

    public override void __n8c0d2b4f57c03c57f8dabd5a()
    {
        this.G5B.dZB();
    }

    /// <summary>
    /// Moves the object whose id is Xxb by writing three values under a named request. These keys
    /// go through the private Bb, so any key that maps to an event is sent as that event instead of
    /// being written.
    /// </summary>
    public override void __ne96ac948ff1486a98d66d9f3(double latitude, double longitude, double heading)
    {
        Dictionary<string, object> values = new Dictionary<string, object>();
        values.Add(Module.abh<string>(2912713958), latitude);
        values.Add(Module.abh<string>(2538167305), longitude);
        values.Add(Module.abh<string>(706886185), heading);
        this.Bb(values, this.Xxb, Module.abb<string>(4088666837));
    }

    /// <summary>
    /// Sends one of two events according to enable, then writes through the name-and-id overload.
    /// On ground, or when B5C is set, the position goes in one InitialPosition call and the method
    /// returns. Otherwise the values are written one by one. Airspeed is truncated to uint either
    /// way, so 120.9 becomes 120.
    /// </summary>
    public override void pXA(double latitude, double longitude, int altitude, double heading, bool onGround, double pitch, double bank, double airspeed, bool enable, int value, double extra = -1.7976931348623157E+308)
    {
        if (enable)
        {
            this.mfA(Module.abh<string>(3527935959), null);
        }
        else
        {
            this.mfA(Module.abh<string>(2858679669), null);
        }
        this.Bb(Module.abf<string>(515993150), (uint)value);
        if (hc.Dc.AA.etf.B5C || onGround)
        {
            SPAD.neXt.SimConnect.Interfaces.InitialPosition initialPosition = new SPAD.neXt.SimConnect.Interfaces.InitialPosition();
            initialPosition.data.Latitude = latitude;
            initialPosition.data.Longitude = longitude;
            initialPosition.data.Altitude = (double)altitude;
            initialPosition.data.Heading = heading;
            initialPosition.data.Pitch = pitch;
            initialPosition.data.Bank = bank;
            initialPosition.data.Airspeed = (uint)airspeed;
            initialPosition.data.OnGround = onGround;
            this.G5B.aPB(initialPosition);
            return;
        }
        Dictionary<string, double> values = new Dictionary<string, double>();
        values.Add(Module.abf<string>(3007380639), latitude);
        values.Add(Module.abh<string>(2538167305), longitude);
        values.Add(Module.abi<string>(2613082378), (double)altitude);
        values.Add(Module.abh<string>(706886185), heading);
        values.Add(Module.abi<string>(3345450088), pitch);
        values.Add(Module.abb<string>(1818388398), bank);
        values.Add(Module.abg<string>(3556300114), (double)((uint)airspeed));
        this.Bb(values);
    }

    /// <summary>
    /// Only one registered name is acted on: its file name is handed to DdB. Unknown ids are
    /// logged, and any other name is ignored.
    /// </summary>
    private void OnFilenameEvent(uint objectId, uint eventId, string fileName)
    {
        if (!this.eventNames.ContainsKey(eventId))
        {
            ZB.Error(Module.abh<string>(2171389072));
            return;
        }
        string name = this.eventNames[eventId];
        if (name == Module.abh<string>(2416821855))
        {
            this.DdB(fileName);
        }
    }

    /// <summary>
    /// This and the next two forwards send their text only while NY is set; otherwise they return
    /// without doing anything.
    /// </summary>
    public override void fd(string text)
    {
        if (!this.NY)
        {
            return;
        }
        this.G5B.fd(text);
    }

    public override void jPA(string text, string extra = null)
    {
        if (!this.NY)
        {
            return;
        }
        this.G5B.jPA(text, extra);
    }

    public override void __n586bf1d6650490112e048e0a(string text)
    {
        if (!this.NY)
        {
            return;
        }
        this.G5B.buv(text);
    }

    /// <summary>
    /// Stores the spawn values in Zyb before creating the object, because OnObjectAdded reads them
    /// when the connection reports the new object. Pitch, bank, airspeed and the ground flag come
    /// from constants, not from the arguments.
    /// </summary>
    public override void eyA(double latitude, double longitude, string title, int altitude, double heading, double airspeed, double verticalSpeed)
    {
        this.Zyb = new Dictionary<string, double>();
        this.Zyb.Add(Module.abh<string>(2912713958), latitude);
        this.Zyb.Add(Module.abi<string>(851487027), longitude);
        this.Zyb.Add(Module.abh<string>(2429303764), (double)altitude);
        this.Zyb.Add(Module.abh<string>(706886185), heading);
        this.Zyb.Add(Module.abb<string>(1084803303), airspeed);
        this.Zyb.Add(Module.abf<string>(2917543093), verticalSpeed);
        SPAD.neXt.SimConnect.Interfaces.SIMCONNECT_DATA_INITPOSITION position = new SPAD.neXt.SimConnect.Interfaces.SIMCONNECT_DATA_INITPOSITION();
        position.Latitude = latitude;
        position.Longitude = longitude;
        position.Altitude = (double)altitude;
        position.Heading = heading;
        position.Pitch = Module.abi<double>(1644084690);
        position.Bank = Module.abb<double>(1132202515);
        position.Airspeed = (uint)Module.abg<int>(1020470836);
        position.OnGround = (Module.abi<int>(1644084690) != 0);
        this.G5B.wv(title, Module.abf<string>(3621903116), position, (yU.BLB)Module.abh<int>(3882853564));
    }

    /// <summary>
    /// Calls ouA for every id recorded by OnObjectAdded, then clears OLA, so later notifications
    /// for those ids are treated as new objects again.
    /// </summary>
    public override void __n5e0a887c5a9c6c6abe0f39a6()
    {
        using (List<uint>.Enumerator enumerator = this.OLA.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                uint objectId = enumerator.Current;
                this.G5B.ouA(objectId, (yU.BLB)Module.abi<int>(1644084690));
            }
        }
        lock (this.OLA)
        {
            this.OLA.Clear();
        }
    }

    /// <summary>
    /// Sends year, day of year, hour and minute as four events. The non-short-circuit &amp; means
    /// every event is sent even after one fails, and any false result makes the return value false.
    /// </summary>
    public override bool GEA(DateTime time)
    {
        ZB.Debug(Module.abh<string>(1707647057), time.ToString());
        bool success = Module.abf<int>(1947774071) != 0;
        success &= this.mfA(Module.abf<string>(2643577847), (uint)time.Year);
        success &= this.mfA(Module.abg<string>(2838974645), (uint)time.DayOfYear);
        success &= this.mfA(Module.abb<string>(3873231319), (uint)time.Hour);
        return success & this.mfA(Module.abb<string>(3951464736), (uint)time.Minute);
    }

    public override void Oo()
    {
        this.mfA(Module.abi<string>(2557043548), null);
    }

    public override void __n3784887e276dcde8ec9a8f8b()
    {
        this.mfA(Module.abi<string>(793074736), null);
    }

    /// <summary>
    /// Sends four events in a fixed order; the third event's name is formed by appending value to a
    /// prefix.
    /// </summary>
    public override void __nd9f2e02915744d0085793785(int value)
    {
        this.mfA(Module.abb<string>(791469229), null);
        this.mfA(Module.abh<string>(703762622), null);
        this.mfA(Module.abf<string>(355847637) + value, null);
        this.mfA(Module.abi<string>(3572310837), null);
    }

    /// <summary>
    /// Disposes the shared connection object; the singleton keeps its reference afterwards and
    /// nothing here recreates it.
    /// </summary>
    protected override void __nff372314539ed27791057715()
    {
        this.G5B.Dispose();
    }
}
