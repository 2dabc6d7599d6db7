/*
 * Loads a binary scenery file in two passes. ParseFileText checks a fixed header and reads a table
 * of chunk entries, decoding the table first for one format variant. The whole file is read into
 * data only when HasRelevantChunks returns true. ProcessChunks then sends each chunk to readers
 * that cut one record out of data, add it to a public list and return the next position.
 * Afterwards sections are bound to the trailer's bindings and to links, and scenery objects are
 * flagged through marker records.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal class FileLoader : RecordBase
{
	private readonly FileInfo file;

	/// <summary>
	/// Whole file contents, loaded only after the chunk table shows a relevant chunk; every Read*
	/// method indexes into it.
	/// </summary>
	private byte[] data;

	private FileHeader header;

	private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.qa<string>(985828127u));
	/// <summary>
	/// Replaced by ReadTrailer and used later by BindSections, so it is empty until a trailer chunk
	/// is read.
	/// </summary>
	private List<SceneryBinding> bindings = new List<SceneryBinding>();
	private bool hasRelevantChunks;

	/// <summary>
	/// One entry per table row, in file order; ProcessChunks indexes it by position up to
	/// header.pA.
	/// </summary>
	private readonly List<ChunkEntry> chunks = new List<ChunkEntry>();

	public List<RecordV0> recordsV0 = new List<RecordV0>();

	public List<SectionRecord> sections = new List<SectionRecord>();

	public List<NodeRecord> nodes = new List<NodeRecord>();

	public List<SceneryObject> sceneryObjects = new List<SceneryObject>();

	public List<NamedLinkRecord> namedLinks = new List<NamedLinkRecord>();

	public List<LinkRecord> links = new List<LinkRecord>();

	public List<SceneryObjectRecord> sceneryRecords = new List<SceneryObjectRecord>();

	public List<MaterialRecord> materials = new List<MaterialRecord>();

	public List<FaceGroup> faceGroups = new List<FaceGroup>();

	public List<ExtraRecord> extraRecords = new List<ExtraRecord>();

	public List<SegmentRecord> segments = new List<SegmentRecord>();

	public List<LightRecord> lightRecords = new List<LightRecord>();

	public List<ShapeRecord> shapeRecords = new List<ShapeRecord>();

	public List<TextureRecord> textureRecords = new List<TextureRecord>();

	public List<TrailerRecord> trailers = new List<TrailerRecord>();

	public List<ScriptRecord> scriptRecords = new List<ScriptRecord>();

	/// <summary>
	/// MarkFlaggedObjects compares marker records against this value.
	/// </summary>
	private readonly Guid markerGuid = new Guid(Module1.pm<string>(3138921675u));

	public FileLoader(FileInfo file)
	{
		this.file = file;
		Pu = (SceneryObjectType)Module1.pp<int>(1754467118u);
	}

	/// <summary>
	/// Reads the binary file and fills the record lists
	/// </summary>
	/// <returns>Empty string on success, otherwise an error message</returns>
	public string ParseFileText()
	{
		// Both global flags are reset here; later they decide which record kinds are skipped.
		RuntimeFlags.KGA = Module1.pt<int>(571467510u) != 0;
		RuntimeFlags.gHd = Module1.pt<int>(571467510u) != 0;
		System.IO.FileStream fileStream = System.IO.File.OpenRead(file.FullName);

		try
		{
			int length = Module1.pm<int>(3870421258u);
			byte[] array = new byte[length];
			fileStream.Read(array, Module1.pm<int>(1541115342u), length);
			header.zXA = BitConverter.ToInt16(array, Module1.pm<int>(1541115342u));
			// Each header field has two allowed values, and any other value closes the stream and
			// returns an error message in place of throwing.
			if (header.zXA != Module1.qa<int>(2950242521u) && header.zXA != Module1.pm<int>(1518887678u))
			{
				fileStream.Close();
				return Module1.pm<string>(3502566211u);
			}
			header.hOc = BitConverter.ToInt16(array, Module1.pm<int>(2561631076u));
			if (header.hOc != Module1.pm<int>(2829328598u) && header.hOc != Module1.qa<int>(2301999599u))
			{
				fileStream.Close();
				return Module1.pu<string>(4136493662u);
			}
			header.zxA = BitConverter.ToInt32(array, Module1.qa<int>(2207028047u));
			if (header.zxA != Module1.pm<int>(3870421258u))
			{
				fileStream.Close();
				return Module1.pm<string>(3502566211u);
			}
			int key = BitConverter.ToInt32(array, Module1.pp<int>(2224921408u));
			header.pA = BitConverter.ToInt32(array, Module1.pu<int>(519919304u));
			// The product is taken as long so that a huge count cannot overflow. The table must
			// fit in the bytes left after the header, and a negative count is rejected.
			if (header.pA < 0 || (long)Module1.pu<int>(519919304u) * header.pA > fileStream.Length - fileStream.Position)
			{
				fileStream.Close();
				return Module1.pm<string>(3502566211u);
			}
			length = Module1.pu<int>(519919304u) * header.pA;
			array = new byte[length];
			fileStream.Read(array, Module1.pp<int>(387383976u), length);
			fileStream.Close();

			// Some pairings of the first two header fields are refused even though each value
			// passed its own check above.
			if (header.zXA == Module1.pu<int>(1660561813u))
			{
				if (header.hOc != Module1.pt<int>(4229230437u))
				{
					return Module1.pp<string>(2060484581u);
				}
			}
			else if (header.hOc == Module1.pm<int>(1591781659u))
			{
				return Module1.pp<string>(2060484581u);
			}

			// Only this variant has an encoded table. The table is decoded in place, one 4-byte
			// word at a time, before any entry is parsed.
			if (header.zXA == Module1.pm<int>(1518887678u))
			{
				int seed = key ^ Module1.pm<int>(1009455180u);
				int count = array.Length / Module1.pt<int>(2953265839u);
				for (int t = Module1.pt<int>(2872259328u); t < count * Module1.qa<int>(2549581770u); t += Module1.pu<int>(2728230507u))
				{
					int position = t * Module1.pu<int>(1958605862u);
					int value = BitConverter.ToInt32(array, position);
					int rightShift = Module1.pu<int>(2995041492u) - t;
					int maskShift = Module1.pm<int>(882593406u) - t;
					// The key word joins a left shift of the seed with a masked right shift, both
					// depending on t, so each word gets a different key.
					int shifted = seed << (t & Module1.pm<int>(882593406u));
					int wrapped = seed >> (rightShift & Module1.pt<int>(2425846736u));
					int mask = Module1.pt<int>(3411501105u) >> (maskShift & Module1.pt<int>(2425846736u));
					int keyWord = shifted | (wrapped & mask);
					byte[] decoded = BitConverter.GetBytes(value ^ keyWord);
					for (int n = Module1.pu<int>(1036517797u); n < Module1.pt<int>(419393605u); n += Module1.pt<int>(571467510u))
					{
						array[position + n] = decoded[n];
					}
				}
			}

			// Entries are fixed-size. fu and q6A come from the same four bytes, once as an enum
			// and once as a plain int.
			int offset = Module1.pp<int>(387383976u);
			for (int i = Module1.pu<int>(1036517797u); i < header.pA; i += Module1.pu<int>(2728230507u))
			{
				ChunkEntry chunk = new ChunkEntry
				{
					fu = (ElementKind)BitConverter.ToInt32(array, offset),
					q6A = BitConverter.ToInt32(array, offset),
					AeD = BitConverter.ToInt32(array, offset + Module1.pt<int>(4032464360u)),
					x3 = BitConverter.ToInt32(array, offset + Module1.pm<int>(1541940711u)),
					cue = BitConverter.ToInt32(array, offset + Module1.pm<int>(2488737095u))
				};
				chunks.Add(chunk);
				offset += Module1.qa<int>(2646038333u);
			}

			// When no entry decides the file is relevant, parsing ends with success and the full
			// file is never read.
			hasRelevantChunks = HasRelevantChunks();
			if (!hasRelevantChunks)
			{
				return string.Empty;
			}
			data = File.ReadAllBytes(file.FullName);
			// LnD is held one below the data length while chunks are processed and set to the full
			// length afterwards.
			LnD = data.Length - Module1.pt<int>(571467510u);
			ProcessChunks();
			LnD = data.Length;
			return string.Empty;
		}
		catch (Exception)
		{
			// The stream is closed before the exception goes on to the caller.
			fileStream.Close();
			throw;
		}
	}

	/// <summary>
	/// Entries are checked in order and the first deciding entry wins. A matching kind returns one
	/// constant. A restricted kind returns another only while gHd is false. If no entry decides, a
	/// third constant is returned.
	/// </summary>
	private bool HasRelevantChunks()
	{
		foreach (ChunkEntry current in chunks)
		{
			int kind = (int)current.fu;
			bool matches = false;
			bool restricted = false;
			if (kind <= Module1.pm<int>(1468221361u))
			{
				// The unsigned cast tests a range in one comparison: with base 10 and span 1, kind
				// 9 wraps to a huge value and fails, while 10 and 11 pass.
				matches = kind == Module1.pt<int>(1476570347u) || kind == Module1.pt<int>(2185490724u) || (uint)(kind - Module1.pp<int>(3218432955u)) <= (uint)Module1.pt<int>(571467510u);
			}
			else if (kind <= Module1.pp<int>(2974894451u))
			{
				switch (kind - Module1.qa<int>(2093070473u))
				{
				case 0:
				case 2:
				case 5:
					matches = true;
					break;
				case 1:
				case 4:
					break;
				case 3:
					restricted = true;
					break;
				default:
					restricted = (uint)(kind - Module1.pp<int>(210288824u)) <= (uint)Module1.pt<int>(571467510u);
					break;
				}
			}
			else
			{
				restricted = (uint)(kind - Module1.pm<int>(156129703u)) <= (uint)Module1.qa<int>(3160960168u) || kind == Module1.pp<int>(2025733912u);
			}
			if (matches)
			{
				return Module1.pt<int>(571467510u) != 0;
			}
			if (restricted && !RuntimeFlags.gHd)
			{
				return Module1.qa<int>(3160960168u) != 0;
			}
		}
		return Module1.pm<int>(1541115342u) != 0;
	}

	private void ProcessChunks()
	{
		for (int i = Module1.pp<int>(387383976u); i < header.pA; i += Module1.pu<int>(2728230507u))
		{
			ChunkEntry chunk = chunks[i];
			// Two chunk kinds hold face groups, found through offset and length pairs. Every other
			// kind holds item headers.
			if ((int)chunk.fu == Module1.qa<int>(2093070473u) || (int)chunk.fu == Module1.qa<int>(3200688194u))
			{
				ReadFaceGroups(chunk);
			}
			else
			{
				ReadItems(chunk);
			}
		}
		// These passes must come after every chunk is read, as they need the trailer's bindings,
		// all sections and links, and both scenery lists.
		BindSections();
		MarkFlaggedObjects();
	}

	/// <summary>
	/// Each binding whose bvd.esr equals the section's Sw copies four values into the section. If
	/// several match, the last one wins.
	/// </summary>
	private void BindSections()
	{
		foreach (SectionRecord current in sections)
		{
			foreach (SceneryBinding current2 in bindings)
			{
				if (current.Sw == current2.bvd.esr)
				{
					current.KXA = current2.KXA;
					current.kl = current2.kl;
					current.esz = current2.esw;
					current.eta = current2.esv;
				}
			}
			// Links are bound only while KGA is false, the same flag under which ReadRecords reads
			// link records.
			if (!RuntimeFlags.KGA)
			{
				LinkSection(current);
			}
			LinkNamedSection(current);
		}
	}

	private void LinkSection(SectionRecord section)
	{
		foreach (LinkRecord current in links)
		{
			if (current.tK == section.Sw)
			{
				current.iJA = section;
				current.h8 = Module1.pm<int>(1906410616u) != 0;
			}
		}
	}

	private void LinkNamedSection(SectionRecord section)
	{
		foreach (NamedLinkRecord current in namedLinks)
		{
			// Named links with a null or empty tK are never bound, even to a section with an empty
			// Sw.
			if (!string.IsNullOrEmpty(current.tK) && current.tK == section.Sw)
			{
				current.iJA = section;
				current.h8 = Module1.pu<int>(2728230507u) != 0;
			}
		}
	}

	private void ReadFaceGroups(ChunkEntry chunk)
	{
		// Pairs start after the chunk's AeD index slots and run to x3 + cue; each pair is a start
		// offset and a length.
		int offset = chunk.x3 + chunk.AeD * Module1.pm<int>(2488737095u);
		int end = chunk.x3 + chunk.cue;
		List<int> seen = new List<int>();
		while (offset < end)
		{
			int start = BitConverter.ToInt32(data, offset);
			int length = BitConverter.ToInt32(data, offset + Module1.qa<int>(2207028047u));
			// A start offset already seen is skipped, so repeated pairs give one face group. It is
			// marked as seen even when out of range.
			if (!seen.Contains(start))
			{
				seen.Add(start);
				// Only one of the two routed kinds makes face groups; the other just walks its
				// pairs.
				if ((int)chunk.fu == Module1.pm<int>(3741966045u) && IsWithinData(start, length))
				{
					FaceGroup item = new FaceGroup(ByteSlicer.rOb(data, start, length), offset + start, this);
					faceGroups.Add(item);
				}
			}
			offset += Module1.pu<int>(2703899485u);
		}
	}

	private bool IsWithinData(int start, int length)
	{
		// The sum is taken as long, so a start of int.MaxValue with length 1 gives 2^31, which
		// exceeds the array length instead of wrapping negative.
		return start >= 0 && length >= 0 && (long)start + length <= data.Length;
	}

	private void ReadItems(ChunkEntry chunk)
	{
		// AeD fixed-size item headers follow x3. Each header's x3 points to its own records, read
		// with a separate cursor.
		int offset = chunk.x3;
		for (int i = Module1.pm<int>(1541115342u); i < chunk.AeD; i += Module1.qa<int>(3160960168u))
		{
			RecordItem item = default(RecordItem);
			item.wL = BitConverter.ToInt32(data, offset);
			item.SqA = BitConverter.ToInt32(data, offset + Module1.qa<int>(2207028047u));
			item.x3 = BitConverter.ToInt32(data, offset + Module1.pm<int>(230674422u));
			item.ctx = BitConverter.ToInt32(data, offset + Module1.pp<int>(3965599905u));
			offset += Module1.pt<int>(4184538265u);
			int position = item.x3;
			ReadRecords(chunk, item, ref position);
			// The item is added even when ReadRecords stopped early on an exception.
			chunk.GSd.Add(item);
		}
	}

	private void ReadRecords(ChunkEntry chunk, RecordItem item, ref int position)
	{
		// The chunk kind picks one reader, and SqA says how many records it runs on. Each reader
		// returns the position after its record. An exception is logged with the chunk kind and
		// ends this item, but not the load.
		try
		{
			int kind = (int)chunk.fu;
			if (kind <= Module1.pm<int>(325027997u))
			{
				if (kind == Module1.pp<int>(1425151491u))
				{
					for (int i = Module1.pm<int>(1541115342u); i < item.SqA; i += Module1.pp<int>(1754467118u))
					{
						position = ReadSection(position);
					}
				}
				else if (kind == Module1.pm<int>(3595352714u))
				{
					for (int j = Module1.pt<int>(2872259328u); j < item.SqA; j += Module1.qa<int>(3160960168u))
					{
						position = ReadSceneryObject(position);
					}
				}
				else if (kind == Module1.qa<int>(464803913u))
				{
					for (int k = Module1.pp<int>(387383976u); k < item.SqA; k += Module1.pp<int>(1754467118u))
					{
						position = ReadNamedLink(position);
					}
				}
				return;
			}
			if (kind == Module1.pu<int>(468018616u))
			{
				for (int l = Module1.pu<int>(1036517797u); l < item.SqA; l += Module1.pu<int>(2728230507u))
				{
					position = ReadNode(position);
				}
				return;
			}
			switch (kind - Module1.pu<int>(1854804486u))
			{
			case 0:
				if (RuntimeFlags.KGA)
				{
					return;
				}
				for (int m = Module1.pp<int>(387383976u); m < item.SqA; m += Module1.pu<int>(2728230507u))
				{
					position = ReadLink(position);
				}
				break;
			case 3:
				for (int n = Module1.qa<int>(1105637830u); n < item.SqA; n += Module1.pu<int>(2728230507u))
				{
					position = ReadSceneryRecord(position);
				}
				break;
			case 5:
				// A trailer is read once per item, whatever SqA is.
				position = ReadTrailer(position);
				break;
			case 6:
				// These two kinds are stepped over by a fixed size per record without creating
				// objects.
				for (int o = Module1.qa<int>(1105637830u); o < item.SqA; o += Module1.pu<int>(2728230507u))
				{
					position += Module1.pm<int>(1541940711u);
				}
				break;
			case 7:
				for (int p = Module1.pp<int>(387383976u); p < item.SqA; p += Module1.pp<int>(1754467118u))
				{
					position += Module1.pt<int>(3838685433u);
				}
				break;
			case 9:
				if (RuntimeFlags.gHd)
				{
					return;
				}
				position = ReadMaterials(item, position);
				break;
			case 12:
				if (RuntimeFlags.gHd)
				{
					return;
				}
				for (int q = Module1.pu<int>(1036517797u); q < item.SqA; q += Module1.pp<int>(1754467118u))
				{
					position = ReadRecordV0(position);
				}
				break;
			case 13:
				if (RuntimeFlags.gHd)
				{
					return;
				}
				for (int r = Module1.pt<int>(2872259328u); r < item.SqA; r += Module1.qa<int>(3160960168u))
				{
					position = ReadSegment(position);
				}
				break;
			}
		}
		catch (Exception)
		{
			logger.Info(Module1.pt<string>(2371798047u), (int)chunk.fu);
		}
	}

	private int ReadSegment(int position)
	{
		// Records passed on get cpw plus the local position, so their positions are relative to
		// this loader's own cpw.
		SegmentRecord item = new SegmentRecord(ByteSlicer.rOb(data, position, Module1.pu<int>(468018616u)), cpw + position, this);
		segments.Add(item);
		position += Module1.pu<int>(468018616u);
		return position;
	}

	private int ReadMaterials(RecordItem item, int position)
	{
		// ctx is the byte size of the whole material block, used below to move past it.
		int size = item.ctx;
		int offset = position;
		for (int i = Module1.pp<int>(387383976u); i < item.SqA; i += Module1.pu<int>(2728230507u))
		{
			Guid g = new Guid(ByteSlicer.rOb(data, offset, Module1.pp<int>(910417473u)));
			// Each material's start is stored relative to the block start, so position is added to
			// it.
			int start = BitConverter.ToInt32(data, offset + Module1.pu<int>(3473524130u)) + position;
			int len = BitConverter.ToInt32(data, offset + Module1.pm<int>(1851674753u));
			MaterialRecord material = new MaterialRecord(ByteSlicer.rOb(data, start, len), cpw + start, this)
			{
				pcc = g
			};
			materials.Add(material);
			offset += Module1.pt<int>(1783186687u);
		}
		// The cursor moves by the declared block size, not by the sum of material lengths.
		position += size;
		return position;
	}

	private int ReadSceneryObject(int position)
	{
		// The record's own length sits inside its header, so the slice includes the header. A
		// length of zero leaves the cursor where it was.
		int length = BitConverter.ToInt32(data, position + Module1.pt<int>(978643610u));
		SceneryObject item = new SceneryObject(
			(SceneryObjectType)Module1.pm<int>(1759797285u), 
			ByteSlicer.rOb(data, position, length
		), cpw + position, this);
		sceneryObjects.Add(item);
		position += length;
		return position;
	}

	private void MarkFlaggedObjects()
	{
		foreach (SceneryObject current in sceneryObjects)
		{
			foreach (SceneryObjectRecord current2 in sceneryRecords)
			{
				// Only records matching on both wu and rc are checked for a marker.
				if (current.wu != current2.wu || current.rc != current2.rc)
				{
					continue;
				}
				foreach (RecordBase current3 in current2.L1b)
				{
					MarkerRecord marker = current3 as MarkerRecord;
					if (marker != null && marker.eti == markerGuid)
					{
						current.Sp = Module1.pm<int>(1906410616u) != 0;
						break;
					}
				}
				// Once the object is flagged, the remaining records are skipped.
				if (current.Sp)
				{
					break;
				}
			}
		}
	}

	private int ReadRecordV0(int position)
	{
		RecordV0 item = new RecordV0(ByteSlicer.rOb(data, position, Module1.pp<int>(550686263u)), cpw + position, this);
		recordsV0.Add(item);
		position += Module1.pp<int>(550686263u);
		return position;
	}

	private int ReadSection(int position)
	{
		// Same layout as ReadSceneryObject: the length is read from the header and covers the
		// whole record.
		int length = BitConverter.ToInt32(data, position + Module1.pt<int>(978643610u));
		SectionRecord item = new SectionRecord(ByteSlicer.rOb(data, position, length), cpw + position, this);
		sections.Add(item);
		position += length;
		return position;
	}

	private int ReadNode(int position)
	{
		// The length field sits at a different header offset than in sections and scenery objects.
		int length = BitConverter.ToInt32(data, position + Module1.pu<int>(2374641623u));
		NodeRecord item = new NodeRecord(ByteSlicer.rOb(data, position, length), cpw + position, this);
		nodes.Add(item);
		position += length;
		return position;
	}

	private int ReadSceneryRecord(int position)
	{
		int type = BitConverter.ToInt16(data, position);
		int length = BitConverter.ToInt16(data, position + Module1.qa<int>(1717016228u));
		// Records of these three types are skipped by their length and never stored.
		if (type == Module1.pt<int>(2465083228u) || type == Module1.qa<int>(3440557850u) || type == Module1.pu<int>(4173394353u))
		{
			return position + length;
		}
		int next = position + length;
		// When enough bytes remain, a following block with one of two markers is added to this
		// record.
		if (data.Length - next > Module1.pm<int>(1906410616u))
		{
			int marker = BitConverter.ToInt16(data, next);
			if (marker == Module1.pt<int>(3318346935u) || marker == Module1.pt<int>(2183540814u))
			{
				next += Module1.pp<int>(3068971053u);
				int extra = BitConverter.ToInt16(data, next + Module1.pm<int>(2561631076u));
				next += extra;
				// If the extension runs past the data, the record keeps only its base length.
				if (next > data.Length)
				{
					return position + length;
				}
				int tail = BitConverter.ToInt16(data, next);
				int tailLength = Module1.pt<int>(2872259328u);
				// The tail is counted only when it starts with one of two values; otherwise
				// tailLength stays at its initial value.
				if (tail == Module1.pu<int>(1445651516u) || tail == Module1.qa<int>(1274338430u))
				{
					tailLength = BitConverter.ToInt16(data, next + Module1.pm<int>(2561631076u));
				}
				length += Module1.pp<int>(3068971053u) + extra + tailLength;
			}
		}
		SceneryObjectRecord item = new SceneryObjectRecord(type, ByteSlicer.rOb(data, position, length), cpw + position, this);
		sceneryRecords.Add(item);
		return position + length;
	}

	private int ReadTrailer(int position)
	{
		// The trailer takes the rest of the file less a constant; its own kCA sets how far the
		// cursor moves.
		LnD = data.Length - Module1.pt<int>(571467510u) - position;
		TrailerRecord item = new TrailerRecord(ByteSlicer.rOb(data, position, LnD));
		trailers.Add(item);
		// Bindings from earlier trailers are replaced, not merged, and each new binding gets this
		// file.
		bindings = item.l2b;
		foreach (SceneryBinding current in bindings)
		{
			current.atb = file;
		}
		return position + item.kCA;
	}

	private int ReadLink(int position)
	{
		// Links and named links read their length from the same header offset.
		int length = BitConverter.ToInt32(data, position + Module1.pp<int>(835698402u));
		LinkRecord item = new LinkRecord(ByteSlicer.rOb(data, position, length), cpw + position, this);
		links.Add(item);
		position += length;
		return position;
	}

	private int ReadNamedLink(int position)
	{
		int length = BitConverter.ToInt32(data, position + Module1.pp<int>(835698402u));
		NamedLinkRecord item = new NamedLinkRecord(ByteSlicer.rOb(data, position, length), cpw + position, this);
		namedLinks.Add(item);
		position += length;
		return position;
	}

	protected override void ReleaseResources(bool disposing)
	{
		if (!TeA)
		{
			if (disposing)
			{
				// Only when not already released and called with disposing are the lists and data
				// buffer dropped; the base release always runs.
				recordsV0 = null;
				data = null;
				sections = null;
				nodes = null;
				sceneryObjects = null;
				namedLinks = null;
				links = null;
				sceneryRecords = null;
				materials = null;
				faceGroups = null;
				extraRecords = null;
				lightRecords = null;
				shapeRecords = null;
				textureRecords = null;
				trailers = null;
				scriptRecords = null;
			}
		}
		base.ReleaseResources(disposing);
	}

}
