using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

[Collection("AppContext")]
public class ImportTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), "renririx-import-" + Guid.NewGuid().ToString("N"));

	public ImportTests()
	{
		Directory.CreateDirectory(dir);
		// The start sets up the hub whose NumberFormat the importers read.
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	public void Dispose()
	{
		Directory.Delete(dir, true);
	}

	// A fixed-column record line: spaces with the given fields put at their columns.
	private static string Columns(int length, params object[] fields)
	{
		char[] line = new string(' ', length).ToCharArray();
		for (int i = 0; i < fields.Length; i += 2)
		{
			string text = (string)fields[i + 1];
			text.CopyTo(0, line, (int)fields[i], text.Length);
		}
		return new string(line);
	}

	private static DocumentProperties NewSession()
	{
		return new DocumentProperties { Metadata = new SpatialIndex2(ScanPipeline.DefaultBounds) };
	}

	// A chained item whose value is empty (a "LEV" level field with no level after it) is only
	// logged when the facility's entries are rebuilt; the items after it still become entries.
	[Fact]
	public void EmptyItemValueDoesNotStopTheEntryRebuild()
	{
		var importer = new TextRecordImporter(new ResolverCache(), NewSession(), new Dictionary<string, LabelItem>(), s => { });
		var facility = new Facility();
		var items = new List<OrderedItem>
		{
			new OrderedItem { Kind = TaggedEntry.PriorityLevel.TA, Scope = "RW09", Value = "", Order = 1, Steps = new List<TimingConfig>() },
			new OrderedItem { Kind = TaggedEntry.PriorityLevel.NA, Scope = "RW27", Fallback = "X", Steps = new List<TimingConfig>() },
		};
		typeof(CacheResolverBase).GetMethod("RebuildEntries", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(importer, new object[] { facility, items });

		TaggedEntry entry = Assert.Single(facility.Obstacles);
		Assert.Equal("RW27", entry.Name);
		Assert.Equal("X", entry.Suffix);
	}

	// The database scan's record file: an approach record with its two continuation lines is
	// cached under region+ident+runway; a short line, a record missing its required field and an
	// unknown category are passed over without ending the import.
	[Fact]
	public void RecordFileImportKeepsGoodRecordsAndPassesOverBadLines()
	{
		string path = Path.Combine(dir, "records.dat");
		string record = Columns(160, 0, "EPA", 6, "AB  ", 13, "CDE12", 19, "R01  ", 38, "KK123", 51, "XYZ1",
			64, "N0451530000", 80, "W01230450000", 109, "FIRST TITLE");
		string missingField = Columns(160, 0, "EPA", 6, "GH  ", 13, "IJK34", 19, "R02  ", 51, "XYZ1");
		string unknown = Columns(160, 0, "ZZZ", 6, "LM  ", 13, "NOP56");
		File.WriteAllLines(path, new[] { record, new string(' ', 160), new string(' ', 160), "EPA short", missingField, unknown });

		var cache = new ResolverCache();
		var entries = new Dictionary<string, LabelItem>();
		bool cancel = false;
		new TextRecordImporter(cache, NewSession(), entries, s => { }).ImportFile(path, ref cancel);

		LabeledShape shape = Assert.Single(cache.LayoutEntries, e => e.Key == "ABCDE12R01  ").Value;
		Assert.Single(cache.LayoutEntries);
		Assert.Empty(cache.Entries);
		Assert.Equal("AB", shape.Name);
		Assert.Equal("CDE12", shape.Caption);
		Assert.Equal("FIRST TITLE", shape.Title);
		Assert.Equal(LabeledShape.TextAlignment.DA, shape.Alignment);
		Assert.Equal(45 + 15 / 60.0 + 0.3 / 3600, shape.Ev, 9);
		Assert.Equal(-(12 + 30 / 60.0 + 0.45 / 3600), shape.bD, 9);
		Assert.Same(entries[path], Assert.Single(shape.SourceFiles));

		// A second import of the same file reuses the cached shape and lists the file once.
		new TextRecordImporter(cache, NewSession(), entries, s => { }).ImportFile(path, ref cancel);
		Assert.Same(shape, Assert.Single(cache.LayoutEntries).Value);
		Assert.Single(shape.SourceFiles);

		// A set cancel flag reads nothing; a blank coordinate is the missing-value mark.
		var other = new ResolverCache();
		cancel = true;
		new TextRecordImporter(other, NewSession(), entries, s => { }).ImportFile(path, ref cancel);
		Assert.Empty(other.LayoutEntries);
		Assert.Equal(double.MaxValue, TextRecordImporter.ParseDegreeMinuteSecond("   "));
		Assert.Throws<FormatException>(() => TextRecordImporter.ParseDegreeMinuteSecond("E0x230450000"));
	}

	// The scan reads a data file's format version from its second line; a file too short or
	// unreadable gets the fallback value.
	[Fact]
	public void FormatVersionComesFromTheSecondLine()
	{
		string path = Path.Combine(dir, "version.txt");
		File.WriteAllLines(path, new[] { "header", "12" });
		Assert.Equal(12, LegacyLoader.ReadFormatVersion(path));

		// ParseVersionNumber's own fallback stops on a hidden value (its log arguments), so the
		// short file reaches ReadFormatVersion's fallback like the missing one.
		int fallback = LegacyLoader.ReadFormatVersion(Path.Combine(dir, "none.txt"));
		Assert.NotEqual(12, fallback);
		File.WriteAllLines(path, new[] { "header only" });
		Assert.Equal(fallback, LegacyLoader.ReadFormatVersion(path));
	}

	// A facility's record file: header lines become obstacles (Reference ones carry their suffix);
	// a bad number loses only its line, unknown tokens are ignored; a LightVc line with the wrong
	// field count stops the file and attaches nothing. A "var " switch text is scaled by 1000.
	[Fact]
	public void MapFileHeadersBecomeObstaclesAndAShortLightLineStopsTheFile()
	{
		string path = Path.Combine(dir, "KAAA.xml");
		File.WriteAllLines(path, new[]
		{
			"Reference,R1,V1,RW09",
			"",
			"MLight1,L1,V2,not-a-number",
			"Unknown,1,2,3",
			"Secondary,S1,V3,X",
			"LightVc,a,b,c,d,e,7,g,h,i",
		});
		var loader = new MapDataLoader();
		var facility = new Facility();
		loader.LoadMapFile(facility, path);

		Assert.False(loader.LoadFailed);
		Assert.Equal(7, facility.Rank);
		Assert.Equal(2, facility.Obstacles.Count);
		Assert.Equal("R1", facility.Obstacles[0].Name);
		Assert.Equal("RW09", facility.Obstacles[0].Suffix);
		Assert.Equal(TaggedEntry.PriorityLevel.High, facility.Obstacles[0].Kind);
		Assert.Equal("S1", facility.Obstacles[1].Name);
		Assert.Null(facility.Obstacles[1].Suffix);
		Assert.Equal(TaggedEntry.PriorityLevel.Critical, facility.Obstacles[1].Kind);

		File.WriteAllLines(path, new[] { "Reference,R2,V1,RW27", "LightVc,a,b" });
		var second = new Facility();
		loader.LoadMapFile(second, path);
		Assert.True(loader.LoadFailed);
		Assert.Null(second.Obstacles);

		var missing = new MapDataLoader();
		missing.LoadMapFile(new Facility(), Path.Combine(dir, "none.xml"));
		Assert.True(missing.LoadFailed);
		Assert.Equal(5000, typeof(MapDataLoader).GetMethod("ParseSwitchValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(loader, new object[] { "var 5" }));
	}

	// The version file check: a missing file, or one naming no channel, gives no version and
	// marks the load failed.
	[Fact]
	public void VersionFileWithoutChannelGivesNoVersion()
	{
		var loader = new MapDataLoader();
		Assert.Null(loader.ReadVersionInfo(dir));
		Assert.True(loader.LoadFailed);

		Directory.CreateDirectory(Path.Combine(dir, "Custom Model"));
		File.WriteAllText(Path.Combine(dir, "Custom Model", "FlightControl.model.xml"), "<ModelType>Other</ModelType>\n");
		var other = new MapDataLoader();
		Assert.Null(other.ReadVersionInfo(dir));
		Assert.True(other.LoadFailed);
	}

	// A version file whose model info line carries the major number right after its version
	// attribute's opening quote: the number is read from past the whole attribute marker.
	[Fact]
	public void VersionFileGivesMajorMinorAndChannel()
	{
		Directory.CreateDirectory(Path.Combine(dir, "Custom Model"));
		File.WriteAllText(Path.Combine(dir, "Custom Model", "FlightControl.model.xml"),
			"\t\t<ModelInfo version=\"12\n\t\t\t<VersionMinor> 3\n<ModelType>P3Dv4</ModelType>\n");
		var loader = new MapDataLoader();
		MapDataLoader.VersionInfo version = loader.ReadVersionInfo(dir);
		Assert.NotNull(version);
		Assert.Equal(12, version.Major);
		Assert.Equal(3, version.Minor);
		Assert.Equal("P3Dv4", version.Channel);
	}

	// The scenery scan's plan files (*.pln in a folder): a waypoint opens a shape that takes its
	// style, type and speed cap; an airway line adds its two positions around the
	// pending departure point. A type before any style, an airway without a departure and an
	// unknown waypoint kind are logged and passed over; a shape with no
	// points is dropped.
	[Fact]
	public void PlanFileWaypointsBecomeShapes()
	{
		File.WriteAllLines(Path.Combine(dir, "route.pln"), new[]
		{
			"<?xml version=\"1.0\"?>",
			"<ATCWaypoint vfp",
			"<WorldPosition>12.5",
			"<Type>          vor station",
			"<TargetETE>     250 kts",
			"<Departure Name>",
			"<ATCAirway   45^15^3N012^30^0E<10^20^3S010^0^0W",
			"<ATCWaypoint xyz",
			"<Type>          ndb",
			"<ATCAirway   45^15^3N012^30^0E<10^20^3S010^0^0W",
		});
		File.WriteAllText(Path.Combine(dir, "other.txt"), "<ATCWaypoint vfp\n");
		var document = new DocumentProperties { Metadata = new SpatialIndex2(new System.Drawing.RectangleF(-180, -90, 360, 180)) };
		var labels = new Dictionary<string, LabelItem>();
		var progress = new List<string>();
		var importer = new ChartFileImporter(document, labels, progress.Add);
		bool cancel = false;
		importer.ImportDirectory(dir, ref cancel);

		Assert.Equal(new[] { "File: route.pln" }, progress);
		Assert.Equal(1, importer.ProcessedCount);
		Shape shape = Assert.IsType<Shape>(Assert.Single(document.Metadata.Query(new System.Drawing.RectangleF(-180, -90, 360, 180))));
		Assert.Equal(Shape.ShapeKind.VisualPoint, shape.Format);
		Assert.Equal(12.5f, shape.Style.Width);
		Assert.Equal(Runway.RunwaySurface.Vor, shape.Style.Surface);
		Assert.Equal(250f, shape.ScaleX);
		Assert.Equal(Shape.CapStyle.Flat, shape.StartCap);
		Assert.Same(labels[Path.Combine(dir, "route.pln")], Assert.Single(shape.Labels));
		Assert.Equal(3, shape.Points.Count);
		Assert.Equal(ShapePoint.PointKind.Airway, shape.Points[0].Kind);
		Assert.Equal(45 + 15 / 60.0 + 3 / 3600.0, shape.Points[0].X, 9);
		Assert.Equal(12.5, shape.Points[0].Y, 9);
		Assert.Equal(ShapePoint.PointKind.Airport, shape.Points[1].Kind);
		Assert.Equal(ShapePoint.PointKind.Leg, shape.Points[2].Kind);
		Assert.Equal(-(10 + 20 / 60.0 + 3 / 3600.0), shape.Points[2].X, 9);
		Assert.Equal(-10.0, shape.Points[2].Y, 9);
		Assert.Equal(-(10 + 20 / 60.0 + 3 / 3600.0), shape.Top, 9);
		Assert.Equal(12.5, shape.Right, 9);

		cancel = true;
		var none = new ChartFileImporter(document, labels, progress.Add);
		none.ImportDirectory(dir, ref cancel);
		Assert.Equal(0, none.ProcessedCount);

		// A waypoint id line adds its position to the open shape: the first one as its start,
		// later ones as intermediate points.
		string ids = Path.Combine(dir, "ids");
		Directory.CreateDirectory(ids);
		File.WriteAllLines(Path.Combine(ids, "ids.pln"), new[]
		{
			"<ATCWaypoint vfp",
			"<SimBaseRouteTo>ROUTE ONE",
			"<TargetTrueAlt>   5000",
			"<ATCWaypoint id 45^15^3N012^30^0E",
			"<ATCWaypoint id 10^20^3S010^0^0W",
		});
		var idDocument = new DocumentProperties { Metadata = new SpatialIndex2(new System.Drawing.RectangleF(-180, -90, 360, 180)) };
		var idImporter = new ChartFileImporter(idDocument, labels, progress.Add);
		cancel = false;
		idImporter.ImportDirectory(ids, ref cancel);
		Shape idShape = Assert.IsType<Shape>(Assert.Single(idDocument.Metadata.Query(new System.Drawing.RectangleF(-180, -90, 360, 180))));
		Assert.Equal(Shape.ShapeKind.VisualPoint, idShape.Format);
		Assert.Equal(new[] { ShapePoint.PointKind.Start, ShapePoint.PointKind.Intermediate }, idShape.Points.Select(p => p.Kind).ToArray());
		Assert.Equal(45 + 15 / 60.0 + 3 / 3600.0, idShape.Points[0].X, 9);
		Assert.Equal(12.5, idShape.Points[0].Y, 9);
		Assert.Equal(-10.0, idShape.Points[1].Y, 9);
		// A route-to line names the open shape.
		Assert.Equal("ROUTE ONE", idShape.Name);
		// A true-altitude line gives the shape's second cap value.
		Assert.Equal(5000f, idShape.ScaleY);
		Assert.Equal(Shape.CapStyle.Default, idShape.EndCap);
	}

	// A world-position line with an altitude after a departure line adds the pending departure and
	// then an altitude point that carries the altitude, numbered in the shape's running sequence.
	[Fact]
	public void PlanFileWorldPositionAfterDepartureAddsAnAltitudePoint()
	{
		File.WriteAllLines(Path.Combine(dir, "altitude.pln"), new[]
		{
			"<ATCWaypoint vfp",
			"<Departure Name>",
			"<WorldPosition   1500.5",
		});
		var document = new DocumentProperties { Metadata = new SpatialIndex2(new System.Drawing.RectangleF(-180, -90, 360, 180)) };
		var importer = new ChartFileImporter(document, new Dictionary<string, LabelItem>(), s => { });
		bool cancel = false;
		importer.ImportDirectory(dir, ref cancel);

		Shape shape = Assert.IsType<Shape>(Assert.Single(document.Metadata.Query(new System.Drawing.RectangleF(-180, -90, 360, 180))));
		Assert.Equal(new[] { ShapePoint.PointKind.Airport, ShapePoint.PointKind.Altitude }, shape.Points.Select(p => p.Kind).ToArray());
		Assert.Equal(1500.5f, shape.Points[1].Radius);
		Assert.Equal(0, shape.Points[1].Flags);
	}

	// A departure line's position follows its tag as a waypoint id line's does, and the departure
	// point that the next airway line adds carries it.
	[Fact]
	public void PlanFileDepartureLineGivesTheDeparturePosition()
	{
		File.WriteAllLines(Path.Combine(dir, "departure.pln"), new[]
		{
			"<ATCWaypoint vfp",
			"<Departure Name 47^27^4N008^32^3E",
			"<ATCAirway   45^15^3N012^30^0E<10^20^3S010^0^0W",
		});
		var document = new DocumentProperties { Metadata = new SpatialIndex2(new System.Drawing.RectangleF(-180, -90, 360, 180)) };
		var importer = new ChartFileImporter(document, new Dictionary<string, LabelItem>(), s => { });
		bool cancel = false;
		importer.ImportDirectory(dir, ref cancel);

		Shape shape = Assert.IsType<Shape>(Assert.Single(document.Metadata.Query(new System.Drawing.RectangleF(-180, -90, 360, 180))));
		ShapePoint departure = shape.Points[1];
		Assert.Equal(ShapePoint.PointKind.Airport, departure.Kind);
		Assert.Equal(47 + 27 / 60.0 + 4 / 3600.0, departure.X, 9);
		Assert.Equal(8 + 32 / 60.0 + 3 / 3600.0, departure.Y, 9);
	}

	// A speed in kilometres per hour loses its unit, whichever of its spellings it has, and keeps
	// every digit, with a Round cap.
	[Fact]
	public void PlanFileSpeedInKilometresPerHourKeepsItsValue()
	{
		File.WriteAllLines(Path.Combine(dir, "speeds.pln"), new[]
		{
			"<ATCWaypoint vfp",
			"<TargetETE>     250 kph",
			"<TargetTrueAlt> 180 km/h",
			"<ATCWaypoint id 45^15^3N012^30^0E",
			"<ATCWaypoint vfp",
			"<TargetETE>     120 kmh",
			"<ATCWaypoint id 45^15^3N012^30^0E",
		});
		var document = new DocumentProperties { Metadata = new SpatialIndex2(new System.Drawing.RectangleF(-180, -90, 360, 180)) };
		var importer = new ChartFileImporter(document, new Dictionary<string, LabelItem>(), s => { });
		bool cancel = false;
		importer.ImportDirectory(dir, ref cancel);

		Shape[] shapes = document.Metadata.Query(new System.Drawing.RectangleF(-180, -90, 360, 180)).Cast<Shape>().OrderBy(s => s.ScaleX).ToArray();
		Assert.Equal(2, shapes.Length);
		Assert.Equal(120f, shapes[0].ScaleX);
		Assert.Equal(250f, shapes[1].ScaleX);
		Assert.Equal(Shape.CapStyle.Round, shapes[1].StartCap);
		Assert.Equal(180f, shapes[1].ScaleY);
		Assert.Equal(Shape.CapStyle.Round, shapes[1].EndCap);
	}

	// The older-format summary file (DataFileLoader.ParseRecordFile, what the scan uses below the
	// version threshold): ';'-separated records after a version line; a record type gives a shape
	// or a point keyed by name and position, its notes set flags and are cut from the text. A bad
	// number loses only its line; short lines and unknown types are skipped; a file whose version
	// is too low is not read.
	[Fact]
	public void SummaryRecordFileGivesShapesAndPoints()
	{
		string path = Path.Combine(dir, "summary.txt");
		File.WriteAllLines(path, new[]
		{
			"header",
			"4000000",
			"columns",
			"cDAMAGEFACTORPERSQUAREINCH;45;x;3;x;12;x;NAME1;x;7;1;x;Title",
			"DAMAGEFACTORPERSQUAREINCH;10;x;4;x;20;x;WPT;x;15;2;USE_WITH_IDC MILE Desc;More",
			"DAMAGEFACTORPERSQUAREINCH;bad;x;4;x;21;x;BAD;x;15;2;Desc;More",
			"DAMAGEFACTORPERSQUAREINCH;10;x;4",
			"OTHER;10;x;4;x;22;x;OTH;x;15;2;x;Desc",
		});
		var cache = new ResolverCache();
		var entries = new Dictionary<string, LabelItem>();
		bool cancel = false;
		new DataFileLoader(cache, NewSession(), entries, s => { }).ParseRecordFile(path, ref cancel);

		LabeledShape shape = Assert.Single(cache.LayoutEntries, e => e.Key == "NAME14512").Value;
		Assert.Equal(45, shape.Ev);
		Assert.Equal(12, shape.bD);
		Assert.Equal(3, shape.StrokeWidth);
		Assert.Equal(LabeledShape.TextAlignment.Fifth, shape.Alignment);
		Assert.Same(entries[path], Assert.Single(shape.SourceFiles));
		ChartArea2 point = Assert.Single(cache.Entries).Value;
		Assert.Equal("WPT", point.Name);
		Assert.Equal(4, point.Thickness);
		Assert.Equal(3f, point.Stroke);
		Assert.True(point.Locked);
		Assert.False(point.Enabled);
		Assert.Equal(ChartArea2.AnchorPoint.Extended, point.Placement);
		Assert.DoesNotContain("USE_WITH_IDC", point.Description);
		Assert.DoesNotContain("MILE", point.Description);
		Assert.Empty(cache.NodeGroups);

		File.WriteAllLines(path, new[] { "header", "3999999", "columns", "cDAMAGEFACTORPERSQUAREINCH;46;x;3;x;12;x;NAME2;x;7;1;x;Title" });
		var old = new ResolverCache();
		new DataFileLoader(old, NewSession(), entries, s => { }).ParseRecordFile(path, ref cancel);
		Assert.Empty(old.LayoutEntries);
	}

	// The failure group, assigned failure and corroded hinge records of the same file load as
	// their branches make them: the first two as points, the last as a placed shape.
	[Fact]
	public void SummaryRecordFileLoadsFailureGroupAssignedFailureAndCorrodedHingeRecords()
	{
		string path = Path.Combine(dir, "failures.txt");
		File.WriteAllLines(path, new[]
		{
			"header",
			"4000000",
			"columns",
			"FAILUREGROUP;10;x;4;x;20;x;GRP;x;15;2;Desc;More",
			"ASSIGNFAILURE;11;x;4;x;21;x;ASG;x;15;2;Desc;More",
			"CorrodedHingeMomentModifier;12;x;5;x;22;7;HNG;x;15;2;x;Desc",
		});
		var cache = new ResolverCache();
		bool cancel = false;
		new DataFileLoader(cache, NewSession(), new Dictionary<string, LabelItem>(), s => { }).ParseRecordFile(path, ref cancel);

		Assert.Equal(new[] { "ASG", "GRP" }, cache.Entries.Values.Select(p => p.Name).OrderBy(n => n));
		PlacedShape hinge = Assert.Single(cache.NodeGroups).Value;
		Assert.Equal(PlacedShape.ShapeKind.First, hinge.Kind);
		Assert.Equal(12, hinge.Ev);
		Assert.Equal(5, hinge.StrokeWidth);
		Assert.Equal(7f, hinge.Scale);
	}

	// A scenery configuration read from a network share: the root that missing scenery paths are
	// remapped onto is the share's host prefix, separators included; a local configuration has
	// none.
	[Fact]
	public void NetworkConfigurationGivesItsHostPrefixAsRoot()
	{
		string sep = Path.DirectorySeparatorChar.ToString();
		Assert.Equal(sep + sep + "fs-pc" + sep, FeatureLoader.GetRootFolder(sep + sep + "fs-pc" + sep + "fsx" + sep + "scenery.cfg"));
		Assert.Equal(string.Empty, FeatureLoader.GetRootFolder(Path.Combine(dir, "scenery.cfg")));
	}
}
