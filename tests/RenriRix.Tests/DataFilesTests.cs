using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

[Collection("AppContext")]
public class DataFilesTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), "renririx-datafiles-" + Guid.NewGuid().ToString("N"));

	public DataFilesTests()
	{
		Directory.CreateDirectory(dir);
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	public void Dispose()
	{
		Directory.Delete(dir, true);
	}

	// The nav-data save (the database scan's SaveState): the tree's items, held as MapItem, come
	// back with their own types and values through the model LoadState reads with. (LoadState's
	// own open mode is a hidden value.) A folder in place of the file is reported, not thrown.
	[Fact]
	public void NavDataIsSavedWithItsMapItemsAndReadBack()
	{
		var bounds = new RectangleF(-180, -90, 360, 180);
		var document = new DocumentProperties { Version = DocumentProperties.DefaultLimit, Subject = "sim", Metadata = new SpatialIndex2(bounds) };
		document.Metadata.Insert(new Facility { Key = "LFPG", Category = "A", Subcategory = "B", Latitude = 49.0, Longitude = 2.5 });
		var first = new Node { Name = "N1", Latitude = 48.0, Longitude = 2.0 };
		var second = new Node { Name = "N2", Latitude = 48.5, Longitude = 2.5 };
		var edge = new Edge { Label = "UN1", Start = first, End = second };
		first.Edges = new List<Edge> { edge };
		document.Metadata.Insert(first);
		document.Metadata.Insert(second);
		document.Metadata.Insert(edge);
		document.Metadata.Insert(new Glyph { Code = "G1", Name = "glyph" });
		string path = Path.Combine(dir, "nav.dat");
		string message = null;
		MapObjectRegistry.SaveState(path, document, ref message);
		Assert.True(string.IsNullOrEmpty(message));

		DocumentProperties read;
		using (var stream = File.OpenRead(path))
		{
			read = SerializerFactory.CreateModel().Deserialize<DocumentProperties>(stream);
		}
		Assert.Equal("sim", read.Subject);
		List<MapItem> items = read.Metadata.Query(bounds);
		Assert.Equal(5, items.Count);
		Facility facility = items.OfType<Facility>().Single();
		Assert.Equal("LFPG", facility.Key);
		Assert.Equal(2.5, facility.Longitude);
		Node readFirst = items.OfType<Node>().Single(n => n.Name == "N1");
		Edge readEdge = Assert.Single(readFirst.Edges);
		Assert.Equal("UN1", readEdge.Label);
		Assert.Equal("N1", readEdge.Start.Name);
		Assert.Equal("N2", readEdge.End.Name);
		Assert.Equal("G1", items.OfType<Glyph>().Single().Code);

		string failed = null;
		MapObjectRegistry.SaveState(dir, document, ref failed);
		Assert.False(string.IsNullOrEmpty(failed));
	}

	// The station-record step of the simulator import (ArchiveLoader's RecordReader): fixed-width
	// code, position floats, a skipped float and a length-prefixed name; a repeated code is passed
	// over and not counted, a missing file reads nothing.
	[Fact]
	public void StationRecordsAreReadAndRepeatedCodesPassedOver()
	{
		string path = Path.Combine(dir, "stations.bin");
		using (var writer = new BinaryWriter(File.Create(path)))
		{
			foreach (var (code, name) in new[] { ("A", "ALPHA"), ("B", "BRAVO"), ("A", "AGAIN") })
			{
				writer.Write(Encoding.ASCII.GetBytes(code));
				writer.Write(0.5f);
				writer.Write(0.25f);
				writer.Write(3f);
				writer.Write((byte)name.Length);
				writer.Write(Encoding.ASCII.GetBytes(name));
			}
		}
		var session = new DocumentProperties { Metadata = new SpatialIndex2(new RectangleF(-180, -90, 360, 180)) };
		var reports = new List<string>();
		var reader = new RecordReader(session, reports.Add);
		int none = reader.LoadRecords(Path.Combine(dir, "none.bin"));
		Assert.Empty(session.Metadata.Groups);

		int read = reader.LoadRecords(path);
		Assert.Equal(none + 2, read);
		Assert.Equal(new[] { "A", "B" }, session.Metadata.Groups.Keys.OrderBy(k => k));
		Glyph alpha = session.Metadata.Groups["A"];
		Assert.Equal("ALPHA", alpha.Name);
		Assert.Equal(0.5, alpha.Ev);
		Assert.Equal(0.25, alpha.bD);
		Assert.Equal(3f, alpha.Zoom);
		Assert.NotEmpty(reports);
	}

	// The packed fields of the scenery records (BitOps): a field whose top bit is set comes back
	// as its own value, e.g. bits 4 to 7 of 0x80 or of the byte 0xF0, not sign-filled.
	[Fact]
	public void PackedFieldsWithTheirTopBitSetKeepTheirValue()
	{
		Assert.Equal(8u, BitOps.RotateBits(0x80, 4, 7));
		Assert.Equal(15, BitOps.RotateBits((byte)0xF0, 4, 7));
	}
}
