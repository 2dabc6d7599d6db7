/*
 * Base class for resolvers that turn names and feature records into StyleDefinition objects,
 * caching them in the RuleStore set through Store. Lookup keys are built by concatenating name,
 * suffix and optional variant. The resolve methods cache one style per rule, in cjv and vAb, and
 * refresh its fields on every call. ConfigureStyle is the only place new styles are created; it
 * registers each new style through Context.PE.eZ and increments Store.fpA. CollectFeatureRecords
 * and RebuildRecords group FeatureRecords into ResolvedFeatures and add them to the context's hVB
 * list through AddUniqueRecord. Store must be set before any lookup, and Context before a new
 * style is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;

internal abstract class StyleResolverBase {
	private RuleStore store;
	protected LoadResult Context;
	protected Dictionary<string, Segment> StyleMap;
	protected Action<string> ProgressReporter;
	protected AppState RenderMode = AppState.sE;
	protected static NLog.Logger Log = LogManager.GetLogger("RenriRix.StyleResolverBase");

	public RuleStore Store {
		get { return this.store; }
		set { this.store = value; }
	}

	protected StyleRule FindRuleByKey(string name, string suffix)
	{
		// An empty name returns null, but a null name is not caught: null plus the suffix is just
		// the suffix, which is then looked up.
		if (name == string.Empty)
		{
			return null;
		}

		string key = name + suffix;
		if (!this.Store.z8.ContainsKey(key))
		{
			return null;
		}
		return this.Store.z8[key];
	}

	/// <summary>
	/// The variant key is tried before the plain key. For example, name "Door", suffix "_s" and
	/// variant "2" try "Door_s2" first, then "Door_s".
	/// </summary>
	protected SymbolStyleRule FindSymbolByKey(string name, string suffix, string variant = null)
	{
		if (name == string.Empty) {
			return null;
		}
		string key = name + suffix;
		if (!string.IsNullOrEmpty(variant))
		{
			string variantKey = key + variant;
			if (this.Store.Z8.ContainsKey(variantKey))
			{
				return this.Store.Z8[variantKey];
			}
		}
		if (this.Store.Z8.ContainsKey(key))
		{
			return this.Store.Z8[key];
		}
		return null;
	}

	protected StyleDefinition ResolveRuleStyle(StyleRule rule)
	{
		StyleDefinition style;
		if (this.Store.cjv.ContainsKey(rule))
		{
			style = this.Store.cjv[rule];
			// A cached style is reconfigured from the rule's current fields on every call, so
			// changes to the rule show up; the null variant resets the style's kk each time.
			ConfigureStyle(style, rule.yE, rule.fbh, rule.bk, rule.mb, null);
		}
		else
		{
			style = ConfigureStyle(null, rule.yE, rule.fbh, rule.bk, rule.mb, null);
			this.Store.cjv.Add(rule, style);
		}
		return style;
	}

	protected StyleDefinition ResolveSymbolStyle(SymbolStyleRule rule)
	{
		StyleDefinition style;
		if (this.Store.vAb.ContainsKey(rule))
		{
			style = this.Store.vAb[rule];
			ConfigureStyle(style, rule.yE, rule.fau, rule.bk, rule.mb, null);
		}
		else
		{
			style = ConfigureStyle(null, rule.yE, rule.fau, rule.bk, rule.mb, null);
			this.Store.vAb.Add(rule, style);
		}
		return style;
	}

	/// <summary>
	/// The key is name, a BEL character ('\a') and group, so name and group stay apart in the key.
	/// Without a variant this method only looks up and never creates. With a variant it tries
	/// key+variant, then key, and creates a style only when both coordinates differ from
	/// double.MinValue.
	/// </summary>
	protected StyleDefinition FindOrCreateStyle(string name, string group = null, string variant = null, double longitude = double.MinValue, double latitude = double.MinValue)
	{
		if (string.IsNullOrEmpty(name))
		{
			return null;
		}
		string text = name + "\a" + group;
		if (string.IsNullOrEmpty(variant))
		{
			if (this.Store.xp.ContainsKey(text))
			{
				return this.Store.xp[text];
			}
			return null;
		}
		string key = text + variant;
		if (this.Store.xp.ContainsKey(key))
		{
			return this.Store.xp[key];
		}
		if (this.Store.xp.ContainsKey(text))
		{
			return this.Store.xp[text];
		}
		// double.MinValue means that coordinate was not supplied.
		if (longitude == double.MinValue || latitude == double.MinValue)
		{
			return null;
		}
		StyleDefinition style = ConfigureStyle(null, name, group, longitude, latitude, variant);
		string key2 = text + variant;
		// Both keys were just checked as absent, so neither Add throws; the new style becomes the
		// fallback for other variants of the same name and group.
		this.Store.xp.Add(key2, style);
		this.Store.xp.Add(text, style);
		return style;
	}

	/// <summary>
	/// All five fields are overwritten even on an existing style; only a newly created style is
	/// registered with the context and counted in fpA.
	/// </summary>
	protected StyleDefinition ConfigureStyle(StyleDefinition style, string name, string group, double longitude, double latitude, string variant = null)
	{
		bool isNew = false;
		if (style == null)
		{
			style = new StyleDefinition();
			isNew = true;
		}
		style.yE = name;
		style.fan = group;
		style.bk = longitude;
		style.mb = latitude;
		style.kk = variant;
		if (isNew)
		{
			this.Context.PE.eZ(style);
			this.Store.fpA += 1;
		}
		return style;
	}

	/// <summary>
	/// Branches in this order: key press or release uses symbol rules; a code whose first character
	/// equals a constant, or Event/Fixed, uses plain rules; the two VarString kinds create styles
	/// with coordinates; anything else only looks up.
	/// </summary>
	protected StyleDefinition ResolveFeatureStyle(FeatureContext context, string name, string suffix, string sourceType, string sourceKind, string code, string variant = null)
	{
		StyleDefinition style;
		if (sourceType == "Event" && sourceKind == "Key press" || sourceType == "Event" && sourceKind == "Key release")
		{
			SymbolStyleRule symbolRule;
			if (variant != null)
			{
				symbolRule = this.FindSymbolByKey(name, suffix, variant);
			}
			else
			{
				// With no explicit variant, the context's kk is used as the variant.
				symbolRule = this.FindSymbolByKey(name, suffix, context.kk);
			}
			if (symbolRule != null)
			{
				style = this.ResolveSymbolStyle(symbolRule);
			}
			else
			{
				style = null;
			}
		}
		else if (code.Substring(0, 1) == Module.vt<string>(1414612127u) || sourceType == "Event" && sourceKind == "Fixed")
		{
			StyleRule rule = this.FindRuleByKey(name, suffix);
			if (rule != null)
			{
				style = this.ResolveRuleStyle(rule);
			}
			else
			{
				style = null;
			}
		}
		else if (sourceType == "VarString" && sourceKind == "OpcodeText")
		{
			// The name must have at least 11 characters; the rest of it selects the span whose
			// coordinates the new style gets.
			afC.SpanInfo span = ResolverUtil.izb(ResolverUtil.S8b(context, name.Substring(11)));
			style = this.FindOrCreateStyle(name, suffix, context.kk, span.bk, span.mb);
		}
		else if (sourceType == "VarString" && sourceKind == "SwitchOpcodeOnValue")
		{
			style = this.FindOrCreateStyle(name, suffix, context.kk, context.bk, context.mb);
		}
		else
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				style = null;
			}
			else
			{
				// Passing double.MinValue as longitude makes the sentinel check in
				// FindOrCreateStyle return null, so this branch finds existing styles but never
				// creates one.
				style = this.FindOrCreateStyle(name, suffix, context.kk, double.MinValue, double.MaxValue);
			}
		}
		return style;
	}

	/// <summary>
	/// Filters records by kind and sorts them with their own comparison, then walks the list from
	/// the end. For each unhandled record with an opcode (YAB), it merges chains of earlier
	/// siblings into ResolvedFeatures. The whole filtered list is returned, including records that
	/// were merged; RebuildRecords removes all of them from its source.
	/// </summary>
	protected List<FeatureRecord> CollectFeatureRecords(ref FeatureContext context, ResolvedFeature.FeatureKind kind, List<FeatureRecord> records)
	{
		List<FeatureRecord> list = new List<FeatureRecord>();
		using (List<FeatureRecord>.Enumerator enumerator = records.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				FeatureRecord record = enumerator.Current;
				if (record.rd == kind)
				{
					list.Add(record);
				}
			}
		}
		list.Sort();
		List<FeatureRecord> handled = new List<FeatureRecord>();
		for (int j = list.Count - 1; j >= 0; j -= 1)
		{
			FeatureRecord current = list[j];
			if (!handled.Contains(current))
			{
				handled.Add(current);
				if (current.YAB != null)
				{
					// Both start values are replaced inside FindPrecedingSiblings.
					int lowestDepth = Module.wb<int>(1105168098u);
					int highestDepth = int.MaxValue;
					List<FeatureRecord> siblings = this.FindPrecedingSiblings(list, j, ref lowestDepth, ref highestDepth);
					List<FeatureRecord> merged = new List<FeatureRecord>();
					int mergedCount = Module.vt<int>(2336311771u);
					// Each pass builds a new feature from the current record and prepends sibling
					// entries; the loop ends when a pass merges nothing new or every sibling has
					// been merged.
					do
					{
						ResolvedFeature feature = new ResolvedFeature();
						feature.yE = current.yE;
						feature.j6B = current.YAB;
						feature.rd = current.rd;
						feature.HDb = new List<RecordBase>();
						feature.HDb.AddRange(current.HDb);
						string recordOpcode = current.YAB;
						int lastDepth = Module.wg<int>(2488590480u);
						foreach (FeatureRecord sibling in siblings)
						{
							// A sibling is skipped only when it is at the lowest depth and already
							// merged; siblings at other depths are considered again on each pass.
							if (sibling.D0 != lowestDepth || !merged.Contains(sibling))
							{
								// Depth must fall below the last merged depth, so each pass builds
								// a chain of strictly decreasing depth.
								if (sibling.D0 < lastDepth)
								{
									StyleDefinition firstStyle = this.FindFirstStyleReference(feature.HDb);
									StyleDefinition lastStyle = this.FindLastStyleReference(sibling.HDb);
									// The sibling's last style reference must be the same object
									// as the feature's first one; two nulls also count as a match.
									if (lastStyle == firstStyle)
									{
										feature.HDb.InsertRange(Module.wa<int>(1169272296u), sibling.HDb);
										if (!handled.Contains(sibling))
										{
											handled.Add(sibling);
										}
										if (!merged.Contains(sibling))
										{
											merged.Add(sibling);
										}
										// Merging a lowest-depth sibling replaces the feature's
										// opcode with that sibling's YAB.
										if (sibling.D0 == lowestDepth)
										{
											feature.j6B = sibling.YAB;
										}
										lastDepth = sibling.D0;
									}
								}
							}
						}
						// A pass that merged nothing new stops the loop before the lookup, so that
						// pass's feature is never added.
						if (mergedCount == merged.Count)
						{
							break;
						}
						mergedCount = merged.Count;
						string opcode;
						// Kind 0 uses the opcode that merging may have replaced; every other kind
						// keeps the current record's own YAB.
						if ((int)kind == 0)
						{
							opcode = feature.j6B;
						}
						else
						{
							opcode = recordOpcode;
						}
						this.ApplyLookupFields(context, feature, opcode);
						if (feature.j6B == null)
						{
							Log.Debug<ResolvedFeature, string>(Module.wg<string>(2695728362u), feature, context.kk);
						}
						else if (opcode != Module.wb<string>(1047598596u) && feature.j6B.Substring(feature.j6B.Length - 1) != Module.wb<string>(4008723326u) && feature.ij == null)
						{
							Log.Debug<ResolvedFeature, string>(Module.wb<string>(2110034365u), feature, context.kk);
						}
						else if (feature.j6B.Substring(feature.j6B.Length - 1) == Module.wd<string>(3231372443u))
						{
							string prefix = feature.j6B.Substring(0, feature.j6B.Length - 1);
							foreach (StyleMatch match in context.faq)
							{
								if (match.A6A.StartsWith(prefix) || match.tx.StartsWith(prefix))
								{
									// A feature already in hVB is copied first, so each match gets
									// its own object; the copy shares the same HDb list.
									if (context.hVB != null && context.hVB.Contains(feature))
									{
										ResolvedFeature copy = new ResolvedFeature
										{
											yE = feature.yE,
											j6B = feature.j6B,
											rd = feature.rd,
											HDb = feature.HDb
										};
										feature = copy;
									}
									feature.ij = match;
									if (match.A6A.StartsWith(prefix))
									{
										// giA records whether the match came through A6A rather
										// than tx.
										feature.giA = true;
									}
									else
									{
										feature.giA = false;
									}
									this.AddUniqueRecord(context, feature);
								}
							}
						}
						else
						{
							this.AddUniqueRecord(context, feature);
						}
					}
					while (merged.Count < siblings.Count);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Steps back two entries at a time from index - 2, so only entries of the same parity are
	/// checked; index 5 checks 3, then 1. A match needs the same kind and name, a lower depth and a
	/// non-null YAB; the two depth bounds are reset to constants first.
	/// </summary>
	protected List<FeatureRecord> FindPrecedingSiblings(List<FeatureRecord> records, int index, ref int lowestDepth, ref int highestDepth)
	{
		FeatureRecord record = records[index];
		lowestDepth = Module.wb<int>(1180322679u);
		highestDepth = Module.wa<int>(2066423491u);
		List<FeatureRecord> list = new List<FeatureRecord>();
		for (int i = index - 2; i >= 0; i -= 2)
		{
			FeatureRecord candidate = records[i];
			if (candidate.rd == record.rd && candidate.yE == record.yE && candidate.D0 < record.D0 && candidate.YAB != null)
			{
				list.Add(candidate);
				if (candidate.D0 < lowestDepth)
				{
					lowestDepth = candidate.D0;
				}
				if (candidate.D0 > highestDepth)
				{
					highestDepth = candidate.D0;
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Returns Mo of the last EntryBase in the list, or null when the list has none.
	/// </summary>
	protected StyleDefinition FindLastStyleReference(List<RecordBase> entries)
	{
		for (int i = entries.Count - 1; i >= 0; i -= 1)
		{
			RecordBase entry = entries[i];
			if (entry is EntryBase)
			{
				EntryBase styledEntry = (EntryBase)entry;
				return styledEntry.Mo;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns Mo of the first EntryBase in the list, or null when the list has none.
	/// </summary>
	protected StyleDefinition FindFirstStyleReference(List<RecordBase> entries)
	{
		foreach (RecordBase current in entries)
		{
			if (current is EntryBase)
			{
				EntryBase styledEntry = (EntryBase)current;
				return styledEntry.Mo;
			}
		}
		return null;
	}

	protected void AddUniqueRecord(FeatureContext context, ResolvedFeature feature)
	{
		if (feature != null)
		{
			if (context.hVB == null)
			{
				context.hVB = new List<ResolvedFeature>();
			}
			bool exists = false;
			// A kind-0 feature with no match (ij null) is never added.
			if ((int)feature.rd == 0 && feature.ij == null)
			{
				exists = true;
			}
			foreach (ResolvedFeature current in context.hVB)
			{
				// Only existing kind-0 entries block an addition, whatever the new feature's kind;
				// they block it when yE, ij and giA all match.
				if (current.yE == feature.yE && current.ij == feature.ij && current.giA == feature.giA && (int)current.rd == 0)
				{
					exists = true;
				}
			}
			if (!exists)
			{
				context.hVB.Add(feature);
			}
		}
	}

	protected ResolvedFeature ApplyLookupFields(FeatureContext context, ResolvedFeature feature, string opcode)
	{
		// With no match list on the context, the feature is returned unchanged; otherwise ij and
		// giA are overwritten on the same instance that is returned.
		if (context.faq == null)
		{
			return feature;
		}
		ResolverUtil.LookupResult lookup = ResolverUtil.S8b(context, opcode);
		feature.ij = lookup.ij;
		feature.giA = lookup.jWb;
		return feature;
	}

	protected void RebuildRecords(FeatureContext context, List<FeatureRecord> records = null)
	{
		try
		{
			List<FeatureRecord> list;
			if (records == null)
			{
				// With no list given, the store's MqA is replaced by the records left after
				// collection; with a list, the store is not changed.
				list = Enumerable.ToList<FeatureRecord>(Enumerable.Except<FeatureRecord>(this.Store.MqA, this.CollectFeatureRecords(ref context, (ResolvedFeature.FeatureKind)Module.vt<int>(1752584327u), this.Store.MqA)));
				this.Store.MqA = list;
			}
			else
			{
				list = Enumerable.ToList<FeatureRecord>(Enumerable.Except<FeatureRecord>(records, this.CollectFeatureRecords(ref context, (ResolvedFeature.FeatureKind)Module.wd<int>(1219631605u), records)));
			}
			foreach (FeatureRecord current in list)
			{
				ResolvedFeature feature = new ResolvedFeature();
				feature.yE = current.yE;
				// Only kind 12 takes its opcode from kSA; other kinds leave j6B unset.
				if ((int)current.rd == 12)
				{
					feature.j6B = current.kSA;
				}
				feature.rd = current.rd;
				feature.HDb = new List<RecordBase>();
				feature.HDb.AddRange(current.HDb);
				this.ApplyLookupFields(context, feature, current.YAB);
				this.AddUniqueRecord(context, feature);
			}
		}
		catch (Exception ex)
		{
			// An exception is logged with the context's kk, and features already added to hVB stay
			// there.
			Log.Error(ex, Module.vt<string>(244451865u), new object[]
			{
				context.kk
			});
		}
	}

	/// <summary>
	/// Joins the parts from start onwards with '-'. TrimEnd also removes any trailing dashes of the
	/// last part: ["a", "b", "c-"] with start 1 gives "b-c--" and then "b-c". A start at or past
	/// the end gives an empty string.
	/// </summary>
	protected string JoinPathParts(string[] parts, int start)
	{
		string text = string.Empty;
		for (int i = start; i < parts.Length; i += 1)
		{
			text = text + parts[i] + "-";
		}
		string joined = text;
		char[] trimChar = new char[]
		{
			'-'
		};
		return joined.TrimEnd(trimChar);
	}
}
