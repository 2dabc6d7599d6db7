/*
 * Parses a scenery file in two passes. ParseFile reads a fixed-size header, checks three fields
 * against accepted values, and returns a Module1 string if any check fails. It then reads the
 * section table, whose size grows with the section count, and descrambles it when the first header
 * field has one particular value. Once the table is turned into FileSection entries, the whole
 * file is read into data. ParseSections then hands each section, by kind, to readers that append
 * typed records to the public lists. Linking passes finally join meshes to groups, lights and
 * named records, and flag objects whose materials carry markerGuid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;


internal class SceneryFileParser : RecordBase2
{

	private readonly Logger logger = LogManager.GetLogger("Gfjmdcvj");

	private List<ObjectGroup> objectGroups = new List<ObjectGroup>();

	private readonly List<FileSection> sections = new List<FileSection>();

	public List<ShapeRecord> shapeRecords = new List<ShapeRecord>();

	public List<MeshRecord> meshRecords = new List<MeshRecord>();

	public List<PropRecord> propRecords = new List<PropRecord>();

	public List<ObjectRecord> objectRecords = new List<ObjectRecord>();

	public List<NamedRecord2> namedRecords = new List<NamedRecord2>();

	public List<LightRecord2> lightRecords = new List<LightRecord2>();

	public List<LIB> materialRefs = new List<LIB>();

	public List<GuidRecord2> guidRecords = new List<GuidRecord2>();

	public List<TextureRef> textureRefs = new List<TextureRef>();

	public List<ja> animationRecords = new List<ja>();

	public List<SubRecord> subRecords = new List<SubRecord>();

	public List<FaB> unknownRecordsA = new List<FaB>();

	public List<pnA> unknownRecordsB = new List<pnA>();

	public List<GIC> unknownRecordsC = new List<GIC>();

	public List<HeaderBlock> headerBlocks = new List<HeaderBlock>();

	public List<iId> unknownRecordsD = new List<iId>();

	private readonly FileInfo file;

	private byte[] data;

	private FileHeader header;

	private readonly Guid markerGuid = new Guid("BD39D0D4-6217-4C82-8368-9EC34509CC6D");

	private bool hasExtendedSections;

	public SceneryFileParser(FileInfo fileInfo)
	{
		file = fileInfo;
		iX = (SceneryObjectType)Module1.re<int>(3238104403u);
	}

	public string ParseFile()
	{
		// ParseFlags is static and is set before anything is read, so both flags steer the section
		// check, record reading and mesh linking for the whole parse.
		ParseFlags.KkC = Module1.re<int>(3238104403u) != 0;
		ParseFlags.iwA = Module1.rg<int>(2338586863u) != 0;
		FileStream fileStream = File.OpenRead(file.FullName);
		string result;
		try
		{
			int length = Module1.rg<int>(2023847325u);
			byte[] buffer = new byte[length];
			fileStream.Read(buffer, Module1.re<int>(4230823357u), length);
			header.kn = BitConverter.ToInt16(buffer, Module1.rg<int>(2951641569u));
			// Each rejection closes the stream itself before returning; the catch block below
			// handles only exceptions.
			if (header.kn != Module1.re<int>(471474816u) && header.kn != Module1.ri<int>(251935678u))
			{
				fileStream.Close();
				return Module1.rk<string>(2907345995u);
			}
			header.gtc = BitConverter.ToInt16(buffer, Module1.rg<int>(2552693227u));
			if (header.gtc != Module1.rm<int>(2418425329u) && header.gtc != Module1.rg<int>(2063392794u))
			{
				fileStream.Close();
				return Module1.rm<string>(2097190856u);
			}
			header.prb = BitConverter.ToInt32(buffer, Module1.rg<int>(3864803620u));
			if (header.prb != Module1.ri<int>(1589104036u))
			{
				fileStream.Close();
				return Module1.re<string>(3799557778u);
			}
			// magic is not validated; it serves only as part of the descrambling seed.
			int magic = BitConverter.ToInt32(buffer, Module1.rg<int>(2808903993u));
			header.qjb = BitConverter.ToInt32(buffer, Module1.rk<int>(1377747119u));
			// qjb is the section count; it sizes the table buffer here and bounds both section
			// loops.
			length = Module1.re<int>(2262645726u) * header.qjb;
			buffer = new byte[length];
			fileStream.Read(buffer, Module1.rm<int>(106970207u), length);
			fileStream.Close();
			if (header.kn == Module1.rm<int>(114675145u))
			{
				int key = Module1.rk<int>(1603481160u);
				int words = buffer.Length / Module1.ri<int>(2384777743u);
				// Each pass handles one 4-byte word of the table, at index times the word stride.
				for (int index = Module1.re<int>(4230823357u); index < words * Module1.rk<int>(1956206548u); index += Module1.rg<int>(2338586863u))
				{
					int wordOffset = index * Module1.rm<int>(2917226070u);
					int value = BitConverter.ToInt32(buffer, wordOffset);
					int seed = magic ^ key;
					int rightShift = Module1.ri<int>(2317033491u) - index;
					int maskShift = Module1.rg<int>(2393531281u) - index;
					// Because & binds tighter than |, only the right-shifted part of seed is
					// masked before it is ORed with the left-shifted part. Both shift amounts
					// depend on index, so each word is XORed with a different key.
					int high = seed << (index & Module1.ri<int>(2598016080u));
					int low = seed >> (rightShift & Module1.ri<int>(2598016080u));
					int mask = Module1.ri<int>(2866239243u) >> (maskShift & Module1.rm<int>(1044569423u));
					byte[] bytes = BitConverter.GetBytes(value ^ (high | low & mask));
					// Copies the XORed bytes from BitConverter.GetBytes back over the original
					// word, so buffer is decoded in place.
					for (int i = Module1.ri<int>(2892308864u); i < Module1.rg<int>(3864803620u); i += Module1.rg<int>(2338586863u))
					{
						buffer[wordOffset + i] = bytes[i];
					}
				}
			}
			int position = Module1.ri<int>(2892308864u);
			for (int index = Module1.rm<int>(106970207u); index < header.qjb; index += Module1.re<int>(3238104403u))
			{
				FileSection section = new FileSection();
				// Kind and SectionId are read from the same four bytes, so they always hold the
				// same number.
				section.Kind = (SectionKind)BitConverter.ToInt32(buffer, position);
				section.SectionId = BitConverter.ToInt32(buffer, position);
				section.segmentCount = BitConverter.ToInt32(buffer, position + Module1.rm<int>(3082194007u));
				section.segmentOffset = BitConverter.ToInt32(buffer, position + Module1.rk<int>(2322386025u));
				section.segmentSize = BitConverter.ToInt32(buffer, position + Module1.rm<int>(1273347634u));
				sections.Add(section);
				position += Module1.rk<int>(1377747119u);
			}
			// Finding extended sections changes only the returned string; parsing goes on either
			// way.
			hasExtendedSections = ContainsExtendedSections();
			result = hasExtendedSections ? Module1.rk<string>(2907345995u) : string.Empty;
			// The file is read again in full because section and segment offsets index data
			// directly as file positions.
			data = File.ReadAllBytes(file.FullName);
			// ECB gets a first value here; ReadHeaderBlock replaces it if a header block is read.
			ECB = data.Length - Module1.rg<int>(2338586863u);
			ParseSections();
		}
		catch (Exception)
		{
			fileStream.Close();
			// The stream may already be closed at this point, which does no harm to FileStream;
			// the exception is rethrown unchanged.
			throw;
		}
		return result;
	}

	private void ParseSections()
	{
		// Sections are read in table order, and the two registry kinds take a separate path.
		// Linking waits until every section is read, because groups come from the header block and
		// materials can lie in any section.
		for (int i = Module1.re<int>(4230823357u); i < header.qjb; i += Module1.rk<int>(1120687710u))
		{
			FileSection section = sections[i];
			if ((int)section.Kind == Module1.rm<int>(1741788560u) || (int)section.Kind == Module1.rk<int>(1883459836u))
			{
				ReadRegistry(section);
			}
			else
			{
				ReadSegments(section);
			}
		}
		LinkGroups();
		LinkMaterials();
	}

	/// <summary>
	/// Returns at the first kind that decides the check. Kinds in the first range count only when
	/// they match one of its listed values. Higher kinds are sorted by their offset from a base
	/// value, and secondary kinds count only while iwA is off.
	/// </summary>
	private bool ContainsExtendedSections()
	{
		foreach (FileSection item in sections)
		{
			int kind = (int)item.Kind;
			if (kind <= Module1.rm<int>(2587290196u))
			{
				// The unsigned cast turns the subtraction into a range test: a kind below the base
				// wraps to a huge value and fails.
				if (kind == Module1.ri<int>(535212747u) || kind == Module1.rk<int>(3247004588u) || (uint)(kind - Module1.rm<int>(491656272u)) <= (uint)Module1.rg<int>(2338586863u))
				{
					return Module1.rm<int>(1108379697u) != 0;
				}
				continue;
			}
			bool secondary;
			if (kind <= Module1.rg<int>(3822699218u))
			{
				int delta = kind - Module1.re<int>(3737982890u);
				// Offsets 0, 2 and 5 decide the result at once, while 1 and 4 never count, even
				// when iwA is off.
				if (delta == 0 || delta == 2 || delta == 5)
				{
					return Module1.rm<int>(1108379697u) != 0;
				}
				if (delta == 1 || delta == 4)
				{
					continue;
				}
				secondary = delta == 3 || (uint)(kind - Module1.re<int>(3920807917u)) <= (uint)Module1.ri<int>(1237623350u);
			}
			else
			{
				secondary = (uint)(kind - Module1.ri<int>(1498594777u)) <= (uint)Module1.ri<int>(1237623350u) || kind == Module1.rk<int>(1247841393u);
			}
			if (secondary && !ParseFlags.iwA)
			{
				return Module1.re<int>(3238104403u) != 0;
			}
		}
		return Module1.rm<int>(106970207u) != 0;
	}

	private void LinkGroups()
	{
		foreach (MeshRecord ar in meshRecords)
		{
			// No break follows a match, so when several groups share the mesh's Hh, the last one's
			// four fields remain.
			foreach (ObjectGroup item in objectGroups)
			{
				if (ar.Hh == item.sV.GuA)
				{
					ar.u2 = item.u2;
					ar.xc = item.xc;
					ar.wIA = item.wIA;
					ar.deb = item.deb;
				}
			}
			// Lights are attached only under the same flag condition that lets ReadRecords read
			// light records at all.
			if (!ParseFlags.KkC)
			{
				LinkLights(ar);
			}
			LinkNamedRecords(ar);
		}
	}

	private void LinkLights(MeshRecord b)
	{
		foreach (LightRecord2 item in lightRecords)
		{
			// A matching light gets the mesh as its parent zF, and DYc is set from a Module1
			// value.
			if (item.eus == b.Hh)
			{
				item.zF = b;
				item.DYc = Module1.rm<int>(1108379697u) != 0;
			}
		}
	}

	private void LinkNamedRecords(MeshRecord b)
	{
		foreach (NamedRecord2 item in namedRecords)
		{
			// Null or empty etf values are skipped, so unnamed records are never attached to a
			// mesh whose Hh is empty.
			if (item.etf != null && item.etf != "" && item.etf == b.Hh)
			{
				item.zF = b;
				item.DYc = Module1.ri<int>(1237623350u) != 0;
			}
		}
	}

	private void ReadRegistry(FileSection b)
	{
		// Entries begin after a block whose size depends on segmentCount and end at segmentOffset
		// plus segmentSize. Each entry holds a data offset and a length.
		int position = b.segmentOffset + b.segmentCount * Module1.rk<int>(3890263817u);
		int end = b.segmentOffset + b.segmentSize;
		List<int> list = new List<int>();
		while (position < end)
		{
			int num2 = BitConverter.ToInt32(data, position);
			int length = BitConverter.ToInt32(data, position + Module1.re<int>(3531082748u));
			// A repeated offset is skipped, so only its first entry is read. Only one of the two
			// registry kinds produces TextureRef items; the other is walked but stores nothing.
			if (!list.Contains(num2))
			{
				list.Add(num2);
				if ((int)b.Kind == Module1.rm<int>(1741788560u))
				{
					TextureRef item = new TextureRef(ArrayCutter.tV(data, num2, length), position + num2, this);
					textureRefs.Add(item);
				}
			}
			position += Module1.rg<int>(2808903993u);
		}
	}

	private void ReadSegments(FileSection b)
	{
		// num walks the segment headers at a fixed stride. Each header's cuh gives the start of
		// that segment's records, and qqA gives their count.
		int num = b.segmentOffset;
		int index = Module1.rg<int>(2951641569u);
		while (index < b.segmentCount)
		{
			SegmentRecord item = default(SegmentRecord);
			item.cug = BitConverter.ToInt32(data, num);
			item.qqA = BitConverter.ToInt32(data, num + Module1.re<int>(3531082748u));
			item.cuh = BitConverter.ToInt32(data, num + Module1.rg<int>(2808903993u));
			item.W3 = BitConverter.ToInt32(data, num + Module1.rg<int>(640368144u));
			num += Module1.rm<int>(1273347634u);
			// ReadRecords receives a copy of the record cursor, so reading records never moves the
			// header cursor.
			int num2 = item.cuh;
			ReadRecords(b, item, ref num2);
			// SegmentRecord is a struct, so the value stored here is the one filled from the
			// header.
			b.segments.Add(item);
			index += Module1.rk<int>(1120687710u);
		}
	}

	private void ReadRecords(FileSection b, SegmentRecord c, ref int d)
	{
		try
		{
			// Kinds up to the first bound are matched by equality, and the rest by their offset
			// from a base. Each reader returns the cursor just past the record it read, which
			// chains qqA records together; unmatched kinds are skipped without reading.
			int kind = (int)b.Kind;
			if (kind <= Module1.ri<int>(4141079635u))
			{
				if (kind == Module1.rg<int>(1253422850u))
				{
					for (int i = Module1.rk<int>(3762804008u); i < c.qqA; i += Module1.rk<int>(1120687710u))
					{
						d = ReadMeshRecord(d);
					}
				}
				else if (kind == Module1.ri<int>(1635735588u))
				{
					for (int i = Module1.rg<int>(2951641569u); i < c.qqA; i += Module1.rk<int>(1120687710u))
					{
						d = ReadObjectRecord(d);
					}
				}
				else if (kind == Module1.rm<int>(491656272u))
				{
					for (int i = Module1.re<int>(4230823357u); i < c.qqA; i += Module1.rg<int>(2338586863u))
					{
						d = ReadNamedRecord(d);
					}
				}
				return;
			}
			if (kind == Module1.re<int>(1490456590u))
			{
				for (int i = Module1.ri<int>(2892308864u); i < c.qqA; i += Module1.rk<int>(1120687710u))
				{
					d = ReadPropRecord(d);
				}
				return;
			}
			switch (kind - Module1.rm<int>(3183351670u))
			{
			case 0:
			{
				if (ParseFlags.KkC)
				{
					return;
				}
				for (int j = Module1.rm<int>(106970207u); j < c.qqA; j += Module1.re<int>(3238104403u))
				{
					d = ReadLightRecord(d);
				}
				break;
			}
			case 3:
			{
				for (int k = Module1.rk<int>(3762804008u); k < c.qqA; k += Module1.re<int>(3238104403u))
				{
					d = ReadMaterial(d);
				}
				break;
			}
			case 5:
				// One header block is read regardless of qqA.
				d = ReadHeaderBlock(d);
				break;
			case 6:
			{
				for (int l = Module1.rk<int>(3762804008u); l < c.qqA; l += Module1.re<int>(3238104403u))
				{
					// Records of this kind, and of case 7, are skipped by a fixed size each and
					// not stored.
					d += Module1.ri<int>(875035545u);
				}
				break;
			}
			case 7:
			{
				for (int m = Module1.rk<int>(3762804008u); m < c.qqA; m += Module1.ri<int>(1237623350u))
				{
					d += Module1.rk<int>(2322386025u);
				}
				break;
			}
			case 9:
				if (!ParseFlags.iwA)
				{
					// ReadGuidRecords reads all qqA entries itself, so there is no loop here.
					d = ReadGuidRecords(c, d);
				}
				break;
			case 12:
			{
				if (ParseFlags.iwA)
				{
					return;
				}
				for (int n = Module1.rm<int>(106970207u); n < c.qqA; n += Module1.rm<int>(1108379697u))
				{
					d = ReadShapeRecord(d);
				}
				break;
			}
			case 13:
			{
				if (ParseFlags.iwA)
				{
					return;
				}
				for (int o = Module1.re<int>(4230823357u); o < c.qqA; o += Module1.ri<int>(1237623350u))
				{
					d = ReadSubRecord(d);
				}
				break;
			}
			}
		}
		catch (Exception)
		{
			// Any failure is logged with the section kind and then ignored. Records already added
			// from the segment stay in the lists, and parsing goes on with the next segment.
			logger.Info("DSIData", (int)b.Kind);
		}
	}

	private int ReadSubRecord(int b)
	{
		// The stored position is sL plus the cursor, placing each record relative to this parser's
		// own base.
		SubRecord item = new SubRecord(ArrayCutter.tV(data, b, Module1.rg<int>(1753004366u)), sL + b, this);
		subRecords.Add(item);
		b += Module1.rg<int>(1753004366u);
		return b;
	}

	private int ReadGuidRecords(SegmentRecord b, int c)
	{
		// Entries are laid out as a table at c. Each holds a GUID, an offset relative to c, and a
		// length pointing to the record payload.
		int num = b.W3;
		int position = c;
		int index = Module1.ri<int>(2892308864u);
		while (index < b.qqA)
		{
			// The Guid constructor throws unless this slice is exactly 16 bytes; ReadRecords would
			// then log and drop the rest of the segment.
			Guid uniqueID = new Guid(ArrayCutter.tV(data, position, Module1.re<int>(4151559992u)));
			int num2 = BitConverter.ToInt32(data, position + Module1.rm<int>(1273347634u)) + c;
			int length = BitConverter.ToInt32(data, position + Module1.rg<int>(248588510u));
			GuidRecord2 item = new GuidRecord2(ArrayCutter.tV(data, num2, length), sL + num2, this)
			{
				KTA = uniqueID
			};
			guidRecords.Add(item);
			position += Module1.re<int>(1490456590u);
			index += Module1.rg<int>(2338586863u);
		}
		// The cursor advances by the segment's W3 span, not by how far the entry table reached.
		c += num;
		return c;
	}

	private int ReadObjectRecord(int b)
	{
		// An object record stores its own total length inside its header, and that length sets
		// both the slice and the next cursor.
		int num = BitConverter.ToInt32(data, b + Module1.rm<int>(3087994941u));
		ObjectRecord item = new ObjectRecord((SceneryObjectType)Module1.rk<int>(192095691u), ArrayCutter.tV(data, b, num), sL + b, this);
		objectRecords.Add(item);
		return b + num;
	}

	private void LinkMaterials()
	{
		foreach (ObjectRecord item in objectRecords)
		{
			foreach (LIB material in materialRefs)
			{
				// An object matches a material only when both eue and euf are equal.
				if (item.eue != material.eue || item.euf != material.euf)
				{
					continue;
				}
				foreach (RecordBase2 pU in material.PU)
				{
					// JJB is set when any jBe child of the material carries markerGuid. The break
					// ends the child loop, and the check below ends the material loop, so the
					// first match settles the object.
					if (pU is jBe && ((jBe)pU).ktB == markerGuid)
					{
						item.JJB = Module1.re<int>(3238104403u) != 0;
						break;
					}
				}
				if (item.JJB)
				{
					break;
				}
			}
		}
	}

	private int ReadShapeRecord(int b)
	{
		// The slice length and the cursor step come from different Module1 values, so the stride
		// can differ from the bytes handed to ShapeRecord.
		ShapeRecord item = new ShapeRecord(ArrayCutter.tV(data, b, Module1.rg<int>(248588510u)), sL + b, this);
		shapeRecords.Add(item);
		b += Module1.re<int>(2262645726u);
		return b;
	}

	private int ReadMeshRecord(int b)
	{
		int num = BitConverter.ToInt32(data, b + Module1.rm<int>(3087994941u));
		MeshRecord item = new MeshRecord(ArrayCutter.tV(data, b, num), sL + b, this);
		meshRecords.Add(item);
		return b + num;
	}

	private int ReadPropRecord(int b)
	{
		// Prop, mesh, light and named records all read their own length from a field in their
		// header; only the field's position differs by type.
		int num = BitConverter.ToInt32(data, b + Module1.re<int>(3024389423u));
		PropRecord item = new PropRecord(ArrayCutter.tV(data, b, num), sL + b, this);
		propRecords.Add(item);
		return b + num;
	}

	private int ReadMaterial(int b)
	{
		int type = BitConverter.ToInt16(data, b);
		int length = BitConverter.ToInt16(data, b + Module1.ri<int>(4229385818u));
		// The three excluded types create no LIB, but the cursor still moves past them by their
		// own length.
		if (type != Module1.rk<int>(1956206548u) && type != Module1.ri<int>(3277661676u) && type != Module1.rm<int>(1993770507u))
		{
			int position = b + length;
			// An optional extension may follow the base record if enough bytes remain. It starts
			// with one of two markers, then holds a size field, and may end with a trailer whose
			// length is read only after a second marker.
			if (data.Length - position > Module1.rk<int>(1120687710u))
			{
				int marker = BitConverter.ToInt16(data, position);
				if (marker == Module1.re<int>(2149591042u) || marker == Module1.rm<int>(108874211u))
				{
					position += Module1.re<int>(3531082748u);
					int extra = BitConverter.ToInt16(data, position + Module1.rg<int>(2552693227u));
					position += extra;
					// If the extension would run past the end of data, the base length is returned
					// and no LIB is created.
					if (position > data.Length)
					{
						return b + length;
					}
					int next = BitConverter.ToInt16(data, position);
					int trailer = Module1.rg<int>(2951641569u);
					if (next == Module1.rg<int>(3889716896u) || next == Module1.rm<int>(4073905633u))
					{
						trailer = BitConverter.ToInt16(data, position + Module1.re<int>(3024389423u));
					}
					// The recorded length grows by the marker header, the extension and the
					// trailer, so the LIB slice covers all of them.
					length += Module1.rm<int>(2917226070u) + extra + trailer;
				}
			}
			LIB material = new LIB(type, ArrayCutter.tV(data, b, length), sL + b, this);
			materialRefs.Add(material);
		}
		return b + length;
	}

	private int ReadHeaderBlock(int b)
	{
		// The block is handed the rest of the file from b, less a Module1 value, and ECB records
		// that length.
		ECB = data.Length - Module1.rm<int>(1108379697u) - b;
		byte[] blockData = ArrayCutter.tV(data, b, ECB);
		HeaderBlock block = new HeaderBlock(blockData);
		headerBlocks.Add(block);
		// objectGroups is replaced rather than added to, so only the last header block's groups
		// reach LinkGroups.
		objectGroups = block.ete;
		foreach (ObjectGroup item in objectGroups)
		{
			item.Kud = file;
		}
		// The cursor moves by the size the block reports in BTC, not by the length of the slice.
		return b + block.BTC;
	}

	private int ReadLightRecord(int b)
	{
		int num = BitConverter.ToInt32(data, b + Module1.ri<int>(4229385818u));
		LightRecord2 item = new LightRecord2(ArrayCutter.tV(data, b, num), sL + b, this);
		lightRecords.Add(item);
		return b + num;
	}

	private int ReadNamedRecord(int b)
	{
		int num = BitConverter.ToInt32(data, b + Module1.re<int>(3024389423u));
		NamedRecord2 item = new NamedRecord2(ArrayCutter.tV(data, b, num), sL + b, this);
		namedRecords.Add(item);
		return b + num;
	}

	protected override void Te(bool disposing)
	{
		// While J2 is false and disposing is true, the record lists and the file buffer are
		// released; base.Te runs in every case.
		if (!J2)
		{
			if (disposing)
			{
				shapeRecords = null;
				data = null;
				meshRecords = null;
				propRecords = null;
				objectRecords = null;
				namedRecords = null;
				lightRecords = null;
				materialRefs = null;
				guidRecords = null;
				textureRefs = null;
				animationRecords = null;
				unknownRecordsA = null;
				unknownRecordsB = null;
				unknownRecordsC = null;
				headerBlocks = null;
				unknownRecordsD = null;
			}
		}
		base.Te(disposing);
	}
}
