/*
 * Builds SphericalGeoMath.GeoPoint arrays from route coordinate sets and resolves string keys to
 * entries held in the shared AppContext. ToPointArray copies one set as it is. ClusterToPoints
 * scales every section of a group to long integers, passes them to a Clusterer and keeps the
 * output outline with the most points. FindConfigEntry chooses a path by key suffix: either
 * FindSessionEntry through ResolveKey, or FindHandler with FindItem as a fallback. All of these
 * read Context.Simulation.XCc and Context.Session.ezl.
 */
using System;
using System.Collections.Generic;
using NLog;

internal static partial class SeriesLoader
{
	public static SphericalGeoMath.GeoPoint[] ToPointArray(CoordinateSet set)
	{
		SphericalGeoMath.GeoPoint[] waypoint = new SphericalGeoMath.GeoPoint[set.Pairs.Count];

		for (int i = 0; i < set.Pairs.Count; i += 1)
		{
			CoordinatePair wp = set.Pairs[i];

			waypoint[i] = new SphericalGeoMath.GeoPoint(((double)wp.X), ((double)wp.Y));
		}

		return waypoint;
	}

	public static SphericalGeoMath.GeoPoint[] ClusterToPoints(LayerGroup group)
	{
		// A group without sections yields null, not an empty array.
		if (group.Sections.Count == 0)
		{
			Log.Error("invalid route file", group.Name);
			return null;
		}

		List<List<LongPoint>> polygons = new List<List<LongPoint>>(group.Sections.Count);
		foreach (CoordinateSet sid in group.Sections)
		{
			var polygon = new List<LongPoint>(sid.Pairs.Count);
			foreach (CoordinatePair wp in sid.Pairs)
			{
				// Each value is scaled, X and Y by different factors, and the cast then truncates
				// toward zero: X 12.34567 becomes 123456 and Y 1.23456789 becomes 12345678.
				polygon.Add(new LongPoint((long)(((double)wp.X) * 10000.0), (long)(((double)wp.Y) * 10000000.0)));
			}
			polygons.Add(polygon);
		}

		Clusterer clipper = new Clusterer(Clusterer.hfc);
		clipper.ZEb(polygons, ClusterMode.GFA, Clusterer.nlA);

		List<List<LongPoint>> result = new List<List<LongPoint>>();
		clipper.wJ(ClusterSink.La, result, ClusterOptions.BGB);

		if (result.Count == 0)
		{
			Log.Error("Invalid route file. Intersections is null.", group.Name);
			return null;
		}

		List<LongPoint> max = result[0];

		// The strict > keeps the first of several outlines that tie on point count.
		foreach (List<LongPoint> l in result)
		{
			if (l.Count > max.Count)
			{
				max = l;
			}
		}

		SphericalGeoMath.GeoPoint[] waypoint = new SphericalGeoMath.GeoPoint[max.Count];

		for (int i = 0; i < max.Count; i += 1)
		{
			// Dividing by the same factors does not bring back the digits lost to truncation:
			// 123456 gives back 12.3456.
			waypoint[i] = new SphericalGeoMath.GeoPoint(((double)max[i].Ws) / 10000.0, ((double)max[i].VC) / 10000000.0);
		}

		return waypoint;
	}

	public static int GetFormatKind(TradeContract.NetworkKind kind, Facility facility, string suffix = null)
	{
		if (kind == TradeContract.NetworkKind.eoC)
		{
			if (!Context.Simulation.XCc.Kinds.ContainsKey(facility.Key))
				return 0;

			var wakeTurbulence = Context.Simulation.XCc.Kinds[facility.Key];

			// The enum default and One both give 0, Two gives 1 and Three gives 2; any other value
			// throws.
			switch (wakeTurbulence)
			{
				case default(DocumentData.ValueKind):
				case DocumentData.ValueKind.One:
					return KindZero;

				case DocumentData.ValueKind.Two:
					return KindOne;

				case DocumentData.ValueKind.Three:
					return KindTwo;

				default:
					throw new System.NotImplementedException();
			}
		}

		if (string.IsNullOrEmpty(suffix))
			return 0;

		// Suffixes are tested from KindTwo down, so the higher kind wins if one suffix ends
		// another. A KindZero match and no match both return 0.
		if (suffix.EndsWith(KindTwoSuffix))
			return KindTwo;

		if (suffix.EndsWith(KindOneSuffix))
			return KindOne;

		if (suffix.EndsWith(KindZeroSuffix))
			return KindZero;

		return 0;
	}

