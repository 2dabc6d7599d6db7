/*
 * Query helpers over the features in a FeatureContext's hVB list and the EntryBase records in
 * their HDb lists. A feature is visible to a lookup when its ij is null, or when its ij and giA
 * equal the lookup's ij and jWb. FindSegments, FindSegmentByPoint and FindSegmentByName all share
 * this filter. FindSegmentByPoint matches a feature through GetEndPoint and backs the pair, start,
 * handle and route-marker lookups. The remaining methods map between kind values, type names and
 * .NET types.
 */
using System;
using System.Collections.Generic;
using System.Linq;


sealed class SegmentQueries
{
		/// <summary>
		/// Logs under the name "Console", taken from System.Console's type.
		/// </summary>
		private static NLog.Logger logger = NLog.LogManager.GetLogger(typeof(Console).Name);

		private SegmentQueries()
		{

		}

		public static List<ResolvedFeature> FindSegments(ResolvedFeature.FeatureKind kind, FeatureContext context, ResolverUtil.LookupResult lookup)
		{
				List<ResolvedFeature> list = new List<ResolvedFeature>();
				// A null context or a lookup without ij yields an empty list, not null.
				if (context == null || lookup.ij == null)
				{
						return list;
				}
				if (context.hVB != null)
				{
						foreach (ResolvedFeature current in context.hVB)
						{
								if (current.ij == null || (current.ij == lookup.ij && current.giA == lookup.jWb))
								{
										// Features with no HDb records never match, so
										// GetPointsFromSegments can walk HDb for every feature
										// passed from here.
										if (current.rd == kind && current.HDb != null && current.HDb.Count > 0)
										{
												list.Add(current);
										}
								}
						}
				}
				return list;
		}

		public static List<StyleDefinition> FindSegmentPoints(ResolvedFeature.FeatureKind kind, FeatureContext context, ResolverUtil.LookupResult lookup)
		{
				List<ResolvedFeature> list = FindSegments(kind, context, lookup);
				List<StyleDefinition> result = GetPointsFromSegments(list.ToArray());
				return result;
		}
		

		/// <summary>
		/// Gathers the feature's own EntryBase records with a non-null Mo, in order. For a
		/// Procedure it then appends a J1B segment ending at the last Mo, or failing that an ouA
		/// segment ending at the second-to-last. After that it appends an xZA segment ending at
		/// whatever Mo is last by then.
		/// </summary>
		public static List<EntryBase> CollectRouteMarkers(ResolvedFeature feature, FeatureContext context, ResolverUtil.LookupResult lookup)
		{
				List<EntryBase> list = new List<EntryBase>();
				foreach (RecordBase current in feature.HDb)
				{
						if (current is EntryBase)
						{
								EntryBase item = (EntryBase)((object)current);
								if (item.Mo != null)
								{
										list.Add((EntryBase)((object)current));
								}
						}
				}
				if (feature.rd == ResolvedFeature.FeatureKind.Procedure)
				{
						ResolvedFeature transition = FindSegmentByPoint(context, lookup, ResolvedFeature.FeatureKind.J1B, list.Last<EntryBase>().Mo);
						if (transition == null && list.Count > 1)
						{
								transition = FindSegmentByPoint(context, lookup, ResolvedFeature.FeatureKind.ouA, list[list.Count - 2].Mo);
						}
						if (transition != null)
						{
								// Starting at index 1 means the first record of each appended
								// segment is never added.
								for (int i = 1; i < transition.HDb.Count; i++)
								{
										RecordBase current2 = transition.HDb[i];
										if (current2 is EntryBase)
										{
												EntryBase item2 = (EntryBase)((object)current2);
												if (item2.Mo != null)
												{
														list.Add((EntryBase)((object)transition.HDb[i]));
												}
										}
								}
						}
						// Looked up after the transition is appended, so it chains from the
						// transition's last entry when one was found.
						ResolvedFeature continuation = FindSegmentByPoint(context, lookup, ResolvedFeature.FeatureKind.xZA, list.Last<EntryBase>().Mo);
						if (continuation != null)
						{
								for (int j = 1; j < continuation.HDb.Count; j++)
								{
										RecordBase current3 = continuation.HDb[j];
										if (current3 is EntryBase)
										{
												EntryBase item3 = (EntryBase)((object)current3);
												if (item3.Mo != null)
												{
														list.Add((EntryBase)((object)continuation.HDb[j]));
												}
										}
								}
						}
				}
				return list;
		}
		public static StyleDefinition GetEndPoint(ResolvedFeature feature)
		{
				if (feature.HDb == null || feature.HDb.Count == 0)
				{
						return null;
				}
				EntryBase marker;
				// GtB features end at their last EntryBase, and every other kind uses its first.
				// The result is null when no EntryBase exists or it has no Mo.
				if (feature.rd == ResolvedFeature.FeatureKind.GtB)
				{
						marker = (EntryBase)(object)feature.HDb.LastOrDefault((RecordBase r) => r is EntryBase);
				}
				else
				{
						marker = (EntryBase)(object)feature.HDb.FirstOrDefault((RecordBase r) => r is EntryBase);
				}
				if (marker != null && marker.Mo != null)
				{
						return marker.Mo;
				}
				return null;
		}

