using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

/// <summary>
/// The map screen's drawing, as MapForm paints it (MapForm is built but nothing in the tree opens it,
/// and it cannot be made here: its layout first builds the LedgerView, whose layout sets a grid
/// column's width from a hidden value, 1 under the stand-in, below the column's minimum width, and
/// later gives the ledger and the form a font in a hidden graphics unit, 1 = Display, which GDI+
/// refuses; so its own handlers are not tested): the renderer draws the facilities of the session's map data and the route it is
/// given (the flight plan and the chosen procedure) where the map control's projection puts them,
/// honours the facility layer switch of the style, and draws the links the link editor makes from
/// two clicks. The tile underlay is not tested: the simulator tile's rows and columns and the online
/// tile addresses are hidden values.
/// </summary>
[Collection("AppContext")]
public class MapViewTests : IDisposable
{
	private readonly FlightPlanController planner;
	private readonly RouteRequest savedPlan;
	private readonly MapControl map;
	private readonly MapStyleConfig style;
	private readonly Facility frankfurt = Airport("EDDF", 50.03, 8.57);
	private readonly Facility hahn = Airport("EDFH", 49.95, 7.26);

	public MapViewTests()
	{
		AppContext.Instance.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) };
		AppContext.Instance.Session = new DocumentProperties { Metadata = new SpatialIndex2(new RectangleF(-180, -90, 360, 180)) };
		AppContext.Instance.Session.Metadata.Insert(frankfurt);
		AppContext.Instance.Session.Metadata.Insert(hahn);
		planner = FlightPlanController.Instance;
		savedPlan = planner.FlightPlan;
		planner.FlightPlan = null;
		map = new MapControl { Size = new Size(300, 200), UseMercator = true };
		map.Center = new PointD(8.0, 50.0);
		map.Resolution = 100;
		style = new MapStyleConfig { ElementKinds = new Dictionary<string, MapStyleConfig.ElementKind>() };
		// The facility layer switch, under the name MapForm turns on for facilities.
		style.ElementKinds[Module1.wr<string>(22539448u)] = MapStyleConfig.ElementKind.Primary;
	}

	public void Dispose()
	{
		planner.FlightPlan = savedPlan;
		map.Dispose();
	}

	static Facility Airport(string key, double latitude, double longitude) =>
		new Facility { Key = key, Latitude = latitude, Longitude = longitude, Bounds = new RectangleF((float)longitude - 0.01f, (float)latitude - 0.01f, 0.02f, 0.02f) };

	static Node N(string name, double latitude, double longitude) => new Node { Name = name, Latitude = latitude, Longitude = longitude };

	Bitmap Paint(MapRenderer renderer, PointD mouse = default(PointD))
	{
		var bitmap = new Bitmap(map.Width, map.Height);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			graphics.Clear(Color.Black);
			renderer.DrawLayers(graphics, mouse, null, null, null, false);
		}
		return bitmap;
	}

	static double Mercator(double latitude) => Math.Log(Math.Tan((90 + latitude) * Math.PI / 360)) * 180 / Math.PI;

	Point At(double latitude, double longitude) => map.WorldToScreen(longitude, latitude);

	// True when a pixel within one of the point has the colour at half strength or more over the
	// black background (line edges are smoothed).
	static bool Near(Bitmap bitmap, Point point, Color color)
	{
		for (int dx = -1; dx <= 1; dx++)
		{
			for (int dy = -1; dy <= 1; dy++)
			{
				Color pixel = bitmap.GetPixel(point.X + dx, point.Y + dy);
				double strength = (pixel.R + pixel.G + pixel.B) / (double)(color.R + color.G + color.B);
				if (strength >= 0.5 && Math.Abs(pixel.R - strength * color.R) + Math.Abs(pixel.G - strength * color.G) + Math.Abs(pixel.B - strength * color.B) < 60)
					return true;
			}
		}
		return false;
	}

	[Fact]
	public void MapDrawsTheFacilitiesAndTheRouteWhereTheProjectionPutsThem()
	{
		var renderer = new MapRenderer(null, map, null);
		renderer.ApplyTheme(style);
		// The flight plan and the procedure MapForm hands over (its legs' nodes, in order).
		planner.FlightPlan = new RouteRequest { Legs = new List<RouteStep> { new RouteStep { Place = N("KIR", 49.5, 7.0) }, new RouteStep { Place = N("DLE", 49.5, 9.0) } } };
		var procedure = new TaggedEntry { Name = "ROLIS1A", Items = new List<TimingConfig> { new Envelope { Content = N("R1", 50.4, 7.2) }, new Envelope { Content = N("R2", 50.4, 8.8) } } };
		renderer.Routes = new List<TaggedEntry> { procedure };

		using (Bitmap bitmap = Paint(renderer))
		{
			Point eddf = At(50.03, 8.57);
			// East is right and north up: 100 pixels a degree of longitude, and of Mercator latitude.
			Assert.Equal(new Point(207, (int)Math.Round(100 - (Mercator(50.03) - Mercator(50.0)) * 100)), eddf);
			Assert.Equal(Color.DodgerBlue.ToArgb(), bitmap.GetPixel(eddf.X, eddf.Y).ToArgb());
			Point edfh = At(49.95, 7.26);
			Assert.Equal(Color.DodgerBlue.ToArgb(), bitmap.GetPixel(edfh.X, edfh.Y).ToArgb());
			// The flight plan runs from KIR to DLE along 49.5 degrees, the procedure along 50.4.
			Assert.True(Near(bitmap, At(49.5, 8.0), Color.Magenta));
			Assert.True(Near(bitmap, At(50.4, 8.0), Color.LimeGreen));
			// Nothing is drawn where there is nothing, between the facilities and the flight plan.
			Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(At(49.8, 8.0).X, At(49.8, 8.0).Y).ToArgb());
		}

		// A chosen procedure cleared (null) is no longer drawn.
		renderer.Routes = null;
		using (Bitmap bitmap = Paint(renderer))
		{
			Assert.False(Near(bitmap, At(50.4, 8.0), Color.LimeGreen));
			Assert.True(Near(bitmap, At(49.5, 8.0), Color.Magenta));
		}
	}

	[Fact]
	public void FacilityLayerFollowsTheStyleSwitch()
	{
		var renderer = new MapRenderer(null, map, null);
		renderer.ApplyTheme(style);
		string key = Module1.wr<string>(22539448u);
		Point eddf = At(50.03, 8.57);
		Assert.True(renderer.IsTypeVisible(typeof(Facility), false));
		Assert.False(renderer.IsTypeVisible(typeof(Facility), true));

		// Secondary also shows the names.
		style.ElementKinds[key] = MapStyleConfig.ElementKind.Secondary;
		Assert.True(renderer.IsTypeVisible(typeof(Facility), true));

		// Switched off, or missing from the style: not drawn, and not offered for picking.
		style.ElementKinds[key] = MapStyleConfig.ElementKind.Default;
		using (Bitmap bitmap = Paint(renderer))
			Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(eddf.X, eddf.Y).ToArgb());
		style.ElementKinds.Remove(key);
		Assert.False(renderer.IsTypeVisible(typeof(Facility), false));
		// A kind the style has no switch for is always drawn.
		Assert.True(renderer.IsTypeVisible(typeof(ServiceClient.Session), false));
	}

	[Fact]
	public void TwoClicksOnTheSamePointLinkTwoFacilitiesAndTheMapDrawsTheLink()
	{
		var editor = new LinkEditor(map);
		var renderer = new MapRenderer(null, map, editor);
		renderer.ApplyTheme(style);
		editor.SetDocument(ServiceClient.GetInstance());
		editor.SetFilter(renderer);
		var frankfurtArea = new RectangleF(8.5f, 49.98f, 0.1f, 0.1f);
		var hahnArea = new RectangleF(7.2f, 49.9f, 0.1f, 0.1f);
		var first = new PointD(207, 96);
		var second = new PointD(80, 104);

		// The first click picks the source; the click that completes a link repeats its own point.
		Assert.False(editor.TryConnect(new SphericalGeoMath.GeoPoint(50.03, 8.57), frankfurtArea, first), "first");
		Assert.True(editor.TryConnect(new SphericalGeoMath.GeoPoint(49.95, 7.26), hahnArea, first), "second");
		Assert.Single(editor.Links);
		Assert.Same(frankfurt, editor.Links[0].First);
		Assert.Same(hahn, editor.Links[0].Second);
		Assert.Same(editor.Links[0], editor.FindLinkAt(hahnArea));
		Assert.Null(editor.FindLinkAt(new RectangleF(0, 0, 1, 1)));

		using (Bitmap bitmap = Paint(renderer))
		{
			Point a = At(50.03, 8.57), b = At(49.95, 7.26);
			Assert.True(Near(bitmap, new Point((a.X + b.X) / 2, (a.Y + b.Y) / 2), Color.White));
		}

		// Linking an item to itself is refused and the source stays pending.
		Assert.False(editor.TryConnect(new SphericalGeoMath.GeoPoint(50.03, 8.57), frankfurtArea, second));
		Assert.False(editor.TryConnect(new SphericalGeoMath.GeoPoint(50.03, 8.57), frankfurtArea, second));
		Assert.Single(editor.Links);
	}
}
