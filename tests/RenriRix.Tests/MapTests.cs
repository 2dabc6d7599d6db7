using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The map's projection (MercatorProjection, the one TileMath and the map control use), the map
/// control placing and hit-testing a route's points and painting its underlay before its layers,
/// and the procedure panel's filter (which procedures of an airport it offers for a runway end).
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

		GeoBounds bounds = GeoBounds.Ynb(-10, 0, 20, 45);
		Assert.Same(bounds, MercatorProjection.ProjectRegion(bounds, ProjectionKind.Identity));
		GeoBounds region = MercatorProjection.ProjectRegion(bounds, ProjectionKind.Mercator);
		Assert.Equal(new[] { -10, 0, 20, Math.Round(Mercator(45), 9) }, new[] { region.Ax, region.MiA, region.Z6, region.HcC }.Select(v => Math.Round(v, 9)).ToArray());
		Assert.Throws<NotSupportedException>(() => MercatorProjection.ProjectRegion(bounds, ProjectionKind.Geodesic));
	}

	[Fact]
	public void MapPlacesAndHitTestsARouteAroundItsCenter()
	{
		using (var map = new MapControl { Size = new Size(400, 300), UseMercator = true })
		{
			var changes = 0;
			map.ViewChanged += (s, e) => changes++;
			map.Center = new PointD(10, 50);
			map.Resolution = 100;
			Assert.Equal(2, changes);

			// The route: the center, one degree east, one degree north; east is right, north is up.
			var route = new[] { new PointD(10, 50), new PointD(11, 50), new PointD(10, 51) };
			Assert.Equal(new Point(200, 150), map.WorldToScreen(route[0].X, route[0].Y));
			Assert.Equal(new Point(300, 150), map.WorldToScreen(route[1].X, route[1].Y));
			Assert.Equal(new Point(200, (int)Math.Round(150 - (Mercator(51) - Mercator(50)) * 100)), map.WorldToScreen(route[2].X, route[2].Y));
			foreach (PointD point in route)
			{
				Point pixel = map.WorldToScreen(point.X, point.Y);
				PointD hit = map.ScreenToWorld(pixel);
				Assert.Equal(point.X, hit.X, 2);
				Assert.Equal(point.Y, hit.Y, 2);
			}

			// What is on screen: 4 degrees of longitude across, the latitudes whose projection
			// spans 3 degrees up and down.
			RectangleF view = map.ViewBounds;
			Assert.Equal(8f, view.Left, 3);
			Assert.Equal(12f, view.Right, 3);
			Assert.True(view.Contains(11f, 50.5f));
			Assert.False(view.Contains(12.5f, 50f));

			// A resolution of 0 would divide by zero: it is refused and changes nothing.
			map.Resolution = 0;
			Assert.Equal(100, map.Resolution);
			Assert.Equal(2, changes);
			// The center the map keeps: longitude within 180, latitude within the Mercator edge.
			PointD clamped = map.ClampCenter(new PointD(200, -89));
			Assert.Equal(180, clamped.X);
			Assert.Equal(-85.0511, clamped.Y, 4);
		}
	}

	[Fact]
	public void MapPaintsItsBackgroundThenTheUnderlayThenTheLayers()
	{
		using (var map = new MapControl { Size = new Size(60, 40), BackgroundColor = Color.Blue })
		using (var bitmap = new Bitmap(60, 40))
		{
			var order = new List<string>();
			map.OverlayPainting += (s, e) => order.Add("underlay");
			map.Paint += (s, e) =>
			{
				order.Add("layers");
				Point dot = map.WorldToScreen(map.Center.X, map.Center.Y);
				e.Graphics.FillRectangle(Brushes.Red, dot.X, dot.Y, 1, 1);
			};
			map.Center = new PointD(5, 5);
			map.DrawToBitmap(bitmap, new Rectangle(0, 0, 60, 40));
			Assert.Equal(new[] { "underlay", "layers" }, order);
			Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(30, 20).ToArgb());
			Assert.True(map.ShiftCenterIntoBounds());
			map.Size = Size.Empty;
			Assert.False(map.ShiftCenterIntoBounds());
		}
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