		/// <summary>
		/// Finds entry in entries, the last entry with a Mo before it and the first one after it.
		/// It then passes two (bk, mb) pairs to afC.cdv: entry to the next Mo when one exists; for
		/// GtB, the previous Mo (or origin) to entry; otherwise entry to origin. entryValue ends as
		/// the matched entry's tib. If entry is not found, entryValue is the last item's tib and 0
		/// is returned.
		/// </summary>
		public static double ComputeSegmentLength(ResolvedFeature.FeatureKind kind, List<EntryBase> entries, EntryBase entry, StyleMatch origin, out double entryValue)
		{
				entryValue = 0.0;
				int num = -1;
				StyleDefinition previousPoint = null;
				for (int i = 0; i < entries.Count; i++)
				{
						EntryBase candidate = entries[i];
						entryValue = candidate.tib;
						if (candidate.Mo != null)
						{
								if (candidate == entry)
								{
										num = i;
										break;
								}
								previousPoint = candidate.Mo;
						}
				}
				if (num == -1)
				{
						logger.Info("Could not locate previous waypoint");
						return 0.0;
				}
				StyleDefinition nextPoint = null;
				for (int j = num + 1; j < entries.Count; j++)
				{
						EntryBase candidate2 = entries[j];
						if (candidate2.Mo != null)
						{
								nextPoint = candidate2.Mo;
								break;
						}
				}
				double result;
				if (nextPoint != null)
				{
						result = afC.cdv(entry.Mo.bk, entry.Mo.mb, nextPoint.bk, nextPoint.mb);
				}
				else if (kind == ResolvedFeature.FeatureKind.GtB)
				{
						if (previousPoint != null)
						{
								result = afC.cdv(previousPoint.bk, previousPoint.mb, entry.Mo.bk, entry.Mo.mb);
						}
						else
						{
								result = afC.cdv(origin.bk, origin.mb, entry.Mo.bk, entry.Mo.mb);
						}
				}
				else
				{
						result = afC.cdv(entry.Mo.bk, entry.Mo.mb, origin.bk, origin.mb);
				}
				// A negative result is raised by 360, so -30 becomes 330.
				if (result < 0.0)
				{
						result += 360.0;
				}
				return result;
		}