	public static LookupResult FindConfigEntry(string key)
	{
		// Keys that end in none of the four entry suffixes return null before any table is read.
		if (!key.EndsWith(EntrySuffix1) && !key.EndsWith(EntrySuffix2) && !key.EndsWith(EntrySuffix3) && !key.EndsWith(EntrySuffix4))
			return null;

		if (!key.EndsWith(HandlerSuffix))
			return FindSessionEntry(key);

		var deps = FindHandler(key);
		return deps ?? FindItem(key);
	}

	private static LookupResult FindHandler(string key)
	{
		string depsid = key;

		if (depsid.Contains(Marker))
		{
			// A key that holds Marker must also hold KeySeparator, or LastIndexOf gives -1 and
			// Substring throws.
			depsid = key.Substring(0, key.LastIndexOf(KeySeparator, StringComparison.Ordinal));
		}

		if (!Context.Simulation.XCc.Handlers.ContainsKey(depsid))
			return null;

		return new LookupResult(depsid, Context.Simulation.XCc.Handlers[depsid]);
	}

	private static LookupResult FindItem(string key)
	{
		string depsid = key;

		if (depsid.Contains(TrimMarker))
		{
			depsid = key.Substring(0, key.LastIndexOf(TrimMarker, StringComparison.Ordinal));
		}

		if (Context.Simulation.XCc.ItemsByName.ContainsKey(depsid))
			return new LookupResult(depsid, Context.Simulation.XCc.ItemsByName[depsid]);
		else if (Context.Simulation.XCc.Lookup.ContainsKey(depsid))
			return new LookupResult(depsid, Context.Simulation.XCc.Lookup[depsid]);

		// When both tables miss, a key containing Marker is cut at the first SplitMarker of the
		// original key, not of the trimmed one, and the lookup runs again.
		if (!depsid.Contains(Marker))
			return null;

		depsid = key.Substring(0, key.IndexOf(SplitMarker, StringComparison.Ordinal));

		return FindItem(depsid);
	}

	private static LookupResult FindSessionEntry(string key)
	{
		var x = ResolveKey(key);

		if (!string.IsNullOrEmpty(x))
			return new LookupResult(x, Context.Session.ezl.cgc[x]);

		return null;
	}

	public static string ResolveKey(string key)
	{
		// Key must contain KeySeparator or Substring throws. The prefix before it is tried in cgc
		// directly, then once more after translation through Labels.
		string str = key.Substring(0, key.IndexOf(KeySeparator, StringComparison.Ordinal));

		if (Context.Session.ezl.cgc.ContainsKey(str))
			return str;

		if (!Context.Simulation.XCc.Labels.ContainsKey(str))
			return null;

		str = Context.Simulation.XCc.Labels[str];

		if (Context.Session.ezl.cgc.ContainsKey(str))
			return str;

		return null;
	}

	private static readonly AppContext Context = AppContext.Instance;
	private static readonly Logger Log = LogManager.GetLogger("航空工具");
	private static readonly int KindTwo = 2;
	private static readonly int KindOne = 1;
	private static readonly int KindZero = 0;
}

internal class LookupResult
{
	private string name;

	private object value;

	public string Name
	{
		get => name;
		set => name = value;
	}

	public object Value
	{
		get => this.value;
		set => this.value = value;
	}

	public LookupResult(string name, object value)
	{
		Name = name;
		Value = value;
	}
}
