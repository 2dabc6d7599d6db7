/*
 * Keeps one shared TCP link to a peer whose address comes from appContext.Simulation.Settings. It
 * sends newline-style text commands through Send and parses four kinds of framed replies on a
 * background reader thread. Send opens the connection lazily and starts ReadWorker. ReadWorker
 * cuts the byte stream into messages and hands each one to ProcessSimVars,
 * ProcessFlightSimControls, ProcessFacilities or ProcessFlightSimControlsEnabled. Those fill
 * Devices, Sensors, the route cache and ControlsEnabled, and raise Updated, StateChanged or
 * RouteChanged on the reader thread. Start must run before replies arrive, because it creates the
 * dictionaries and registers the ServiceClient handlers that Stop removes.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using NLog;

/// <summary>
/// One instance is reached through Instance. Its fields are shared between the UI thread, where the
/// Forms timer and Send's message pumping run, and the reader thread started by Send.
/// </summary>
internal class TelemetryClient
{
	/// <summary>
	/// Creates the instance on the first read and returns the same object on every later read.
	/// </summary>
	public static TelemetryClient Instance
	{
		get
		{
			return TelemetryClient.instance ?? (TelemetryClient.instance = new TelemetryClient());
		}
	}

	/// <summary>
	/// Written only by ProcessFlightSimControlsEnabled on the reader thread. Read by GetDataValue
	/// and HandleEvent when the ServiceClient calls them.
	/// </summary>
	private bool ControlsEnabled
	{
		get
		{
			return this.controlsEnabled;
		}
		set
		{
			this.controlsEnabled = value;
		}
	}

	public bool IsRunning
	{
		get
		{
			return this.isRunning;
		}
		set
		{
			this.isRunning = value;
		}
	}

	/// <summary>
	/// The heartbeat timer is created here but not enabled. Only OnHeartbeatTick and the failure
	/// paths in Send assign its Enabled flag, each from a Module1 call.
	/// </summary>
	private TelemetryClient()
	{
		this.RefreshServiceClient();
		// After each simulation Reset, serviceClient is fetched again from
		// ServiceClient.GetInstance, so later Start and Stop calls talk to the current instance.
		this.appContext.Simulation.Reset += this.OnSimulationReset;
		// Timer here is the System.Windows.Forms timer, so Tick runs on the UI message loop. It
		// also runs during the Application.DoEvents pumping inside Send.
		this.heartbeatTimer = new Timer();
		this.heartbeatTimer.Interval = TelemetryClient.HeartbeatInterval;
		this.heartbeatTimer.Tick += this.OnHeartbeatTick;
	}

	private void OnSimulationReset()
	{
		this.RefreshServiceClient();
	}

	private void RefreshServiceClient()
	{
		this.serviceClient = ServiceClient.GetInstance();
	}

	/// <summary>
	/// Returns at once when already running. Otherwise it replaces both dictionaries and clears the
	/// route cache, so the next facilities reply always counts as a new route. It then registers
	/// the data and event handlers and sends a heartbeat.
	/// </summary>
	public void Start()
	{
		if (this.IsRunning)
		{
			return;
		}
		this.logger.Debug("Start");
		// IsRunning is assigned before the handlers are registered, so GetDataValue and
		// HandleEvent see the new flag as soon as they can be called.
		this.IsRunning = (Module1.wp<int>(2385525470U) != 0);
		// New dictionaries are created on every Start. Callers still holding the old Devices or
		// Sensors objects stop seeing updates.
		this.Devices = new Dictionary<string, TelemetryClient.DeviceEntry>();
		this.Sensors = new Dictionary<string, TelemetryClient.SensorEntry>();
		this.ResetRoute();
		this.serviceClient.AddDataHandler("GetFlightSimControlEnabled", new ServiceClient.DataHandler(this.GetDataValue));
		this.serviceClient.AddEventHandler(Module1.xa<string>(3421528381U), new ServiceClient.EventCallback(this.HandleEvent));
		// The first heartbeat goes through Send, which also opens the TCP connection and starts
		// the reader thread when none is running.
		this.SendHeartbeat();
	}

	/// <summary>
	/// Start returns early while IsRunning is still set, so the restart only rebuilds state if
	/// Stop's final assignment has cleared the flag.
	/// </summary>
	public void Restart()
	{
		if (!this.IsRunning)
		{
			return;
		}
		this.Stop();
		this.Start();
	}

	/// <summary>
	/// Disables the heartbeat first, so no tick re-sends during teardown. Failures while removing
	/// handlers or closing the socket are only logged, and IsRunning is still assigned afterwards.
	/// </summary>
	public void Stop()
	{
		if (!this.IsRunning)
		{
			return;
		}
		this.logger.Debug("Stop");
		this.heartbeatTimer.Enabled = false;
		try
		{
			// New delegate instances are built for removal. .NET delegates compare equal when they
			// share the target and method, so these match the ones added in Start.
			this.serviceClient.RemoveDataHandler("GetFlightSimControlEnabled", new ServiceClient.DataHandler(this.GetDataValue));
			this.serviceClient.RemoveEventHandler(Module1.xf<string>(2214690007U), new ServiceClient.EventCallback(this.HandleEvent));
			// The closed client is the one the reader thread captured, so its Connected check ends
			// the loop. tcpClient is not nulled; the next Send sees it disconnected and creates a
			// fresh client.
			TcpClient client = this.tcpClient;
			if (client != null)
			{
				client.Close();
			}
		}
		catch (Exception ex)
		{
			this.logger.Debug(ex, "Error stopping");
		}
		this.IsRunning = (Module1.wr<int>(4136959822U) != 0);
	}

	private void OnHeartbeatTick(object sender, EventArgs e)
	{
		// Enabled is assigned before sending. If Send fails to connect or write, it assigns
		// Enabled again, and that later value wins.
		this.heartbeatTimer.Enabled = (Module1.wp<int>(3761960705U) != 0);
		this.SendHeartbeat();
	}

	private void SendHeartbeat()
	{
		this.Send("HEARTBEAT");
	}

	/// <summary>
	/// Answers data requests from the ServiceClient. While stopped, it hands back the value it was
	/// given. While running, only the name matched against a Module1 string is answered, and any
	/// other name throws NotImplementedException to the caller.
	/// </summary>
	private object GetDataValue(string name, object value)
	{
		if (!this.IsRunning)
		{
			return value;
		}
		if (name == Module1.xa<string>(284628622U))
		{
			return this.ControlsEnabled;
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// Handles the ServiceClient event registered in Start. Once running, it derives a new enabled
	/// flag by comparing ControlsEnabled as 0 or 1 with a Module1 int, and sends it with
	/// SetFlightSimControlsEnabled. Any other event name throws.
	/// </summary>
	private bool HandleEvent(string name, object data)
	{
		if (!this.IsRunning)
		{
			return Module1.wp<int>(3761960705U) != 0;
		}
		if (name == Module1.xa<string>(3421528381U))
		{
			bool enabled = this.ControlsEnabled;
			this.SetFlightSimControlsEnabled((enabled ? 1 : 0) == Module1.xa<int>(3702629010U));
		}
		else
		{
			throw new NotImplementedException();
		}
		return Module1.xf<int>(2291145673U) != 0;
	}

	/// <summary>
	/// Raised from ProcessSimVars on the reader thread, not the UI thread. Subscribers that touch
	/// controls must marshal the call themselves.
	/// </summary>
	public event Action Updated;

	public Dictionary<string, TelemetryClient.DeviceEntry> Devices
	{
		get
		{
			return this.devices;
		}
		set
		{
			this.devices = value;
		}
	}

	/// <summary>
	/// Convert.ToInt16 turns toggle into 1 or 0. For example, name "X" with value 5 and toggle true
	/// fills the Module1 format with "X", 5 and 1.
	/// </summary>
	public void SetSimVar(string name, int value = 0, bool toggle = false)
	{
		this.Send(string.Format(Module1.xf<string>(1447076376U), name, value, Convert.ToInt16(toggle)));
	}

	public void SendRefresh()
	{
		this.Send(Module1.wr<string>(3952371734U));
	}

	/// <summary>
	/// Applies one framed reply to Devices. Existing entries are updated in place and unknown names
	/// are added. A failure part-way leaves earlier records applied but skips the Updated event. If
	/// Start has not run, Devices is null, and the resulting exception is caught and logged below.
	/// </summary>
	private void ProcessSimVars(string message)
	{
		this.logger.Debug("ProcessSimVars: {0}", new object[]
		{
			message
		});
		try
		{
			// Cuts a Module1-sized prefix and suffix off the frame. A message shorter than that
			// makes Substring throw, which is caught and logged at the bottom.
			message = message.Substring(Module1.ws<int>(3269681915U), message.Length - Module1.xa<int>(2999678092U));
			string text = message;
			char[] separators = new char[Module1.ws<int>(3943356771U)];
			separators[Module1.xa<int>(3702629010U)] = (char)Module1.ws<int>(567647001U);
			string[] parts = text.Split(separators);
			// The record count must divide evenly after a Module1 number of parts is set aside. A
			// ragged message is only logged, and nothing is applied.
			if ((parts.Length - Module1.xa<int>(2025745891U)) % Module1.xa<int>(915765483U) != 0)
			{
				this.logger.Debug(Module1.wr<string>(347272591U));
			}
			else
			{
				int count = (parts.Length - Module1.wp<int>(2385525470U)) / Module1.wp<int>(2748371782U);
				bool changed = false;
				int index = Module1.wp<int>(3761960705U);
				for (int i = Module1.ws<int>(458507554U); i < count; i += Module1.ws<int>(3943356771U))
				{
					// index points at the first field of the current record. Each field is read at
					// a fixed Module1 offset from it, and index advances by a Module1 stride at
					// the end of each record.
					string key = parts[index];
					string rawKey = key;
					char[] trimChars = new char[Module1.ws<int>(3943356771U)];
					trimChars[Module1.wp<int>(3761960705U)] = (char)Module1.ws<int>(1048641521U);
					// The key is the name with leading repeats of one Module1 character removed,
					// so records that differ only in those characters share one entry.
					key = rawKey.TrimStart(trimChars);
					TelemetryClient.DeviceEntry entry;
					// Duplicate names in one message update the same entry, and the later record's
					// fields win.
					if (this.Devices.ContainsKey(key))
					{
						entry = this.Devices[key];
					}
					else
					{
						entry = new TelemetryClient.DeviceEntry();
						this.Devices.Add(key, entry);
					}
					entry.Name = key;
					string value = parts[index + Module1.xf<int>(2291145673U)];
					if (value != entry.Value)
					{
						entry.Value = value;
						changed = ((byte)Module1.wp<int>(2385525470U) != 0);
					}
					string kind = parts[index + Module1.wp<int>(101974455U)];
					if (kind != entry.Kind)
					{
						entry.Kind = kind;
						changed = ((byte)Module1.ws<int>(3943356771U) != 0);
					}
					string status = parts[index + Module1.ws<int>(2398735737U)];
					if (status != entry.Status)
					{
						entry.Status = status;
						changed = ((byte)Module1.xa<int>(2025745891U) != 0);
					}
					// Uses != where IsAlarm and IsLocked use ==. Any text other than the one
					// Module1 string counts as enabled, including an unexpected value.
					bool isEnabled = parts[index + Module1.ws<int>(1607521439U)] != Module1.ws<string>(4178092592U);
					if (isEnabled != entry.IsEnabled)
					{
						entry.IsEnabled = isEnabled;
						changed = ((byte)Module1.wr<int>(3293658459U) != 0);
					}
					// Priority, Label and Unit are read only for enabled records. Disabled records
					// keep whatever values those fields had before.
					if (isEnabled)
					{
						try
						{
							// A non-numeric priority is logged with the record's value and kind.
							// Priority keeps its old value, and Label and Unit are still
							// processed.
							int priority = int.Parse(parts[index + Module1.xa<int>(288298111U)]);
							if (priority != entry.Priority)
							{
								entry.Priority = priority;
								changed = ((byte)Module1.wr<int>(3293658459U) != 0);
							}
						}
						catch (Exception ex)
						{
							this.logger.Debug(ex, "Error {0}/{1}", new object[]
							{
								value,
								kind
							});
						}
						string label = parts[index + Module1.xa<int>(1313888844U)];
						if (label != entry.Label)
						{
							entry.Label = label;
							changed = ((byte)Module1.wp<int>(2385525470U) != 0);
						}
						string unit = parts[index + Module1.xa<int>(638771444U)];
						if (unit != entry.Unit)
						{
							entry.Unit = unit;
							changed = ((byte)Module1.wp<int>(2385525470U) != 0);
						}
					}
					bool isAlarm = parts[index + Module1.ws<int>(119611748U)] == Module1.ws<string>(1221484738U);
					if (isAlarm != entry.IsAlarm)
					{
						entry.IsAlarm = isAlarm;
						changed = ((byte)Module1.ws<int>(3943356771U) != 0);
					}
					bool isLocked = parts[index + Module1.ws<int>(835210922U)] == Module1.xf<string>(3355305078U);
					if (isLocked != entry.IsLocked)
					{
						entry.IsLocked = isLocked;
						changed = ((byte)Module1.xa<int>(2025745891U) != 0);
					}
					index += Module1.xf<int>(2974271713U);
				}
				// Raised at most once per message, after all records are applied, and only when
				// some field changed.
				if (changed)
				{
					Action updated = this.Updated;
					if (updated != null)
					{
						updated();
					}
				}
			}
		}
		catch (Exception ex2)
		{
			this.logger.Debug(ex2, "ProcessSimVars failed");
		}
	}

	/// <summary>
	/// Raised from ProcessFlightSimControls on the reader thread, once per message at most.
	/// </summary>
	public event Action StateChanged;

	public Dictionary<string, TelemetryClient.SensorEntry> Sensors
	{
		get
		{
			return this.sensors;
		}
		set
		{
			this.sensors = value;
		}
	}

	/// <summary>
	/// Builds a command from a Module1 prefix, the name, a separator, one of two state strings
	/// chosen by enabled, and a trailing separator.
	/// </summary>
	public void SetControlState(string name, bool enabled)
	{
		string state = enabled ? Module1.wr<string>(1912482862U) : Module1.wr<string>(3561882900U);
		this.Send(string.Concat(new string[]
		{
			Module1.xa<string>(1177742551U),
			name,
			Module1.ws<string>(810308587U),
			state,
			Module1.ws<string>(810308587U)
		}));
	}

	/// <summary>
	/// Same framing and record scheme as ProcessSimVars, applied to Sensors with five fields per
	/// record. IsOnline and IsHidden are set only on an exact match with their Module1 strings.
	/// </summary>
	private void ProcessFlightSimControls(string message)
	{
		this.logger.Debug("ProcessFlightSimControls: {0}", new object[]
		{
			message
		});
		try
		{
			message = message.Substring(Module1.xa<int>(4245706707U), message.Length - Module1.wp<int>(1202417144U));
			string text = message;
			char[] separators = new char[Module1.xf<int>(2291145673U)];
			separators[Module1.xa<int>(3702629010U)] = (char)Module1.wr<int>(2801913305U);
			string[] parts = text.Split(separators);
			if ((parts.Length - Module1.ws<int>(3943356771U)) % Module1.xf<int>(1354556860U) != 0)
			{
				this.logger.Debug(Module1.xa<string>(3036319653U));
			}
			else
			{
				int count = (parts.Length - Module1.wr<int>(3293658459U)) / Module1.ws<int>(1400952100U);
				bool changed = false;
				int index = Module1.xa<int>(3702629010U);
				for (int i = Module1.wp<int>(3761960705U); i < count; i += Module1.ws<int>(3943356771U))
				{
					string key = parts[index];
					string rawKey = key;
					char[] trimChars = new char[Module1.xa<int>(2025745891U)];
					trimChars[Module1.xa<int>(3702629010U)] = (char)Module1.xf<int>(872087219U);
					key = rawKey.TrimStart(trimChars);
					TelemetryClient.SensorEntry entry;
					if (this.Sensors.ContainsKey(key))
					{
						entry = this.Sensors[key];
					}
					else
					{
						entry = new TelemetryClient.SensorEntry();
						this.Sensors.Add(key, entry);
					}
					entry.Name = key;
					string value = parts[index + Module1.wp<int>(2385525470U)];
					if (value != entry.Value)
					{
						entry.Value = value;
						changed = ((byte)Module1.xa<int>(2025745891U) != 0);
					}
					string category = parts[index + Module1.xa<int>(4016362696U)];
					if (category != entry.Category)
					{
						entry.Category = category;
						changed = ((byte)Module1.xf<int>(2291145673U) != 0);
					}
					string status = parts[index + Module1.wr<int>(2526492409U)];
					if (status != entry.Status)
					{
						entry.Status = status;
						changed = ((byte)Module1.xa<int>(2025745891U) != 0);
					}
					bool isOnline = parts[index + Module1.xf<int>(2534603165U)] == Module1.wp<string>(901679137U);
					if (isOnline != entry.IsOnline)
					{
						entry.IsOnline = isOnline;
						changed = ((byte)Module1.wr<int>(3293658459U) != 0);
					}
					bool isHidden = parts[index + Module1.xf<int>(1449049732U)] == Module1.ws<string>(1221484738U);
					if (isHidden != entry.IsHidden)
					{
						entry.IsHidden = isHidden;
						changed = ((byte)Module1.ws<int>(3943356771U) != 0);
					}
					index += Module1.ws<int>(1400952100U);
				}
				if (changed)
				{
					Action stateChanged = this.StateChanged;
					if (stateChanged != null)
					{
						stateChanged();
					}
				}
			}
		}
		catch (Exception ex)
		{
			this.logger.Debug(ex, "ProcessFlightSimControls");
		}
	}

	public event FlightPlanController.RouteLoadHandler RouteChanged;

	/// <summary>
	/// Turns a facilities reply into a departure, an arrival and a list of route points. The
	/// message must split into exactly a Module1 number of sections. The item count must be zero or
	/// leave the expected Module1 remainder, or the whole message is only logged.
	/// </summary>
	private void ProcessFacilities(string message)
	{
		this.logger.Debug("ProcessFacilities: {0}", new object[]
		{
			message
		});
		try
		{
			string text = message;
			char[] separators = new char[Module1.xf<int>(2291145673U)];
			separators[Module1.xa<int>(3702629010U)] = (char)Module1.xa<int>(3831564249U);
			string[] sections = text.Split(separators);
			if (sections.Length != Module1.wp<int>(3793483835U))
			{
				this.logger.Debug(Module1.wr<string>(3790800436U));
			}
			else
			{
				string section = sections[Module1.ws<int>(420699992U)];
				char[] trimChars = new char[Module1.wr<int>(3293658459U)];
				trimChars[Module1.wr<int>(4136959822U)] = (char)Module1.wr<int>(664367377U);
				string facilityText = section.TrimStart(trimChars);
				char[] itemSeparators = new char[Module1.ws<int>(3943356771U)];
				itemSeparators[Module1.xf<int>(887652438U)] = (char)Module1.xf<int>(3281091639U);
				string[] items = facilityText.Split(itemSeparators);
				// An empty item list is accepted and yields empty strings and no points.
				if (items.Length != 0 && items.Length % Module1.wp<int>(101974455U) != Module1.wp<int>(2385525470U))
				{
					this.logger.Debug(Module1.ws<string>(1959322472U));
				}
				else
				{
					// A fresh list is built for every accepted message. The list handed to
					// RouteChanged is never changed by this class afterwards.
					this.parsedPoints = new List<FlightPlanController.CustomPoint>();
					if (items.Length != 0)
					{
						// The departure and arrival each come from one item, split at a Module1
						// length into a leading part and the rest. A too-short item makes
						// Substring throw, and the outer catch drops the message before
						// RouteChanged.
						this.parsedDeparture = items[Module1.xf<int>(887652438U)].Substring(Module1.wr<int>(4136959822U), Module1.wr<int>(2373059199U));
						this.parsedDepartureSuffix = items[Module1.xa<int>(3702629010U)].Substring(Module1.wr<int>(2373059199U));
						this.parsedArrival = items[items.Length - Module1.xf<int>(2291145673U)].Substring(Module1.ws<int>(458507554U), Module1.wr<int>(2373059199U));
						this.parsedArrivalSuffix = items[items.Length - Module1.ws<int>(3943356771U)].Substring(Module1.ws<int>(1607521439U));
						// Items between the ends are walked with a Module1 stride. For each step,
						// the item just before i names the connection and item i holds the point
						// fields.
						for (int i = Module1.xf<int>(3254970360U); i < items.Length - Module1.ws<int>(420699992U); i += Module1.ws<int>(420699992U))
						{
							string connection = items[i - Module1.xf<int>(2291145673U)];
							string pointText = items[i];
							try
							{
								string fieldText = pointText;
								char[] fieldSeparators = new char[Module1.wr<int>(3293658459U)];
								fieldSeparators[Module1.ws<int>(458507554U)] = (char)Module1.xf<int>(2373967890U);
								string[] fields = fieldText.Split(fieldSeparators);
								string ident = fields[Module1.xa<int>(3702629010U)];
								string latitudeText = fields[Module1.xa<int>(2025745891U)];
								string longitudeText = fields[Module1.xf<int>(3254970360U)];
								// Each coordinate is the sum of whole numbers cut from fixed
								// character ranges. The later parts are divided by Module1
								// constants, one of which FormatCoordinate multiplies by. The sign
								// is applied by the hemisphere-letter test that follows.
								double latitude = int.Parse(latitudeText.Substring(Module1.xf<int>(2291145673U), Module1.wr<int>(916024996U))) + int.Parse(latitudeText.Substring(Module1.xa<int>(2194525241U), Module1.wp<int>(101974455U))) / Module1.ws<double>(1030660981U) + int.Parse(latitudeText.Substring(Module1.wp<int>(646243923U))) / Module1.ws<double>(3579901693U);
								if (latitudeText.Substring(Module1.xf<int>(887652438U), Module1.ws<int>(3943356771U)) == Module1.xf<string>(1556609762U))
								{
									latitude *= Module1.wr<double>(2905439037U);
								}
								double longitude = int.Parse(longitudeText.Substring(Module1.xa<int>(2025745891U), Module1.xa<int>(2194525241U))) + int.Parse(longitudeText.Substring(Module1.ws<int>(1607521439U), Module1.xa<int>(4016362696U))) / Module1.wr<double>(3301768669U) + int.Parse(longitudeText.Substring(Module1.wp<int>(3793483835U))) / Module1.xa<double>(2143770749U);
								if (longitudeText.Substring(Module1.wp<int>(3761960705U), Module1.xf<int>(2291145673U)) == Module1.xf<string>(3411966905U))
								{
									longitude *= Module1.wp<double>(3577670688U);
								}
								FlightPlanController.CustomPoint point = new FlightPlanController.CustomPoint
								{
									ConnectionName = connection
								};
								// A known landmark near the parsed position with this ident is
								// preferred. When none is found, a WeightedPlace carrying the
								// ident and the two parsed coordinates is used instead.
								Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, ident, Module1.wr<int>(3293658459U), Module1.xf<int>(2291145673U), Module1.wp<int>(2385525470U));
								if (node == null)
								{
									WeightedPlace place = new WeightedPlace
									{
										Label = ident,
										Ev = latitude,
										bD = longitude
									};
									point.Point = place;
								}
								else
								{
									point.Point = node;
								}
								this.parsedPoints.Add(point);
							}
							catch (Exception ex)
							{
								this.logger.Debug(ex, "Error with {0}", new object[]
								{
									pointText
								});
							}
						}
					}
					else
					{
						this.parsedDeparture = string.Empty;
						this.parsedDepartureSuffix = string.Empty;
						this.parsedArrival = string.Empty;
						this.parsedArrivalSuffix = string.Empty;
					}
					this.lastPoints = null;
					// The last* fields hold the route most recently passed to RouteChanged.
					// Because the parsed strings are never null, a cache cleared by ResetRoute
					// always differs and raises the event.
					if (this.lastDeparture != this.parsedDeparture || this.lastDepartureSuffix != this.parsedDepartureSuffix || this.lastArrival != this.parsedArrival || this.lastArrivalSuffix != this.parsedArrivalSuffix || this.lastPoints == null || this.lastPoints.Count != this.parsedPoints.Count)
					{
						this.lastDeparture = this.parsedDeparture;
						this.lastDepartureSuffix = this.parsedDepartureSuffix;
						this.lastArrival = this.parsedArrival;
						this.lastArrivalSuffix = this.parsedArrivalSuffix;
						this.lastPoints = this.parsedPoints;
						FlightPlanController.RouteLoadHandler routeChanged = this.RouteChanged;
						if (routeChanged != null)
						{
							routeChanged(this.lastPoints, this.lastDeparture, this.lastDepartureSuffix, this.lastArrival, this.lastArrivalSuffix);
						}
					}
					else
					{
						for (int j = Module1.xa<int>(3702629010U); j < this.lastPoints.Count; j += Module1.wp<int>(2385525470U))
						{
							if (!this.lastPoints[j].Equals(this.parsedPoints[j]))
							{
								this.lastPoints = this.parsedPoints;
								FlightPlanController.RouteLoadHandler routeChanged2 = this.RouteChanged;
								if (routeChanged2 == null)
								{
									break;
								}
								routeChanged2(this.lastPoints, this.lastDeparture, this.lastDepartureSuffix, this.lastArrival, this.lastArrivalSuffix);
								break;
							}
						}
					}
				}
			}
		}
		catch (Exception ex2)
		{
			// Failures outside the per-point catch land here. parsed* fields may already hold new
			// values, but last* fields are untouched and RouteChanged is not raised.
			this.logger.Debug(ex2, Module1.xa<string>(1588780545U));
		}
	}

	/// <summary>
	/// Clears the cache of the last raised route, so the next accepted facilities message is
	/// reported even if it matches the previous one.
	/// </summary>
	private void ResetRoute()
	{
		this.lastDeparture = null;
		this.lastDepartureSuffix = null;
		this.lastArrival = null;
		this.lastArrivalSuffix = null;
		this.lastPoints = null;
	}

	/// <summary>
	/// The cache is cleared even when not running. The request itself is only sent while running.
	/// </summary>
	public void RequestFacilities()
	{
		this.logger.Debug("RequestFacilities");
		this.ResetRoute();
		if (!this.IsRunning)
		{
			return;
		}
		this.Send("GetFacilities");
	}

	public void RequestFlightSimControls()
	{
		if (!this.IsRunning)
		{
			return;
		}
		this.logger.Debug("RequestFlightSimControls");
		this.Send(Module1.wp<string>(3658513411U));
	}

	/// <summary>
	/// Builds the route text from legs whose Place is a Node. A leg is taken when it has no
	/// Segment, or when the leg at a Module1 offset after it has none. The index test keeps that
	/// lookup inside request.Legs. Start and end keys are then wrapped around the text with Module1
	/// separators.
	/// </summary>
	public void RequestNavigationFlightPlan(RouteRequest request)
	{
		string text = string.Empty;
		for (int i = Module1.ws<int>(458507554U); i < request.Legs.Count; i += Module1.wr<int>(3293658459U))
		{
			RouteStep step = request.Legs[i];
			if (step.Place is Node && (step.Segment == null || (i != request.Legs.Count - Module1.ws<int>(3943356771U) && request.Legs[i + Module1.ws<int>(3943356771U)].Segment == null)))
			{
				// A link label is added only once text already holds something, so the first
				// included point never carries one.
				if (step.Link != null && !string.IsNullOrEmpty(text))
				{
					text = text + Module1.wr<string>(1646279004U) + step.Link.Label;
				}
				Node node = (Node)step.Place;
				// Each point adds a separator, the node name and FormatPosition of node.Ev and
				// node.bD.
				text = string.Concat(new string[]
				{
					text,
					Module1.ws<string>(4178092592U),
					node.Name,
					this.FormatPosition(node.Ev, node.bD)
				});
			}
		}
		string plan = string.Empty;
		plan += request.StartNode.Key;
		plan += Module1.wr<string>(3794288188U);
		plan += text;
		plan += Module1.wp<string>(3477090255U);
		plan = plan + Module1.wp<string>(998785071U) + request.EndNode.Key;
		string command = Module1.xf<string>(304271226U) + plan + Module1.xf<string>(1558799841U);
		this.logger.Debug("RequestNavigationFlightPlan::{0}", new object[]
		{
			command
		});
		this.Send(command);
	}

	/// <summary>
	/// Joins the two axis texts with Module1 strings. Each text starts with a hemisphere letter, so
	/// the digits never carry a minus sign.
	/// </summary>
	private string FormatPosition(double latitude, double longitude)
	{
		string latitudeText = this.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, latitude);
		string longitudeText = this.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, longitude);
		return Module1.xa<string>(2234045256U) + latitudeText + Module1.xf<string>(250389368U) + longitudeText;
	}

	/// <summary>
	/// Works on the absolute value: degrees is its whole part, minutes the truncated fractional
	/// part times a Module1 factor, and seconds what remains after that, scaled again.
	/// SphericalGeoMath.HemisphereLetter carries the sign. An axis that is neither latitude nor
	/// longitude gets the default number format.
	/// </summary>
	public string FormatCoordinate(SphericalGeoMath.CoordinateAxis axis, double value)
	{
		int degrees = (int)Math.Abs(value);
		int minutes = (int)((Math.Abs(value) - degrees) * Module1.ws<double>(1030660981U));
		double seconds = ((Math.Abs(value) - degrees) * Module1.xf<double>(3144374527U) - minutes) * Module1.ws<double>(1030660981U);
		bool isLatitude = axis == SphericalGeoMath.CoordinateAxis.Latitude;
		string format;
		if (isLatitude)
		{
			format = Module1.wp<string>(751779111U);
		}
		else
		{
			bool isLongitude = axis == SphericalGeoMath.CoordinateAxis.Longitude;
			if (isLongitude)
			{
				format = Module1.wr<string>(3367191897U);
			}
			else
			{
				format = string.Empty;
			}
		}
		string text = SphericalGeoMath.HemisphereLetter(axis, value);
		text += degrees.ToString(format, this.appContext.Simulation.NumberFormat);
		text += minutes.ToString(Module1.xf<string>(2401485672U), this.appContext.Simulation.NumberFormat);
		// The decimal separator of appContext.Simulation.NumberFormat is removed, leaving the fractional
		// digits of the seconds with an implied decimal point. The provider used for formatting
		// and the separator removed must stay the same object.
		return text + seconds.ToString(Module1.xa<string>(3555572336U), this.appContext.Simulation.NumberFormat).Replace(this.appContext.Simulation.NumberFormat.NumberDecimalSeparator, string.Empty);
	}

	/// <summary>
	/// ControlsEnabled becomes true only when the text at a Module1 offset equals a Module1 string.
	/// A message too short for Substring is logged, and the flag keeps its previous value.
	/// </summary>
	private void ProcessFlightSimControlsEnabled(string message)
	{
		this.logger.Debug("ProcessFlightSimControlsEnabled: {0}", new object[]
		{
			message
		});
		try
		{
			this.ControlsEnabled = (message.Substring(Module1.wp<int>(3052029646U), Module1.xa<int>(2025745891U)) == Module1.wp<string>(901679137U));
		}
		catch (Exception ex)
		{
			this.logger.Debug(ex, "ProcessFlightSimControlsEnabled failed");
		}
	}

	/// <summary>
	/// Convert.ToInt16 sends enabled as 1 or 0 inside the Module1 format.
	/// </summary>
	public void SetFlightSimControlsEnabled(bool enabled)
	{
		this.Send(string.Format(Module1.xf<string>(2708830303U), Convert.ToInt16(enabled)));
	}

	/// <summary>
	/// Reader thread for one TcpClient, started only by Send. Incoming bytes gather in buffer. A
	/// message is cut out and dispatched only when its marker comes before every other marker
	/// present, so messages are handled in arrival order. Bytes of an incomplete message stay in
	/// buffer until later reads complete it.
	/// </summary>
	private void ReadWorker()
	{
		this.logger.Debug("ThreadWorker Start");
		TcpClient tcp = this.tcpClient;
		// Send checks isReaderRunning to decide whether to start another reader. Send sets it
		// before starting this reader; the exit assignment clears it only while tcp is still the
		// current client.
		this.isReaderRunning = (Module1.ws<int>(3943356771U) != 0);
		try
		{
			// buffer grows by each read and shrinks as messages are consumed, so a message split
			// across reads is joined before parsing.
			byte[] buffer = new byte[Module1.xf<int>(887652438U)];
			NetworkStream stream = tcp.GetStream();
			int bytesRead = Module1.wr<int>(82619536U);
			byte[] chunk = new byte[tcp.ReceiveBufferSize];
			while (!this.appContext.Simulation.IsShuttingDown && tcp.Connected)
			{
				try
				{
					// A failed read is treated as zero bytes instead of ending the thread. The
					// loop exits only through its condition: tcp no longer Connected or
					// appContext.Simulation.IsShuttingDown set.
					bytesRead = stream.Read(chunk, Module1.ws<int>(458507554U), chunk.Length);
				}
				catch (Exception)
				{
					bytesRead = 0;
				}
				// Only reads above the Module1 threshold are appended. Failed reads, which were
				// set to zero, add nothing.
				if (bytesRead > Module1.xf<int>(887652438U))
				{
					try
					{
						Array.Resize<byte>(ref buffer, buffer.Length + bytesRead);
						Array.Copy(chunk, Module1.xf<int>(887652438U), buffer, buffer.Length - bytesRead, bytesRead);
						while (true)
						{
							// ASCII maps one byte to one char, so character positions from IndexOf
							// can be used directly as byte offsets in the Array.Copy and
							// Array.Resize calls below.
							string content = System.Text.Encoding.ASCII.GetString(buffer);
							int simVarsStart = content.IndexOf(Module1.wr<string>(4099992024U), (StringComparison)Module1.wp<int>(1841256002U));
							int controlsStart = content.IndexOf(Module1.xa<string>(177981084U), (StringComparison)Module1.wp<int>(1841256002U));
							int facilitiesStart = content.IndexOf(Module1.ws<string>(3524219539U), (StringComparison)Module1.xf<int>(2534603165U));
							int enabledStart = content.IndexOf(Module1.wr<string>(341459671U), (StringComparison)Module1.ws<int>(1607521439U));
							// With none of the four markers in the buffer, the inner loop ends and
							// the thread waits for more bytes.
							if (simVarsStart == Module1.wr<int>(82619536U) && controlsStart == Module1.wr<int>(82619536U) && facilitiesStart == Module1.xf<int>(3905864404U) && enabledStart == Module1.wr<int>(82619536U))
							{
								break;
							}
							if (simVarsStart > Module1.xa<int>(2449472508U))
							{
								bool beforeControls = controlsStart == Module1.ws<int>(2179059372U) || simVarsStart < controlsStart;
								if (beforeControls)
								{
									bool beforeEnabled = enabledStart == Module1.wp<int>(955080867U) || simVarsStart < enabledStart;
									if (beforeEnabled)
									{
										bool beforeFacilities = facilitiesStart == Module1.wr<int>(82619536U) || simVarsStart < facilitiesStart;
										if (beforeFacilities)
										{
											// end is the position of the closing text plus a
											// Module1 length. The message runs from a Module1
											// offset for end characters, and those bytes plus one
											// more are dropped from the front of buffer.
											int end = content.IndexOf(Module1.wp<string>(1118589227U), (StringComparison)Module1.wp<int>(1841256002U)) + Module1.wp<int>(571293910U);
											string simVarsMessage = content.Substring(Module1.xa<int>(3702629010U), end);
											this.ProcessSimVars(simVarsMessage);
											// Source and destination are the same array.
											// Array.Copy handles overlapping ranges as if the
											// source were copied first, so shifting the tail down
											// is valid.
											Array.Copy(buffer, end + Module1.xf<int>(2291145673U), buffer, Module1.xf<int>(887652438U), buffer.Length - (end + Module1.xf<int>(2291145673U)));
											Array.Resize<byte>(ref buffer, buffer.Length - (end + Module1.wp<int>(2385525470U)));
										}
									}
								}
							}
							if (controlsStart > Module1.wp<int>(955080867U))
							{
								bool beforeSimVars = simVarsStart == Module1.xa<int>(2449472508U) || controlsStart < simVarsStart;
								if (beforeSimVars)
								{
									bool beforeEnabled2 = enabledStart == Module1.ws<int>(2179059372U) || controlsStart < enabledStart;
									if (beforeEnabled2)
									{
										bool beforeFacilities2 = facilitiesStart == Module1.ws<int>(2179059372U) || controlsStart < facilitiesStart;
										if (beforeFacilities2)
										{
											int end2 = content.IndexOf(Module1.xa<string>(177981084U), (StringComparison)Module1.xf<int>(2534603165U)) + Module1.ws<int>(439603773U);
											string controlsMessage = content.Substring(Module1.ws<int>(458507554U), end2);
											this.ProcessFlightSimControls(controlsMessage);
											Array.Copy(buffer, end2 + Module1.wr<int>(3293658459U), buffer, Module1.xf<int>(887652438U), buffer.Length - (end2 + Module1.wr<int>(3293658459U)));
											Array.Resize<byte>(ref buffer, buffer.Length - (end2 + Module1.xf<int>(2291145673U)));
										}
									}
								}
							}
							if (facilitiesStart > Module1.wr<int>(82619536U))
							{
								bool beforeSimVars2 = simVarsStart == Module1.xf<int>(3905864404U) || facilitiesStart < simVarsStart;
								if (beforeSimVars2)
								{
									bool beforeControls2 = controlsStart == Module1.xf<int>(3905864404U) || facilitiesStart < controlsStart;
									if (beforeControls2)
									{
										bool beforeEnabled3 = enabledStart == Module1.wr<int>(82619536U) || facilitiesStart < enabledStart;
										if (beforeEnabled3)
										{
											int end3 = content.IndexOf(Module1.ws<string>(1866175819U), (StringComparison)Module1.wr<int>(2373059199U)) + Module1.ws<int>(3142844456U);
											string facilitiesMessage = content.Substring(Module1.xf<int>(887652438U), end3);
											this.ProcessFacilities(facilitiesMessage);
											Array.Copy(buffer, end3 + Module1.xa<int>(2025745891U), buffer, Module1.wp<int>(3761960705U), buffer.Length - (end3 + Module1.wp<int>(2385525470U)));
											Array.Resize<byte>(ref buffer, buffer.Length - (end3 + Module1.xa<int>(2025745891U)));
										}
									}
								}
							}
							if (enabledStart > Module1.xa<int>(2449472508U) && ((simVarsStart == Module1.xa<int>(2449472508U) || enabledStart < simVarsStart) && (controlsStart == Module1.ws<int>(2179059372U) || enabledStart < controlsStart)) && (facilitiesStart == Module1.wr<int>(82619536U) || enabledStart < facilitiesStart))
							{
								int end4 = content.IndexOf(Module1.xa<string>(2482331575U), (StringComparison)Module1.xa<int>(288298111U)) + Module1.xf<int>(1682501943U);
								string enabledMessage = content.Substring(Module1.wp<int>(3761960705U), end4);
								this.ProcessFlightSimControlsEnabled(enabledMessage);
								Array.Copy(buffer, end4 + Module1.xa<int>(2025745891U), buffer, Module1.xa<int>(3702629010U), buffer.Length - (end4 + Module1.xf<int>(2291145673U)));
								Array.Resize<byte>(ref buffer, buffer.Length - (end4 + Module1.ws<int>(3943356771U)));
							}
						}
					}
					catch (Exception ex)
					{
						// A parse or framing error is logged and the outer loop goes on reading.
						// Whatever remains in buffer is kept.
						this.logger.Debug(ex, "InnerThreadWorker failed");
					}
				}
			}
		}
		catch (Exception ex2)
		{
			this.logger.Debug(ex2, "ThreadWorker failed");
		}
		if (tcp == this.tcpClient)
			this.isReaderRunning = (Module1.xf<int>(887652438U) != 0);
	}

	/// <summary>
	/// Logs the command, connects if no usable socket exists, starts a reader if none runs, then
	/// writes the command plus a Module1 terminator as ASCII. Every failure is logged at Error and
	/// the command is lost. Nothing is queued or retried.
	/// </summary>
	private void Send(string command)
	{
		this.logger.Debug(Module1.xf<string>(828427365U), new object[]
		{
			command
		});
		try
		{
			TcpClient client = this.tcpClient;
			bool noSocket = client == null || client.Client == null;
			bool mustConnect = noSocket || !this.tcpClient.Connected;
			if (mustConnect)
			{
				// While a connect is pending, Send can be re-entered from timer or UI events
				// through Application.DoEvents. Those nested calls return here, and their commands
				// are dropped.
				bool connecting = this.isConnecting;
				if (connecting)
				{
					return;
				}
				this.isConnecting = (Module1.wp<int>(2385525470U) != 0);
				this.tcpClient = new TcpClient
				{
					SendTimeout = Module1.ws<int>(3727489415U),
					ReceiveTimeout = Module1.wr<int>(3569135111U)
				};
				// Cleared so a reader gets started for the new client. An older reader still
				// holding the previous client leaves the flag alone when it exits.
				this.isReaderRunning = (Module1.xf<int>(887652438U) != 0);
				IAsyncResult asyncResult = this.tcpClient.BeginConnect(this.appContext.Simulation.Settings.Gbe.JQb, this.appContext.Simulation.Settings.Gbe.euz, null, null);
				// Waits for the connect in short WaitOne slices, up to a Module1 count. Messages
				// are pumped between slices so the UI keeps responding.
				for (int i = Module1.ws<int>(458507554U); i < Module1.wp<int>(3809245400U); i += Module1.wr<int>(3293658459U))
				{
					bool completed = asyncResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(Module1.wr<double>(419117909U)));
					if (completed)
					{
						break;
					}
					Application.DoEvents();
				}
				// Cleared whether or not the connect completed. The Connected check below decides
				// what happens next.
				this.isConnecting = (Module1.xf<int>(887652438U) != 0);
			}
			bool notConnected = !this.tcpClient.Connected;
			if (notConnected)
			{
				this.logger.Debug(Module1.xa<string>(3538649199U));
				// Without a connection, the heartbeat Enabled flag is set from a Module1 call and
				// the command is not sent.
				this.heartbeatTimer.Enabled = (Module1.xa<int>(2025745891U) != 0);
			}
			else
			{
				bool readerStopped = !this.isReaderRunning;
				if (readerStopped)
				{
					System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ReadWorker));
					// Set before the thread starts, so a Send arriving before ReadWorker runs does
					// not start a second reader.
					this.isReaderRunning = (Module1.ws<int>(3943356771U) != 0);
					thread.Start();
				}
				NetworkStream stream = this.tcpClient.GetStream();
				bool canWrite = stream.CanWrite;
				if (!canWrite)
				{
					this.logger.Debug(Module1.wp<string>(491323805U));
					this.heartbeatTimer.Enabled = (Module1.xa<int>(2025745891U) != 0);
				}
				else
				{
					byte[] bytes = System.Text.Encoding.ASCII.GetBytes(command + Module1.ws<string>(1003463153U));
					stream.Write(bytes, Module1.xa<int>(3702629010U), bytes.Length);
					stream.Flush();
				}
			}
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "Send failed");
		}
	}

	/// <summary>
	/// Replaced on every simulation Reset by RefreshServiceClient.
	/// </summary>
	private ServiceClient serviceClient;

	private static TelemetryClient instance;

	/// <summary>
	/// Replaced by Send for each new connection. The reader thread works on its own captured copy.
	/// </summary>
	private TcpClient tcpClient;

	/// <summary>
	/// True only while Send waits for BeginConnect to complete.
	/// </summary>
	private bool isConnecting;

	/// <summary>
	/// Tells Send whether a reader for the current client exists. It is written by both Send and
	/// ReadWorker.
	/// </summary>
	private bool isReaderRunning;

	private bool controlsEnabled;

	private readonly AppContext appContext = AppContext.Instance;

	private readonly NLog.Logger logger = LogManager.GetLogger("TelemetryClient");

	private readonly Timer heartbeatTimer;

	/// <summary>
	/// Uses the same Module1 call as the TcpClient SendTimeout set in Send.
	/// </summary>
	private static readonly int HeartbeatInterval = Module1.ws<int>(3727489415U);

	private bool isRunning;

	/// <summary>
	/// Null until Start runs, and replaced on every Start.
	/// </summary>
	private Dictionary<string, TelemetryClient.DeviceEntry> devices;

	private Dictionary<string, TelemetryClient.SensorEntry> sensors;

	/// <summary>
	/// last* fields describe the route most recently given to RouteChanged. ResetRoute sets them to
	/// null.
	/// </summary>
	private string lastDeparture;

	private string lastDepartureSuffix;

	private string lastArrival;

	private string lastArrivalSuffix;

	private List<FlightPlanController.CustomPoint> lastPoints;

	/// <summary>
	/// parsed* fields hold the most recent ProcessFacilities result, written before it is compared
	/// with the last* fields.
	/// </summary>
	private string parsedDeparture;

	private string parsedDepartureSuffix;

	private string parsedArrival;

	private string parsedArrivalSuffix;

	private List<FlightPlanController.CustomPoint> parsedPoints;

	/// <summary>
	/// Row filled by ProcessSimVars, keyed by trimmed name. The Priority, Label and Unit fields are
	/// refreshed only while IsEnabled is true.
	/// </summary>
	public class DeviceEntry : IComparable
	{
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		public string Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}

		public string Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
				this.isEnabled = value;
			}
		}

		public int Priority
		{
			get
			{
				return this.priority;
			}
			set
			{
				this.priority = value;
			}
		}

		public string Label
		{
			get
			{
				return this.label;
			}
			set
			{
				this.label = value;
			}
		}

		public string Unit
		{
			get
			{
				return this.unit;
			}
			set
			{
				this.unit = value;
			}
		}

		public bool IsAlarm
		{
			get
			{
				return this.isAlarm;
			}
			set
			{
				this.isAlarm = value;
			}
		}

		public bool IsLocked
		{
			get
			{
				return this.isLocked;
			}
			set
			{
				this.isLocked = value;
			}
		}

		/// <summary>
		/// Orders by Kind and Value joined as one string, using culture-sensitive comparison. For
		/// example, Kind "A" with Value "10" forms "A10", which sorts before "A9". A
		/// non-DeviceEntry argument throws InvalidCastException.
		/// </summary>
		public int CompareTo(object obj)
		{
			TelemetryClient.DeviceEntry other = (TelemetryClient.DeviceEntry)obj;
			string text = this.Kind + this.Value;
			string otherText = other.Kind + other.Value;
			return string.Compare(text, otherText, StringComparison.CurrentCulture);
		}

		private string name;

		private string value;

		private string kind;

		private string status;

		private bool isEnabled;

		private int priority;

		private string label;

		private string unit;

		private bool isAlarm;

		private bool isLocked;
	}

	/// <summary>
	/// Row filled by ProcessFlightSimControls, keyed by trimmed name. Unlike DeviceEntry, it
	/// defines no ordering.
	/// </summary>
	public class SensorEntry
	{
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		public string Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		public string Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public bool IsOnline
		{
			get
			{
				return this.isOnline;
			}
			set
			{
				this.isOnline = value;
			}
		}

		public bool IsHidden
		{
			get
			{
				return this.isHidden;
			}
			set
			{
				this.isHidden = value;
			}
		}

		private string name;

		private string value;

		private string category;

		private string status;

		private bool isOnline;

		private bool isHidden;
	}
}
