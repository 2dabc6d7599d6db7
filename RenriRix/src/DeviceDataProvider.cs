/*
 * Connects a simulator bridge to the SettingsReader base so the rest of the program can read and
 * write named values. The single instance subscribes to the bridge's events. HandleData is the
 * main inbound path: each received entry goes through ConvertFromSim and a data-type cast into
 * StoreValue, then derived values, traffic slots and weather are rebuilt from the stored values.
 * Outbound writes go through WriteValues, which converts values with ConvertToSim or hands
 * redirected names to ReadValue as events. ExportState and LoadSimulation write weather the other
 * way. State shared between calls is the cycle position for one event name and the per-slot
 * traffic timestamps.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

/// <summary>
/// Reached only through Instance, because the constructor is private and attaches the bridge
/// handlers. The constructor runs once, so each bridge event reaches exactly one handler here.
/// </summary>
internal class DeviceDataProvider : SettingsReader
{
	/// <summary>
	/// Builds the fixed tables that later methods rely on, then subscribes to the bridge. The
	/// bridge field initializer has already run at this point, so the subscriptions go to the
	/// shared SimBridge.Instance.
	/// </summary>
	private DeviceDataProvider()
	{
		this.CommandMap = new Dictionary<string, string>();
		// Keys "1" to "4" map to GCommands.eas with the number appended; for example, key "3" maps
		// to GCommands.eas + 3.
		for (int i = 1; i <= 4; i++)
		{
			this.CommandMap.Add(i.ToString(), GCommands.eas + i);
		}
		// Round-robin list used by ReadValue for its special cycling name; ReadValue wraps
		// cycleIndex when it passes the last of these seven entries.
		this.cycleEvents = new List<string>
		{
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7"
		};
		// Slots 1 to 10 must match the 1..10 loop in UpdateTraffic, and RegisterVariables loops
		// over these keys too. DateTime.MinValue makes a slot look stale until its first real
		// change.
		this.trafficUpdates = new Dictionary<int, DateTime>();
		for (int j = 1; j <= 10; j++)
		{
			this.trafficUpdates.Add(j, DateTime.MinValue);
		}
		this.bridge.Connected += new Action(this.HandleConnected);
		this.bridge.Disconnected += new Action(this.HandleDisconnected);
		this.bridge.PauseChanged += new SimBridge.PauseHandler(this.HandlePauseChanged);
		this.bridge.Ready += new Action(this.HandleReady);
		this.bridge.DataReceived += new SimBridge.DataHandler(this.HandleData);
	}

	public static DeviceDataProvider Instance
	{
		get
		{
			// Created on the first access. The ?? assignment stores the new object, so later calls
			// get the same instance.
			return DeviceDataProvider.instance ?? (DeviceDataProvider.instance = new DeviceDataProvider());
		}
	}

	public override DeviceInfo.State DeviceState
	{
		get
		{
			// The state depends only on the bridge connection; no other status is reported.
			if (!this.bridge.IsConnected)
			{
				return DeviceInfo.State.Disconnected;
			}
			return DeviceInfo.State.Connected;
		}
	}

	public override string ProductName
	{
		get
		{
			// Fixed text returned for every call.
			return irn.clj(206082224);
		}
	}

	public override Version FirmwareVersion
	{
		get
		{
			// Turns the bridge's integer version into major, minor and build by splitting its
			// decimal digits. A zero or unparsable number gives an empty Version instead of
			// throwing.
			Version result;
			try
			{
				if (this.bridge.VersionNumber == 0)
				{
					result = new Version();
				}
				else
				{
					string text = this.bridge.VersionNumber.ToString();
					// The first digit becomes major, the second becomes minor, and the rest
					// becomes build; for example, 1234 gives 1.2.34. A number with only two
					// digits, such as 12, leaves an empty build string, and int.Parse then throws
					// into the catch below.
					result = new Version(int.Parse(text.Substring(0, 1)), int.Parse(text.Substring(1, 1)), int.Parse(text.Substring(2)));
				}
			}
			catch (Exception exception)
			{
				// The failure is logged with the raw number, and the getter still returns an empty
				// Version.
				this.Log.Error(exception, irn.clj(148524317), new object[]
				{
					this.bridge.VersionNumber
				});
				result = new Version();
			}
			return result;
		}
	}

	public override bool IsReady
	{
		get
		{
			return this.bridge.IsConnected;
		}
	}

	public override uint DeviceCode
	{
		get
		{
			// Always zero; MoveAxis passes this value to the bridge as the position target.
			return 0u;
		}
	}

	protected override void Connect()
	{
		this.bridge.Connect();
	}

	protected override void Disconnect()
	{
		this.bridge.Disconnect();
	}

	/// <summary>
	/// Registers the fixed names first, then the engine names and weather names. After that the
	/// plugin host registration runs, and only then the traffic names. For each of the ten traffic
	/// slots, seven names are built as prefix + slot number + suffix, which gives seventy traffic
	/// registrations.
	/// </summary>
	protected override void RegisterVariables()
	{
		this.RegisterVariable(irn.clj(517757355));
		this.RegisterVariable(irn.kej(2037747785));
		this.RegisterVariable(irn.kej(985934911));
		this.RegisterVariable(irn.bvj(1211091743));
		this.RegisterVariable(irn.fwj(261545229));
		this.RegisterVariable(irn.qssj(1613632272));
		this.RegisterVariable(irn.hjj(461981369));
		this.RegisterVariable(irn.hsj(1761413480));
		this.RegisterVariable(irn.hyj(1389250854));
		this.RegisterVariable(irn.fpj(873263307));
		this.RegisterVariable(irn.krj(1673386358));
		this.RegisterVariable(irn.rej(1842688842));
		this.RegisterVariable(irn.rej(632518946));
		this.RegisterVariable(irn.gzj(1997266606));
		this.RegisterEngineVariables();
		this.RegisterWeatherVariables();
		PluginHost.Instance.Register(this);
		foreach (int num in this.trafficUpdates.Keys)
		{
			this.RegisterVariable(irn.jvj(1999041476) + num + irn.fvj(1831818248));
			this.RegisterVariable(irn.rkj(687920448) + num + irn.tyj(1461341249));
			this.RegisterVariable(irn.awj(1948972865) + num + irn.gpj(1178611428));
			this.RegisterVariable(irn.liqj(709588341) + num + irn.iwj(866871528));
			this.RegisterVariable(irn.awj(1948972865) + num + irn.hwj(3337283402));
			this.RegisterVariable(irn.awj(1948972865) + num + irn.lbj(383856239));
			this.RegisterVariable(irn.jvj(1999041476) + num + irn.dij(3269094135));
		}
	}

	protected override void OnVariablesRegistered()
	{
	}

	/// <summary>
	/// Stamps LastDataTime and resets state before the poll timer starts at interval 25, so the
	/// first poll after connecting starts from a clean state. The base OnConnected is notified
	/// last.
	/// </summary>
	private void HandleConnected()
	{
		this.Log.Debug(irn.rks(6090947));
		this.LastDataTime = DateTime.Now;
		this.ResetState();
		this.PollTimer.Interval = 25.0;
		this.PollTimer.Enabled = true;
		this.OnConnected();
	}

	private void HandleDisconnected()
	{
		this.Log.Debug(irn.kej(140291074));
		this.OnDisconnected();
	}

	private void HandlePauseChanged(bool paused)
	{
		this.Log.Debug(irn.liqj(709588341), new object[]
		{
			paused
		});
		// The pause flag from the bridge is passed unchanged to the base.
		this.SetPaused(paused);
	}

	private void HandleReady()
	{
		this.Log.Debug(irn.osj(741572410));
		// IsActive is cleared before OnReady. That flag gates LogDebug, LogTrace and the command
		// clearing in SaveSnapshot.
		this.IsActive = false;
		this.OnReady();
	}

	/// <summary>
	/// Sends events rather than reading values, and chooses one of three paths by name. One special
	/// name steps through cycleEvents. A name the bridge knows with forward targets is fanned out
	/// through SetValue. Any other known name is triggered directly. An unknown name is logged and
	/// returns false.
	/// </summary>
	protected override bool ReadValue(string name, object value = null)
	{
		bool result;
		if (name == irn.krj(1673386358))
		{
			// Wraps before indexing, then advances. For example, with cycleIndex at 7, the index
			// resets to 0, event "1" fires, and the index becomes 1.
			if (this.cycleIndex >= this.cycleEvents.Count)
			{
				this.cycleIndex = 0;
			}
			result = this.bridge.TriggerEvent(this.cycleEvents[this.cycleIndex]);
			this.cycleIndex += 1;
		}
		else
		{
			SimBridge.EventInfo eventInfo = this.bridge.FindEvent(name);
			if (eventInfo == null)
			{
				this.Log.Info(irn.rej(632518946), new object[]
				{
					name
				});
				result = false;
			}
			else
			{
				// A forwarding event needs a value to pass on. A null value logs and returns false
				// before any target is touched.
				if (!string.IsNullOrEmpty(eventInfo.ForwardTargets))
				{
					if (value == null)
					{
						this.Log.Info(irn.kej(140291074));
						return false;
					}
					// Targets are separated by '|', and each one receives the same value through
					// SetValue, so "a|b" writes both a and b.
					foreach (string text in eventInfo.ForwardTargets.Split(new char[]
					{
						'|'
					}))
					{
						this.SetValue(text, value);
					}
					return true;
				}
				else
				{
					result = this.bridge.TriggerEvent(name);
					if (name == irn.fwj(261545229) || name == irn.hyj(1389250854))
					{
						// For these two names the event fires five more times, 100 ms apart, which
						// makes six triggers in total. The calling thread is blocked for about
						// half a second, and only the last trigger's result is returned.
						for (int k = 0; k < 5; k++)
						{
							Thread.Sleep(100);
							result = this.bridge.TriggerEvent(name);
						}
					}
				}
			}
		}
		return result;
	}

	public override bool TrySetValue(string name, uint target, object value = null)
	{
		// Reports success without doing anything, whatever the name, target or value.
		return true;
	}

	protected override void OnTick()
	{
	}

	/// <summary>
	/// The names argument is not used. Existing bridge commands are cleared only while IsActive is
	/// set. Each pending command is then sent, in list order.
	/// </summary>
	protected override void SaveSnapshot(List<string> names = null)
	{
		this.Log.Debug(irn.rej(632518946));
		if (this.IsActive)
		{
			this.bridge.ClearCommands();
		}
		// Enumerates a clone, so PendingCommands can change during the sends without breaking this
		// loop.
		foreach (string value in CollectionHelper.Clone<List<string>>(this.PendingCommands))
		{
			this.bridge.SendCommand(irn.rej(1929928564), value, 1597394110);
		}
	}

	/// <summary>
	/// Handles one inbound frame. Each entry is converted from the simulator units, cast by the
	/// variable's declared data type and stored. Derived values are then computed from the stored
	/// values. The update calls at the end read what this frame stored, so they must run after the
	/// loop.
	/// </summary>
	private void HandleData(string name, Dictionary<string, object> data)
	{
		this.LastDataTime = DateTime.Now;
		foreach (KeyValuePair<string, object> keyValuePair in data)
		{
			SimBridge.VariableInfo variableInfo = this.bridge.FindVariable(keyValuePair.Key);
			object obj = keyValuePair.Value;
			// Only float values go through the unit conversion. Byte arrays skip it and are
			// decoded as strings below.
			if (obj is float)
			{
				obj = this.ConvertFromSim((float)obj, variableInfo.Conversion);
			}
			string dataType = variableInfo.DataType;
			object obj2;
			// Every cast below except the string case expects the value to be a float. The boolean
			// type is true only when the converted value is exactly 5.0. An unknown data type
			// throws NotImplementedException, which stops the rest of the frame from being
			// processed.
			if (dataType == irn.qssj(1613632272))
			{
				obj2 = (double)((float)obj);
			}
			else if (dataType == irn.ywj(1118994170))
			{
				obj2 = (int)((float)obj);
			}
			else if (dataType == irn.zdj(1237824626))
			{
				obj2 = ((float)obj == 5.0);
			}
			else
			{
				if (!(dataType == irn.huj(232082121)))
				{
					throw new NotImplementedException();
				}
				// A byte-array value is read as a string by StreamHelper with ASCII encoding. The
				// streams are disposed after each entry.
				using (MemoryStream memoryStream = new MemoryStream((byte[])obj))
				{
					using (BinaryReader binaryReader = new BinaryReader(memoryStream))
					{
						obj2 = StreamHelper.ReadString(binaryReader, Encoding.ASCII);
					}
				}
			}
			obj = obj2;
			this.StoreValue(keyValuePair.Key, obj);
		}
		string k = this.GetString(irn.fwj(261545229));
		// The model code is stored only when the configuration knows the stored model name.
		// Otherwise the earlier stored code stays in place.
		if (SettingsReader.Current.Config.AircraftModels.ContainsKey(k))
		{
			this.StoreValue(irn.krj(1673386358), SettingsReader.Current.Config.AircraftModels[k].Code);
		}
		double d = this.GetDouble(irn.fwj(3668845983));
		double d2 = this.GetDouble(irn.qssj(4169454137));
		// The difference of two stored values is divided by DistanceFactor; for example, 120 minus
		// 20 with a factor of 2 stores 50.
		this.StoreValue(irn.bvj(1211091743), (d - d2) / UnitFactors.DistanceFactor);
		bool value = false;
		double d3 = this.GetDouble(irn.rej(3150965336));
		// The flag stays false unless the reference value is positive. When it is positive, the
		// flag is true only when the second value is strictly greater than it.
		if (d3 > 0.0)
		{
			double d4 = this.GetDouble(irn.gzj(3042912117));
			value = (d4 > d3);
		}
		this.StoreValue(irn.jvj(1999041476), value);
		this.StoreValue(irn.awj(1948972865), true);
		this.UpdateScaledValues();
		this.UpdateOffsets();
		this.UpdateComputedValues();
		this.UpdateTraffic();
		this.ReadWeather();
	}

	/// <summary>
	/// Registers two shared names, then one name per engine for engines 1 to 4, built as prefix +
	/// number + suffix, then a final shared name.
	/// </summary>
	private void RegisterEngineVariables()
	{
		this.RegisterVariable(irn.hsj(1761413480));
		this.RegisterVariable(irn.dij(250985208));
		for (int i = 1; i <= 4; i++)
		{
			this.RegisterVariable(irn.zyj(3142966213) + i + irn.stj(1756143763));
		}
		this.RegisterVariable(irn.dij(1634620557));
	}

	/// <summary>
	/// The negated difference of two stored values is rounded to the nearest multiple of 3276800. A
	/// difference of 5,000,000 is 1.526 steps, which rounds to 2 and stores -6,553,600. Math.Round
	/// rounds a midpoint to the even number, so a difference of 1,638,400, exactly half a step,
	/// rounds to 0 and stores 0. The current year is stored as well.
	/// </summary>
	private void UpdateOffsets()
	{
		double num = this.GetDouble(irn.dij(2231112038));
		double num2 = this.GetDouble(irn.yjj(228362363));
		this.StoreValue(irn.tyj(1490831339), -Math.Round((num - num2) / 3276800.0) * 3276800.0);
		this.StoreValue(irn.iwj(1576765387), DateTime.Now.Year);
	}

	/// <summary>
	/// Rebuilds the ten traffic slots from the stored per-slot values. A slot reading latitude 0,
	/// longitude 0, altitude 1 and heading 0 counts as empty and is removed. Any other reading
	/// creates or updates that slot's aircraft.
	/// </summary>
	private void UpdateTraffic()
	{
		for (int i = 1; i <= 10; i++)
		{
			double num = this.GetDouble(irn.rkj(687920448) + i + irn.atj(3977264247));
			double num2 = this.GetDouble(irn.fjj(1311665366) + i + irn.mtj(492692763));
			double num3 = this.GetDouble(irn.jvj(1999041476) + i + irn.clj(2261052367));
			double num4 = this.GetDouble(irn.liqj(709588341) + i + irn.njj(261087778));
			double num5 = this.GetDouble(irn.jvj(1999041476) + i + irn.zpj(1668721448));
			double num6 = this.GetDouble(irn.fjj(1311665366) + i + irn.lbj(383856239));
			double num7 = this.GetDouble(irn.rkj(687920448) + i + irn.ypj(1469278336));
			SettingsReader.TrafficAircraft aircraft;
			if (num == 0.0 && num2 == 0.0 && num3 == 1.0 && num4 == 0.0)
			{
				if (this.Traffic.ContainsKey(i))
				{
					this.Traffic.TryRemove(i, out aircraft);
				}
			}
			else
			{
				// TrafficAircraft is a class, so the object returned here is the stored entry
				// itself, and the assignments below update Traffic directly.
				this.Traffic.TryGetValue(i, out aircraft);
				if (aircraft == null)
				{
					aircraft = new SettingsReader.TrafficAircraft();
				}
				// The timestamp is refreshed only when position, heading or speed changes. An aircraft
				// whose values stay frozen for more than 15 s is dropped.
				if (num4 == aircraft.Heading && num5 == aircraft.SpeedX && num7 == aircraft.SpeedY && num == aircraft.Latitude && num2 == aircraft.Longitude)
				{
					if ((DateTime.Now - this.trafficUpdates[i]).TotalMilliseconds > 15000.0)
					{
						this.Traffic.TryRemove(i, out aircraft);
					}
				}
				else
				{
					// The callsign is a fixed prefix with the slot number appended, so it stays
					// the same for the life of the slot.
					aircraft.Callsign = irn.fvj(573473180) + i;
					aircraft.Latitude = num;
					aircraft.Longitude = num2;
					aircraft.Altitude = (int)num3;
					aircraft.TargetAltitude = aircraft.Altitude;
					aircraft.Heading = num4;
					aircraft.SpeedX = num5;
					aircraft.SpeedY = num7;
					// Ground speed is the sum of the absolute speed components times 3.6; for
					// example, components 10 and -5 give 15 × 3.6 = 54. Vertical speed is scaled
					// by the knot-to-metre-per-second factor, so 100 becomes about 51.44.
					aircraft.GroundSpeed = (Math.Abs(num5) + Math.Abs(num7)) * 3.6;
					aircraft.VerticalSpeed = num6 * 0.5144444444444445;
					// PointF takes x then y, so longitude goes first and latitude second.
					aircraft.Location = new System.Drawing.PointF((float)aircraft.Longitude, (float)aircraft.Latitude);
					// Added only on the first change of the slot. Later changes mutate the stored
					// object in place.
					if (!this.Traffic.ContainsKey(i))
					{
						this.Traffic.TryAdd(i, aircraft);
					}
					// The timestamp is refreshed only on this changed-values path, and the
					// staleness check above compares against it.
					this.trafficUpdates[i] = DateTime.Now;
				}
			}
		}
	}

	/// <summary>
	/// Stores ReferenceScale itself, then divides two stored values by it. For engines 1 to 4, a
	/// positive per-engine reading is multiplied by the first scaled value; for example, a scaled
	/// value of 2 and a reading of 0.5 store 1.0. A zero or negative reading stores the integer 0
	/// under a name built with a different suffix.
	/// </summary>
	private void UpdateScaledValues()
	{
		this.StoreValue(irn.dij(936486477), DeviceDataProvider.ReferenceScale);
		double num = this.GetDouble(irn.rej(1842103841));
		double num2 = num / DeviceDataProvider.ReferenceScale;
		this.StoreValue(irn.awj(1948972865), num2);
		double num3 = this.GetDouble(irn.fpj(873263307));
		double num4 = num3 / DeviceDataProvider.ReferenceScale;
		this.StoreValue(irn.jvj(1999041476), num4);
		for (int i = 1; i <= 4; i++)
		{
			double num5 = this.GetDouble(irn.zyj(3142966213) + i + irn.mrj(83556759));
			if (num5 > 0.0)
			{
				this.StoreValue(irn.ssj(124193347) + i + irn.twj(1048680366), num2 * num5);
			}
			else
			{
				this.StoreValue(irn.ssj(124193347) + i + irn.oqj(1734683574), 0);
			}
		}
		// The label and level are rewritten to their fixed defaults on every frame.
		this.StoreValue(irn.vdj(815375995), DeviceDataProvider.DefaultLabel);
		this.StoreValue(irn.muj(3657194644), DeviceDataProvider.DefaultLevel);
	}

	/// <summary>
	/// Works in two passes over the caller's dictionary and changes it in place. The first pass
	/// converts values or removes redirected entries. The second pass writes what is left to the
	/// bridge with a type chosen by the runtime type of each value.
	/// </summary>
	protected override void WriteValues(Dictionary<string, object> values, uint target)
	{
		// Iterates a copy of the keys, because entries are removed and replaced inside the loop.
		foreach (string text in CollectionHelper.Clone<Dictionary<string, object>.KeyCollection>(values.Keys))
		{
			SimBridge.VariableInfo variableInfo = this.bridge.FindVariable(text);
			// An unknown name is only logged. It stays in the dictionary, so the second pass still
			// writes it unconverted.
			if (variableInfo == null)
			{
				this.Log.Info(irn.clj(1212002029), new object[]
				{
					text
				});
			}
			else
			{
				// A redirected name is sent as an event with its value through ReadValue, then
				// removed so the second pass does not also write it.
				if (!string.IsNullOrEmpty(variableInfo.Redirect))
				{
					this.ReadValue(variableInfo.Redirect, values[text]);
					values.Remove(text);
				}
				else
				{
					values[text] = this.ConvertToSim(values[text], variableInfo.Conversion);
				}
			}
		}
		// A double or uint is sent as a float, an int as an int, and a bool as 1 or 0. Any other
		// type throws NotImplementedException, and entries after it in the enumeration are not
		// written.
		foreach (KeyValuePair<string, object> keyValuePair in values)
		{
			object obj;
			if ((obj = keyValuePair.Value) is double)
			{
				double data = (double)obj;
				this.bridge.SetVariable(keyValuePair.Key, (float)data);
			}
			else if ((obj = keyValuePair.Value) is int)
			{
				int data2 = (int)obj;
				this.bridge.SetVariable(keyValuePair.Key, data2);
			}
			else if ((obj = keyValuePair.Value) is uint)
			{
				uint data4 = (uint)obj;
				this.bridge.SetVariable(keyValuePair.Key, (float)data4);
			}
			else
			{
				if (!(obj is bool))
				{
					throw new NotImplementedException();
				}
				bool data3 = (bool)obj;
				this.bridge.SetVariable(keyValuePair.Key, data3 ? 1 : 0);
			}
		}
	}

	/// <summary>
	/// The conversion text is a list of tokens separated by '&amp;', applied from left to right to
	/// the same value, so "A&amp;B" applies A and then B. An empty or null conversion returns the
	/// value unchanged, and an unknown token throws NotImplementedException.
	/// </summary>
	private float ConvertFromSim(float value, string conversion)
	{
		if (string.IsNullOrEmpty(conversion))
		{
			return value;
		}
		foreach (string text in conversion.Split(new char[]
		{
			'&'
		}))
		{
			if (text == irn.pJb)
			{
				// Multiplies by 1.60935; for example, 10 becomes 16.0935.
				value *= 1.60935f;
			}
			else if (text == irn.uhstr)
			{
				value /= 1.9438445f;
			}
			else if (text == irn.qstr)
			{
				value *= 6076.115f;
			}
			else if (text == irn.ustr)
			{
				value *= (float)UnitFactors.SpeedFactor;
			}
			else if (text == irn.wstr)
			{
				value *= (float)UnitFactors.DistanceFactor;
			}
			else if (text == irn.mstr)
			{
				value *= (float)UnitFactors.LengthFactor;
			}
			else if (text == irn.gstr)
			{
				value = value * (float)UnitFactors.LengthFactor / (float)DeviceDataProvider.ReferenceScale;
			}
			else if (text == irn.jstr)
			{
				value *= (float)(UnitFactors.LengthFactor * UnitFactors.TimeFactor);
			}
			else if (text == irn.xstr)
			{
				value *= (float)UnitFactors.PressureFactor;
			}
			else if (text == irn.chstr)
			{
				// These two tokens turn the value into a flag: 1 only on an exact float match with
				// the fixed constant, otherwise 0.
				value = (float)((value == 58045747.0f) ? 1 : 0);
			}
			else if (text == irn.jcvvstr)
			{
				value = (float)((value == 7473576.0f) ? 1 : 0);
			}
			else if (text == irn.prstr)
			{
				// Float division is used, so an input of 0 becomes positive infinity rather than
				// throwing.
				value = 1f / value;
			}
			else if (text == irn.etstr)
			{
				// Inverts the sign test: any positive value becomes 0, and zero or a negative
				// value becomes 1.
				value = (float)((value > 0f) ? 0 : 1);
			}
			else if (text == irn.vstr)
			{
				// Buckets the value: 0 or 1 becomes 0, and 2 to 5 become 1. Anything else,
				// including 6, negative values and fractions such as 2.5, becomes 2.
				if (value == 0f || value == 1f)
				{
					value = 0f;
				}
				else if (value == 2f || value == 3f || value == 4f || value == 5f)
				{
					value = 1f;
				}
				else
				{
					value = 2f;
				}
			}
			else if (text == irn.trstr)
			{
				// Clamps the value before scaling by 50.8: 1.2 is limited to 1.01 and becomes
				// 51.308, and 0.5 is raised to 0.99 and becomes 50.292. Values between 0.9899 and
				// 0.99 pass through unclamped.
				if (value > 1.01f)
				{
					value = 1.01f;
				}
				else if (value < 0.9899f)
				{
					value = 0.99f;
				}
				value *= 50.8f;
			}
			else
			{
				throw new NotImplementedException(string.Format(irn.drm, text));
			}
		}
		return value;
	}

	/// <summary>
	/// Applies the '&amp;'-separated tokens from last to first. For the length, reference-scale,
	/// length-times-time and pressure tokens, this undoes ConvertFromSim's order and arithmetic;
	/// for example, ConvertFromSim applies "A&amp;B" as A then B, and this method undoes B and then
	/// A. A value of an unsupported type is logged and passed on unchanged to the next token. An
	/// unknown token throws NotImplementedException.
	/// </summary>
	private object ConvertToSim(object data, string conversion)
	{
		if (string.IsNullOrEmpty(conversion))
		{
			return data;
		}
		string[] parts = conversion.Split(new char[]
		{
			'&'
		});
		for (int i = parts.Length - 1; i >= 0; i--)
		{
			string text = parts[i];
			if (text == irn.yotstr)
			{
				if (data is int)
				{
					data = (int)data * 6076115;
				}
				else if (data is double)
				{
					data = (double)data * 6076.115;
				}
				else
				{
					this.Log.Error(irn.fqj(3849613871));
				}
			}
			else if (text == irn.zotstr)
			{
				if (data is int)
				{
					data = (int)data * 1852000;
				}
				else if (data is double)
				{
					data = (double)data * 1852.0;
				}
				else
				{
					this.Log.Error(irn.jvj(143376615));
				}
			}
			else if (text == irn.qstr)
			{
				// For an int, integer division truncates, so 1999 becomes 1; the double path gives
				// 1.999.
				if (data is int)
				{
					data = (int)data / 1000;
				}
				else if (data is double)
				{
					data = (double)data / 1000.0;
				}
				else
				{
					this.Log.Error(irn.zwj(3377060498));
				}
			}
			else if (text == irn.potstr)
			{
				if (data is int)
				{
					data = (int)data / UnitFactors.SpeedFactor;
				}
				else if (data is double)
				{
					data = (double)data / UnitFactors.SpeedFactor;
				}
				else
				{
					this.Log.Error(irn.rej(3299791820));
				}
			}
			else if (text == irn.astr)
			{
				if (data is int)
				{
					data = (int)data / UnitFactors.DistanceFactor;
				}
				else if (data is double)
				{
					data = (double)data / UnitFactors.DistanceFactor;
				}
				else
				{
					this.Log.Error(irn.rej(479635311));
				}
			}
			else if (text == irn.mstr)
			{
				if (data is int)
				{
					data = (int)data / UnitFactors.LengthFactor;
				}
				else if (data is double)
				{
					data = (double)data / UnitFactors.LengthFactor;
				}
				else
				{
					this.Log.Error(irn.uynt(1975782427));
				}
			}
			else if (text == irn.gstr)
			{
				if (data is int)
				{
					// This reverses ConvertFromSim's length-and-scale token by multiplying by
					// ReferenceScale and dividing by LengthFactor.
					data = (int)data * DeviceDataProvider.ReferenceScale / UnitFactors.LengthFactor;
				}
				else if (data is double)
				{
					data = (double)data * DeviceDataProvider.ReferenceScale / UnitFactors.LengthFactor;
				}
				else
				{
					this.Log.Error(irn.bznt(2007628826));
				}
			}
			else if (text == irn.jstr)
			{
				if (data is int)
				{
					data = (int)data / (UnitFactors.LengthFactor * UnitFactors.TimeFactor);
				}
				else if (data is double)
				{
					data = (double)data / (UnitFactors.LengthFactor * UnitFactors.TimeFactor);
				}
				else
				{
					this.Log.Error(irn.sej(884176124));
				}
			}
			else if (text == irn.xstr)
			{
				if (data is int)
				{
					data = (int)data / UnitFactors.PressureFactor;
				}
				else if (data is double)
				{
					data = (double)data / UnitFactors.PressureFactor;
				}
				else
				{
					this.Log.Error(irn.cznt(4060));
				}
			}
			else if (text == irn.kotstr)
			{
				// A bool returns 1 or 0 at once, so any tokens to its left are never applied. A
				// non-bool is logged and passed on to the next token.
				if (data is bool)
				{
					bool data2 = (bool)data;
					return data2 ? 1 : 0;
				}
				this.Log.Error(irn.kndt(2653869760));
			}
			else
			{
				throw new NotImplementedException(string.Format(irn.drm, text));
			}
		}
		return data;
	}

	/// <summary>
	/// Called from RegisterVariables after the engine names and before the plugin host
	/// registration; it registers forty-five weather names in a fixed order.
	/// </summary>
	private void RegisterWeatherVariables()
	{
		this.RegisterVariable(irn.lsj(1135464071));
		this.RegisterVariable(irn.cwj(1223540170));
		this.RegisterVariable(irn.kgj(1450713000));
		this.RegisterVariable(irn.hsj(26505308));
		this.RegisterVariable(irn.bvj(3143315876));
		this.RegisterVariable(irn.isstr);
		this.RegisterVariable(irn.csj(223830062));
		this.RegisterVariable(irn.qssj(2690833060));
		this.RegisterVariable(irn.qtj(4034053955));
		this.RegisterVariable(irn.yck(166213645));
		this.RegisterVariable(irn.mpj(3875231462));
		this.RegisterVariable(irn.vvj(3149593999));
		this.RegisterVariable(irn.dfj(1382497007));
		this.RegisterVariable(irn.rej(128275738));
		this.RegisterVariable(irn.rej(3181421661));
		this.RegisterVariable(irn.aj(1236067857));
		this.RegisterVariable(irn.srj(2173460148));
		this.RegisterVariable(irn.gvj(1236504516));
		this.RegisterVariable(irn.tpj(1055518270));
		this.RegisterVariable(irn.dij(3363451717));
		this.RegisterVariable(irn.tpj(2907350376));
		this.RegisterVariable(irn.tpj(3299011421));
		this.RegisterVariable(irn.zyj(703167531));
		this.RegisterVariable(irn.kslt(1210429577));
		this.RegisterVariable(irn.fbu(83931689));
		this.RegisterVariable(irn.dij(553218554));
		this.RegisterVariable(irn.tpj(1223972123));
		this.RegisterVariable(irn.cfu(2882619082));
		this.RegisterVariable(irn.vfu(2691986988));
		this.RegisterVariable(irn.hfu(3747337882));
		this.RegisterVariable(irn.rej(1653044535));
		this.RegisterVariable(irn.tpj(3550178939));
		this.RegisterVariable(irn.ckcn(3210648228));
		this.RegisterVariable(irn.potn(387025865));
		this.RegisterVariable(irn.lbin(2623365524));
		this.RegisterVariable(irn.yqtn(1309255261));
		this.RegisterVariable(irn.styn(2299134136));
		this.RegisterVariable(irn.fapn(3029534050));
		this.RegisterVariable(irn.ppsn(930313734));
		this.RegisterVariable(irn.dfj(3622899071));
		this.RegisterVariable(irn.yqtn(1897950329));
		this.RegisterVariable(irn.yqtn(464449411));
		this.RegisterVariable(irn.brvn(4177681128));
		this.RegisterVariable(irn.fqj(156885580));
		this.RegisterVariable(irn.yqtn(318421511));
	}

	/// <summary>
	/// Runs at the end of every frame. It rebuilds the current weather model from the stored
	/// values: up to three cloud layers, a single visibility layer, the converter base, up to five
	/// wind layers, one atmosphere layer and a new precipitation record, and then applies the
	/// weather. Any exception is logged and swallowed, which can leave earlier sections rebuilt and
	/// later ones unchanged.
	/// </summary>
	private void ReadWeather()
	{
		try
		{
			SettingsReader.Current.Simulation.Weather.Clouds.Clear();
			for (int i = 0; i < 3; i++)
			{
				string text = (i + 1).ToString();
				int num = this.GetInt(irn.cbcn(882504178) + text);
				// Cloud type code 0 means the slot is empty, so no layer is added for it.
				if (num != 0)
				{
					CloudLayer cloudLayer = new CloudLayer();
					switch (num)
					{
					case 1:
						cloudLayer.Type = irn.xbcn(32611019);
						cloudLayer.Coverage = 1;
						break;
					case 2:
						cloudLayer.Type = irn.ubcn(3916354015);
						cloudLayer.Coverage = 1;
						break;
					case 3:
						cloudLayer.Type = irn.cbcn(3490607847);
						cloudLayer.Coverage = 906310018;
						break;
					case 4:
						cloudLayer.Type = irn.jac(4208813073);
						cloudLayer.Coverage = 518057529;
						break;
					case 5:
						cloudLayer.Type = irn.acn(1932182953);
						cloudLayer.Coverage = 52294663;
						break;
					case 6:
						cloudLayer.Type = irn.ubcn(2636780379);
						cloudLayer.Coverage = 52294663;
						break;
					// An unknown code is logged, but the layer is still added, with its default
					// type and coverage and the stored base and top.
					default:
						this.Log.Debug(irn.lacn(2636794421), new object[]
						{
							num
						});
						break;
					}
					cloudLayer.Base.Value = this.GetDouble(irn.wbcn(1319176024) + text);
					cloudLayer.Top.Value = this.GetDouble(irn.xbcn(1323020034) + text);
					SettingsReader.Current.Simulation.Weather.Clouds.Add(cloudLayer);
				}
			}
			SettingsReader.Current.Simulation.Weather.Visibilities.Clear();
			VisibilityLayer visibility = new VisibilityLayer();
			visibility.Range.Value = this.GetDouble(irn.yfj(1105762816));
			SettingsReader.Current.Simulation.Weather.Visibilities.Add(visibility);
			if (SettingsReader.Current.Simulation.Weather.Converter == null)
			{
				SettingsReader.Current.Simulation.Weather.Converter = new UnitConverter();
			}
			SettingsReader.Current.Simulation.Weather.Converter.Base = this.GetDouble(irn.wbcn(608434621));
			SettingsReader.Current.Simulation.Weather.Winds.Clear();
			for (int j = 0; j < 5; j++)
			{
				string bj = (j + 1).ToString();
				double num2 = this.GetDouble(irn.aep.dcn(3269384032) + bj);
				// A wind slot with zero speed is skipped.
				if (num2 != 0.0)
				{
					WindLayer windLayer = new WindLayer();
					windLayer.Altitude.Value = this.GetDouble(irn.pwj(793775374) + bj);
					windLayer.Direction.Degrees = this.GetDouble(irn.acn(1517231737) + bj);
					windLayer.Speed.Knots = num2;
					windLayer.Variation.Degrees = this.GetDouble(irn.ubcn(2307711235) + bj);
					windLayer.Gust.Knots = this.GetDouble(irn.vbcn(1043407724) + bj);
					// The stored gust is an increment over the wind speed; for example, a gust of
					// 5 with a speed of 20 gives 25. ExportState subtracts the speed again when it
					// writes the gust back.
					if (windLayer.Gust.Knots > 0.0)
					{
						windLayer.Gust.Knots += windLayer.Speed.Knots;
					}
					double num3 = this.GetDouble(irn.wbcn(3516116452) + bj);
					// A turbulence of zero becomes a fixed text. Any other value becomes a prefix
					// plus the number, formatted with a fixed format string.
					if (num3 == 0.0)
					{
						windLayer.Turbulence = irn.kbcn(464579383);
					}
					else
					{
						windLayer.Turbulence = irn.mweg(3213279577) + num3.ToString(irn.kss(4292299690));
					}
					windLayer.Shear = irn.fen(2249991976);
					windLayer.IsManual = false;
					SettingsReader.Current.Simulation.Weather.Winds.Add(windLayer);
				}
			}
			SettingsReader.Current.Simulation.Weather.Atmosphere.Layers.Clear();
			AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
			atmosphereLayer.Temperature.Celsius = this.GetDouble(irn.fbcn(2514710372));
			atmosphereLayer.DewPoint.Celsius = this.GetDouble(irn.sbcn(2614707457));
			SettingsReader.Current.Simulation.Weather.Atmosphere.Layers.Add(atmosphereLayer);
			PrecipitationInfo precipitation = new PrecipitationInfo();
			precipitation.Rate = this.GetDouble(irn.hbcn(210669233));
			precipitation.Intensity = this.GetDouble(irn.zdcn(2187157683));
			precipitation.Base.Value = this.GetDouble(irn.jbcn(445623647));
			precipitation.Amount = this.GetDouble(irn.kbcn(2784887235));
			precipitation.Coverage = this.GetDouble(irn.xbcn(3241139598));
			precipitation.Kind = (PrecipitationKind)this.GetInt(irn.pbcn(3188563776));
			precipitation.IsFreezing = this.GetBool(irn.lbcn(1182467584));
			precipitation.Top.Value = this.GetDouble(irn.obcn(1041844250));
			precipitation.Code = this.GetInt(irn.cbcn(427508785));
			SettingsReader.Current.Simulation.Weather.Precipitation = precipitation;
			this.ApplyWeather(true);
		}
		catch (Exception exception)
		{
			this.Log.Error(exception, irn.bcn(1135191031));
		}
	}

	/// <summary>
	/// Writes a weather model into the simulator variables through SetValue. It covers seven cloud
	/// slots and six wind slots, and slots beyond the model's layer counts are zeroed. An
	/// exception, such as a failed parse of the turbulence text, is logged and stops the remaining
	/// writes.
	/// </summary>
	public override void ExportState(WeatherState weather)
	{
		try
		{
			string text = weather.Describe(WeatherState.TextFormat.Summary);
			this.Log.Debug(irn.klsn(1145870156), text);
			for (int i = 0; i < 7; i++)
			{
				string text2 = (i + 1).ToString();
				if (weather.Clouds.Count > i)
				{
					CloudLayer cloudLayer = weather.Clouds[i];
					string type = cloudLayer.Type;
					if (type == irn.nls || type == irn.ddcn(2607341312) || type == irn.cjvv)
					{
						this.SetValue(irn.mls(1145870136) + text2, 1);
					}
					else if (type == irn.icn(255426249) || type == irn.kslt(1210429577) || type == irn.lpmm || type == irn.qlsn(4068846137))
					{
						// Coverage is mapped into four codes: below 3 gives 1, 3 to 4 gives 3, 5
						// to 7 gives 2, and 8 or more gives 4.
						if (cloudLayer.Coverage < 3)
						{
							this.SetValue(irn.cbcn(882504178) + text2, 1);
						}
						else if (cloudLayer.Coverage < 5)
						{
							this.SetValue(irn.mls(1145870136) + text2, 3);
						}
						else if (cloudLayer.Coverage < 8)
						{
							this.SetValue(irn.lnls(1372920656) + text2, 2);
						}
						else
						{
							this.SetValue(irn.mls(1145870136) + text2, 4);
						}
					}
					else if (type == irn.dcn(3122228701) || type == irn.edcn(299562728) || type == irn.dcn(465198220))
					{
						this.SetValue(irn.mls(1145870136) + text2, 8);
					}
					else
					{
						this.Log.Debug(irn.sps(1407962040), cloudLayer.Type);
					}
					this.SetValue(irn.wbcn(1319176024) + text2, cloudLayer.Base.Value);
					this.SetValue(irn.nlsn(1525027220) + text2, cloudLayer.Top.Value);
				}
				else
				{
					this.SetValue(irn.apcn(1571086197) + text2, 0);
					this.SetValue(irn.wbcn(1319176024) + text2, 0);
					this.SetValue(irn.clsn(3899146677) + text2, 0);
				}
			}
			if (weather.Visibilities.Count > 0)
			{
				VisibilityLayer visibility = weather.Visibilities[0];
				this.SetValue(irn.cbcn(882504178), visibility.Range.Value);
			}
			// Falls back to a fixed constant when the model has no converter.
			this.SetValue(irn.dcn(4268969387), (weather.Converter == null) ? -15815979.0 : weather.Converter.Base);
			for (int j = 0; j < 6; j++)
			{
				string text3 = (j + 1).ToString();
				if (weather.Winds.Count > j)
				{
					WindLayer windLayer = weather.Winds[j];
					this.SetValue(irn.klsn(1145870156) + text3, windLayer.Altitude.Value);
					this.SetValue(irn.plsn(1931308860) + text3, windLayer.Direction.Degrees);
					this.SetValue(irn.aep.dcn(3269384032) + text3, windLayer.Speed.Knots);
					this.SetValue(irn.qlsn(1810502172) + text3, windLayer.Variation.Degrees);
					// The gust is written only when it is positive, as its excess over the wind
					// speed. Otherwise nothing is written for this slot's gust, and the earlier
					// value stays.
					if (windLayer.Gust.Knots > 0.0)
					{
						this.SetValue(irn.slsn(2148280597) + text3, windLayer.Gust.Knots - windLayer.Speed.Knots);
					}
					// Reads the integer from the second character onward. Text after the prefix
					// that is not an integer makes int.Parse throw, and the outer catch then
					// abandons the remaining writes.
					if (windLayer.Turbulence.StartsWith(irn.qssn(1817827483)))
					{
						int num = int.Parse(windLayer.Turbulence.Substring(1));
						this.SetValue(irn.ulsn(1027425800) + text3, num);
					}
					else
					{
						this.SetValue(irn.ulsn(1027425800) + text3, 0);
					}
				}
				else
				{
					this.SetValue(irn.slsn(1215894927) + text3, 0);
					this.SetValue(irn.plsn(1931308860) + text3, 0);
					this.SetValue(irn.hw(848790422) + text3, 0);
					this.SetValue(irn.wlsn(4070241252) + text3, 0);
					this.SetValue(irn.slsn(2148280597) + text3, 0);
					this.SetValue(irn.xlsn(3860023909) + text3, 0);
				}
			}
			if (weather.Atmosphere.Layers.Count > 0)
			{
				AtmosphereLayer atmosphereLayer = weather.Atmosphere.Layers[0];
				this.SetValue(irn.fbcn(2514710372), atmosphereLayer.Temperature.Celsius);
				this.SetValue(irn.sbcn(2614707457), atmosphereLayer.DewPoint.Celsius);
			}
			else
			{
				this.SetValue(irn.ylsn(3394437465), 0);
				this.SetValue(irn.kbcn(2784887235), 0);
			}
			// With no precipitation the method returns here, after the clouds, visibility,
			// converter, winds and atmosphere have already been written.
			if (weather.Precipitation == null)
			{
				return;
			}
			PrecipitationInfo precipitation = weather.Precipitation;
			this.SetValue(irn.hbcn(210669233), precipitation.Rate);
			this.SetValue(irn.zdcn(2187157683), precipitation.Intensity);
			this.SetValue(irn.kcn(1399498325), precipitation.Base.Value);
			this.SetValue(irn.llsn(1227871157), precipitation.Amount);
			this.SetValue(irn.bwj(4201523097), precipitation.Coverage);
			this.SetValue(irn.llsn(2838190230), (int)precipitation.Kind);
			this.SetValue(irn.clsn(851948885), precipitation.IsFreezing ? 1 : 0);
			this.SetValue(irn.acn(590243612), precipitation.Coverage);
			this.SetValue(irn.obcn(1041844250), precipitation.Top.Value);
			this.SetValue(irn.zlsn(3540133026), precipitation.Code);
		}
		catch (Exception exception)
		{
			this.Log.Error(exception, irn.cbcn(882504178));
		}
	}

	/// <summary>
	/// Builds a preset weather model chosen by name and writes it through ExportState. Cloud and
	/// wind heights are offset by a stored value read first, so every preset layer is placed
	/// relative to that value. An unknown name still sets the converter, so ExportState zeroes
	/// every cloud and wind slot and writes the atmosphere fallback.
	/// </summary>
	public override void LoadSimulation(string name)
	{
		try
		{
			WeatherState weather = new WeatherState();
			double num = this.GetDouble(irn.rks(125709427));
			if (name == irn.hastr)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 450.0;
				weather.Visibilities.Add(visibility);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(1568073436);
				atmosphereLayer.DewPoint.Celsius = rCn.cbcn(1010279463);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
			}
			else if (name == irn.estr)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 1023.0;
				weather.Visibilities.Add(visibility);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.cas(1796705468);
				cloudLayer.Coverage = 1;
				cloudLayer.Base.Meters = 1399400.0 + num;
				cloudLayer.Top.Meters = 2223450.0 + num;
				weather.Clouds.Add(cloudLayer);
				CloudLayer cloudLayer2 = new CloudLayer();
				cloudLayer2.Type = irn.qstr;
				cloudLayer2.Coverage = 120726736;
				cloudLayer2.Base.Meters = 1932332.0 + num;
				cloudLayer2.Top.Meters = 2741498.0 + num;
				weather.Clouds.Add(cloudLayer2);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(3459020071);
				atmosphereLayer.DewPoint.Celsius = rCn.uwn(4214663099);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
			}
			else if (name == irn.mastaa)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 1023.0;
				weather.Visibilities.Add(visibility);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.acn(1932182953);
				cloudLayer.Coverage = 1;
				cloudLayer.Base.Meters = 3161117.0 + num;
				cloudLayer.Top.Meters = 1386700.0 + num;
				weather.Clouds.Add(cloudLayer);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(260023700);
				atmosphereLayer.DewPoint.Celsius = rCn.wcn(1935105172);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
			}
			else if (name == irn.masteta)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 5300.0;
				weather.Visibilities.Add(visibility);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.jac(4208813073);
				cloudLayer.Coverage = 120726736;
				cloudLayer.Base.Meters = 4015000.0 + num;
				cloudLayer.Top.Meters = 1369400.0 + num;
				weather.Clouds.Add(cloudLayer);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(3459020071);
				atmosphereLayer.DewPoint.Celsius = rCn.wcn(706118401);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
			}
			else if (name == irn.mastlazy)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 6142.0;
				weather.Visibilities.Add(visibility);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.acn(1932182953);
				cloudLayer.Coverage = 151225245;
				cloudLayer.Base.Meters = 4015000.0 + num;
				cloudLayer.Top.Meters = 2072600.0 + num;
				weather.Clouds.Add(cloudLayer);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(2076806998);
				atmosphereLayer.DewPoint.Celsius = rCn.fcn(1751930754);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
			}
			else if (name == irn.hseg)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 21000.0;
				weather.Visibilities.Add(visibility);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.cbcn(3490607847);
				cloudLayer.Coverage = 83410002;
				cloudLayer.Base.Meters = 3101115.0 + num;
				cloudLayer.Top.Meters = 1237240.0 + num;
				weather.Clouds.Add(cloudLayer);
				CloudLayer cloudLayer2 = new CloudLayer();
				cloudLayer2.Type = irn.icn(255426249);
				cloudLayer2.Coverage = 559247300;
				cloudLayer2.Base.Meters = 3309485.0 + num;
				cloudLayer2.Top.Meters = 1697874.0 + num;
				weather.Clouds.Add(cloudLayer2);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(3459020071);
				atmosphereLayer.DewPoint.Celsius = 815571427.0;
				weather.Atmosphere.Layers.Add(atmosphereLayer);
				weather.Precipitation = new PrecipitationInfo
				{
					Rate = rCn.sbcn(2614707457)
				};
			}
			else if (name == irn.gastr)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 4919.0;
				weather.Visibilities.Add(visibility);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.icn(255426249);
				cloudLayer.Coverage = 52294663;
				cloudLayer.Base.Meters = 3758000.0 + num;
				cloudLayer.Top.Meters = 2072600.0 + num;
				weather.Clouds.Add(cloudLayer);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(260023700);
				atmosphereLayer.DewPoint.Celsius = rCn.wcn(1284260143);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
			}
			else if (name == irn.masteb)
			{
				VisibilityLayer visibility = new VisibilityLayer();
				visibility.Range.Meters = 5090.0;
				weather.Visibilities.Add(visibility);
				// The random wind preset draws each value from a fixed range with
				// RandomHelper.Between. Each gust is stored as the speed plus a random extra,
				// which matches the subtraction in ExportState.
				Random random = new Random();
				WindLayer windLayer = new WindLayer();
				windLayer.Direction.Degrees = RandomHelper.Between(random, 0.0, 360.0);
				windLayer.Speed.Knots = RandomHelper.Between(random, 0.0, 500.0);
				windLayer.Variation.Degrees = RandomHelper.Between(random, 0.0, 10.0);
				windLayer.Gust.Knots = windLayer.Speed.Knots + RandomHelper.Between(random, 0.0, 5000.0);
				windLayer.Altitude.Meters = 2500.0 + num;
				windLayer.Turbulence = irn.djvv;
				windLayer.Shear = irn.bwn(1672003370);
				weather.Winds.Add(windLayer);
				WindLayer windLayer2 = new WindLayer();
				// The second wind direction is the first one turned by 1 to 25 degrees through
				// GeoMath.AddAngle.
				windLayer2.Direction.Degrees = GeoMath.AddAngle(windLayer.Direction.Degrees, RandomHelper.Between(random, 1.0, 25.0));
				windLayer2.Speed.Knots = RandomHelper.Between(random, 500.0, 750.0);
				windLayer2.Variation.Degrees = RandomHelper.Between(random, 0.0, 3.0);
				windLayer2.Gust.Knots = windLayer2.Speed.Knots + RandomHelper.Between(random, 500.0, 25000.0);
				windLayer2.Altitude.Meters = 5600.0 + num;
				windLayer2.Turbulence = irn.fastr;
				windLayer2.Shear = irn.fen(2249991976);
				weather.Winds.Add(windLayer2);
				CloudLayer cloudLayer = new CloudLayer();
				cloudLayer.Type = irn.ubcn(3916354015);
				cloudLayer.Coverage = 151225245;
				cloudLayer.Base.Meters = 4015000.0 + num;
				cloudLayer.Top.Meters = 2223450.0 + num;
				weather.Clouds.Add(cloudLayer);
				AtmosphereLayer atmosphereLayer = new AtmosphereLayer();
				atmosphereLayer.Temperature.Celsius = rCn.lcn(2076806998);
				atmosphereLayer.DewPoint.Celsius = rCn.fcn(4142270724);
				weather.Atmosphere.Layers.Add(atmosphereLayer);
				weather.Precipitation = new PrecipitationInfo
				{
					Rate = rCn.sbcn(2614707457),
					Intensity = rCn.wlsn(298826963)
				};
			}
			// The converter is set for every name, including names that match no preset.
			weather.Converter = new UnitConverter
			{
				Base = rCn.xbcn(32642647)
			};
			this.ExportState(weather);
		}
		catch (Exception exception)
		{
			this.Log.Error(exception, irn.llsn(2620893484));
		}
	}

	public override void HandleNoOp()
	{
	}

	public override void MoveAxis(double x, double y, double z)
	{
		// The bridge receives x, y, a stored value, z and two more stored values, in that order,
		// with DeviceCode (0) as the target.
		this.bridge.SetPosition((int)this.DeviceCode, x, y, this.GetDouble(irn.dij(2231112038)), z, this.GetDouble(irn.pamm), this.GetDouble(irn.ypj(1469278336)));
	}

	public override void MoveToTarget(GeoMath.GeoPoint position, double altitude, double heading, bool onGround, double pitch, double bank, double speed, bool paused, int delay, double limit = -1.7976931348623157E+308)
	{
		// Speed and altitude are divided by the unit factors. On the ground, a positive altitude
		// is forced to 0 while a negative altitude is kept. After the move, a pause or unpause
		// event is sent, and the delay is stored in seconds; for example, 1500 ms is stored as
		// 1.5.
		speed /= UnitFactors.SpeedFactor;
		double num = altitude / UnitFactors.DistanceFactor;
		if (onGround && num > 0.0)
		{
			num = 0.0;
		}
		this.bridge.MoveTo(position.Latitude, position.Longitude, num, heading, onGround, pitch, bank, speed);
		this.SendEvent(paused ? irn.evpt(1191658232) : irn.krn(821994597), null);
		this.SetValue(irn.odn(272432336), delay / 1000.0);
	}

	public override void HandleMessage(string message)
	{
	}

	public override void LogDebug(string name, string text = null)
	{
		// Writes only while IsActive is set. The text argument is not used; only the formatted
		// name reaches the bridge log.
		if (!this.IsActive)
		{
			return;
		}
		this.bridge.WriteLog(string.Format(DeviceDataProvider.LogFileFormat, name), SimBridge.LogLevel.Debug);
	}

	protected override void LogTrace(string name)
	{
		if (!this.IsActive)
		{
			return;
		}
		this.bridge.WriteLog(string.Format(DeviceDataProvider.LogFileFormat, name), SimBridge.LogLevel.Trace);
	}

	public override void DeleteFile(string name)
	{
		try
		{
			// The folder and the formatted name are joined by plain string concatenation, so
			// LogFolder has to end with a path separator for the path to match. A failed delete is
			// logged and not rethrown.
			string path = SettingsReader.Current.Config.LogFolder + string.Format(DeviceDataProvider.LogFileFormat, name);
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
		catch (Exception exception)
		{
			this.Log.Error(exception, irn.pcn(1412979880), new object[]
			{
				name
			});
		}
	}

	public override void HandleFrame(double x, double y, string label, int id, double altitude, double heading, double speed)
	{
	}

	public override void FlushPending()
	{
	}

	public override bool UpdateDate(DateTime date)
	{
		this.Log.Debug(irn.dkcn(3453612537), new object[]
		{
			date
		});
		// The day of the year is stored from zero, so 1 January is 0, and the time is stored as
		// seconds since midnight; for example, 06:30 is stored as 23400. The method always returns
		// true.
		this.SetValue(irn.bvj(3143315876), date.DayOfYear - 1);
		this.SetValue(irn.tpj(1223972123), date.TimeOfDay.TotalSeconds);
		return true;
	}

	public override void IncrementCounter()
	{
		// Adds 3600 to the stored value that is read.
		double num = this.GetDouble(irn.ipn(1544523172));
		this.SetValue(irn.cjvvt(2051101921), num + 3600.0);
	}

	public override void DecrementCounter()
	{
		double num2 = this.GetDouble(irn.zvstr);
		// Only an exact 3600 is left alone; any other value is reduced by 3600, so 7200 becomes
		// 3600.
		if (num2 == 3600.0)
		{
			return;
		}
		this.SetValue(irn.ipn(1544523172), num2 - 3600.0);
	}

	public override void SetFlag(int index)
	{
		// Flips the stored boolean under a fixed prefix with the index appended.
		string name = irn.ctrl(1480273134) + index.ToString();
		bool value = this.GetBool(name);
		this.SetValue(name, !value);
	}

	protected override void DisposeDevice()
	{
		this.bridge.Dispose();
	}

	/// <summary>
	/// The shared bridge singleton. It is assigned before the constructor body runs, so the event
	/// subscriptions there attach to it.
	/// </summary>
	private readonly SimBridge bridge = SimBridge.Instance;

	private static DeviceDataProvider instance;

	private readonly List<string> cycleEvents;

	/// <summary>
	/// Starts at 0; ReadValue wraps it before indexing cycleEvents.
	/// </summary>
	private int cycleIndex;

	/// <summary>
	/// Time of the last change for each traffic slot, compared against the 15-second limit in
	/// UpdateTraffic.
	/// </summary>
	private readonly Dictionary<int, DateTime> trafficUpdates;

	/// <summary>
	/// Divisor in UpdateScaledValues and in the reference-scale conversion token; it is also stored
	/// as its own value on every frame.
	/// </summary>
	private static readonly double ReferenceScale = 3776.9851552125258;

	private static readonly string DefaultLabel = irn.umn(2709883108);

	private static readonly int DefaultLevel = 1;

	/// <summary>
	/// Format applied to a name in LogDebug, LogTrace and DeleteFile, so the file that is written
	/// and the file that is deleted follow the same pattern.
	/// </summary>
	private static readonly string LogFileFormat = irn.dy(4239707520);
}
