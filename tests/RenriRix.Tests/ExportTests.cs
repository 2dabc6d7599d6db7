using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The export tab's jobs (ReportExporter as ExportForm calls it: .flp, .pln route list, .gpx, the
/// simple text list, the route label), the coordinate formats they write, the runway end rules of
/// GeoHelper and the plan's route label. The plan is the one FlightPlanController holds, as the
/// planner fills it; the exporter reads it from there.
/// </summary>
[Collection("AppContext")]
public class ExportTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), "renririx-export-" + Guid.NewGuid().ToString("N"));
	private readonly FlightPlanController planner;

	public ExportTests()
	{
		Directory.CreateDirectory(dir);
		AppContext.Instance.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) };
		AppContext.Instance.Session = new DocumentProperties();
		planner = FlightPlanController.Instance;
	}

	public void Dispose()
	{
		CloseDialogs();
		Directory.Delete(dir, true);
	}

	static List<MessageDialog> OpenDialogs() => Application.OpenForms.OfType<MessageDialog>().ToList();

	static void CloseDialogs()
	{
		foreach (var dialog in OpenDialogs())
		{
			dialog.Close();
		}
	}

	static Node N(string name, double lat, double lon) => new Node { Name = name, Latitude = lat, Longitude = lon };

	static RouteStep Step(MapItem place, string airway = null, TaggedEntry segment = null) =>
		new RouteStep { Place = place, Link = airway == null ? null : new Edge { Label = airway }, Segment = segment };

	static TaggedEntry Segment(string name, TaggedEntry.PriorityLevel kind) => new TaggedEntry { Name = name, Kind = kind };

	/// <summary>LFPG to EGLL: two departure legs, A, B and C (B and C on UL1), one arrival leg.</summary>
	void SetPlan(bool withEnd = true, bool withLegs = true)
	{
		var dep = Segment("DEP1", TaggedEntry.PriorityLevel.Departure);
		planner.FlightPlan = new RouteRequest
		{
			Name = "test",
			StartNode = new Facility { Key = "LFPG", Latitude = 49.0, Longitude = 2.5 },
			StartPlace = new GeoHelper.LocationInfo(new Metrics { Label = "26L", Title = "08R" }, false),
			EndNode = withEnd ? new Facility { Key = "EGLL", Latitude = 51.47, Longitude = -0.45 } : null,
			EndPlace = new GeoHelper.LocationInfo(new Metrics { Label = "09L", Title = "27R" }, true),
			Legs = !withLegs ? new List<RouteStep>() : new List<RouteStep>
			{
				Step(N("D0", 49.1, 2.4), null, dep),
				Step(N("D1", 49.2, 2.3), null, dep),
				Step(N("A", 49.5, 2.0)),
				Step(N("B", 50.0, 1.5), "UL1"),
				Step(N("C", 50.5, 1.0), "UL1"),
				Step(N("S1", 51.0, 0.0), null, Segment("ARR1", TaggedEntry.PriorityLevel.Arrival)),
			},
		};
	}

	static string Flp(double lat, double lon) =>
		SphericalGeoMath.HemisphereLetter(SphericalGeoMath.CoordinateAxis.Latitude, lat) + ",N," + Math.Abs(lat).ToString("0.000000") + "," +
		SphericalGeoMath.HemisphereLetter(SphericalGeoMath.CoordinateAxis.Longitude, lon) + ",N," + Math.Abs(lon).ToString("0.000000");

	[Fact]
	public void FlpExportWritesDepartureRoutePointsAndDestination()
	{
		SetPlan();
		string file = Path.Combine(dir, "plan.FLP");
		ReportExporter.ExportByExtension(null, file);
		var lines = File.ReadAllLines(file);
		// Of the departure run only D1 is kept, the arrival leg is dropped: 4 points + 2.
		Assert.Equal("6", lines[2]);
		Assert.Equal(new[] { "LFPG", "[waypoint]", "DEP1" }, lines.Skip(4).Take(3));
		Assert.StartsWith(Flp(49.0, 2.5) + ";", lines[7]);
		Assert.Equal(new[] { "DRP", "DRP", "DRP" }, lines.Skip(14).Take(3));
		// Each point carries the airway of the next one; the last carries the arrival's name.
		Assert.Equal(new[] { "D1", "[waypoint]", "Aucune voie de départ", Flp(49.2, 2.3) + ";2;0" }, lines.Skip(18).Take(4));
		Assert.Equal(new[] { "A", "[waypoint]", "UL1", Flp(49.5, 2.0) + ";2;0" }, lines.Skip(26).Take(4));
		Assert.Equal(new[] { "C", "[waypoint]", "ARR1" }, lines.Skip(42).Take(3));
		Assert.Equal(new[] { "EGLL", "[waypoint]", "Aucune voie de départ" }, lines.Skip(50).Take(3));
		Assert.Matches("^" + Flp(51.47, -0.45).Replace(".", "\\.") + ";-?\\d+;3;0$", lines[53]);
		Assert.Equal(new[] { "DRP", "ILS", "ILS", "" }, lines.Skip(lines.Length - 4));
		Assert.Single(OpenDialogs());
	}

	[Fact]
	public void PlnRouteListMergesAirwayRunsAndNamesRunways()
	{
		SetPlan();
		string file = Path.Combine(dir, "plan.pln");
		ReportExporter.ExportByExtension(null, file);
		var text = File.ReadAllText(file);
		Assert.DoesNotContain("\n", text.Substring(text.Length - 4));
		var lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
		// D1, A, C: B is dropped because C goes on along the same airway.
		Assert.Equal(new[]
		{
			"NUMENR=4", "LFPG", "26L", "EGLL", "27R", "#-----------------lignes des waypoints-----------------",
			"LFPG", "DEP1", "D1", "#", "A", "UL1", "C", "ARR1", "EGLL",
		}, lines.Skip(1));
	}

	[Fact]
	public void ExportRefusesAnIncompletePlanOrAnUnknownExtension()
	{
		string file = Path.Combine(dir, "plan.flp");
		SetPlan(withEnd: false);
		ReportExporter.ExportByExtension(null, file);
		ReportExporter.ExportSimpleList(null, file);
		SetPlan(withLegs: false);
		ReportExporter.ExportByExtension(null, file);
		Assert.False(File.Exists(file));
		SetPlan();
		string other = Path.Combine(dir, "plan.txt");
		ReportExporter.ExportByExtension(null, other);
		Assert.False(File.Exists(other));
		// Each refusal is told to the user once.
		Assert.Equal(4, OpenDialogs().Count);
	}

	// The FPL save needs both airports only: a plan with no legs between them (a direct flight)
	// is written too. (The file's template is a hidden value, so only the file is checked.)
	[Fact]
	public void FplSaveOfADirectFlightWritesTheFile()
	{
		SetPlan(withLegs: false);
		planner.FlightPlan.Mode = "ABC";
		AppContext.Instance.Simulation.Settings.Gbe.U1b = dir;
		ReportExporter.SaveProjectReport(null);
		Assert.True(File.Exists(Path.Combine(dir, "ABC_LFPG_EGLL.fpl")));
	}

	[Fact]
	public void NamedPlnSaveNamesEachAirwayLegAfterTheAirwayIntoItsEnd()
	{
		SetPlan();
		AppContext.Instance.Simulation.Settings.Gbe.evB = dir;
		ReportExporter.SaveNamedReport(null, "named");
		var lines = File.ReadAllLines(Path.Combine(dir, "named.pln"));
		// B and C are both reached along UL1: A to B is leg 1, B to C leg 2.
		Assert.Contains("    <Airway number=\"1\" ident=\"A", lines);
		Assert.Contains("    <Airway number=\"2\" name=\"UL1", lines);
	}

	[Fact]
	public void DetailedTextThatCannotBeWrittenIsToldToTheUser()
	{
		SetPlan();
		ReportExporter.WriteDetailedText(null, Path.Combine(dir, "missing", "plan.pln"));
		Assert.Single(OpenDialogs());
	}

	[Fact]
	public void SimpleListWritesDirectAndAirwayEntries()
	{
		SetPlan();
		planner.FlightPlan.Legs = new List<RouteStep>
		{
			Step(N("A", 49.5, 2.0)),
			Step(N("B", 50.0, 1.5), "UL1"),
			Step(new WeightedPlace { Label = "user", Ev = 48.8583, bD = 2.2945 }, "UL9"),
		};
		string file = Path.Combine(dir, "list.txt");
		ReportExporter.ExportSimpleList(null, file);
		string position = ReportExporter.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, 48.8583) + ReportExporter.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, 2.2945);
		// A place that is not a navaid goes DIRECT under its compact position, its airway ignored.
		Assert.Equal("I\r\n3 Version\r\nDIRECT\r\nLFPG\r\nDIRECT\r\nA\r\nAIRWAY\r\nUL1%B\r\nDIRECT\r\n" + position + "\r\nDESTINATION\r\nEGLL", File.ReadAllText(file));
	}

	// The DCT file's templates are hidden resources, blank here: the test gives the file the
	// template of the point block alone ({10}) and each point line the point's name ({0}).
	sealed class DctTemplates : System.Resources.ResourceManager
	{
		public override string GetString(string name, System.Globalization.CultureInfo culture) =>
			name == Module1.xf<string>(3294158797u) ? "{10}" : "{0}";
	}

	[Fact]
	public void DctExportPutsEachPointOnItsOwnLine()
	{
		SetPlan();
		var templates = typeof(LocalizedResources).GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
		var blank = templates.GetValue(null);
		templates.SetValue(null, new DctTemplates());
		try
		{
			string file = Path.Combine(dir, "plan.dct");
			Assert.True(ReportExporter.ExportToFile(file));
			Assert.Equal(new[] { "LFPG", "D0", "D1", "A", "B", "C", "S1", "EGLL" }, File.ReadAllLines(file));
		}
		finally
		{
			templates.SetValue(null, blank);
		}
	}

	[Fact]
	public void CompactCoordinateIsDegreesThenMinutesWithoutSeparator()
	{
		string Letter(SphericalGeoMath.CoordinateAxis axis, double v) => SphericalGeoMath.HemisphereLetter(axis, v);
		Assert.Equal(Letter(SphericalGeoMath.CoordinateAxis.Latitude, 48.8583) + "4851498000", ReportExporter.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, 48.8583));
		Assert.Equal(Letter(SphericalGeoMath.CoordinateAxis.Longitude, 2.2945) + "00217670000", ReportExporter.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, 2.2945));
		Assert.Equal(Letter(SphericalGeoMath.CoordinateAxis.Longitude, -0.45) + "00027000000", ReportExporter.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, -0.45));
	}

	[Fact]
	public void GpxExportWritesTheRouteAndAsksBeforeReplacing()
	{
		SetPlan();
		string file = Path.Combine(dir, "plan.gpx");
		ReportExporter.OpenFileByExtension(null, file);
		var lines = File.ReadAllLines(file);
		Assert.Contains("<desc>26L</desc>", lines);
		Assert.Contains("<type>DEP1</type>", lines);
		Assert.Contains("<type>ARR1</type>", lines);
		// Kept: D1 (last of its run), A, B, C; S1 ends the plan inside its procedure.
		Assert.Contains("<rte><number>6</number>", lines);
		Assert.Contains("<rtept lat=\"50.0000000\" lon=\"1.5000000\"><ele>NA</ele><name>B</name><desc>UL1</desc></rtept>", lines);
		Assert.Contains("<rtept lat=\"49.5000000\" lon=\"2.0000000\"><ele>NA</ele><name>A</name><desc>NA</desc></rtept>", lines);
		Assert.Matches("^<rtept lat=\"51\\.4700000\" lon=\"-0\\.4500000\"><ele>.*</ele><name>EGLL</name><desc>ARR</desc></rtept>$", lines.Last());
		CloseDialogs();

		File.WriteAllText(file, "old");
		ReportExporter.OpenFileByExtension(null, file);
		Click(OpenDialogs().Single(), "leftButton");
		Assert.Equal("old", File.ReadAllText(file));
		ReportExporter.OpenFileByExtension(null, file);
		Click(OpenDialogs().Single(), "rightButton");
		Assert.StartsWith("<?xml", File.ReadAllText(file));
	}

	static void Click(MessageDialog dialog, string button)
	{
		((Button)typeof(MessageDialog).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
	}

	[Fact]
	public void LabelListShowsFreeRouteAndTheLastProcedurePoint()
	{
		SetPlan();
		Assert.Equal("D1 A B C", ReportExporter.BuildLabelList(false));
		Assert.Equal("D1 NA..A UL1..B UL1..C", ReportExporter.BuildLabelList(true));
		Assert.Equal("LFPGEGLL.PLN", planner.GetRouteLabel());
		planner.FlightPlan.EndNode = null;
		Assert.Equal("LFPG?.PLN", planner.GetRouteLabel());
		planner.FlightPlan.Legs.Clear();
		Assert.Equal("", ReportExporter.BuildLabelList(true));
	}

	[Fact]
	public void RunwayEndsFaceOppositeWaysAndStartAtTheirStoredPoint()
	{
		var runway = new Metrics { Label = "26L", Title = "08R", Zeta = 80f, Alpha = 49.0, Beta = 2.5, Sweep = 49.01, Lead = 2.45 };
		var facility = new Facility { Key = "LFPG", Features = new List<Metrics> { runway } };
		var titleEnd = GeoHelper.FindLocationInfo(facility, "08R");
		var labelEnd = GeoHelper.FindLocationInfo(facility, "26L");
		Assert.Equal("08R", GeoHelper.GetLocationName(titleEnd));
		Assert.Equal("26L", GeoHelper.GetLocationName(labelEnd));
		Assert.Equal(80.0, GeoHelper.GetHeading(titleEnd), 6);
		// The Label end's heading (Zeta turned by 180) goes through SphericalGeoMath.NormalizeDegrees, whose
		// bounds are hidden values: not checked here.
		Assert.Null(GeoHelper.FindLocationInfo(facility, "99").Feature);
		Assert.Equal(0.0, GeoHelper.GetHeading(new GeoHelper.LocationInfo()));

		var start = GeoHelper.GetAdjustedPosition(titleEnd, true);
		Assert.Equal(49.01, start.Latitude, 9);
		Assert.Equal(2.45, start.Longitude, 9);
		var empty = GeoHelper.GetAdjustedPosition(new GeoHelper.LocationInfo(), true);
		Assert.Equal(0.0, empty.Latitude);
		Assert.Equal(0.0, empty.Longitude);
	}
}
