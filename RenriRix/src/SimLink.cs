/*
 * SimLink is a single shared object that connects a simulator value client to named keys on a
 * connector and polls a web server for traffic and flight plan imperfection lists. Initialise
 * registers the GetValue, SetValue and HandleSwitch callbacks with the connector under fixed key
 * names, opens the value client, sets the timer interval and fires the first requests. Each
 * download handler parses the XML reply, updates shared state, raises TrafficChanged or
 * ImperfectionsChanged, and turns the refresh timer back on. The timer tick turns the timer off
 * and issues new requests, so the next tick waits until a response has been handled. Deinitialise
 * removes the same registrations, disposes the client and sets stopped so that late replies are
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using NLog;
using System.Net;

internal partial class SimLink
{
	private Logger logger = LogManager.GetLogger("VELMEVIK.Traffic");

	/// <summary>
	/// Shared object whose eUd member supplies the plugin directory, the values sent as callsign
	/// and password query parameters, the timer interval and the number format used below.
	/// </summary>
	private gN dataHub = gN.bP;

	/// <summary>
	/// Replaced whenever the simulator-changed event fires. Initialise registers its callbacks on
	/// whichever connector is current at that moment.
	/// </summary>
	private fh simConnector;
	/// <summary>
	/// Null until Initialise runs. While it is null, ReadValue returns null and WriteValue returns
	/// false.
	/// </summary>
	private Odb valueClient = null;
	private static SimLink instance = null;
	/// <summary>
	/// Set by Deinitialise and checked at both ends of each download handler. A reply that arrives
	/// after shutdown then neither updates state nor restarts the timer.
	/// </summary>
	protected volatile bool stopped = false;
	/// <summary>
	/// Windows Forms timer, so Tick is raised on the UI message loop. It is created disabled and is
	/// only turned on by the download handlers.
	/// </summary>
	protected System.Windows.Forms.Timer refreshTimer = null;

	public enum SimInterface
	{
		ProSim737 = 0,
		Fsuipc = 1
	}

	private SimInterface activeInterface = SimInterface.ProSim737;

	public SimInterface ActiveInterface
	{
		get { return activeInterface; }
		set { activeInterface = value; }
	}

	private bool initialised = false;

	public bool IsInitialised
	{
		get { return initialised; }
		set { initialised = value; }
	}

	/// <summary>
	/// Values last passed to TrafficChanged. They are compared with the freshly parsed values to
	/// decide whether to raise the event again. Null means nothing has been published yet.
	/// </summary>
	private string publishedPilotCount = null;
	private string publishedAtcCount = null;
	private string publishedTotalCount = null;
	private string publishedObserverCount = null;
	private List<Ifb.uLB> publishedTraffic = null;
	/// <summary>
	/// Filled by the latest successful traffic parse before it is compared with the published
	/// copies.
	/// </summary>
	private string pilotCount = null;
	private string atcCount = null;
	private string totalCount = null;
	private string observerCount = null;
	private List<Ifb.uLB> currentTraffic = null;
	/// <summary>
	/// Base address that every request URL is built on.
	/// </summary>
	private readonly string serverUrl = "https://acars.airtrafficsim.com";

	/// <summary>
	/// Created empty by Initialise. While its Count is zero, each timer tick requests the client
	/// list again.
	/// </summary>
	private Dictionary<string, AirportEntry> airportData = null;
	/// <summary>
	/// Airport row whose fields are all kept as strings. Entries sort by the combined Eta and Etd
	/// text.
	/// </summary>
	public class AirportEntry : IComparable
	{
		private string code;
		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		private string etd;
		public string Etd
		{
			get { return etd; }
			set { etd = value; }
		}

		private string eta;
		public string Eta
		{
			get { return eta; }
			set { eta = value; }
		}

		private string creationTime;
		public string CreationTime
		{
			get { return creationTime; }
			set { creationTime = value; }
		}

		private string scratchpad;
		public string Scratchpad
		{
			get { return scratchpad; }
			set { scratchpad = value; }
		}

		private string capacity;
		public string Capacity
		{
			get { return capacity; }
			set { capacity = value; }
		}

		/// <summary>
		/// Concatenates Eta then Etd and compares the results with String.CompareTo. For example,
		/// Eta "1030" with Etd "0900" gives "10300900". Etd only decides the order when the Eta
		/// strings have equal length and are equal. Null parts concatenate as empty text. Passing
		/// an object that is not an AirportEntry throws InvalidCastException.
		/// </summary>
		public int CompareTo(Object obj)
		{
			AirportEntry other = (AirportEntry)obj;
			string ownKey = this.Eta + this.Etd;
			string otherKey = other.Eta + other.Etd;
			return ownKey.CompareTo(otherKey);
		}
	}

	/// <summary>
	/// Keyed by the ID attribute of each imperfection element. OnImperfectionsDownloaded adds,
	/// updates and removes entries so that the dictionary matches the latest reply.
	/// </summary>
	private Dictionary<int, FlightPlanImperfection> imperfections = null;
	/// <summary>
	/// One imperfection record. BlockMin, BlockMax and FlightLevel are 0, and Time is
	/// DateTime.MinValue, when the reply leaves out the matching alt sub-element.
	/// </summary>
	public class FlightPlanImperfection
	{
		private int id;
		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		private List<string> fixes;
		public List<string> Fixes
		{
			get { return fixes; }
			set { fixes = value; }
		}

		private bool semiPermanent;
		public bool SemiPermanent
		{
			get { return semiPermanent; }
			set { semiPermanent = value; }
		}

		private int blockMin;
		public int BlockMin
		{
			get { return blockMin; }
			set { blockMin = value; }
		}

		private int blockMax;
		public int BlockMax
		{
			get { return blockMax; }
			set { blockMax = value; }
		}

		private int flightLevel;
		public int FlightLevel
		{
			get { return flightLevel; }
			set { flightLevel = value; }
		}

		private DateTime time;
		public DateTime Time
		{
			get { return time; }
			set { time = value; }
		}
	}

	/// <summary>
	/// Both events carry no data. Subscribers read AirportData or Imperfections after the event
	/// fires.
	/// </summary>
	public delegate void ClientListChangedHandler();
	public delegate void ImperfectionsChangedHandler();

	/// <summary>
	/// Private constructor reached only through Instance. It creates the timer but leaves its
	/// interval for Initialise to set.
	/// </summary>
	private SimLink()
	{
		AttachConnector();

		this.dataHub.eUd.CC += this.OnSimulatorChanged;

		this.refreshTimer = new System.Windows.Forms.Timer();
		this.refreshTimer.Tick += this.OnRefreshTimerTick;
	}

	private void OnSimulatorChanged()
	{
		AttachConnector();
	}

	/// <summary>
	/// Stores whatever fh.an() returns. The connector is used for callback registration and for the
	/// scale lookups in GetValue and SetValue.
	/// </summary>
	private void AttachConnector()
	{
		this.simConnector = fh.an();
	}

	/// <summary>
	/// Builds the single instance on first access and returns the same object after that.
	/// </summary>
	public static SimLink Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new SimLink();
			}

			return instance;
		}
	}

	/// <summary>
	/// Returns at once if already initialised. The flag is set before the rest of the setup runs.
	/// </summary>
	public void Initialise()
	{
		if (this.IsInitialised == true)
		{
			return;
		}
		logger.Debug("Initialising SimLink");

		this.IsInitialised = true;
		// Probes the configured directory. ProSim.dll selects Fsuipc, otherwise ProSim737.dll
		// selects ProSim737, and if neither is found ProSim737 is used. The choice only changes
		// the value names that GetValue and HandleSwitch use for longitude and strobe.
		if (System.IO.File.Exists(this.dataHub.eUd.SbB.JZA.Htb + "\\ProSim.dll") == true)
		{
			this.ActiveInterface = SimInterface.Fsuipc;
		}
		else if (System.IO.File.Exists(this.dataHub.eUd.SbB.JZA.Htb + "\\ProSim737.dll") == true)
		{
			this.ActiveInterface = SimInterface.ProSim737;
		}
		else
		{
			logger.Info("Neither FSUIPC nor ProSim737 detected. Defaulting to ProSim737.");
			this.ActiveInterface = SimInterface.ProSim737;
		}

		// Each key registered here needs a matching branch in GetValue, which throws
		// ArgumentOutOfRangeException for any other key.
		this.simConnector.LvB("CurrentLongitude", new fh.Ot(this.GetValue));
		this.simConnector.LvB("CurrentLatitude", new fh.Ot(this.GetValue));
		this.simConnector.LvB("CurrentAltitude", new fh.Ot(this.GetValue));
		this.simConnector.LvB("CurrentGroundspeed", new fh.Ot(this.GetValue));
		this.simConnector.LvB("CurrentPitch", new fh.Ot(this.GetValue));
		this.simConnector.LvB("CurrentBank", new fh.Ot(this.GetValue));
		// Write callbacks. SetValue reaches its key branches only after the QNHValue check and the
		// scale lookup.
		this.simConnector.brC("InitialLongitude", new fh.qr(this.SetValue));
		this.simConnector.brC("CurrentLatitude", new fh.qr(this.SetValue));
		this.simConnector.brC("CurrentAltitude", new fh.qr(this.SetValue));
		this.simConnector.brC("QNHValue", new fh.qr(this.SetValue));
		// Each switch name needs a case in HandleSwitch, whose default case throws.
		this.simConnector.Jvb("Strobe_O", new fh.LjA(this.HandleSwitch));
		this.simConnector.Jvb("WarningPan", new fh.LjA(this.HandleSwitch));
		this.simConnector.Jvb("PassengerSignsSwitch", new fh.LjA(this.HandleSwitch));
		this.simConnector.Jvb("SeatBeltSignsSwitch", new fh.LjA(this.HandleSwitch));
		this.simConnector.Jvb("ExitLightsSwitch", new fh.LjA(this.HandleSwitch));
		this.simConnector.Jvb("GroundProximityFlap3Mode", new fh.LjA(this.HandleSwitch));
		this.simConnector.Jvb("AltStateForEgpwsSwitch", new fh.LjA(this.HandleSwitch));

		this.valueClient = new Odb();
		this.valueClient.aiA(this.dataHub.eUd.SbB.JZA.HIA, false);

		// Windows Forms timer intervals are in milliseconds, and a value below 1 throws
		// ArgumentOutOfRangeException.
		this.refreshTimer.Interval = this.dataHub.eUd.SbB.JZA.uxb;

		// Fresh dictionaries mean a reinitialise starts without airports or imperfections, so the
		// first poll reports every imperfection as new.
		this.AirportData = new Dictionary<string, AirportEntry>();
		this.Imperfections = new Dictionary<int, FlightPlanImperfection>();

		// Nulling the published values makes the first successful traffic parse always raise
		// TrafficChanged.
		ClearPublishedData();

		// Cleared before the requests so that their handlers process the replies instead of
		// returning early.
		this.stopped = false;

		// The timer is not running yet. Its first start comes from whichever handler completes.
		RequestTraffic();

		RequestClientList();
	}

	private void ClearPublishedData()
	{
		this.publishedPilotCount = null;
		this.publishedAtcCount = null;
		this.publishedTotalCount = null;
		this.publishedObserverCount = null;
		this.publishedTraffic = null;
	}

	/// <summary>
	/// Does nothing unless already initialised. Otherwise it tears down and sets up again, which
	/// re-probes the DLLs and re-reads the configured values.
	/// </summary>
	public void Reinitialise()
	{
		if (this.IsInitialised == false)
		{
			return;
		}

		Deinitialise();

		Initialise();
	}

	public void Deinitialise()
	{
		if (this.IsInitialised == false)
		{
			return;
		}
		logger.Debug("Deinitialising ProSim listening");

		// Mirrors the registrations made in Initialise, using the same keys and the same handler
		// methods.
		this.simConnector.eDC("CurrentLongitude", new fh.Ot(this.GetValue));
		this.simConnector.eDC("CurrentAltitude", new fh.Ot(this.GetValue));
		this.simConnector.eDC("CurrentLatitude", new fh.Ot(this.GetValue));
		this.simConnector.eDC("CurrentGroundspeed", new fh.Ot(this.GetValue));
		this.simConnector.eDC("CurrentPitch", new fh.Ot(this.GetValue));
		this.simConnector.eDC("CurrentBank", new fh.Ot(this.GetValue));

		this.simConnector.ChD("InitialLongitude", new fh.qr(this.SetValue));
		this.simConnector.ChD("CurrentLatitude", new fh.qr(this.SetValue));
		this.simConnector.ChD("CurrentAltitude", new fh.qr(this.SetValue));
		this.simConnector.ChD("QNHValue", new fh.qr(this.SetValue));

		this.simConnector.yu("Strobe_O", new fh.LjA(this.HandleSwitch));
		this.simConnector.yu("WarningPan", new fh.LjA(this.HandleSwitch));
		this.simConnector.yu("PassengerSignsSwitch", new fh.LjA(this.HandleSwitch));
		this.simConnector.yu("SeatBeltSignsSwitch", new fh.LjA(this.HandleSwitch));
		this.simConnector.yu("ExitLightsSwitch", new fh.LjA(this.HandleSwitch));
		this.simConnector.yu("GroundProximityFlap3Mode", new fh.LjA(this.HandleSwitch));
		this.simConnector.yu("AltStateForEgpwsSwitch", new fh.LjA(this.HandleSwitch));

		if (this.valueClient != null)
		{
			this.valueClient.Dispose();
		}

		// Set before the timer is disabled. Downloads already in flight still complete, but their
		// handlers return at the first check.
		this.stopped = true;

		this.refreshTimer.Enabled = false;

		this.IsInitialised = false;
	}

	/// <summary>
	/// Disables the timer first so that no further ticks fire while requests are pending. The
	/// handlers re-enable it. Traffic and imperfections are fetched on every tick, the client list
	/// only while AirportData is empty.
	/// </summary>
	private void OnRefreshTimerTick(Object sender, EventArgs e)
	{
		this.refreshTimer.Enabled = false;

		RequestTraffic();

		if (AirportData.Count == 0)
		{
			RequestClientList();
		}

		RequestImperfections();
	}

	/// <summary>
	/// Returns the incoming value unchanged before initialisation. Otherwise it reads a simulator
	/// value for the key and converts it, and any key outside the six handled here throws.
	/// </summary>
	private Object GetValue(String key, Object value)
	{
		if (this.IsInitialised == false)
		{
			return value;
		}

		if (key == "CurrentLongitude")
		{
			String valueName = String.Empty;
			switch (ActiveInterface)
			{
				case SimInterface.ProSim737:
					valueName = "LongitudeDegrees";
					break;

				case SimInterface.Fsuipc:
					valueName = "PlaneLongitude";
					break;

				default:
					throw new NotSupportedException();
			}

			// Result is a bool: true only when the read value is a positive int. Zero, negative
			// numbers, null and other types all give false.
			Object current = ReadValue(valueName);
			if (current is int && (int)current > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		else if (key == "CurrentLatitude")
		{
			// Passes the read value through only when it is a bool, and gives false otherwise.
			Object latitude = ReadValue("LatitudeDegrees");
			if (latitude is bool)
			{
				return (bool)latitude;
			}
			else
			{
				return false;
			}
		}
		else if (key == "CurrentAltitude")
		{
			Object altitude = ReadValue("TrueAltitude");
			if (altitude is bool)
			{
				return (bool)altitude;
			}
			else
			{
				return false;
			}
		}
		else if (key == "CurrentGroundspeed")
		{
			Object speed = ReadValue("InertialSpeed");
			if (speed is Double)
			{
				// Result is raw value × yI.alC ÷ the connector's scale for this key. A non-Double
				// read, including null when no client exists, yields the boxed int 0.
				return (Double)speed * yI.alC / this.simConnector.CtC("MaxMetresPerSecondToKnotScale");
			}
			else
			{
				return 0;
			}
		}
		else if (key == "CurrentPitch")
		{
			// Same conversion shape as the groundspeed branch, using the connector's radians
			// scale.
			Object pitch = ReadValue("Theta");
			if (pitch is Double)
			{
				return (Double)pitch * yI.alC / this.simConnector.CtC("MaxRadiansToDegreesScale");
			}
			else
			{
				return 0;
			}
		}
		else if (key == "CurrentBank")
		{
			Object bank = ReadValue("Phi");
			if (bank is Double)
			{
				return (Double)bank * yI.alC / this.simConnector.CtC("MaxRadiansToDegreesScale");
			}
			else
			{
				return 0;
			}
		}
		else
		{
			throw new ArgumentOutOfRangeException("key");
		}
	}

	/// <summary>
	/// Returns false before initialisation. The QNHValue branch expects a boxed Boolean and throws
	/// InvalidCastException otherwise.
	/// </summary>
	private Boolean SetValue(String key, Object value)
	{
		if (this.IsInitialised == false)
		{
			return false;
		}
		if (key == "QNHValue")
		{
			// Writes the negation of the incoming flag and reports false even after writing.
			this.WriteValue("InputBaroPressureISA", (Boolean)value == false);
			return false;
		}

		// The scale is looked up before the key is checked, and value must be a boxed Double. The
		// result is value × scale ÷ yI.alC, the inverse shape of the GetValue conversion.
		Double scale = this.simConnector.CtC("MaxFeetToMetresScale");
		Double scaled = (Double)value * scale / yI.alC;

		if (key == "CurrentLongitude")
		{
			this.WriteValue("PlaneLongitude", scaled);
		}
		else if (key == "CurrentLatitude")
		{
			this.WriteValue("PlaneLatitude", scaled);
		}
		else if (key == "CurrentAltitude")
		{
			this.WriteValue("PlaneAltitude", scaled);
		}
		else
		{
			throw new ArgumentOutOfRangeException("key");
		}

		return true;
	}

	/// <summary>
	/// Maps a panel switch key to simulator writes. Unknown keys throw, and every handled key
	/// returns true even when nothing was written.
	/// </summary>
	private Boolean HandleSwitch(String key, Object value)
	{
		if (this.IsInitialised == false)
		{
			return false;
		}
		switch (key)
		{
			case "Strobe_O":
				{
					String valueName = String.Empty;
					switch (ActiveInterface)
					{
						case SimInterface.ProSim737:
							valueName = "LightStrobeSwitch";
							break;

						case SimInterface.Fsuipc:
							valueName = "Light_Strobe_On";
							break;

						default:
							throw new NotSupportedException();
					}

					// Toggle: a positive int becomes 0. Anything else, including 0, null or a
					// non-int, becomes 1.
					Object current = ReadValue(valueName);
					if (current is int && (int)current > 0)
					{
						WriteValue(valueName, 0);
					}
					else
					{
						WriteValue(valueName, 1);
					}
					break;
				}

			// These cases always write a fixed value rather than toggling.
			case "SeatBeltSignsSwitch":
				WriteValue("FasteningBeltSignsSwitch", true);
				break;

			case "PassengerSignsSwitch":
				WriteValue("CabinNoSmokingSignPowerSwitch", true);
				break;

			case "AltStateForEgpwsSwitch":
				WriteValue("FmgcStateForEgpwsSw", true);
				break;

			case "ExitLightsSwitch":
				WriteValue("CabinEmergencyLightPowerSwitch", 0);
				break;

			// Flips the stored Boolean. If the read value is not a Boolean, nothing is written.
			case "GroundProximityFlap3Mode":
				{
					String valueName = "CockpitAftCircuitBreakerPanelSwitch";
					Object current = ReadValue(valueName);
					if (current is Boolean)
					{
						WriteValue(valueName, (Boolean)current == false);
					}
					break;
				}

			case "WarningPan":
				{
					String valueName = "CabinExitLightingSwitch";
					Object current = ReadValue(valueName);
					if (current is Boolean)
					{
						WriteValue(valueName, (Boolean)current == false);
					}
					break;
				}

			default:
				throw new ArgumentOutOfRangeException("key");
		}

		return true;
	}

	/// <summary>
	/// Null when no client exists. Otherwise it returns what dzC gives for the name.
	/// </summary>
	public Object ReadValue(String name)
	{
		if (this.valueClient == null)
		{
			return null;
		}
		else
		{
			return this.valueClient.dzC(name);
		}
	}

	public Boolean WriteValue(String name, Object value)
	{
		if (this.valueClient == null)
		{
			return false;
		}
		else
		{
			return this.valueClient.LhB(name, value);
		}
	}

	/// <summary>
	/// Raised with the traffic list followed by the pilot, ATC, total and observer counts as
	/// strings.
	/// </summary>
	public event Ifb.viB TrafficChanged;

	/// <summary>
	/// Starts the request and returns at once, with no completion handler, so the reply and any
	/// error are never observed here. The route text is appended as given.
	/// </summary>
	public void SendRoute(string route)
	{
		System.Net.WebClient client = new System.Net.WebClient();
		client.DownloadStringAsync(new Uri(String.Format(this.serverUrl + "/user/flightplan/acarsSet/?callsign={0}&password={1}&route=" + route, this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED)));
	}

	/// <summary>
	/// Nulling the published values forces the next traffic parse to raise TrafficChanged.
	/// </summary>
	public void ClearOnlineData()
	{
		logger.Debug("Clearing online ATC data");
		ClearPublishedData();
	}

	/// <summary>
	/// A new WebClient is used per call. The traffic URL has no format placeholders, so the
	/// callsign and password arguments do not appear in it.
	/// </summary>
	private void RequestTraffic()
	{
		try
		{
			WebClient networkClient = new WebClient();

			networkClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnTrafficDownloaded);
			networkClient.DownloadStringAsync(new Uri(string.Format(this.serverUrl + "/whazzup/whazzup2.php", this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED)));
		}
		catch (Exception e)
		{
			logger.Error(e, "World network exception");
		}
	}

	/// <summary>
	/// WebClient raises this completion on the context it was started from. Requests started from
	/// the timer tick therefore complete on the UI thread.
	/// </summary>
	private void OnTrafficDownloaded(object sender, DownloadStringCompletedEventArgs data)
	{
		if (this.stopped == true)
		{
			return;
		}

		// After a failed or cancelled download, the timer is re-enabled so the next tick retries.
		if (data.Cancelled == true || data.Error != null)
		{
			if (data.Error != null)
			{
				if (data.Error is System.Net.WebException)
				{
					logger.Debug("World Traffic Connection Error: {0}", data.Error.Message);
				}
				else
				{
					logger.Debug(data.Error, "World Traffic Connection Error");
				}
			}
			else
			{
				logger.Debug("World Traffic Connection Error");
			}

			this.refreshTimer.Enabled = true;

			return;
		}

		try
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, loading the reply fetches no external DTDs or entities.
			doc.XmlResolver = null;
			doc.Load(new System.IO.StringReader(data.Result));

			XmlNode fullDataNode = doc.SelectSingleNode("/whazzupXmlData");

			// The return code is compared case-insensitively with "ok". A missing node raises
			// NullReferenceException, which the general catch logs before the timer is restarted
			// below.
			string returnCode = fullDataNode.SelectSingleNode("returnCode").InnerText;
			if (returnCode.ToLower() != "ok")
			{
				logger.Info("Wrong network return code");
				this.refreshTimer.Enabled = true;
				return;
			}

			fullDataNode = doc.SelectSingleNode("/whazzupXmlData/data");

			// f4b and total are required. vatatc and vatobsr are optional, and when either is
			// absent the previous count is kept.
			XmlNode f4bNode = fullDataNode.SelectSingleNode("f4b");
			XmlNode totalNode = fullDataNode.SelectSingleNode("total");
			if (f4bNode == null || totalNode == null)
			{
				logger.Info("Xml parsing error");
				this.refreshTimer.Enabled = true;
				return;
			}
			this.pilotCount = f4bNode.InnerText;
			this.totalCount = totalNode.InnerText;

			XmlNode totalAtcNode = fullDataNode.SelectSingleNode("vatatc");
			if (totalAtcNode != null)
			{
				this.atcCount = totalAtcNode.InnerText;
			}

			XmlNode totalObsrNode = fullDataNode.SelectSingleNode("vatobsr");
			if (totalObsrNode != null)
			{
				this.observerCount = totalObsrNode.InnerText;
			}

			// A new list is built for each parse, so a list already handed to subscribers is not
			// modified by later polls.
			this.currentTraffic = new List<Ifb.uLB>();
			fullDataNode = fullDataNode.SelectSingleNode("vatsim");
			XmlNodeList textNodes = fullDataNode.SelectNodes("p");
			foreach (XmlNode data1 in textNodes)
			{
				string callsign = data1.SelectSingleNode("cs").InnerText;
				if (String.IsNullOrEmpty(callsign) == false)
				{
					// Parsed with the configured format provider. A bad number throws
					// FormatException, which aborts the whole parse so nothing is published for
					// this reply.
					double pLongitude = double.Parse(data1.SelectSingleNode("lon").InnerText, this.dataHub.eUd.tPB);
					double pLatitude = double.Parse(data1.SelectSingleNode("lat").InnerText, this.dataHub.eUd.tPB);

					// Entries at exactly 0,0 are dropped.
					if (pLongitude != 0 || pLatitude != 0)
					{
						// Only the immediately preceding entry is compared. Positions A, A, B give
						// two entries, while A, B, A give three.
						if (currentTraffic.Count > 0)
						{
							Ifb.uLB last = currentTraffic.Last();
							if (last.TK.mF.Y == pLongitude)
							{
								if (last.TK.mF.X == pLatitude)
								{
									continue;
								}
							}
						}

						Ifb.uLB entry = new Ifb.uLB();

						// A non-null result from sN.DAd becomes TK. Otherwise a ha object carrying
						// the callsign and both coordinates is used.
						CZc match = sN.DAd(pLongitude, pLatitude, callsign, 0, 0, 0);
						if (match == null)
						{
							ha fallback = new ha();
							fallback.ekf = callsign;
							fallback.hd = pLongitude;
							fallback.CB = pLatitude;
							entry.TK = fallback;
						}
						else
						{
							entry.TK = match;
						}

						XmlNode heading = data1.SelectSingleNode("h");
						if (heading != null)
						{
							entry.ekh = heading.InnerText;
						}

						currentTraffic.Add(entry);
					}
				}
			}

			// Publishes when any count string differs by value, when nothing has been published
			// yet, or when the list length changed.
			if (publishedPilotCount != this.pilotCount || publishedAtcCount != this.atcCount || publishedTotalCount != this.totalCount || publishedObserverCount != this.observerCount || publishedTraffic == null || publishedTraffic.Count != currentTraffic.Count)
			{
				publishedPilotCount = this.pilotCount;
				publishedAtcCount = this.atcCount;
				publishedTotalCount = this.totalCount;
				publishedObserverCount = this.observerCount;
				publishedTraffic = currentTraffic;

				if (this.TrafficChanged != null)
				{
					this.TrafficChanged(this.publishedTraffic, publishedPilotCount, publishedAtcCount, publishedTotalCount, publishedObserverCount);
				}
			}
			else
			{
				// Counts and length match here, so the lists are compared element by element with
				// Equals. The first mismatch replaces the list and publishes once.
				for (int i = 0; i < publishedTraffic.Count; i++)
				{
					if (publishedTraffic[i].Equals(currentTraffic[i]) == false)
					{
						publishedTraffic = currentTraffic;

						if (this.TrafficChanged != null)
						{
							this.TrafficChanged(this.publishedTraffic, publishedPilotCount, publishedAtcCount, publishedTotalCount, publishedObserverCount);
						}
						break;
					}
				}
			}
		}
		catch (XmlException exc)
		{
			logger.Info(exc, "World Traffic Xml parsing error");
		}
		catch (Exception exc)
		{
			logger.Error(exc, "World Traffic parsing error");
		}

		if (this.stopped == false)
		{
			this.refreshTimer.Enabled = true;
		}
	}

	/// <summary>
	/// Fire-and-forget request with no completion handler.
	/// </summary>
	public void ReportIpAddress()
	{
		try
		{
			System.Net.WebClient networkClient = new System.Net.WebClient();
			networkClient.DownloadStringAsync(new Uri(String.Format(this.serverUrl + "/user/servinfo/reportipaddress.aspx?callsign={0}&password={1}", this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED)));
		}
		catch (Exception e)
		{
			logger.Error(e, "World network exception: Failure to Report IP Address");
		}
	}

	public event ClientListChangedHandler ClientListChanged;
	public event ImperfectionsChangedHandler ImperfectionsChanged;

	public Dictionary<string, AirportEntry> AirportData
	{
		get { return airportData; }
		set { airportData = value; }
	}

	public Dictionary<int, FlightPlanImperfection> Imperfections
	{
		get { return imperfections; }
		set { imperfections = value; }
	}

	/// <summary>
	/// Adds only a positive scratchpad, a positive capacity, a negative vertical speed, and a
	/// departure time after MinValue. Math.Round uses banker's rounding: 12.5 becomes 12, -700.6
	/// becomes -701. A departure 90.4 minutes ahead sends 90, and a past time sends a negative
	/// value.
	/// </summary>
	public void SendPlaneData(String email, Double scratchpad, Double capacity, Double verticalSpeed, DateTime departureTime)
	{
		String query = "email=" + email;
		if (scratchpad > 0)
		{
			query += "&scratchpad=" + (int)Math.Round(scratchpad);
		}
		if (capacity > 0)
		{
			query += "&capacity=" + (int)Math.Round(capacity);
		}
		if (verticalSpeed < 0)
		{
			query += "&vs=" + (int)Math.Round(verticalSpeed);
		}
		if (departureTime > DateTime.MinValue)
		{
			query += "&depTime=" + (int)Math.Round((departureTime - DateTime.Now).TotalMinutes);
		}
		try
		{
			System.Net.WebClient networkClient = new System.Net.WebClient();
			networkClient.DownloadStringAsync(new Uri(String.Format(this.serverUrl + "/user/flightplan/flightPlanSetPlaneData/?callsign={0}&password={1}&{2}", this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED, query)));
		}
		catch (Exception e)
		{
			logger.Error(e, "World network exception: Failure to write temporary flight plan imperfections");
		}
	}

	/// <summary>
	/// Only sends the request. The local entry disappears at a later poll once the server stops
	/// listing its ID.
	/// </summary>
	public void ClearImperfection(int id)
	{
		try
		{
			System.Net.WebClient networkClient = new System.Net.WebClient();
			networkClient.DownloadStringAsync(new Uri(String.Format(this.serverUrl + "/user/flightplan/clearTFPIRequest.aspx?callsign={0}&password={1}&ID={2}", this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED, id)));
		}
		catch (Exception e)
		{
			logger.Error(e, "World network exception: Failed to clear temporary flight plan imperfections");
		}
	}

	private void RequestClientList()
	{
		try
		{
			System.Net.WebClient networkClient = new System.Net.WebClient();

			// Completion goes to N6b.
			networkClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(N6b);

			networkClient.DownloadStringAsync(new Uri(String.Format(this.serverUrl + "/user/clientlist/clientList2.aspx?callsign={0}&password={1}", this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED)));
		}
		catch (Exception e)
		{
			logger.Error(e, "World network exception: Failure to retrieve Airport List");
		}
	}

	private void RequestImperfections()
	{
		try
		{
			System.Net.WebClient networkClient = new System.Net.WebClient();

			networkClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnImperfectionsDownloaded);

			networkClient.DownloadStringAsync(new Uri(String.Format(this.serverUrl + "/user/clientlist/tfpiList.aspx?callsign={0}&password={1}", this.dataHub.eUd.SbB.JZA.HIA, this.dataHub.eUd.SbB.JZA.DED)));
		}
		catch (Exception e)
		{
			logger.Error(e, "World network exception: Failure to retrieve TFPI List");
		}
	}

	/// <summary>
	/// Reconciles Imperfections with the reply and raises ImperfectionsChanged once if anything was
	/// added, altered or removed.
	/// </summary>
	private void OnImperfectionsDownloaded(object sender, DownloadStringCompletedEventArgs data)
	{
		if (this.stopped == true)
		{
			return;
		}

		if (data.Cancelled == true || data.Error != null)
		{
			if (data.Error != null)
			{
				if (data.Error is System.Net.WebException)
				{
					logger.Debug("World TFPI Connection Error: {0}", data.Error.Message);
				}
				else
				{
					logger.Debug(data.Error, "World TFPI Connection Error");
				}
			}
			else
			{
				logger.Debug("World TFPI Connection Error");
			}

			this.refreshTimer.Enabled = true;

			return;
		}

		try
		{
			XmlDocument docDoc = new XmlDocument();
			docDoc.XmlResolver = null;
			docDoc.Load(new System.IO.StringReader(data.Result));

			XmlNode fullDataNode = docDoc.SelectSingleNode("/whazzupXmlData");

			string returnCode = fullDataNode.SelectSingleNode("returnCode").InnerText;
			if (returnCode.ToLower() != "ok")
			{
				logger.Info("Wrong network return code");
				this.refreshTimer.Enabled = true;
				return;
			}

			// Shared across all entries and never reset. Once any entry changes, every later
			// entry's Fixes is replaced with its freshly parsed list.
			bool changeFlag = false;
			// IDs present in this reply, used by the removal pass below.
			List<int> donadonlist = new List<int>();
			fullDataNode = docDoc.SelectSingleNode("/whazzupXmlData/tfpi");
			XmlNodeList textNodes = fullDataNode.SelectNodes("flightPlanImperfectionData");
			foreach (XmlNode data1 in textNodes)
			{
				// A missing ID attribute or a non-integer ID throws. The catch then stops
				// processing, leaving earlier entries updated without raising the event.
				int idInt = int.Parse(data1.Attributes["ID"].InnerText);
				donadonlist.Add(idInt);
				FlightPlanImperfection entry;
				// Existing entries are updated in place, so subscribers holding a reference see
				// the new values.
				if (this.Imperfections.ContainsKey(idInt) == true)
				{
					entry = this.Imperfections[idInt];
				}
				else
				{
					entry = new FlightPlanImperfection();
					entry.Fixes = new List<String>();
					this.Imperfections.Add(idInt, entry);
				}

				entry.Id = idInt;


				List<String> fps = new List<String>();
				String fpsSubStr = (data1.SelectSingleNode("fixes")).InnerText;
				// Parts are split on semicolons and trimmed: "A; B ;C" gives A, B, C. Split always
				// yields at least one part, so a new entry with empty Fixes always counts as a
				// change.
				foreach (String part in fpsSubStr.Split(';'))
				{
					fps.Add(part.Trim());
				}
				if (fps.Count == entry.Fixes.Count)
				{
					for (int i = 0; i < fps.Count; i++)
					{
						if (fps[i] != entry.Fixes[i])
						{
							changeFlag = true;
							break;
						}
					}
				}
				else
				{
					changeFlag = true;
				}
				if (changeFlag == true)
				{
					entry.Fixes = fps;
				}


				// A case-insensitive match on "semi-permanent" sets the flag. A missing
				// restriction node throws NullReferenceException.
				Boolean sevbVal = (data1.SelectSingleNode("restriction")).InnerText.ToLower() == "semi-permanent";
				if (sevbVal != entry.SemiPermanent)
				{
					entry.SemiPermanent = sevbVal;
					changeFlag = true;
				}


				// Defaults apply when alt or any of its sub-elements is absent, so dropping a
				// sub-element resets that field and counts as a change. DateTime.Parse uses the
				// current culture.
				int altBlockMin = 0;
				int altBlockMax = 0;
				int fl = 0;
				DateTime tim = DateTime.MinValue;
				XmlNode altNode = data1.SelectSingleNode("alt");
				if (altNode != null)
				{
					XmlNode ebmVal = altNode.SelectSingleNode("block_min");
					if (ebmVal != null)
					{
						altBlockMin = int.Parse(ebmVal.InnerText);
					}
					XmlNode eamVal = altNode.SelectSingleNode("block_max");
					if (eamVal != null)
					{
						altBlockMax = int.Parse(eamVal.InnerText);
					}
					XmlNode efVal = altNode.SelectSingleNode("fl");
					if (efVal != null)
					{
						fl = int.Parse(efVal.InnerText);
					}
					XmlNode etVal = altNode.SelectSingleNode("time");
					if (etVal != null)
					{
						tim = DateTime.Parse(etVal.InnerText);
					}
				}
				if (altBlockMin != entry.BlockMin)
				{
					entry.BlockMin = altBlockMin;
					changeFlag = true;
				}
				if (altBlockMax != entry.BlockMax)
				{
					entry.BlockMax = altBlockMax;
					changeFlag = true;
				}
				if (fl != entry.FlightLevel)
				{
					entry.FlightLevel = fl;
					changeFlag = true;
				}
				if (tim != entry.Time)
				{
					entry.Time = tim;
					changeFlag = true;
				}
			}
			// Stale keys are gathered first and removed afterwards, because removing during
			// enumeration of Keys would throw InvalidOperationException.
			List<int> conlist = new List<int>();
			foreach (int k in this.Imperfections.Keys)
			{
				if (donadonlist.Contains(k) == false)
				{
					conlist.Add(k);
				}
			}
			if (conlist.Count > 0)
			{
				foreach (int m in conlist)
				{
					this.Imperfections.Remove(m);
				}
				changeFlag = true;
			}
			if (changeFlag && this.ImperfectionsChanged != null)
			{
				this.ImperfectionsChanged();
			}
		}
		catch (XmlException exa)
		{
			logger.Info(exa, "World Traffic Xml parsing error");
		}
		catch (Exception exc)
		{
			logger.Error(exc, "World Traffic parsing error");
		}

		// Restarts polling after a successful parse or a caught exception, but not after shutdown.
		if (this.stopped == false)
		{
			this.refreshTimer.Enabled = true;
		}
	}
}