		public static ResolvedFeature FindSegmentByHandle(FeatureContext context, ResolverUtil.LookupResult lookup, ResolvedFeature.FeatureKind kind, he handle)
		{
				// Only a handle whose uQ is a StyleDefinition can match; anything else, null
				// included, gives null.
				if (!(handle.uQ is StyleDefinition))
				{
						return null;
				}
				return FindSegmentByPoint(context, lookup, kind, (StyleDefinition)((object)handle.uQ));
		}
		public static ResolvedFeature FindSegmentByPoint(FeatureContext context, ResolverUtil.LookupResult lookup, ResolvedFeature.FeatureKind kind, StyleDefinition point)
		{
				if (context.hVB == null)
				{
						return null;
				}
				foreach (ResolvedFeature current in context.hVB)
				{
						// The first visible feature of the kind whose end Mo equals point is
						// returned.
						if (current.ij == null || (current.ij == lookup.ij && current.giA == lookup.jWb))
						{
								if (current.rd == kind && current.HDb != null && current.HDb.Count > 0)
								{
										StyleDefinition endPoint = GetEndPoint(current);
										if (endPoint != null && endPoint == point)
										{
												return current;
										}
								}
						}
				}
				return null;
		}
		public static ResolvedFeature FindSegmentByName(FeatureContext context, ResolverUtil.LookupResult lookup, ResolvedFeature.FeatureKind kind, string name)
		{
				// A null context, lookup, ij or hVB gives null. The name comparison is ordinal and
				// case-sensitive.
				if (context == null || lookup == null || lookup.ij == null || context.hVB == null)
				{
						return null;
				}
				foreach (ResolvedFeature current in context.hVB)
				{
						if (current.ij == null || (current.ij == lookup.ij && current.giA == lookup.jWb))
						{
								if (current.rd == kind && current.yE == name)
								{
										return current;
								}
						}
				}
				return null;
		}

		public static ResolvedFeature FindSegmentForPair(FeatureContext context, ResolverUtil.LookupResult lookup, IDisplayable first, IDisplayable second = null)
		{
				if (!(first is StyleDefinition))
				{
						return null;
				}
				// An HtC segment ending at first wins, and only without one is a J1B segment
				// ending at second tried.
				ResolvedFeature segment = FindSegmentByPoint(context, lookup, ResolvedFeature.FeatureKind.HtC, (StyleDefinition)((object)first));
				if (segment == null && second != null && second is StyleDefinition)
				{
						segment = FindSegmentByPoint(context, lookup, ResolvedFeature.FeatureKind.J1B, (StyleDefinition)((object)second));
				}
				return segment;
		}
		public static ResolvedFeature FindSegmentForStart(FeatureContext context, ResolverUtil.LookupResult lookup, IDisplayable start)
		{
				if (!(start is StyleDefinition))
				{
						return null;
				}
				return FindSegmentByPoint(context, lookup, ResolvedFeature.FeatureKind.qob, (StyleDefinition)((object)start));
		}

		public static List<StyleDefinition> GetPointsFromSegments(params ResolvedFeature[] features)
		{
				List<StyleDefinition> list = new List<StyleDefinition>();
				// Results come in feature order, then record order; a Mo shared by two features
				// appears twice.
				foreach (ResolvedFeature feature in features)
				{
						foreach (RecordBase current in feature.HDb)
						{
								if (current is EntryBase)
								{
										EntryBase entry = (EntryBase)((object)current);
										if (entry.Mo != null)
										{
												list.Add(entry.Mo);
										}
								}
						}
				}
				return list;
		}

		public static bool HasPendingBreak(he handle)
		{
				// Index 0 never counts, and ssb must lie inside HDb. With ssb 2, HDb needs at
				// least 3 records, and the third must have YTb equal to A1b.
				return handle.uOA != null && handle.ssb > 0 && handle.uOA.HDb != null && handle.uOA.HDb.Count > handle.ssb && handle.uOA.HDb[handle.ssb].YTb == RecordBase.AaC.A1b;
		}

