using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The map's projection (MercatorProjection, the one TileMath uses) and the procedure panel's filter (which procedures of an airport it offers for a runway end).
/// GeodesicSolver/GeoMath distances and InterceptCalculator are not tested: their constants and
/// Vector2D's validity check are hidden values, which the stand-in answers with 1.
/// </summary>
[Collection("AppContext")]
public class MapTests
{
	public MapTests()
	{
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	static double Mercator(double latitude)
	{
		return Math.Log(Math.Tan((90 + latitude) * Math.PI / 360)) * 180 / Math.PI;
	}

	[Fact]
	public void MercatorProjectsLatitudeOnlyAndStopsAtTheMapEdge()
	{
		PointD projected = MercatorProjection.ProjectPoint(new PointD(10, 45));
		Assert.Equal(10, projected.X);
		Assert.Equal(Mercator(45), projected.Y, 9);
		PointD back = MercatorProjection.InverseProjectPoint(MercatorProjection.ProjectPoint(new PointD(-70, 60)));
		Assert.Equal(-70, back.X);
		Assert.Equal(60, back.Y, 9);
		// Beyond about 85.05 degrees the latitude is held at the edge, which projects to 180.
		Assert.Equal(180, MercatorProjection.ProjectPoint(new PointD(0, 89.9)).Y, 3);
		Assert.Equal(-180, MercatorProjection.ProjectPoint(new PointD(0, -90)).Y, 3);

		GeoBounds bounds = GeoBounds.FromCorners(-10, 0, 20, 45);
		Assert.Same(bounds, MercatorProjection.ProjectRegion(bounds, ProjectionKind.Identity));
		GeoBounds region = MercatorProjection.ProjectRegion(bounds, ProjectionKind.Mercator);
		Assert.Equal(new[] { -10, 0, 20, Math.Round(Mercator(45), 9) }, new[] { region.X1, region.Y1, region.X2, region.Y2 }.Select(v => Math.Round(v, 9)).ToArray());
		Assert.Throws<NotSupportedException>(() => MercatorProjection.ProjectRegion(bounds, ProjectionKind.Geodesic));
	}

	[Fact]
	public void OffsetPointsMovesTheCallersPointsInEveryOverload()
	{
		var array = new[] { new SphericalGeoMath.GeoPoint(50, 8) };
		var list = new List<SphericalGeoMath.GeoPoint> { new SphericalGeoMath.GeoPoint(50, 8) };
		SphericalGeoMath.OffsetPoints(array, new Point(2, 1));
		SphericalGeoMath.OffsetPoints(list, new Point(2, 1));
		Assert.Equal(new[] { 49.0, 6.0 }, new[] { array[0].Latitude, array[0].Longitude });
		Assert.Equal(new[] { 49.0, 6.0 }, new[] { list[0].Latitude, list[0].Longitude });
	}

	/// <summary>
	/// A scenery object's offset (TrackedObject.ReadWith): latitude stops at the pole, longitude
	/// wraps across the date line. One unit of distance is 1/6 degree of latitude, and 60 / 57.29...
	/// degrees of longitude at the equator.
	/// </summary>
	[Fact]
	public void TrajectoryClampsLatitudeAndWrapsLongitude()
	{
		Assert.Equal(90.0, Trajectory.AdvanceClamped(89.5, 6));
		Assert.Equal(-90.0, Trajectory.AdvanceClamped(-89.5, -6));
		Assert.Equal(-179.0, Trajectory.AdvanceWithin(179.0, 2 * Trajectory.CosineScale / 60, 0), 9);
		Assert.Equal(179.0, Trajectory.AdvanceWithin(-179.0, -2 * Trajectory.CosineScale / 60, 0), 9);
	}

	[Fact]
	public void Int128ValueConvertsNegativeValuesToDouble()
	{
		Assert.Equal(-1.0, Int128Value.ToDouble(new Int128Value(-1L)));
		Assert.Equal(-12345.0, Int128Value.ToDouble(new Int128Value(-12345L)));
		Assert.Equal(12345.0, Int128Value.ToDouble(new Int128Value(12345L)));
	}

	[Fact]
	public void VectorsEqualToThemselvesAtZeroAndBelow()
	{
		Assert.True(new Vector2(0, -2.5).IsEqualTo(new Vector2(0, -2.5)));
		Assert.True(0f.NearlyEqual(0f));
		Assert.False(new Vector2(1, -2.5).IsEqualTo(new Vector2(1, -2.6)));
	}

	/// <summary>
	/// The procedure panel's filter, as ProcedurePanel (MapForm) and FlightPlanController call it:
	/// the runway end is looked up by the name chosen in the list, then the airport's procedures
	/// of the checked kind that belong to that end (or to no runway) and have legs are offered.
	/// The panel itself cannot be built under Mono: its list box calls user32 RedrawWindow.
	/// </summary>
	[Fact]
	public void ProcedureFilterOffersOnlyTheRunwayEndsProceduresOfTheKind()
	{
		var runway = new Metrics { Title = "09", Label = "27" };
		var legs = new List<TimingConfig> { new TimingConfig() };
		Func<string, TaggedEntry.PriorityLevel, Metrics, bool, List<TimingConfig>, TaggedEntry> entry =
			(name, kind, owner, active, items) => new TaggedEntry { Name = name, Kind = kind, Owner = owner, IsActive = active, Items = items };
		TaggedEntry ownEnd = entry("ALPHA1", TaggedEntry.PriorityLevel.Departure, runway, false, legs);
		TaggedEntry otherEnd = entry("BRAVO1", TaggedEntry.PriorityLevel.Departure, runway, true, legs);
		TaggedEntry anyRunway = entry("CHARLIE1", TaggedEntry.PriorityLevel.Departure, null, false, legs);
		TaggedEntry arrival = entry("DELTA1", TaggedEntry.PriorityLevel.Arrival, null, false, legs);
		TaggedEntry noLegs = entry("ECHO1", TaggedEntry.PriorityLevel.Departure, null, false, new List<TimingConfig>());
		var airport = new Facility
		{
			Features = new List<Metrics> { runway },
			Obstacles = new List<TaggedEntry> { ownEnd, otherEnd, anyRunway, arrival, noLegs },
		};

		GeoHelper.LocationInfo end27 = GeoHelper.FindLocationInfo(airport, "27");
		Assert.Same(runway, end27.Feature);
		Assert.False(end27.IsFallback);
		Assert.Equal("27", GeoHelper.GetLocationName(end27));
		Assert.Equal(new[] { ownEnd, anyRunway }, RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Departure, airport, end27));
		Assert.Equal(new[] { arrival }, RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Arrival, airport, end27));

		// A runway name the airport does not have, no airport, or an airport without procedures:
		// nothing is offered.
		Assert.Empty(RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Departure, airport, GeoHelper.FindLocationInfo(airport, "18")));
		Assert.Empty(RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Departure, null, end27));
		Assert.Empty(RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Departure, new Facility { Features = airport.Features }, end27));
	}
}
