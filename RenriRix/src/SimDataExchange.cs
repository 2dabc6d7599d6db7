/*
 * Connects a simulator client to a remote HTTP service through one shared instance. Start picks a
 * simulator variant from whichever marker file exists under a settings path. It then hands
 * GetValue, SetSimValue and SetConfigValue to the registry under fixed names, creates a new FBA
 * client and sends the first status and aircraft queries. Stop hands the same three methods to the
 * registry's other methods and disposes the client. Registry callbacks reach the simulator only
 * through GetVariable and SetVariable, scaling some numbers on the way. Each pollTimer tick
 * queries status, aircraft while none are known, and flights, and the XML completion handlers
 * merge replies into Aircraft and Flights and raise AircraftChanged or FlightsChanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Net;
using NLog;

partial class SimDataExchange
{	
    /// <summary>
    /// Replaced as a whole by LoadRegistry, both in the constructor and on every settings change;
    /// Start and Stop use whichever instance the field holds when they run.
    /// </summary>
    private rZb registry;
    /// <summary>
    /// Created anew in each Start and disposed in Stop; GetVariable and SetVariable return their
    /// fallback results without calling it while the field is null.
    /// </summary>
    private FBA simClient;

	/// <summary>
	/// Created on the first read of Instance through the ?? expression; the private constructor
	/// makes that property the only way to obtain an instance.
	/// </summary>
	private static SimDataExchange instance;
    /// <summary>Instance</summary>
    public static SimDataExchange Instance { get { return instance ?? (instance = new SimDataExchange()); } }
	
	/// <summary>
	/// Volatile because the WebClient completion handlers read it on other threads; both return at
	/// once when it is set, and both assign pollTimer.Enabled at their end only while it is clear.
	/// </summary>
	protected volatile bool stopped = false;
	/// <summary>
	/// Never started directly: Enabled is assigned only in Stop, OnTimerElapsed and the two
	/// completion handlers, so whether another tick follows is decided in those places.
	/// </summary>
	protected System.Timers.Timer pollTimer;
    /// <summary>
    /// Base of every request URI; each request appends a path and passes the settings values jJd
    /// and p3B to string.Format as arguments, with one extra argument for ReportState and
    /// ReportStatus.
    /// </summary>
    private static readonly string ServiceUrl = Module1.pq<string>(2620845696);
    /// <summary>
    /// Copied into pollTimer.Interval in Start; System.Timers.Timer reads that interval as
    /// milliseconds.
    /// </summary>
    private static readonly int PollInterval = Module1.px<int>(612874751);

	/// <summary>
	/// The constructor subscribes to its bKD.ldA event, and every request and the marker-file check
	/// read their values from bKD.tb.LtA.
	/// </summary>
	private readonly oXb settings = oXb.Nh;    
    private readonly Logger log = LogManager.GetLogger(Module1.px<string>(3974125671));

    public enum SimVariant { Primary, Secondary }
	/// <summary>
	/// Set in Start and read by GetValue, SetSimValue and SetConfigValue to pick which simulator
	/// variables to use; a value outside the two enum members makes those switches throw
	/// InvalidOperationException.
	/// </summary>
	private SimVariant variant;
	public SimVariant Variant { get { return variant; } set { variant = value; } }
    /// <summary>
    /// Guards the entry points: Start returns if it is set, Restart and Stop return if it is clear,
    /// and the three registry callbacks return a default without touching the simulator while it is
    /// clear.
    /// </summary>
    private bool running = false;
    public bool IsRunning { get { return running; } set { running = value; } }

	/// <summary>
	/// Konstruktor
	/// </summary>
	private SimDataExchange()
	{
		// Loads the registry first, so it exists before a settings change can replace it and
		// before Start registers callbacks on it.
		LoadRegistry();

        // The subscription is never removed, so the singleton reloads the registry on every
        // settings change for the rest of the process.
        settings.bKD.ldA += OnSettingsChanged;
		
		// Only the Elapsed handler is attached here; Start sets the interval.
		pollTimer = new System.Timers.Timer();		
		pollTimer.Elapsed += OnTimerElapsed;

    }

    /// <summary>Pri zmene nastaveni</summary>
    private void OnSettingsChanged()
    {
        LoadRegistry();
    }
    /// <summary>Zmena nastaveni</summary>
    private void LoadRegistry()
    {
        registry = rZb.d7A();
    }

	public void Start()
	{
        // A second Start while running does nothing, so callbacks are never registered twice.
        if (IsRunning) return;
		log.Debug(Module1.pt<string>(565383833));
        // IsRunning is assigned before any callback is registered, because every callback checks
        // it on entry.
        IsRunning = Module1.pv<int>(3390559554) != 0;

        // The marker files are checked in order: a first match selects Secondary, otherwise a
        // second match selects Primary, and when neither exists this is logged and Primary is used
        // anyway.
        if (File.Exists(settings.bKD.tb.LtA.n8 + Module1.pw<string>(472927076)))
            Variant = SimVariant.Secondary;
        else if (File.Exists(settings.bKD.tb.LtA.n8 + Module1.pv<string>(2599894644)))
            Variant = SimVariant.Primary;
        else
        {
            log.Info(Module1.pq<string>(2466187785));
            Variant = SimVariant.Primary;
        }
               
		// Seven names are bound to GetValue through GGC; GetValue compares each incoming name
		// against its own list and throws ArgumentOutOfRangeException for any name it does not
		// match.
		registry.GGC(Module1.px<string>(4237884942), new rZb.kPC(GetValue));
		registry.GGC(Module1.pw<string>(966645832), new rZb.kPC(GetValue));
		registry.GGC(Module1.px<string>(413954387), new rZb.kPC(GetValue));
		registry.GGC(Module1.pv<string>(1208596577), new rZb.kPC(GetValue));
        registry.GGC(Module1.pt<string>(513095287), new rZb.kPC(GetValue));
        registry.GGC(Module1.pv<string>(2187492965), new rZb.kPC(GetValue));
        registry.GGC(Module1.pv<string>(3673907989), new rZb.kPC(GetValue));

		// Five names are bound to SetSimValue through BUA; Stop later passes SetSimValue to kWB
		// under five names.
		registry.BUA(Module1.pt<string>(3973837), new rZb.WEb(SetSimValue));
		registry.BUA(Module1.pw<string>(3845593330), new rZb.WEb(SetSimValue));
		registry.BUA(Module1.pv<string>(2187492965), new rZb.WEb(SetSimValue));
        registry.BUA(Module1.pt<string>(3002577079), new rZb.WEb(SetSimValue));
        registry.BUA(Module1.pq<string>(2701432306), new rZb.WEb(SetSimValue));

        // Eight names are bound to SetConfigValue through iYD, and Stop passes it to jMC under
        // eight names.
        registry.iYD(Module1.pv<string>(4124485417), new rZb.Gcd(SetConfigValue));
        registry.iYD(Module1.pt<string>(1531338187), new rZb.Gcd(SetConfigValue));
        registry.iYD(Module1.pv<string>(3166389353), new rZb.Gcd(SetConfigValue));
        registry.iYD(Module1.pw<string>(89675029), new rZb.Gcd(SetConfigValue));
        registry.iYD(Module1.pw<string>(841598282), new rZb.Gcd(SetConfigValue));
        registry.iYD(Module1.pq<string>(2936676827), new rZb.Gcd(SetConfigValue));

        registry.iYD(Module1.pv<string>(3155382708), new rZb.Gcd(SetConfigValue));
        registry.iYD(Module1.pw<string>(3144557315), new rZb.Gcd(SetConfigValue));

		// A fresh client is made on every Start, because Stop disposes the previous one.
		simClient = new FBA();
        simClient.aqw(settings.bKD.tb.LtA.jJd, Module1.pt<int>(3225089119) != 0);

		pollTimer.Interval = PollInterval;

        // New empty dictionaries on each Start drop every aircraft and flight from an earlier run,
        // so OnTimerElapsed sees Aircraft.Count == 0 and asks for aircraft again.
        Aircraft = new Dictionary<string, AircraftEntry>();
        Flights = new Dictionary<int, FlightEntry>();
					
		// Clears the scenario fields so that nothing from an earlier run survives a restart.
		ResetScenario();
		
        // stopped is assigned before the first requests go out, since their completion handlers
        // return at once while it is set.
        stopped = Module1.px<int>(3916378552) != 0;

        // Both requests are asynchronous; Start returns before the replies arrive, and the
        // aircraft reply handler is where pollTimer.Enabled is next assigned.
        QueryStatus();
		QueryAircraft();
	}
	
    /// <summary>
    /// Nulls all five scenario fields; called from Start and ClearScenario.
    /// </summary>
    private void ResetScenario()
	{
		scenarioKey = null;
		scenarioName = null;
		scenarioPath = null;
		scenarioData = null;
		scenarioItems = null;
	}
	/// <summary>
	/// Restartovani
	/// </summary>
	public void Restart() 
	{
        // Does nothing unless running, so Restart never starts a stopped exchange; Stop must run
        // first so that Start's own IsRunning guard lets it through.
        if (!IsRunning) return;
        Stop();
        Start();
	}
	
	/// <summary>
	/// Zastaveni
	/// </summary>
	public void Stop()
	{
        // Returns early when not running, so a second Stop does not unregister callbacks or
        // dispose the client again.
        if (!IsRunning) return;
		log.Debug(Module1.pv<string>(317753349));
		
		// The delegates built with new here are equal to the ones from Start, because delegates
		// compare by target and method, not by reference.
		registry.kmD(Module1.pv<string>(3693545533), new rZb.kPC(GetValue));
		registry.kmD(Module1.pt<string>(185526541), new rZb.kPC(GetValue));
		registry.kmD(Module1.pv<string>(1219603222), new rZb.kPC(GetValue));
		registry.kmD(Module1.pt<string>(3973837), new rZb.kPC(GetValue));
		registry.kmD(Module1.pw<string>(3845593330), new rZb.kPC(GetValue));
		registry.kmD(Module1.pv<string>(2187492965), new rZb.kPC(GetValue));
		registry.kmD(Module1.px<string>(2143774806), new rZb.kPC(GetValue));

		registry.kWB(Module1.pw<string>(947110920), new rZb.WEb(SetSimValue));
		registry.kWB(Module1.pt<string>(513095287), new rZb.WEb(SetSimValue));
		registry.kWB(Module1.pv<string>(2187492965), new rZb.WEb(SetSimValue));
		registry.kWB(Module1.px<string>(528760960), new rZb.WEb(SetSimValue));
        registry.kWB(Module1.px<string>(140885267), new rZb.WEb(SetSimValue));

		registry.jMC(Module1.pt<string>(548778869), new rZb.Gcd(SetConfigValue));
		registry.jMC(Module1.pv<string>(3611810967), new rZb.Gcd(SetConfigValue));
		registry.jMC(Module1.px<string>(535977778), new rZb.Gcd(SetConfigValue));
		registry.jMC(Module1.pv<string>(2689160770), new rZb.Gcd(SetConfigValue));
        registry.jMC(Module1.pt<string>(3685242591), new rZb.Gcd(SetConfigValue));
        registry.jMC(Module1.pw<string>(3865128242), new rZb.Gcd(SetConfigValue));

        registry.jMC(Module1.pv<string>(3155382708), new rZb.Gcd(SetConfigValue));
        registry.jMC(Module1.pt<string>(4149769808), new rZb.Gcd(SetConfigValue));

		// Disposed but not set to null, so the field keeps referring to the old client until the
		// next Start replaces it.
		if (simClient != null) simClient.Dispose();

        // stopped is assigned before the timer and IsRunning, so replies still in flight see it on
        // entry to their handlers.
        stopped = Module1.pv<int>(3390559554) != 0;

		pollTimer.Enabled = Module1.pq<int>(1975038259) != 0;

        IsRunning = Module1.pq<int>(1975038259) != 0;
	}
	
	/// <summary>
	/// vyvolano casovacem
	/// </summary>
	private void OnTimerElapsed(object sender, System.EventArgs e)
	{
		// Enabled is assigned before any request of this tick goes out; the completion handlers
		// assign it again when their replies arrive.
		pollTimer.Enabled = Module1.pw<int>(3078194890) != 0;

        QueryStatus();
        // Aircraft are requested only while the dictionary is empty; once any entry exists, ticks
        // query only status and flights.
        if (Aircraft.Count == 0)
            QueryAircraft();
        QueryFlights();
	}
	
	/// <summary>
	/// Vrati objekt s hodnotu
	/// </summary>
	private object GetValue(string name, object data)
	{
        // While not running, the incoming data is returned unchanged.
        if (!IsRunning) return data;

		// The variable read depends on Variant: an int above a threshold maps to one bool, and
		// anything else maps to the fallback, including null from a missing client or a non-int
		// value.
		if (name == Module1.pt<string>(601989913))
		{
            string variable = string.Empty;
            switch (variant)
            {
                case SimVariant.Primary:
                    variable = Module1.px<string>(4292711317);
                    break;
                case SimVariant.Secondary:
                    variable = Module1.pv<string>(807201543);
                    break;
                default:
                    throw new InvalidOperationException();
            }
            object value = GetVariable(variable);
            if (value is int)
            {
                int count = (int)value;
                if (count > Module1.pq<int>(1975038259))
                    return Module1.px<int>(3308417143) != 0;
            }
            return Module1.pt<int>(3225089119) != 0;
		}
		// A bool variable is passed straight through; any other type, or null, yields the
		// fallback.
		if (name == Module1.pw<string>(966645832))
		{
            object value = GetVariable(Module1.pw<string>(3054871572));
            if (value is bool)
            {
                bool flag = (bool)value;
                return flag;
            }
            return Module1.pv<int>(1399746843) != 0;
		}
        if (name == Module1.pv<string>(1219603222))
        {
            object value = GetVariable(Module1.pq<string>(3059138005));
            if (value is bool)
            {
                bool flag = (bool)value;
                return flag;
            }
            return Module1.pw<int>(3078194890) != 0;
        }
        // Raw doubles are multiplied by hg.JSd and divided by a registry factor: with hg.JSd at 2
        // and a factor of 4, a raw 10 becomes 5. When the variable is not a double, a boxed int is
        // returned instead of a double.
        if (name == Module1.pq<string>(2328292385))
        {
            object value = GetVariable(Module1.pv<string>(3243435868));
            if (value is double)
            {
                double number = (double)value;
                return number * hg.JSd / registry.muA(Module1.pw<string>(4189242968));
            }
            return Module1.pt<int>(3225089119);
        }
		// Same scaling as the branch above, with its own registry factor key.
		if (name == Module1.pt<string>(513095287))
		{
            object value = GetVariable(Module1.pw<string>(3067904895));
            if (value is double)
            {
                double number = (double)value;
                return number * hg.JSd / registry.muA(Module1.px<string>(3860599434));
            }
            return Module1.px<int>(3916378552);
		}
		// Same scaling again; this factor key is the one SetSimValue uses when it scales values
		// back.
		if (name == Module1.pw<string>(130322516))
		{
            object value = GetVariable(Module1.pq<string>(2921242605));
            if (value is double)
            {
                double number = (double)value;
                return number * hg.JSd / registry.muA(Module1.pv<string>(1368654065));
            }
            return Module1.pq<int>(1975038259);
		}
        // The double is returned as read, without scaling.
        if (name == Module1.pv<string>(3673907989))
        {
            object value = GetVariable(Module1.px<string>(4037761775));
            if (value is double)
            {
                double number = (double)value;
                return number;
            }
            return Module1.pt<int>(3225089119);
        }
		// Reached by any name not matched above.
		throw new ArgumentOutOfRangeException(nameof(name));
	}

    private bool SetSimValue(string name, object data)
	{
        // When not running, a fallback bool is returned and nothing is written.
        if (!IsRunning) return Module1.pv<int>(1399746843) != 0;

		// Writes only when data is the int 0 or a double equal to a Module1 value; any other data,
		// of any type, skips the writes but returns the same result.
		if (name == Module1.pt<string>(3002577079))
		{
            bool apply = false;
            if (data is int && (int)data == 0)
                apply = true;
            else if (data is double && (double)data == Module1.pv<double>(3302506394))
                apply = true;

            if (apply)
            {
                // The Secondary variant writes two variables; Primary writes one.
                if (Variant == SimVariant.Secondary)
                {
                    SetVariable(Module1.pw<string>(2501241736), Module1.pv<int>(3390559554));
                    SetVariable(Module1.pt<string>(2275296845), Module1.pq<int>(1975038259));
                }
                else
                {
                    SetVariable(Module1.pw<string>(406514407), Module1.pv<int>(3390559554) != 0);
                }
            }
            return Module1.pq<int>(1975038259) != 0;
		}
		if (name == Module1.pq<string>(2701432306))
		{
            // data must be a boxed bool, or the cast throws InvalidCastException; its 0/1 form is
            // compared with a Module1 value, and the resulting bool is written.
            SetVariable(Module1.px<string>(1725783984), ((bool)data ? 1 : 0) == Module1.pt<int>(3225089119));
            return Module1.pw<int>(3078194890) != 0;
		}

		// All remaining names share one factor, read even before the name is checked, and reverse
		// GetValue's scaling: with a factor of 4 and hg.JSd at 2, a data value of 5 is written as
		// 10. data must be a boxed double, because a boxed int makes the cast throw
		// InvalidCastException.
		double factor = registry.muA(Module1.pv<string>(1368654065));
		double value = (double)data * factor / hg.JSd;
        if (name == Module1.pq<string>(2328292385))
            SetVariable(Module1.pv<string>(3243435868), value);
        else if (name == Module1.pw<string>(3845593330))
            SetVariable(Module1.px<string>(1039347709), value);
        else if (name == Module1.pv<string>(2187492965))
            SetVariable(Module1.pw<string>(2369662452), value);
        else
            throw new ArgumentOutOfRangeException(nameof(name));
        return Module1.pt<int>(1958706250) != 0;
	}
	
	/// <summary>
	/// Zmena nastaveni
	/// </summary>
	private bool SetConfigValue(string name, object data)
	{
        // When not running, a fallback is returned without writing anything.
        if (!IsRunning) return Module1.pw<int>(3078194890) != 0;

		// Reads the variable for the current variant and writes back one of two values. One is
		// written when the variable holds an int above a threshold; the other when it holds a
		// smaller int, a non-int or null.
		if (name == Module1.pv<string>(4124485417))
		{
            string variable = string.Empty;
            switch (variant)
            {
                case SimVariant.Primary:
                    variable = Module1.pt<string>(2693143964);
                    break;
                case SimVariant.Secondary:
                    variable = Module1.px<string>(2793504284);
                    break;
                default:
                    throw new InvalidOperationException();
            }
            object value = GetVariable(variable);
            if (value is int)
            {
                int count = (int)value;
                if (count > Module1.pv<int>(1399746843))
                {
                    SetVariable(variable, Module1.pq<int>(1975038259));
                    return Module1.pt<int>(1958706250) != 0;
                }
            }

            SetVariable(variable, Module1.px<int>(3308417143));
            return Module1.pt<int>(1958706250) != 0;
		}
		// This branch and the next four ignore data and write a fixed value.
		if (name == Module1.pv<string>(3611810967))
		{
            SetVariable(Module1.pv<string>(4117421620), Module1.pq<int>(1737168694) != 0);
            return Module1.pt<int>(1958706250) != 0;
		}
		if (name == Module1.pw<string>(2238083168))
		{
            SetVariable(Module1.px<string>(2854547237), Module1.pw<int>(2406019093) != 0);
            return Module1.pt<int>(1958706250) != 0;
		}
		if (name == Module1.pw<string>(841598282))
		{
            SetVariable(Module1.pt<string>(135617700), Module1.px<int>(3308417143) != 0);
            return Module1.pt<int>(1958706250) != 0;
		}
        if (name == Module1.px<string>(4083153271))
        {
            SetVariable(Module1.pw<string>(1434328087), Module1.pq<int>(1754405619));
            return Module1.pt<int>(1958706250) != 0;
        }
        // Reads a bool and writes a bool derived from its 0/1 form; when the variable is not a
        // bool, nothing is written but the same result is returned.
        if (name == Module1.px<string>(21392512))
        {
            string variable = Module1.pq<string>(3031558925);
            object value = GetVariable(variable);
            if (value is bool)
            {
                bool flag = (bool)value;
                SetVariable(variable, (flag ? 1 : 0) == Module1.px<int>(3916378552));
                return Module1.pt<int>(1958706250) != 0;
            }
            return Module1.pt<int>(1958706250) != 0;
        }
        if (name == Module1.pq<string>(3124638320))
        {
            string variable = Module1.px<string>(1496951054);
            object value = GetVariable(variable);
            if (value is bool)
            {
                bool flag = (bool)value;
                SetVariable(variable, (flag ? 1 : 0) == Module1.pt<int>(3225089119));
                return Module1.pt<int>(1958706250) != 0;
            }
            return Module1.pt<int>(1958706250) != 0;
        }
        // data must be a boxed int, or the cast throws; the value written is whether it equals a
        // Module1 value.
        if (name == Module1.pq<string>(1050008404))
        {
            SetVariable(Module1.pq<string>(4189405871), (int)data == Module1.pq<int>(1737168694));
            return Module1.pt<int>(1958706250) != 0;
        }
		throw new ArgumentOutOfRangeException(nameof(name));
	}

	/// <summary>
	/// Returns null when no client exists; every caller tests the type of the result, so null
	/// always leads to its fallback branch.
	/// </summary>
	public object GetVariable(string variableId)
	{		
        return simClient?.Su(variableId);
    }

	/// <summary>
	/// Without a client, a fallback result is returned; otherwise the result is whatever the
	/// client's Qbc call returns.
	/// </summary>
	public bool SetVariable(string variableId, object value)
	{
        if (simClient == null) return Module1.px<int>(3916378552) != 0;

        return simClient.Qbc(variableId, value);
	}
	
    /// <summary>
    /// Pro zobrazeni ostatnim klientum
    /// </summary>
    public event Wib.goc ClientNotification;
	
	/// <summary>
	/// The reply is never read; regId is appended to the path text before string.Format runs.
	/// </summary>
	public void ReportActivity(string regId)
	{
		WebClient client = new WebClient();
	    
		client.DownloadStringAsync(new Uri(string.Format(ServiceUrl 
                + Module1.pq<string>(4196300641) + regId, settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B)));
	}
	
	/// <summary>
	/// Logs, then clears the same fields that Start clears.
	/// </summary>
	public void ClearScenario()
	{
        log.Debug(Module1.px<string>(1760647810));
        ResetScenario();
    }

	private void QueryStatus()
	{
		// The try covers only the synchronous part: building the URI with string.Format and new
		// Uri, and starting the download. The outcome of the request itself arrives later through
		// aID.
		try
		{
            WebClient client = new WebClient();
            client.DownloadStringCompleted += aID;
			client.DownloadStringAsync(new Uri(string.Format(ServiceUrl 
                    + Module1.pt<string>(1884977746), settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B)));
			
		}
		catch (Exception ex)
		{
			log.Info(ex, Module1.px<string>(1488266355));
		}
	}

	public void QueryStations()
	{
		try
		{
            WebClient client = new WebClient();
			client.DownloadStringAsync(new Uri(string.Format(ServiceUrl 
                    + Module1.pt<string>(2863773612), settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B)));
		}
		catch (Exception ex)
		{
			log.Info(ex, Module1.px<string>(3832952426));
		}
	}

	/// <summary>Avionu se kterymi se muze komunikovat</summary>
    public event Action AircraftChanged;
	
    /// <summary>
    /// Raised by OnFlightsReceived once per reply that changed anything.
    /// </summary>
    public event Action FlightsChanged;

    /// <summary>
    /// Seznam avionu
    /// </summary>
    public class AircraftEntry : IComparable
    {
        private string id;
        public string Id { get { return id; } set { id = value; } }

        private string name;
        public string Name { get { return name; } set { name = value; } }

        private string category;
        public string Category { get { return category; } set { category = value; } }

        private string description;
        public string Description { get { return description; } set { description = value; } }

        private string detailKey;
        public string DetailKey { get { return detailKey; } set { detailKey = value; } }

        private string detailValue;
        public string DetailValue { get { return detailValue; } set { detailValue = value; } }

        /// <summary>
        /// Orders by comparing the concatenation of Category and Name under the current culture, so
        /// category "AB" with name "C" ties with "A" with "BC". An obj of another type throws
        /// InvalidCastException, and a null obj throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            AircraftEntry other = (AircraftEntry)obj;

            string mine = Category + Name;
            string theirs = other.Category + other.Name;
            return string.Compare(mine, theirs, StringComparison.CurrentCulture);
        }

    }

    /// <summary>
    /// Keyed by each item's id attribute; entries are only added, never updated or removed, until
    /// Start replaces the dictionary.
    /// </summary>
    private Dictionary<string, AircraftEntry> aircraft;
    /// <summary>Seznam avionu</summary>
    public Dictionary<string, AircraftEntry> Aircraft { get { return aircraft; } set { aircraft = value; } }


    /// <summary>
    /// Seznam poletu
    /// </summary>
    public class FlightEntry
    {

        /// <summary>
        /// Each entry is updated in place by OnFlightsReceived on every poll; EstimatedLanding
        /// stays DateTime.MinValue when a reply has no landing time.
        /// </summary>
        private int id;
        public int Id { get { return id; } set { id = value; } }

        private List<string> members;
        public List<string> Members { get { return members; } set { members = value; } }

        private bool active;
        public bool Active { get { return active; } set { active = value; } }

        private int statusCode;
        public int StatusCode { get { return statusCode; } set { statusCode = value; } }

        private int speed;
        public int Speed { get { return speed; } set { speed = value; } }

        private int height;
        public int Height { get { return height; } set { height = value; } }

        private DateTime estimatedLanding;
        public DateTime EstimatedLanding { get { return estimatedLanding; } set { estimatedLanding = value; } }
    }

    /// <summary>
    /// Keyed by flight id; OnFlightsReceived adds new ids, updates known ones and removes those
    /// missing from a reply.
    /// </summary>
    private Dictionary<int, FlightEntry> flights;
    public Dictionary<int, FlightEntry> Flights { get { return flights; } set { flights = value; } }


    /// <summary>
    /// Builds a state text from a Module1 prefix and commState. Each number, rounded to int, is
    /// appended only when it passes its threshold: statusCode and speed must be above one value,
    /// height below another. Math.Round uses banker's rounding, so 250.5 becomes 250 and 251.5
    /// becomes 252.
    /// </summary>
    public void ReportState(string commState, double statusCode, double speed, double height, DateTime estimatedLandingTime)
	{
        string state = Module1.pv<string>(1065510192) + commState;
		if (statusCode > Module1.pw<double>(2922267309))
            state += Module1.pw<string>(3172171479) + ((int)Math.Round(statusCode)).ToString();
        if (speed > Module1.pw<double>(2922267309))
            state += Module1.pv<string>(1054503547) + ((int)Math.Round(speed)).ToString();

        if (height < Module1.pq<double>(3297758784))
            state += Module1.px<string>(296304603) + ((int)Math.Round(height)).ToString();

        // DateTime.MinValue means no landing time. Otherwise the minutes from now are sent, so a
        // landing 90.4 minutes ahead is sent as 90 and a time in the past as a negative number.
        if (estimatedLandingTime > DateTime.MinValue)
            state += Module1.px<string>(2721621086) + ((int)Math.Round((estimatedLandingTime - DateTime.Now).TotalMinutes)).ToString();

        try
        {
            WebClient client = new WebClient();

            // state is passed as the third format argument, after jJd and p3B.
            client.DownloadStringAsync(new Uri(string.Format(ServiceUrl
                        + Module1.pv<string>(130640384), settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B, state)));
        }
        catch (Exception ex)
        {
            log.Info(ex, Module1.pq<string>(184018915));
        }
	}
       
    /// <summary>
    /// status is passed as the third format argument; the reply is never read.
    /// </summary>
    public void ReportStatus(int status)
    {
        try
        {
            WebClient client = new WebClient();

            client.DownloadStringAsync(new Uri(string.Format(ServiceUrl
                        + Module1.pq<string>(876943300), settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B, status)));
        }
        catch (Exception ex)
        {
            log.Info(ex, Module1.pt<string>(1088269293));
        }
    }

    /// <summary>
    /// OnAircraftReceived is attached before the download starts, so it is in place for the
    /// completion.
    /// </summary>
    private void QueryAircraft()
	{
		try
		{
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnAircraftReceived;
			client.DownloadStringAsync(new Uri(string.Format(ServiceUrl 
                    + Module1.pw<string>(392235030), settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B)));
		}
		catch (Exception ex)
		{
			log.Info(ex, Module1.pq<string>(959680540));
		}
	}
	
	private void OnAircraftReceived(object sender, DownloadStringCompletedEventArgs e)
	{
        // A reply arriving after Stop is dropped without touching the timer.
        if (stopped) return;
		
		// On an error or cancellation the problem is logged at debug level, with only the message
		// for a WebException; then Enabled is assigned and the reply is ignored.
		if (e.Cancelled || e.Error != null) 
		{            
			if (e.Error != null)
			{
                if (e.Error is WebException)
                    log.Debug(Module1.pt<string>(1989093589), e.Error.Message);
                else log.Debug(e.Error, Module1.pt<string>(1284120716));
            }
			else log.Debug(Module1.pt<string>(3947146570));

            pollTimer.Enabled = Module1.pw<int>(2406019093) != 0;
            return;
		}		
		try
		{
            XmlDocument document = new XmlDocument();
            // With XmlResolver set to null, XmlDocument does not resolve external DTDs or entities
            // referenced by the reply.
            document.XmlResolver = null;
            document.Load(new StringReader(e.Result));
			
			// A missing root or response node makes the next line throw NullReferenceException,
			// which the general catch logs.
			XmlNode node = document.SelectSingleNode(Module1.pt<string>(958009177));
			string response = node.SelectSingleNode(Module1.pv<string>(2379761744)).InnerText;
            // Only the response text is lowercased before the comparison. On a mismatch, Enabled
            // is assigned and the handler returns before the assignment at its end.
            if(response.ToLower() != Module1.pt<string>(2602792131))
            {
                log.Info(Module1.pw<string>(3896480568));
                pollTimer.Enabled = Module1.pv<int>(3390559554) != 0;
                return;
            }

            bool changed = Module1.pw<int>(3078194890) != 0;
        
			node = document.SelectSingleNode(Module1.pq<string>(583915575));
            XmlNodeList nodes = node.SelectNodes(Module1.pv<string>(135796198));
            string aircraftId;
            // Only ids not yet in Aircraft are added; known ids are skipped even if their fields
            // differ. The id attribute and the name and category nodes are required, since a
            // missing one throws, while description and detail are optional.
            foreach (XmlNode item in nodes)
            {
                aircraftId = item.Attributes[Module1.pt<string>(4025505929)].InnerText;
                if (!Aircraft.ContainsKey(aircraftId))
                {
                    AircraftEntry entry = new AircraftEntry()
                    {
                        Id = aircraftId,
                        Name = item.SelectSingleNode(Module1.px<string>(2481947911)).InnerText,
                        Category = item.SelectSingleNode(Module1.px<string>(1529659334)).InnerText,
                    };
                    
                    XmlNode descriptionNode = item.SelectSingleNode(Module1.pq<string>(1662219692));
                    if (descriptionNode != null) entry.Description = descriptionNode.InnerText;

                    XmlNode detailNode = item.SelectSingleNode(Module1.pw<string>(1933332523));
                    if (detailNode != null)
                    {
                        entry.DetailKey = detailNode.Attributes[Module1.pv<string>(2855132530)].InnerText;
                        entry.DetailValue = detailNode.Attributes[Module1.px<string>(2085325004)].InnerText;                         
                    }
                    
                    Aircraft.Add(aircraftId, entry);
                    changed = Module1.pq<int>(1737168694) != 0;
                }
            }
			// AircraftChanged is raised once, after all items are merged, and only if a new entry
			// was added.
			if (changed) 
			{	
                AircraftChanged?.Invoke();
            }
			
		}
		catch (XmlException ex)
        {
            log.Info(ex, Module1.pt<string>(4077867935));
        }
        catch (Exception ex)
		{
			log.Info(ex, Module1.pq<string>(635626350));
		}

        // Also reached after either catch, so a reply that fails to parse still gets Enabled
        // assigned unless Stop has run.
        if (!stopped)
            pollTimer.Enabled = Module1.pw<int>(2406019093) != 0;
    }
	
    /// <summary>Zjisteni online poletu</summary>
    private void QueryFlights()
    {
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnFlightsReceived;
            client.DownloadStringAsync(new Uri(string.Format(ServiceUrl
                        + Module1.pq<string>(1359577200), settings.bKD.tb.LtA.jJd, settings.bKD.tb.LtA.p3B)));
        }
        catch (Exception ex)
        {
            log.Info(ex, Module1.pq<string>(1366471970));
        }
    }

    private void OnFlightsReceived(object sender, DownloadStringCompletedEventArgs e)
    {
        if (stopped) return;

        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                if (e.Error is WebException)
                    log.Debug(Module1.px<string>(2392570285), e.Error.Message);
                else log.Debug(e.Error, Module1.pt<string>(3216029424));
            }
            else log.Debug(Module1.pw<string>(2670674935));

            pollTimer.Enabled = Module1.pv<int>(3390559554) != 0;
            return;
        }
        try
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(new StringReader(e.Result));

            XmlNode node = document.SelectSingleNode(Module1.pt<string>(958009177));
            string response = node.SelectSingleNode(Module1.px<string>(701612209)).InnerText;
            if (response.ToLower() != Module1.pq<string>(446020175))
            {
                log.Info(Module1.pw<string>(4172672459));
                pollTimer.Enabled = Module1.px<int>(3308417143) != 0;
                return;
            }

            bool changed = Module1.pw<int>(3078194890) != 0;
            
            // Collects every id in this reply, so flights missing from it can be found after the
            // loop.
            List<int> receivedIds = new List<int>();

            node = document.SelectSingleNode(Module1.pt<string>(4012276628));
            XmlNodeList nodes = node.SelectNodes(Module1.pq<string>(1056207320));
            List<int> idsToRemove;
            foreach (XmlNode item in nodes)
            {
                // int.Parse throws FormatException for a non-numeric id, which ends the whole
                // merge in the general catch; flights handled before that keep their updates.
                int flightId = int.Parse(item.Attributes[Module1.px<string>(3015495486)].InnerText);                
                receivedIds.Add(flightId);

                FlightEntry flight;
                if (Flights.ContainsKey(flightId))
                    flight = Flights[flightId];
                else
                {
                    flight = new FlightEntry()
                    {
                        Members = new List<string>(),
                    };
                    Flights.Add(flightId, flight);
                    changed = Module1.pv<int>(3390559554) != 0;
                }

                flight.Id = flightId;

                List<string> members = new List<string>();
                string memberText = item.SelectSingleNode(Module1.pq<string>(1069996860)).InnerText;
                string text = memberText;
                // Members arrive as one text split on a Module1 character; each part is trimmed,
                // so surrounding spaces do not count as differences.
                foreach (var part in text.Split((char)Module1.px<int>(1606556307)))
                {
                    members.Add(part.Trim());
                }
                // When the counts differ the loop is skipped and the member list counts as
                // changed.
                if (members.Count == flight.Members.Count)
                {
                    // Compares the new list with the stored one position by position, so the same
                    // members in a different order count as different.
                    for (int index = Module1.pt<int>(3225089119); index < members.Count; index++)
                    {
                        if (members[index] != flight.Members[index])
                        {
                            changed = Module1.pv<int>(3390559554) != 0;
                            break;
                        }
                        changed = Module1.px<int>(3308417143) != 0;
                    }
                }
                else
                    changed = Module1.pv<int>(3390559554) != 0;
                if (changed) flight.Members = members;

                // Active is the lowercased node text compared with a Module1 string.
                bool active = item.SelectSingleNode(Module1.px<string>(3116025932)).InnerText.ToLower()
                          == Module1.pv<string>(4282521295);
                if (active != flight.Active)
                {
                    flight.Active = active;
                    changed = Module1.pq<int>(1737168694) != 0;
                }
                // These defaults are kept when the state node or any of its children is absent;
                // each child that is present must parse, or the merge stops in the catch.
                int statusCode = Module1.pt<int>(3225089119), speed = Module1.pw<int>(3078194890), height = Module1.pt<int>(3225089119);
                DateTime landing = DateTime.MinValue;

                XmlNode stateNode = item.SelectSingleNode(Module1.pw<string>(1998499138));
                if (stateNode != null)
                {
                    XmlNode statusNode = stateNode.SelectSingleNode(Module1.pw<string>(3157892102));
                    if (statusNode != null) statusCode = int.Parse(statusNode.InnerText);
                    XmlNode speedNode = stateNode.SelectSingleNode(Module1.pw<string>(2578195620));
                    if (speedNode != null) speed = int.Parse(speedNode.InnerText);
                    XmlNode heightNode = stateNode.SelectSingleNode(Module1.pv<string>(2183032168));
                    if (heightNode != null) height = int.Parse(heightNode.InnerText);
                    XmlNode landingNode = stateNode.SelectSingleNode(Module1.pw<string>(1181710734));
                    if (landingNode != null) landing = DateTime.Parse(landingNode.InnerText);
                }
                // Each field is overwritten only when it differs from the stored value, and only
                // then is changed set.
                if (statusCode != flight.StatusCode)
                {
                    flight.StatusCode = statusCode;
                    changed = Module1.pv<int>(3390559554) != 0;
                }
                if (speed != flight.Speed)
                {
                    flight.Speed = speed;
                    changed = Module1.pt<int>(1958706250) != 0;
                }
                if (height != flight.Height)
                {
                    flight.Height = height;
                    changed = Module1.pq<int>(1737168694) != 0;
                }
                if (landing != flight.EstimatedLanding)
                {
                    flight.EstimatedLanding = landing;
                    changed = Module1.px<int>(3308417143) != 0;
                }
            }

            // Stale ids are collected first and removed in a second loop, because removing from a
            // Dictionary while enumerating its Keys throws InvalidOperationException. For example,
            // stored ids 1, 2 and 3 with a reply holding 2, 3 and 4 add 4 and collect 1 for
            // removal.
            idsToRemove = new List<int>();
            foreach (var id in Flights.Keys)
            {
                if (!receivedIds.Contains(id))
                    idsToRemove.Add(id);
            }
            if (idsToRemove.Count > Module1.pq<int>(1975038259))
            {
                foreach (var id in idsToRemove)
                {                    
                    Flights.Remove(id);
                }
                changed = Module1.pq<int>(1737168694) != 0;
            }

            // FlightsChanged is raised at most once per reply, after all adds, updates and
            // removals.
            if (changed) FlightsChanged?.Invoke();
        }
        catch (XmlException ex)
        {
            log.Info(ex, Module1.px<string>(834538360));
        }
        catch (Exception ex)
        {
            log.Info(ex, Module1.pt<string>(2666077193));
        }

        // Also reached after either catch, so Enabled is assigned for every reply that was not
        // rejected earlier, unless Stop has run.
        if (!stopped)
            pollTimer.Enabled = Module1.pq<int>(1737168694) != 0;
    }

	/// <summary>
	/// These five fields are cleared together by ResetScenario, from Start and from ClearScenario.
	/// </summary>
	private string scenarioKey = null;
    private string scenarioName = null;
	private string scenarioPath = null;
	private string scenarioData = null;
    private List<Wib.TRA> scenarioItems = null;

	private string towerId = null;
    private string towerName = null;
    private string towerState = null;
    private string towerInfo = null;

    private List<Wib.TRA> towerItems;
}
