/*
 * Keeps one shared registry of feature definitions and tracks which are active and enabled, using
 * values read from a data source. The constructor parses an embedded text table into definitions
 * and hooks three session events: one runs Poll, one runs Reset, and one re-checks the extra
 * features with resync. Poll compares a level read from the source with each definition's Level to
 * build the active set. It then refreshes each active entry's Enabled flag and raises Changed on
 * any difference. UpdateExtraFeatures adds or removes four extra definitions depending on a
 * session value, and registers or unregisters their keys with the data source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

internal class FeatureToggles
{
	private enum FeatureTier
	{
		Tier0,
		Tier1,
		Tier2,
		Tier3,
		Tier4,
		Tier5,
		Tier6
	}

	/// <summary>
	/// Pairs a definition key with its definition and the last Enabled state Poll read from the
	/// source; ordering goes entirely through the definition.
	/// </summary>
	public class ActiveFeature : IComparable
	{
		private string name;

		private FeatureToggles.FeatureDefinition definition;

		private bool enabled;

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

		public FeatureToggles.FeatureDefinition Definition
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

		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
			}
		}

		public ActiveFeature(string name, FeatureToggles.FeatureDefinition definition)
		{
			Name = name;
			Definition = definition;
		}

		/// <summary>
		/// Throws InvalidCastException if obj is not an ActiveFeature; entries whose definitions
		/// share the same Name plus Group compare as 0.
		/// </summary>
		public int CompareTo(object obj)
		{
			FeatureToggles.ActiveFeature other = (FeatureToggles.ActiveFeature)obj;
			return Definition.CompareTo(other.Definition);
		}
	}

	public class FeatureDefinition : IComparable
	{
		private string name;

		private int level;

		private string group;

		private string description;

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

		public int Level
		{
			get
			{
				return level;
			}
			set
			{
				level = value;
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

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		public FeatureDefinition(string name, int level, string group, string description)
		{
			Name = name;
			Level = level;
			Group = group;
			Description = description;
		}

		/// <summary>
		/// Orders by the joined string Name + Group, so name "ab" with group "c" and name "a" with
		/// group "bc" both give "abc" and compare equal.
		/// </summary>
		public int CompareTo(object obj)
		{
			FeatureToggles.FeatureDefinition other = (FeatureToggles.FeatureDefinition)obj;
			string strA = Name + Group;
			string strB = other.Name + other.Group;
			return string.Compare(strA, strB, (StringComparison)Module1.um<int>(543812968u));
		}
	}

	private FkD dataSource;

	/// <summary>
	/// Created on first access to Instance, so the table parsing and event hooks in the constructor
	/// run only then.
	/// </summary>
	private static FeatureToggles instance;

	private bool extraFeaturesRegistered;

	/// <summary>
	/// Poll and UpdateExtraFeatures lock on this dictionary instance before they read or change it.
	/// </summary>
	private Dictionary<string, ActiveFeature> activeFeatures;

	private readonly Dictionary<string, FeatureDefinition> definitions;

	private readonly lp session = lp.pG;

	private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.um<string>(619549695u));

	/// <summary>
	/// Last level Poll acted on; Poll rebuilds the active set only when the source reports a
	/// different level.
	/// </summary>
	private int currentLevel = Module1.um<int>(646478218u);

	public static FeatureToggles Instance => instance ?? (instance = new FeatureToggles());

	public event Action Changed;

	public Dictionary<string, ActiveFeature> ActiveFeatures
	{
		get
		{
			return activeFeatures;
		}
		set
		{
			activeFeatures = value;
		}
	}

	private FeatureToggles()
	{
		ActiveFeatures = new Dictionary<string, ActiveFeature>();
		definitions = new Dictionary<string, FeatureDefinition>();
		// Each line of the embedded table becomes one definition: one field is the dictionary key,
		// and the others supply name, level, group and description.
		using (StringReader stringReader = new StringReader(k8C.G8C))
		{
			string line;
			while ((line = stringReader.ReadLine()) != null)
			{
				string[] parts = line.Split(new char[1] { (char)Module1.uf<int>(1529896428u) });
				string name = parts[Module1.ue<int>(3737842552u)];
				if (!string.IsNullOrEmpty(parts[Module1.uf<int>(1038915556u)]))
				{
					// When the optional field is non-empty, it is appended to the name after a
					// separator string.
					name = name + Module1.uf<string>(2319933007u) + parts[Module1.ue<int>(986321153u)];
				}
				// Add throws ArgumentException on a repeated key, int.Parse throws FormatException
				// on a non-numeric level, and a short line throws IndexOutOfRangeException. Any of
				// these aborts construction, and the exception reaches the first reader of
				// Instance.
				definitions.Add(parts[Module1.um<int>(543812968u)], new FeatureDefinition(name, int.Parse(parts[Module1.uo<int>(782095449u)]), parts[Module1.uf<int>(1806166113u)], parts[Module1.us<int>(2330008155u)]));
			}
		}
		session.cRC.gKA += Poll;
		session.cRC.gFb += delegate
		{
			Reset();
		};
		session.cRC.NKb += delegate
		{
			UpdateExtraFeatures(Module1.uf<int>(1253626743u) != 0);
		};
		// Reset picks the data source, so it has to run before anything else here touches
		// dataSource.
		Reset();
	}

	/// <summary>
	/// Restores the starting level, fetches a fresh data source from FkD, and re-checks the extra
	/// features against that source.
	/// </summary>
	private void Reset()
	{
		currentLevel = Module1.uo<int>(3918905709u);
		dataSource = FkD.edC();
		UpdateExtraFeatures();
	}

	/// <summary>
	/// Writes the flag to the source as one of two integers; the active set and the Enabled flags
	/// change only on a later Poll.
	/// </summary>
	public void SetFeature(string name, bool enabled)
	{
		logger.Debug(Module1.uo<string>(1883810427u), name, enabled);
		int value = (enabled ? Module1.um<int>(3640639971u) : Module1.uf<int>(916542116u));
		dataSource.e2(name, value, false);
	}

	/// <summary>
	/// Swaps in a caller-supplied source and registers every current definition key with it,
	/// including extra ones if they are added.
	/// </summary>
	public void Attach(FkD source)
	{
		dataSource = source;
		foreach (string key in definitions.Keys)
		{
			source.Bq(key);
		}
	}

	public void RequestRefresh()
	{
		dataSource.aon(Module1.um<string>(2457426511u), null);
	}

	/// <summary>
	/// extraFeaturesRegistered keeps each branch from repeating while the session value stays on
	/// the same side of the comparison.
	/// </summary>
	private void UpdateExtraFeatures(bool resync = false)
	{
		List<string> list = new List<string>
		{
			Module1.uo<string>(3186778405u),
			Module1.uf<string>(4056054753u),
			Module1.um<string>(2995669480u),
			Module1.um<string>(2197799579u)
		};
		if (!extraFeaturesRegistered && (int)session.cRC.ehD.SS.DBc == Module1.ue<int>(1519945465u))
		{
			foreach (string item in list)
			{
				// Keys already present, for example from the embedded table, keep their existing
				// definition.
				if (definitions.ContainsKey(item))
				{
					continue;
				}
				FeatureDefinition value;
				if (item == Module1.ue<string>(2329235299u))
				{
					value = new FeatureDefinition(Module1.us<string>(2481778009u), Module1.ue<int>(982610753u), Module1.uo<string>(913292326u), Module1.uf<string>(1969757825u));
				}
				else if (item == Module1.us<string>(2970141240u))
				{
					value = new FeatureDefinition(Module1.um<string>(1399929678u), Module1.us<int>(2771544071u), Module1.us<string>(2782831980u), Module1.ue<string>(2401503938u));
				}
				else if (item == Module1.ue<string>(317012929u))
				{
					value = new FeatureDefinition(Module1.uo<string>(2409291985u), Module1.um<int>(543812968u), Module1.uf<string>(3319583445u), Module1.us<string>(3732821208u));
				}
				else if (item == Module1.us<string>(3759558442u))
				{
					value = new FeatureDefinition(Module1.um<string>(1399929678u), Module1.uf<int>(916542116u), Module1.ue<string>(4013508074u), Module1.uo<string>(918652022u));
				}
				else
				{
					// A listed key with no matching branch gets no definition, but it is still
					// passed to Bq below with the rest of the list.
					continue;
				}
				definitions.Add(item, value);
			}
			// With resync, eqr is toggled and p4A called before registration, and nXA follows it.
			if (resync)
			{
				dataSource.eqr = Module1.us<int>(2771544071u) != 0;
				dataSource.p4A();
			}
			dataSource.Bq(list);
			if (resync)
			{
				// The value given to currentLevel here decides whether the next Poll sees a level
				// change and rebuilds the active set.
				currentLevel = Module1.um<int>(646478218u);
				dataSource.eqr = Module1.uf<int>(1253626743u) != 0;
				dataSource.nXA();
			}
			extraFeaturesRegistered = true;
		}
		else if (extraFeaturesRegistered && (int)session.cRC.ehD.SS.DBc != Module1.ue<int>(1519945465u))
		{
			foreach (string item2 in list)
			{
				if (definitions.ContainsKey(item2))
				{
					definitions.Remove(item2);
				}
			}
			// The whole active set is cleared, not only the extra keys, under the same lock Poll
			// holds while it iterates.
			Dictionary<string, ActiveFeature> features = ActiveFeatures;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(features, ref lockTaken);
				ActiveFeatures.Clear();
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(features);
				}
			}
			if (resync)
			{
				dataSource.eqr = false;
				dataSource.p4A();
			}
			dataSource.qTB(list);
			if (resync)
			{
				currentLevel = Module1.ue<int>(2279399211u);
				dataSource.eqr = true;
				dataSource.nXA();
			}
			extraFeaturesRegistered = false;
		}
		// p4A runs on every call, even when neither branch applies.
		dataSource.p4A();
	}

	private void Poll()
	{
		// Nothing is polled unless the current source is an eoB.
		if (!(dataSource is eoB))
		{
			return;
		}
		try
		{
			string text = dataSource.hGD(Module1.um<string>(3651396734u));
			// An empty or null value ends the poll with no change and no event.
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			bool changed = false;
			int level = dataSource.aoo(Module1.uo<string>(1572799334u));
			Dictionary<string, ActiveFeature> features = ActiveFeatures;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(features, ref lockTaken);
				// Example: with definitions at Level 2 and 5 and a new level 3, the Level 2 key is
				// added if absent and the Level 5 key removed if present.
				if (level != currentLevel)
				{
					currentLevel = level;
					foreach (KeyValuePair<string, FeatureDefinition> item in definitions)
					{
						if (item.Value.Level <= level && !ActiveFeatures.ContainsKey(item.Key))
						{
							ActiveFeature value = new ActiveFeature(item.Key, item.Value);
							ActiveFeatures.Add(item.Key, value);
							changed = true;
						}
						else if (item.Value.Level > level && ActiveFeatures.ContainsKey(item.Key))
						{
							ActiveFeatures.Remove(item.Key);
							changed = true;
						}
					}
				}
				// Runs on every poll, not only on a level change, so Enabled follows the source's
				// per-key value each time.
				foreach (KeyValuePair<string, ActiveFeature> item2 in ActiveFeatures)
				{
					int state = dataSource.aoo(item2.Key);
					bool enabled = state == Module1.uf<int>(2480335367u);
					if (item2.Value.Enabled != enabled)
					{
						item2.Value.Enabled = enabled;
						changed = true;
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(features);
				}
			}
			// Changed is raised outside the lock, at most once per poll, however many entries
			// changed.
			if (changed)
			{
				this.Changed?.Invoke();
			}
		}
		catch (Exception ex)
		{
			// Exceptions are logged and swallowed, so any changes made before the failure stay in
			// ActiveFeatures.
			logger.Error(ex, Module1.uf<string>(3932937757u));
		}
	}
}
