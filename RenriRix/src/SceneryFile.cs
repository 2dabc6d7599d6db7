/*
 * Parses a scenery file in two passes. Parse reads a fixed-size header and checks its version
 * fields. It then reads the section table, descrambles it for one header variant, and builds a
 * SceneryFileSection per record. Only if ContainsSupportedSections finds a kind of interest does
 * it load the whole file into data and call ParseSections. ParseSections dispatches each section
 * to ParseGroupSection or ParseEntries, which fill the public lists through Read* helpers that
 * each return the position after the record they consumed. Afterwards LinkSegments attaches
 * group-block links, textures and faces to segments, and MarkItems flags items. The static yTB
 * flags set at the start of Parse decide which kinds are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal class SceneryFile : SceneryObject
{
	private readonly FileInfo file;

	private byte[] data;

	private ILC header;

	/// <summary>
	/// Result of ContainsSupportedSections; when false, Parse returns before the full file is read,
	/// so every list stays empty.
	/// </summary>
	private bool supportedSectionsFound;

	/// <summary>
	/// Replaced by ReadGroupBlock with the entries of the group block it reads; LinkSegments copies
	/// fields from these onto matching segments.
	/// </summary>
	private List<flA> linkedEntries = new List<flA>();

	/// <summary>
	/// One entry per section-table record in table order; ParseSections indexes it up to
	/// header.nYA, so both counts must agree.
	/// </summary>
	private readonly List<SceneryFileSection> sections = new List<SceneryFileSection>();

	public List<hdb> handleList = new List<hdb>();

	public List<iu> segmentList = new List<iu>();

	public List<zBc> pieceList = new List<zBc>();

	public List<iy> itemList = new List<iy>();

	public List<Ccd> faceList = new List<Ccd>();

	public List<rfb> textureList = new List<rfb>();

	public List<H5D> wideList = new List<H5D>();

	public List<a7C> guidList = new List<a7C>();

	public List<qNb> groupEntryList = new List<qNb>();

	public List<t1b> unusedList = new List<t1b>();

	public List<QXB> subObjectList = new List<QXB>();

	public List<TtB> blockList = new List<TtB>();

	public List<k3D> chunkList = new List<k3D>();

	public List<kbb> refList = new List<kbb>();

	public List<YSb> groupBlockList = new List<YSb>();

	public List<oxA> extraList = new List<oxA>();

	/// <summary>
	/// The GUID that MarkItems looks for in HmD children of wide records.
	/// </summary>
	private readonly Guid markerGuid = new Guid(Module1.ur<string>(3196506914u));

	public SceneryFile(FileInfo file)
	{
		this.file = file;
		Qt = (SceneryObjectType)Module1.va<int>(3181611362u);
	}

	public string Parse()
	{
		// These static flags are read later by ContainsSupportedSections, ParseRecords and
		// LinkSegments, so each parse sets them before any section is examined.
		yTB.eua = Module1.up<int>(2362349756u) != 0;
		yTB.anC = Module1.vl<int>(1167945808u) != 0;
		FileStream fileStream = File.OpenRead(file.FullName);
		try
		{
			int size = Module1.va<int>(3524124156u);
			byte[] buffer = new byte[size];
			fileStream.Read(buffer, Module1.us<int>(2499913439u), size);
			header.uL = BitConverter.ToInt16(buffer, Module1.va<int>(3278128400u));
			// Rejections are reported by returning a message string rather than throwing; an empty
			// return means the file was accepted or held nothing supported.
			if (header.uL != Module1.va<int>(714517241u) && header.uL != Module1.us<int>(1460579959u))
			{
				return Module1.vl<string>(3253288875u);
			}
			header.kQA = BitConverter.ToInt16(buffer, Module1.up<int>(4241714944u));
			if (header.kQA != Module1.va<int>(2127530768u) && header.kQA != Module1.va<int>(2181085455u))
			{
				return Module1.va<string>(3683264775u);
			}
			header.jEd = BitConverter.ToInt32(buffer, Module1.us<int>(2450594218u));
			if (header.jEd != Module1.us<int>(1528570403u))
			{
				return Module1.up<string>(3389303415u);
			}
			int key = BitConverter.ToInt32(buffer, Module1.va<int>(3706565896u));
			header.nYA = BitConverter.ToInt32(buffer, Module1.va<int>(3782491269u));
			// The product is computed in long so a large nYA cannot overflow int before the
			// comparison; a negative count is rejected outright.
			if (header.nYA < 0 || (long)Module1.va<int>(3782491269u) * header.nYA > fileStream.Length)
			{
				throw new InvalidDataException("Section table exceeds the length of the scenery file.");
			}
			size = Module1.va<int>(3782491269u) * header.nYA;
			buffer = new byte[size];
			fileStream.Read(buffer, Module1.us<int>(2499913439u), size);
			// The stream is closed once the table is in memory; the finally block closes it again
			// on every path, including the early returns.
			fileStream.Close();
			// This check and the next reject combinations of the two header fields that passed
			// individually but are not valid together.
			if (header.uL == Module1.ur<int>(985984440u) && header.kQA != Module1.up<int>(2136815951u))
			{
				return Module1.us<string>(4079802282u);
			}
			if (header.uL != Module1.us<int>(1460579959u) && header.kQA == Module1.ur<int>(3354103979u))
			{
				return Module1.us<string>(4079802282u);
			}
			// For one header variant the table is stored scrambled. Each 4-byte word is XORed with
			// key ^ salt, rotated by an amount derived from i. The decoded bytes are written back
			// in place so the loop below reads plain values.
			if (header.uL == Module1.up<int>(1756347474u))
			{
				int salt = Module1.us<int>(2925115205u);
				int recordCount = buffer.Length / Module1.va<int>(3782491269u);
				for (int i = Module1.up<int>(3210123562u); i < recordCount * Module1.va<int>(3920784644u); i += Module1.us<int>(3246113905u))
				{
					int position = i * Module1.ur<int>(1344413955u);
					int value = BitConverter.ToInt32(buffer, position);
					int seed = key ^ salt;
					int rightShift = Module1.us<int>(2259729485u) - i;
					int maskShift = Module1.va<int>(3246351392u) - i;
					int high = seed << (i & Module1.vl<int>(643311190u));
					int low = seed >> (rightShift & Module1.va<int>(3246351392u));
					int mask = Module1.ur<int>(3072746377u) >> (maskShift & Module1.us<int>(951781135u));
					// Operator precedence makes this high | (low & mask), so only the
					// right-shifted part is masked.
					int rotated = high | low & mask;
					byte[] decoded = BitConverter.GetBytes(value ^ rotated);
					for (int j = Module1.va<int>(3278128400u); j < Module1.va<int>(3760120583u); j += Module1.vl<int>(1167945808u))
					{
						buffer[position + j] = decoded[j];
					}
				}
			}
			int offset = Module1.ur<int>(3775572320u);
			for (int i = Module1.ur<int>(3775572320u); i < header.nYA; i += Module1.up<int>(2362349756u))
			{
				// Kind and Value are read from the same four bytes, so they always hold the same
				// number, one typed as lQC and one as int.
				SceneryFileSection section = new SceneryFileSection
				{
					Kind = (lQC)BitConverter.ToInt32(buffer, offset),
					Value = BitConverter.ToInt32(buffer, offset),
					count = BitConverter.ToInt32(buffer, offset + Module1.va<int>(3706565896u)),
					offset = BitConverter.ToInt32(buffer, offset + Module1.ur<int>(3496061167u)),
					length = BitConverter.ToInt32(buffer, offset + Module1.ur<int>(209715087u))
				};
				sections.Add(section);
				offset += Module1.ur<int>(893644313u);
			}
			// When no section kind is handled, Parse succeeds with an empty result without reading
			// the rest of the file.
			supportedSectionsFound = ContainsSupportedSections();
			if (!supportedSectionsFound)
			{
				return string.Empty;
			}
			// The whole file is read again, so the offsets stored in the section table index data
			// directly.
			data = File.ReadAllBytes(file.FullName);
			// baC is one less than the file length while sections parse and the full length
			// afterwards; ReadGroupBlock also overwrites it in between.
			baC = data.Length - Module1.us<int>(3246113905u);
			ParseSections();
			baC = data.Length;
			return string.Empty;
		}
		finally
		{
			fileStream.Close();
		}
	}

	/// <summary>
	/// Scans sections in order and returns at the first kind that matches one of the listed groups.
	/// Kinds in the dependsOnOption group count only while yTB.anC is false. The value after the
	/// loop applies when no section matches.
	/// </summary>
	private bool ContainsSupportedSections()
	{
		foreach (SceneryFileSection section in sections)
		{
			int kind = (int)section.Kind;
			if (kind <= Module1.up<int>(2829655085u))
			{
				// (uint)(kind - a) <= (uint)b is a one-comparison range test for a <= kind <= a +
				// b; a kind below a wraps to a large unsigned value and fails.
				if (kind == Module1.va<int>(246695913u) || kind == Module1.us<int>(3805644707u) || (uint)(kind - Module1.ur<int>(3839814879u)) <= (uint)Module1.us<int>(3246113905u))
				{
					return Module1.up<int>(2362349756u) != 0;
				}
				continue;
			}
			bool dependsOnOption;
			if (kind <= Module1.ur<int>(2726519197u))
			{
				// Switching on kind minus a base lets cases 0 to 5 cover six consecutive kinds;
				// anything outside that window falls to the default range test.
				switch (kind - Module1.vl<int>(1059592532u))
				{
				case 0:
				case 2:
				case 5:
					return Module1.up<int>(2362349756u) != 0;
				case 1:
				case 4:
					continue;
				case 3:
					dependsOnOption = true;
					break;
				default:
					dependsOnOption = (uint)(kind - Module1.vl<int>(2306551190u)) <= (uint)Module1.ur<int>(2325679322u);
					break;
				}
			}
			else
			{
				dependsOnOption = (uint)(kind - Module1.up<int>(454935435u)) <= (uint)Module1.ur<int>(2325679322u) || kind == Module1.vl<int>(1884555369u);
			}
			if (dependsOnOption && !yTB.anC)
			{
				return Module1.up<int>(2362349756u) != 0;
			}
		}
		return Module1.up<int>(3210123562u) != 0;
	}

	/// <summary>
	/// Linking runs only after every section is parsed, because segments, textures, faces, wide
	/// records and group-block entries can come from different sections.
	/// </summary>
	private void ParseSections()
	{
		for (int i = Module1.va<int>(3278128400u); i < header.nYA; i += Module1.us<int>(3246113905u))
		{
			SceneryFileSection section = sections[i];
			// Two kinds are group sections laid out as offset and size pairs; every other kind is
			// treated as a list of entries.
			if ((int)section.Kind == Module1.up<int>(1187823256u) || (int)section.Kind == Module1.us<int>(3666316277u))
			{
				ParseGroupSection(section);
			}
			else
			{
				ParseEntries(section);
			}
		}
		LinkSegments();
		MarkItems();
	}

	/// <summary>
	/// Each segment takes four fields from every linked entry whose Sb.cxA equals its eqp; if
	/// several match, the last in linkedEntries wins. Texture linking is skipped when yTB.eua is
	/// set, which is also when ParseRecords reads no textures.
	/// </summary>
	private void LinkSegments()
	{
		foreach (iu segment in segmentList)
		{
			foreach (flA entry in linkedEntries)
			{
				if (segment.eqp == entry.Sb.cxA)
				{
					segment.VK = entry.VK;
					segment.Nv = entry.Nv;
					segment.tMA = entry.tMA;
					segment.Eg = entry.Eg;
				}
			}
			if (!yTB.eua)
			{
				LinkTextures(segment);
			}
			LinkFaces(segment);
		}
	}

	private void LinkTextures(iu segment)
	{
		foreach (rfb texture in textureList)
		{
			if (texture.OeA == segment.eqp)
			{
				texture.UI = segment;
				texture.erv = Module1.vl<int>(1167945808u) != 0;
			}
		}
	}

	private void LinkFaces(iu segment)
	{
		foreach (Ccd face in faceList)
		{
			// Faces with a null or empty OeA are never attached, even to a segment whose eqp is
			// empty.
			if (!string.IsNullOrEmpty(face.OeA) && face.OeA == segment.eqp)
			{
				face.UI = segment;
				face.ere = Module1.up<int>(2362349756u) != 0;
			}
		}
	}

	/// <summary>
	/// Skips count fixed-size headers at the section start, then walks offset and size pairs until
	/// offset + length. A repeated entry offset is skipped, so a shared entry yields one object.
	/// Only one of the two group kinds creates qNb entries; the other is walked without producing
	/// anything.
	/// </summary>
	private void ParseGroupSection(SceneryFileSection section)
	{
		int position = section.offset + section.count * Module1.va<int>(3128056675u);
		int end = section.offset + section.length;
		List<int> visitedOffsets = new List<int>();
		for (; position < end; position += Module1.us<int>(1978855543u))
		{
			int entryOffset = BitConverter.ToInt32(data, position);
			int entrySize = BitConverter.ToInt32(data, position + Module1.up<int>(3948083319u));
			if (visitedOffsets.Contains(entryOffset))
			{
				continue;
			}
			visitedOffsets.Add(entryOffset);
			if ((int)section.Kind == Module1.us<int>(2259729485u))
			{
				CheckRange(entryOffset, entrySize);
				qNb groupEntry = new qNb(DIb.bjb(data, entryOffset, entrySize), fOA + entryOffset, this);
				groupEntryList.Add(groupEntry);
			}
		}
	}

	/// <summary>
	/// Reads count fixed-size entry headers from section.offset: Qn gives where the records start,
	/// muB how many there are and ct a length. Records are read from a copy of Qn, so the header
	/// position advances by the fixed stride whatever the record sizes are.
	/// </summary>
	private void ParseEntries(SceneryFileSection section)
	{
		int position = section.offset;
		for (int i = Module1.us<int>(2499913439u); i < section.count; i += Module1.us<int>(3246113905u))
		{
			jk entry = default(jk);
			entry.xrb = BitConverter.ToInt32(data, position);
			entry.muB = BitConverter.ToInt32(data, position + Module1.va<int>(3760120583u));
			entry.Qn = BitConverter.ToInt32(data, position + Module1.up<int>(3388869202u));
			entry.ct = BitConverter.ToInt32(data, position + Module1.us<int>(690143646u));
			position += Module1.va<int>(3128056675u);
			int recordPosition = entry.Qn;
			ParseRecords(section, entry, ref recordPosition);
			section.items.Add(entry);
		}
	}

	/// <summary>
	/// Calls the reader for the section kind muB times, passing position through each call so
	/// records are read back to back. Two kinds only advance position by a fixed stride. Kinds
	/// without a case are ignored, and several cases do nothing when yTB.eua or yTB.anC is set.
	/// </summary>
	private void ParseRecords(SceneryFileSection section, jk entry, ref int position)
	{
		int kind = (int)section.Kind;
		if (kind <= Module1.up<int>(769161774u))
		{
			if (kind == Module1.us<int>(3985902220u))
			{
				for (int i = Module1.va<int>(3278128400u); i < entry.muB; i += Module1.ur<int>(2325679322u))
				{
					position = ReadSegment(position);
				}
			}
			else if (kind == Module1.ur<int>(4220422300u))
			{
				for (int i = Module1.vl<int>(3751199270u); i < entry.muB; i += Module1.va<int>(3181611362u))
				{
					position = ReadItem(position);
				}
			}
			return;
		}
		if (kind == Module1.ur<int>(3839814879u))
		{
			for (int i = Module1.vl<int>(3751199270u); i < entry.muB; i += Module1.va<int>(3181611362u))
			{
				position = ReadFace(position);
			}
			return;
		}
		if (kind == Module1.vl<int>(2290397137u))
		{
			for (int i = Module1.ur<int>(3775572320u); i < entry.muB; i += Module1.us<int>(3246113905u))
			{
				position = ReadPiece(position);
			}
			return;
		}
		switch (kind - Module1.va<int>(2871468583u))
		{
		case 0:
			if (yTB.eua)
			{
				break;
			}
			for (int i = Module1.ur<int>(3775572320u); i < entry.muB; i += Module1.ur<int>(2325679322u))
			{
				position = ReadTexture(position);
			}
			break;
		case 3:
			for (int i = Module1.us<int>(2499913439u); i < entry.muB; i += Module1.up<int>(2362349756u))
			{
				position = ReadWideRecord(position);
			}
			break;
		case 5:
			// A group block is read once per entry, not muB times.
			position = ReadGroupBlock(position);
			break;
		case 6:
			for (int i = Module1.va<int>(3278128400u); i < entry.muB; i += Module1.va<int>(3181611362u))
			{
				position = position + Module1.ur<int>(3496061167u);
			}
			break;
		case 7:
			for (int i = Module1.up<int>(3210123562u); i < entry.muB; i += Module1.us<int>(3246113905u))
			{
				position = position + Module1.vl<int>(1599438519u);
			}
			break;
		case 9:
			if (!yTB.anC)
			{
				position = ReadGuidEntries(entry, position);
			}
			break;
		case 12:
			if (!yTB.anC)
			{
				for (int i = Module1.ur<int>(3775572320u); i < entry.muB; i += Module1.vl<int>(1167945808u))
				{
					position = ReadHandle(position);
				}
			}
			break;
		case 13:
			if (!yTB.anC)
			{
				for (int i = Module1.va<int>(3278128400u); i < entry.muB; i += Module1.up<int>(2362349756u))
				{
					position = ReadSubObject(position);
				}
			}
			break;
		}
	}

	private int ReadSubObject(int position)
	{
		QXB subObject = new QXB(DIb.bjb(data, position, Module1.up<int>(2829655085u)), fOA + position, this);
		subObjectList.Add(subObject);
		position += Module1.us<int>(3394071568u);
		return position;
	}

	/// <summary>
	/// Reads muB index records, each a GUID followed by a record offset and size. Each record is
	/// range-checked and wrapped in an a7C tagged with that GUID. Returns position + ct, the
	/// entry's stated length, rather than the end of the last record.
	/// </summary>
	private int ReadGuidEntries(jk entry, int position)
	{
		int entryLength = entry.ct;
		int current = position;
		for (int i = Module1.up<int>(3210123562u); i < entry.muB; i += Module1.vl<int>(1167945808u))
		{
			Guid guid = new Guid(DIb.bjb(data, current, Module1.va<int>(3128056675u)));
			// Index offsets are relative to the start of the entry's records, hence + position.
			int recordOffset = BitConverter.ToInt32(data, current + Module1.ur<int>(209715087u)) + position;
			int recordSize = BitConverter.ToInt32(data, current + Module1.vl<int>(1321909841u));
			CheckRange(recordOffset, recordSize);
			a7C guidEntry = new a7C(DIb.bjb(data, recordOffset, recordSize), fOA + recordOffset, this);
			guidEntry.eqx = guid;
			guidList.Add(guidEntry);
			current += Module1.va<int>(3867229957u);
		}
		position += entryLength;
		return position;
	}

	/// <summary>
	/// Takes the record size from a field inside the record, checks the whole record lies in data,
	/// wraps it as an iy and returns the position just past it. ReadSegment, ReadPiece, ReadTexture
	/// and ReadFace work the same way, each with its own size field and type.
	/// </summary>
	private int ReadItem(int position)
	{
		int size = BitConverter.ToInt32(data, position + Module1.va<int>(2538955118u));
		CheckRange(position, size);
		iy item = new iy((SceneryObjectType)Module1.up<int>(950289897u), DIb.bjb(data, position, size), fOA + position, this);
		itemList.Add(item);
		position += size;
		return position;
	}

	/// <summary>
	/// Sets l9c on an item when a wide record with the same SK and nL has an HmD child whose agA
	/// equals markerGuid. The inner break stops at the first matching child, and the l9c check then
	/// stops scanning wide records for that item.
	/// </summary>
	private void MarkItems()
	{
		foreach (iy item in itemList)
		{
			foreach (H5D wide in wideList)
			{
				if (item.SK == wide.SK && item.nL == wide.nL)
				{
					foreach (SceneryObject child in wide.fHA)
					{
						if (child is HmD)
						{
							HmD marker = (HmD)child;
							if (marker.agA == markerGuid)
							{
								item.l9c = Module1.up<int>(2362349756u) != 0;
								break;
							}
						}
					}
					if (item.l9c)
					{
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Handles are fixed-length: the copy and the advance use constants instead of a size field
	/// read from the record.
	/// </summary>
	private int ReadHandle(int position)
	{
		hdb handle = new hdb(DIb.bjb(data, position, Module1.ur<int>(893644313u)), fOA + position, this);
		handleList.Add(handle);
		position += Module1.va<int>(3782491269u);
		return position;
	}

	private int ReadSegment(int position)
	{
		int size = BitConverter.ToInt32(data, position + Module1.us<int>(1359159205u));
		CheckRange(position, size);
		iu segment = new iu(DIb.bjb(data, position, size), fOA + position, this);
		segmentList.Add(segment);
		position += size;
		return position;
	}

	private int ReadPiece(int position)
	{
		int size = BitConverter.ToInt32(data, position + Module1.vl<int>(1684026220u));
		CheckRange(position, size);
		zBc piece = new zBc(DIb.bjb(data, position, size), fOA + position, this);
		pieceList.Add(piece);
		position += size;
		return position;
	}

	/// <summary>
	/// Reads a 2-byte id and 2-byte size, and three ids are passed over without creating an object.
	/// Otherwise a following extension with one of two ids is absorbed into this record, along with
	/// a trailer carrying one of two further ids. One H5D then spans record, extension and trailer.
	/// </summary>
	private int ReadWideRecord(int position)
	{
		int recordId = BitConverter.ToInt16(data, position);
		int size = BitConverter.ToInt16(data, position + Module1.vl<int>(1684026220u));
		if (recordId == Module1.va<int>(3920784644u) || recordId == Module1.vl<int>(2879659642u) || recordId == Module1.us<int>(2371192229u))
		{
			return position + size;
		}
		int next = position + size;
		// Guards the read of the next record's 2-byte id near the end of data.
		if (data.Length - next > Module1.us<int>(3246113905u))
		{
			int nextId = BitConverter.ToInt16(data, next);
			if (nextId == Module1.ur<int>(3139363401u) || nextId == Module1.vl<int>(2437587257u))
			{
				next += Module1.va<int>(3760120583u);
				int extraSize = BitConverter.ToInt16(data, next + Module1.vl<int>(1684026220u));
				next += extraSize;
				// If the extension would run past the end of data, no H5D is created at all and
				// position moves past the base record only.
				if (next > data.Length)
				{
					return position + size;
				}
				// int.MinValue is used when fewer than two bytes remain, so no id is read past the
				// end of data.
				int trailerId = next <= data.Length - sizeof(short) ? BitConverter.ToInt16(data, next) : int.MinValue;
				int trailerSize = Module1.up<int>(3210123562u);
				if ((trailerId == Module1.va<int>(2341749516u) || trailerId == Module1.up<int>(78705123u)) && next + Module1.vl<int>(1684026220u) <= data.Length - sizeof(short))
				{
					trailerSize = BitConverter.ToInt16(data, next + Module1.vl<int>(1684026220u));
				}
				// For example, a 20-byte record followed by an extension whose size field says 12
				// and a trailer whose size field says 8 gives size = 20 + H + 12 + 8, where H is
				// the header constant added to next above.
				size += Module1.va<int>(3760120583u) + extraSize + trailerSize;
			}
		}
		CheckRange(position, size);
		H5D wide = new H5D(recordId, DIb.bjb(data, position, size), fOA + position, this);
		wideList.Add(wide);
		return position + size;
	}

	/// <summary>
	/// The block receives everything from position to one byte before the end of data and reports
	/// in XV how much it consumed. Its crD replaces linkedEntries, so only the last block read
	/// supplies links, and each entry records the source file in ATD.
	/// </summary>
	private int ReadGroupBlock(int position)
	{
		baC = data.Length - Module1.us<int>(3246113905u) - position;
		YSb groupBlock = new YSb(DIb.bjb(data, position, baC));
		groupBlockList.Add(groupBlock);
		linkedEntries = groupBlock.crD;
		foreach (flA entry in linkedEntries)
		{
			entry.ATD = file;
		}
		return position + groupBlock.XV;
	}

	private int ReadTexture(int position)
	{
		int size = BitConverter.ToInt32(data, position + Module1.ur<int>(2703912278u));
		CheckRange(position, size);
		rfb texture = new rfb(DIb.bjb(data, position, size), fOA + position, this);
		textureList.Add(texture);
		position += size;
		return position;
	}

	private int ReadFace(int position)
	{
		int size = BitConverter.ToInt32(data, position + Module1.us<int>(1359159205u));
		CheckRange(position, size);
		Ccd face = new Ccd(DIb.bjb(data, position, size), fOA + position, this);
		faceList.Add(face);
		position += size;
		return position;
	}

	private void CheckRange(int position, int size)
	{
		// Comparing position with data.Length - size avoids the overflow that position + size
		// could hit. With 100 bytes of data and position 90, size 20 throws because 90 > 80, while
		// size 10 passes because 90 > 90 is false.
		if (position < 0 || size < 0 || position > data.Length - size)
		{
			throw new InvalidDataException("Record lies outside the scenery file.");
		}
	}

	/// <summary>
	/// When lnc is false and disposing is true, the data buffer and the public lists are set to
	/// null; sections and linkedEntries are kept, and base.Release runs in every case.
	/// </summary>
	protected override void Release(bool disposing)
	{
		if (!lnc)
		{
			if (disposing)
			{
				handleList = null;
				data = null;
				segmentList = null;
				pieceList = null;
				itemList = null;
				faceList = null;
				textureList = null;
				wideList = null;
				guidList = null;
				groupEntryList = null;
				unusedList = null;
				blockList = null;
				chunkList = null;
				refList = null;
				groupBlockList = null;
				extraList = null;
			}
		}
		base.Release(disposing);
	}
}
