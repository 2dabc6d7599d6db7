/*
 * Keeps a table of setting definitions parsed from a semicolon-separated resource, and on each
 * SlowTick tracks which of them apply to the current reported version and whether each live value
 * equals its expected value. The constructor loads the definitions, dropping rows marked "local"
 * unless the license check passes, then hooks simulation events and calls
 * InitializeVariablesManager, which clears tracked state and subscribes Reset to the client's
 * Idled event. bhe_VersionChanged rebuilds Items when the version changes, refreshes the IsActive
 * flags and raises Changed when anything moved. WriteSetting and ClearStoredValue send values back
 * through the same client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;
using NLog;

internal class SettingsCache
{
	/// <summary>
	/// Ordering is taken from the definition, so sorting tracked settings orders them by their
	/// definitions' Name and Group; comparing with any other type throws InvalidCastException from
	/// the cast.
	/// </summary>
	public class TrackedSetting : IComparable
	{
		private string key;

		private SettingDefinition definition;

		private bool isActive;

		public string Key
		{
			get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}

		public SettingDefinition Definition
		{
			get
			{
				return definition;
			}
			set
			{
				definition = value;
			}
		}

		public bool IsActive
		{
			get
			{
				return isActive;
			}
			set
			{
				isActive = value;
			}
		}

		public TrackedSetting(string key, SettingDefinition definition)
		{
			Key = key;
			Definition = definition;
		}

		public int CompareTo(object obj)
		{
			TrackedSetting trackedSetting = (TrackedSetting)obj;
			return Definition.CompareTo(trackedSetting.Definition);
		}
	}

	public class SettingDefinition : IComparable
	{
		private string name;

		private int minVersion;

		private int expectedValue;

		private string group;

		private string path;

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public int MinVersion
		{
			get
			{
				return minVersion;
			}
			set
			{
				minVersion = value;
			}
		}

		public int ExpectedValue
		{
			get
			{
				return expectedValue;
			}
			set
			{
				expectedValue = value;
			}
		}

		public string Group
		{
			get
			{
				return group;
			}
			set
			{
				group = value;
			}
		}

		public string Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}

		public SettingDefinition(string name, int minVersion, int expectedValue, string group, string path)
		{
			Name = name;
			MinVersion = minVersion;
			ExpectedValue = expectedValue;
			Group = group;
			Path = path;
		}

		public int CompareTo(object obj)
		{
			SettingDefinition settingDefinition = (SettingDefinition)obj;
			// Name and Group are joined with no separator and compared ordinally, so Name "ab"
			// with Group "c" and Name "a" with Group "bc" both give "abc" and compare as 0.
			string strA = Name + Group;
			string strB = settingDefinition.Name + settingDefinition.Group;
			return string.Compare(strA, strB, StringComparison.Ordinal);
		}
	}

	private ServiceClient client;

	private static SettingsCache instance;

	private readonly AppContext context = AppContext.Instance;

	private readonly Logger logger = LogManager.GetLogger("HoveringSeedModule");

	private int lastVersion = 0;

	private Dictionary<string, TrackedSetting> items;

	private readonly Dictionary<string, SettingDefinition> definitions;

	public static SettingsCache Instance
	{
		get
		{
			// The first access builds the instance, which runs the whole constructor: resource
			// parsing, the license check and the event subscriptions.
			object cached = instance;
			if (cached == null)
			{
				cached = new SettingsCache();
				instance = (SettingsCache)cached;
			}
			return (SettingsCache)cached;
		}
	}

	public Dictionary<string, TrackedSetting> Items
	{
		get
		{
			return items;
		}
		set
		{
			items = value;
		}
	}

	public event Action Changed;

	private static bool IsLicenseValid(LicenseManager2.LicenseInfo license)
	{
		// A license passes this gate when Tier is 3 or LicenseKind is 1 or 2; a null license
		// returns false here without reaching the error report below.
		if (license == null || ((int)license.Tier != 3 && (int)license.LicenseKind != 1 && (int)license.LicenseKind != 2))
		{
			return false;
		}
		bool flag2;
		try
		{
			BigInteger value = BigInteger.Zero;
			string text = license.Key ?? string.Empty;
			bool flag = !string.IsNullOrEmpty(license.Key);
			string obj = text.Replace("-", string.Empty);
			// The dash-stripped key is read as a base-15 number, using each character's position
			// in the alphabet string; an unknown character adds 0 and clears flag, so the key
			// fails at the final check.
			for (int i = 0; i < obj.Length; i++)
			{
				char value2 = obj[i];
				int num = "SUUPVRNTKGZMHJ".IndexOf(value2);
				flag &= num >= 0;
				value = value * 15 + ((num >= 0) ? num : 0);
			}
			string text2 = value.ToString();
			// If the number has fewer than two decimal digits, the array size is negative and
			// throws, and the catch turns that into false; for example, an empty key gives value 0
			// and text "0", so the size is -1.
			char[] array2 = new char[text2.Length - 2];
			for (int i = 2; i < text2.Length; i++)
			{
				array2[i - 2] = (char)(77 + (text2[i] - "531174914067790"[i - 2] + 49) % 25);
			}
			// The transformed characters are hashed with a shift-add-xor loop and reduced modulo
			// 50 to a check value.
			uint num2 = 0u;
			byte[] bytes = Encoding.UTF8.GetBytes(new string(array2));
			for (int i = 0; i < bytes.Length; i++)
			{
				byte b2 = bytes[i];
				num2 += b2;
				num2 += num2 << 10;
				num2 ^= num2 >> 6;
			}
			num2 += num2 << 3;
			num2 ^= num2 >> 11;
			num2 += num2 << 15;
			uint num3 = num2 % 50;
			// A nonzero remainder is scaled by 50 / num3 in integer division: 7 becomes 49, 20
			// becomes 40, and 30 stays 30; 25 becomes 50, which the next step turns into 0.
			if (num3 != 0 && 50 / num3 > 1)
			{
				num3 *= 50 / num3;
			}
			if (num3 == 50)
			{
				num3 = 0u;
			}
			// The key passes only when every character was recognised, the number is positive, at
			// least 13 transformed characters exist, the first two decimal digits equal num3, and
			// the character test on array2[12] or array2[0] holds.
			flag2 = flag && value.Sign > 0 && array2.Length >= 13 && int.Parse(text2.Substring(0, 2)) == num3 && ((array2[12] == '9' || array2[0] == 'E') ? true : ((array2[0] == 'E') ? true : false));
		}
		catch (Exception)
		{
			flag2 = false;
		}
		if (!flag2)
		{
			ErrorReporter.Report(ErrorCode.LicenseInvalid, "License check failed");
		}
		return flag2;
	}

	private SettingsCache()
	{
		Items = new Dictionary<string, TrackedSetting>();
		definitions = new Dictionary<string, SettingDefinition>();
		// This result decides whether rows whose fifth field is "local" are kept.
		bool flag = IsLicenseValid(context.Simulation.CTA);
		using (StringReader stringReader = new StringReader(LocalizedResources.Text180))
		{
			string text;
			while ((text = stringReader.ReadLine()) != null)
			{
				// Fields are 0 key, 1 and 2 the name parts, 3 expected value, 4 the "local"
				// marker, 5 minimum version, 6 group and 7 path; a shorter line, a non-numeric
				// number or a duplicate key throws out of the constructor.
				string[] array = text.Split(';');
				bool flag2 = array[4] == "local";
				if (flag2 && !flag)
				{
					continue;
				}
				string text2 = array[1];
				if (!string.IsNullOrEmpty(array[2]))
				{
					text2 = text2 + " " + array[2];
				}
				// An empty expected-value field defaults to 100, so such a setting counts as
				// active only when the client reports 100.
				int num = 100;
				if (!string.IsNullOrEmpty(array[3]))
				{
					num = int.Parse(array[3]);
				}
				definitions.Add(array[0], new SettingDefinition(text2, int.Parse(array[5]), num, array[6], array[7]));
			}
		}
		// This extra definition is added only when the cached value is 8; Add throws if the
		// resource already defined the same key.
		if ((int)LicenseCache.GetValue() == 8)
		{
			definitions.Add("SimVar:HoveringSeed_Enable", new SettingDefinition("Always enable hovering seed", 1, 0, "Bool", "AB_..._Enabled"));
		}
		context.Simulation.SlowTick += new Action(bhe_VersionChanged);
		context.Simulation.Reset += new Action(bhe_SimModuleChanged);
		context.Simulation.Started += new Action(bhe_ModulesReady);
		InitializeVariablesManager();
	}

	private void bhe_SimModuleChanged()
	{
		InitializeVariablesManager();
	}

	private void bhe_ModulesReady()
	{
		if (this.Changed != null)
		{
			this.Changed();
		}
	}

	private void InitializeVariablesManager()
	{
		Reset();
		client = ServiceClient.GetInstance();
		// Each call adds another Idled subscription on whatever client GetInstance returns.
		client.Idled += new Action(Reset);
	}

	private void Reset()
	{
		// Setting lastVersion to 0 makes the next poll that reads any other version rebuild Items
		// from scratch.
		lastVersion = 0;
		Items.Clear();
	}

	public void WriteSetting(string key, bool enable)
	{
		logger.Debug("SetHoveringSeedState: {0} {1}", key, enable);
		if (enable)
		{
			// Enabling sends ExpectedValue, or 4 when ExpectedValue is 0; disabling sends 0. An
			// unknown key throws KeyNotFoundException.
			client.Send(key, (definitions[key].ExpectedValue != 0) ? definitions[key].ExpectedValue : 4, false);
		}
		else
		{
			client.Send(key, 0, false);
		}
	}

	public void AttachStore(ServiceClient store)
	{
		// The replacement client is used by later writes and polls, and every definition key is
		// registered as pending on it; the Idled subscription stays on the earlier client.
		client = store;
		foreach (string key in definitions.Keys)
		{
			store.AddPendingKey(key);
		}
	}

	public void ClearStoredValue()
	{
		client.TryInvokeEvent("SET_HOVERING_SEED_STATE", null);
	}

	private void bhe_VersionChanged()
	{
		// Polling runs only for a TelemetryBridge client and, below, only when
		// "SdkUseAdditionalEvents" is non-empty.
		if (!(client is TelemetryBridge))
		{
			return;
		}
		try
		{
			string additionalEvents = client.GetString("SdkUseAdditionalEvents");
			if (!string.IsNullOrEmpty(additionalEvents))
			{
				bool itemsChanged = false;
				int version = client.GetInt("ATC ID");
				lock (Items)
				{
					// Membership is recomputed only when the version changes: at version 3, a
					// definition with MinVersion 5 is removed and one with MinVersion 2 is added.
					if (version != lastVersion)
					{
						lastVersion = version;
						foreach (KeyValuePair<string, SettingDefinition> definition in definitions)
						{
							if (definition.Value.MinVersion <= version && !Items.ContainsKey(definition.Key))
							{
								TrackedSetting trackedSetting = new TrackedSetting(definition.Key, definition.Value);
								Items.Add(definition.Key, trackedSetting);
								itemsChanged = true;
							}
							else if (definition.Value.MinVersion > version && Items.ContainsKey(definition.Key))
							{
								Items.Remove(definition.Key);
								itemsChanged = true;
							}
						}
					}
					foreach (KeyValuePair<string, TrackedSetting> tracked in Items)
					{
						// An expected value of 999 is compared against 30; every other value is
						// compared as stored.
						int expected = (definitions[tracked.Key].ExpectedValue == 999) ? 30 : definitions[tracked.Key].ExpectedValue;
						int actual = client.GetInt(tracked.Key);
						bool matches = actual == expected;
						if (tracked.Value.IsActive != matches)
						{
							tracked.Value.IsActive = matches;
							itemsChanged = true;
						}
					}
				}
				// Changed fires at most once per tick, outside the lock; any exception in the poll
				// is logged and not rethrown.
				if (itemsChanged && this.Changed != null)
				{
					this.Changed();
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(ex, "ContinueDataUpdate:");
		}
	}
}