		public static tr FindLink(StyleDefinition from, StyleDefinition to, string name = null)
		{
				if (from.xvA != null)
				{
						// The named search runs first. If no link carries that name, the loop
						// below still returns the first from-to link, whatever its HE.
						if (!string.IsNullOrEmpty(name))
						{
								foreach (tr current in from.xvA)
								{
										if (current.HE == name && current.CaA == from && current.fal == to)
										{
												return current;
										}
								}
						}
						foreach (tr current2 in from.xvA)
						{
								if (current2.CaA == from && current2.fal == to)
								{
										return current2;
								}
						}
				}
				return null;
		}

		public static Type GetTypeForKind(rb.QSB kind)
		{
				switch (kind)
				{
				case rb.QSB.Mo:
						return typeof(StyleDefinition);
				case rb.QSB.TcA:
						return typeof(FeatureContext);
				case rb.QSB.r64:
						return typeof(StyleRule);
				case rb.QSB.bnp:
						return typeof(SymbolStyleRule);
				case rb.QSB.RTA:
						return typeof(S8);
				case rb.QSB.i7b:
						return typeof(Up);
				case rb.QSB.yob:
						return typeof(EWB);
				// Only these seven kinds map to a type; any other value throws.
				default:
						throw new ArgumentOutOfRangeException("kind");
				}
		}

		public static Type GetTypeByName(string name)
		{
				if (name == "Waypoint")
				{
						return typeof(StyleDefinition);
				}
				if (name == "OrdersHeader")
				{
						return typeof(FeatureContext);
				}
				if (name == "ATCWaypoint")
				{
						return typeof(StyleRule);
				}
				if (name == "AircraftLoadout")
				{
						return typeof(SymbolStyleRule);
				}
				if (name == "Squawk")
				{
						return typeof(EWB);
				}
				// Unknown names log at Info and fall back to EWB, the same type "Squawk" gives.
				logger.Info("Could not find type: {0}", name);
				return typeof(EWB);
		}

		public static Type GetTypeByAlias(string alias)
		{
				// Accepts "Airport" and "ATCAirport" where GetTypeByName takes "Waypoint" and
				// "ATCWaypoint". It has no "Squawk" case, and anything unmatched falls back to
				// EWB.
				if (alias == "Airport")
				{
						return typeof(StyleDefinition);
				}
				if (alias == "OrdersHeader")
				{
						return typeof(FeatureContext);
				}
				if (alias == "ATCAirport")
				{
						return typeof(StyleRule);
				}
				if (alias == "AircraftLoadout")
				{
						return typeof(SymbolStyleRule);
				}
				logger.Info("Could not find type: {0}", alias);
				return typeof(EWB);
		}

		public static string GetNameWithIndex(IDisplayable item, int index)
		{
				if (item is StyleDefinition)
				{
						StyleDefinition definition = (StyleDefinition)((object)item);
						return definition.yE;
				}
				if (item is FeatureContext)
				{
						FeatureContext context = (FeatureContext)((object)item);
						// FeatureContext returns kk, and the other three types return yE.
						return context.kk;
				}
				if (item is StyleRule)
				{
						StyleRule rule = (StyleRule)((object)item);
						return rule.yE;
				}
				if (item is SymbolStyleRule)
				{
						SymbolStyleRule symbolRule = (SymbolStyleRule)((object)item);
						return symbolRule.yE;
				}
				// index is used only here, in upper-case hex: 26 gives "Unknown 1A".
				return "Unknown " + index.ToString("X");
		}
		/// <summary>
		/// Returns the strings GetTypeByName accepts, so for these four types
		/// GetTypeByName(GetKindName(x)) gives back the type whose test matched. Anything else
		/// becomes "Unknown".
		/// </summary>
		public static string GetKindName(IDisplayable item)
		{
				if (item is StyleDefinition)
				{
						return "Waypoint";
				}
				if (item is FeatureContext)
				{
						return "OrdersHeader";
				}
				if (item is StyleRule)
				{
						return "ATCWaypoint";
				}
				if (item is SymbolStyleRule)
				{
						return "AircraftLoadout";
				}
				return "Unknown";
		}
}
