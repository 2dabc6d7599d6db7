/*
 * Converts route coordinate sets into SphericalGeoMath.GeoPoint arrays and maps string keys to
 * entries in the shared AppContext. A single set is copied point by point. A whole group is scaled
 * to long integers and clustered, and its longest outline is returned. Key lookups dispatch on
 * suffix to the session table through ResolveKey, or to the handler table with the item tables as
 * fallback, reading Context.Simulation.Layout and Context.Session.Metadata.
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

			waypoint[i] = new SphericalGeoMath.GeoPoint(wp.X, wp.Y);
		}

		return waypoint;
	}

	public static SphericalGeoMath.GeoPoint[] ClusterToPoints(LayerGroup group)
	{
		// An empty group is logged and returns null rather than an empty array.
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
				// The two axes use different scales, and the long cast truncates toward zero: X
				// 12.34567 becomes 123456 and Y 1.23456789 becomes 12345678.
				polygon.Add(new LongPoint((long)(wp.X * 10000.0), (long)(wp.Y * 10000000.0)));
			}
			polygons.Add(polygon);
		}

		Clusterer clipper = new Clusterer(Clusterer.NoOptions);
		clipper.AddPaths(polygons, ClusterMode.Mode0, Clusterer.ClosedPaths);

		List<List<LongPoint>> outlines = new List<List<LongPoint>>();
		clipper.Execute(ClusterSink.Sink1, outlines, ClusterOptions.Option1);

		if (outlines.Count == 0)
		{
			Log.Error("Invalid route file. Intersections is null.", group.Name);
			return null;
		}

		List<LongPoint> max = outlines[0];

		foreach (List<LongPoint> outline in outlines)
		{
			// Only a strictly longer outline replaces the current one, so the earliest of
			// equal-length outlines wins.
			if (outline.Count > max.Count)
			{
				max = outline;
			}
		}

		SphericalGeoMath.GeoPoint[] waypoint = new SphericalGeoMath.GeoPoint[max.Count];

		for (int i = 0; i < max.Count; i += 1)
		{
			// The same factors divide the values back, but digits lost to truncation stay lost: X
			// 123456 becomes 12.3456.
			waypoint[i] = new SphericalGeoMath.GeoPoint(max[i].X / 10000.0, max[i].Y / 10000000.0);
		}

		return waypoint;
	}

	public static int GetFormatKind(TradeContract.NetworkKind kind, Facility facility, string suffix = null)
	{
		if (kind == TradeContract.NetworkKind.Primary)
		{
			if (!Context.Simulation.Layout.Kinds.ContainsKey(facility.Key))
				return 0;

			var wakeTurbulence = Context.Simulation.Layout.Kinds[facility.Key];

			// Both the enum's default and One give 0, Two gives 1 and Three gives 2; any other
			// value throws NotImplementedException.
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

		// The order matters when suffixes overlap, because the higher kind is tested first. A
		// KindZero match returns the same 0 as no match.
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
		// Any key that does not end in one of the four entry suffixes returns null without
		// touching the tables.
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
			// This cut needs KeySeparator in the key; without it LastIndexOf returns -1 and
			// Substring throws.
			depsid = key.Substring(0, key.LastIndexOf(KeySeparator, StringComparison.Ordinal));
		}

		if (!Context.Simulation.Layout.Handlers.ContainsKey(depsid))
			return null;

		return new LookupResult(depsid, Context.Simulation.Layout.Handlers[depsid]);
	}

	private static LookupResult FindItem(string key)
	{
		string depsid = key;

		if (depsid.Contains(TrimMarker))
		{
			depsid = key.Substring(0, key.LastIndexOf(TrimMarker, StringComparison.Ordinal));
		}

		if (Context.Simulation.Layout.ItemsByName.ContainsKey(depsid))
			return new LookupResult(depsid, Context.Simulation.Layout.ItemsByName[depsid]);
		else if (Context.Simulation.Layout.Lookup.ContainsKey(depsid))
			return new LookupResult(depsid, Context.Simulation.Layout.Lookup[depsid]);

		// After both tables miss, a key containing Marker is cut at the first SplitMarker of the
		// original key, not the trimmed one, and retried recursively.
		if (!depsid.Contains(Marker))
			return null;

		depsid = key.Substring(0, key.IndexOf(SplitMarker, StringComparison.Ordinal));

		return FindItem(depsid);
	}

	private static LookupResult FindSessionEntry(string key)
	{
		var resolvedKey = ResolveKey(key);

		if (!string.IsNullOrEmpty(resolvedKey))
			return new LookupResult(resolvedKey, Context.Session.Metadata.ItemsById[resolvedKey]);

		return null;
	}

	public static string ResolveKey(string key)
	{
		// The key must contain KeySeparator or Substring throws. The prefix is tried in ItemsById,
		// then translated once through Labels and tried again.
		string itemId = key.Substring(0, key.IndexOf(KeySeparator, StringComparison.Ordinal));

		if (Context.Session.Metadata.ItemsById.ContainsKey(itemId))
			return itemId;

		if (!Context.Simulation.Layout.Labels.ContainsKey(itemId))
			return null;

		itemId = Context.Simulation.Layout.Labels[itemId];

		if (Context.Session.Metadata.ItemsById.ContainsKey(itemId))
			return itemId;

		return null;
	}

	private static readonly AppContext Context = AppContext.Instance;
	private static readonly Logger Log = LogManager.GetLogger("航空工具");
	private static readonly int KindTwo = 2;
	private static readonly int KindOne = 1;
	private static readonly int KindZero = 0;
}

/// <summary>
/// Carries the key that actually matched, which may be a trimmed or translated form of the
/// requested key, together with the object found under it.
/// </summary>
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

	/// <summary>
	/// The elements listed under this result (PageSearchDialog searches them by name); null when it
	/// has none.
	/// </summary>
	public System.Collections.Generic.List<ElementItem> DR { get; set; }

	public LookupResult(string name, object value)
	{
		Name = name;
		Value = value;
	}
}
