/*
 * Reads a binary project file into typed object lists. TK checks a fixed header, reads a table of
 * section descriptors (XOR-decoding it in place for one header variant), and loads the whole file
 * into data only when HasKnownSections accepts some section kind. ParseSections then walks each
 * section, either as an offset table or as counted blocks, and slices each entry into an object
 * appended to a public list along with its absolute file offset. After parsing, library fields,
 * linked and attached objects and scenery marks are resolved by matching ids across those lists,
 * so these steps must come after every section is read. Global switches on cVd, set at the start
 * of TK, decide which section kinds are read.
 */
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Owns the file data and every parsed list; the inherited ctj is added to each entry's offset, and
/// the inherited IhB is set while parsing.
/// </summary>
internal class CcC : ho
{
	private readonly FileInfo projectFile;

	/// <summary>
	/// Whole file contents, loaded only after the section table passes HasKnownSections; every
	/// entry reader slices from it by absolute offset.
	/// </summary>
	private byte[] data;

	/// <summary>
	/// Filled in TK: NC and wac hold the accepted variant codes, aYB must equal a fixed value, and
	/// RmA is the number of section descriptors.
	/// </summary>
	private J5B header;

	/// <summary>
	/// When false, TK returns before the file body is read, so every list stays empty.
	/// </summary>
	private bool hasKnownSections;

	private readonly Logger logger;

	/// <summary>
	/// ReadLibrary replaces this with the library's own entry list; with no library block,
	/// LinkLibraryData copies nothing.
	/// </summary>
	private List<b4c> libraryEntries;

	/// <summary>
	/// Descriptors in table order; TK adds one per table record and ParseSections indexes it from 0
	/// up to header.RmA.
	/// </summary>
	private readonly List<W9B> sections;

	public List<lQB> iQb;

	public List<I6D> OCA;

	public List<uSB> muB;

	public List<hFC> cwk;

	public List<iMc> jw;

	public List<Aad> xZA;

	public List<mSc> cwl;

	public List<HUA> ayb;

	public List<Eed> ET;

	public List<jRd> eOD;

	public List<xmb> iCB;

	public List<uCB> TQ;

	public List<nB> WDA;

	public List<Csd> c7D;

	public List<Jde> SQA;

	public List<ir> Rh;

	/// <summary>
	/// Fixed id compared with each fJc child's RyB in MarkSceneryObjects.
	/// </summary>
	private readonly Guid referenceId;

	/// <summary>
	/// Allocates every list up front, so readers can append and the link steps can iterate even
	/// when a section kind is absent.
	/// </summary>
	public CcC(FileInfo file)
	{
		projectFile = file;
		logger = LogManager.GetLogger(Module1.sn<string>(3596073883u));
		libraryEntries = new List<b4c>();
		sections = new List<W9B>();
		iQb = new List<lQB>();
		OCA = new List<I6D>();
		muB = new List<uSB>();
		cwk = new List<hFC>();
		jw = new List<iMc>();
		xZA = new List<Aad>();
		cwl = new List<mSc>();
		ayb = new List<HUA>();
		ET = new List<Eed>();
		eOD = new List<jRd>();
		iCB = new List<xmb>();
		TQ = new List<uCB>();
		WDA = new List<nB>();
		c7D = new List<Csd>();
		SQA = new List<Jde>();
		Rh = new List<ir>();
		referenceId = new Guid(Module1.st<string>(1537645393u));
		f3 = (SceneryObjectType)Module1.ta<int>(1989718502u);
	}

	/// <summary>
	/// Returns an empty string on success or when no section kind is accepted, and a string from
	/// Module1 when a header check fails.
	/// </summary>
	public string TK()
	{
		// These global switches gate which kinds HasKnownSections and ParseBlock accept, so they
		// are set before any section is inspected.
		cVd.g1b = Module1.st<int>(3485521776u) != 0;
		cVd.ZCc = Module1.sq<int>(1438797747u) != 0;
		// The stream reads only the header and the section table, and the finally closes it even
		// on an early return or exception.
		FileStream fileStream = File.OpenRead(projectFile.FullName);
		try
		{
			int length = Module1.sn<int>(4204961308u);
			byte[] buffer = new byte[length];
			fileStream.Read(buffer, Module1.st<int>(495602226u), length);
			header.NC = BitConverter.ToInt16(buffer, Module1.st<int>(495602226u));
			// NC accepts either of two codes; the second code is further restricted against wac
			// below.
			if (header.NC != Module1.sz<int>(3464458991u) && header.NC != Module1.ta<int>(3439701332u))
			{
				return Module1.sn<string>(345763011u);
			}
			header.wac = BitConverter.ToInt16(buffer, Module1.ta<int>(1532249738u));
			if (header.wac != Module1.sq<int>(2008436581u) && header.wac != Module1.st<int>(1200360897u))
			{
				return Module1.sn<string>(345763011u);
			}
			header.aYB = BitConverter.ToInt32(buffer, Module1.ta<int>(166392303u));
			if (header.aYB != Module1.st<int>(2121687046u))
			{
				return Module1.sz<string>(486349185u);
			}
			// key seeds the table decoding below; RmA is the descriptor count read from the file.
			int key = BitConverter.ToInt32(buffer, Module1.sq<int>(3741710597u));
			header.RmA = BitConverter.ToInt32(buffer, Module1.sq<int>(101993710u));
			// Table size is a fixed per-record stride times RmA; a negative RmA makes the array
			// allocation throw, and the finally still closes the stream.
			length = Module1.st<int>(535445443u) * header.RmA;
			buffer = new byte[length];
			// The stream sits just past the header, so this reads the descriptor table that
			// follows it.
			fileStream.Read(buffer, Module1.sz<int>(756522280u), length);
			fileStream.Close();
			if (header.NC == Module1.ta<int>(3439701332u) && header.wac != Module1.ta<int>(4170341583u))
			{
				return Module1.sn<string>(345763011u);
			}
			// Only this NC variant is decoded in place; for any other variant, a wac equal to one
			// particular code returns an error.
			if (header.NC == Module1.sz<int>(3049145912u))
			{
				int salt = Module1.sn<int>(236149662u);
				int wordCount = buffer.Length / Module1.sz<int>(2752429803u);
				for (int index = Module1.ta<int>(3120760996u); index < wordCount * Module1.sn<int>(3847783652u); index += Module1.st<int>(3485521776u))
				{
					int position = index * Module1.sq<int>(955162828u);
					int word = BitConverter.ToInt32(buffer, position);
					// Each word's key is key ^ salt shifted by amounts tied to the index: left
					// holds the left shift, and right holds the right shift ANDed with mask.
					int mixed = key ^ salt;
					int rightShift = Module1.ta<int>(534986857u) - index;
					int maskShift = Module1.sq<int>(4167598541u) - index;
					int left = mixed << (index & Module1.sn<int>(989817904u));
					int right = mixed >> (rightShift & Module1.ta<int>(1341403604u));
					int mask = Module1.sq<int>(237521344u) >> (maskShift & Module1.sz<int>(1647413432u));
					// & binds tighter than |, so this is left | (right & mask): only the
					// right-shifted part is masked before the halves are joined.
					int rotated = left | right & mask;
					// XOR with the shifted key yields the plain word, and its bytes are copied
					// back over the same position, so the record loop below reads plain data.
					int decoded = word ^ rotated;
					byte[] bytes = BitConverter.GetBytes(decoded);
					for (int i = Module1.st<int>(495602226u); i < Module1.st<int>(2052450337u); i += Module1.ta<int>(1989718502u))
					{
						buffer[position + i] = bytes[i];
					}
				}
			}
			else if (header.wac == Module1.st<int>(1200360897u))
			{
				return Module1.sn<string>(345763011u);
			}
			// Walks the table one fixed-stride record at a time; the record's first int supplies
			// both lMD and UoB, and LQD, HN and dGA follow at fixed offsets.
			int offset = Module1.sn<int>(3385001984u);
			for (int index = Module1.sz<int>(756522280u); index < header.RmA; index += Module1.sq<int>(1438797747u))
			{
				W9B section = new W9B
				{
					lMD = (XjA)BitConverter.ToInt32(buffer, offset),
					UoB = BitConverter.ToInt32(buffer, offset),
					LQD = BitConverter.ToInt32(buffer, offset + Module1.sq<int>(3741710597u)),
					HN = BitConverter.ToInt32(buffer, offset + Module1.st<int>(4291215813u)),
					dGA = BitConverter.ToInt32(buffer, offset + Module1.sq<int>(1669089032u))
				};
				sections.Add(section);
				offset += Module1.sq<int>(101993710u);
			}
			// If no section kind is accepted, nothing is loaded and TK still returns an empty
			// string.
			hasKnownSections = HasKnownSections();
			if (!hasKnownSections)
			{
				return string.Empty;
			}
			// The whole file is read again because section and block offsets such as HN index data
			// directly.
			data = File.ReadAllBytes(projectFile.FullName);
			// IhB holds a reduced length while sections are parsed and is set to the full file
			// length afterward; ReadLibrary also overwrites it in between.
			IhB = data.Length - Module1.sz<int>(2802498358u);
			ParseSections();
			IhB = data.Length;
			return string.Empty;
		}
		finally
		{
			fileStream.Close();
		}
	}

	/// <summary>
	/// The first section whose kind falls in an accepted group decides the result, and kinds in
	/// other groups are skipped. Some groups count only when cVd.ZCc is false. If no section
	/// decides, the fixed value at the end is returned.
	/// </summary>
	private bool HasKnownSections()
	{
		foreach (W9B section in sections)
		{
			XjA kind = section.lMD;
			if ((int)kind <= Module1.sz<int>(2833087675u))
			{
				// The unsigned cast turns kind - base <= span into one range test: with base 10
				// and span 1, kind 11 gives 1 and passes, while kind 9 gives -1, which as uint is
				// 4294967295 and fails.
				if ((int)kind == Module1.ta<int>(2135659233u) || (int)kind == Module1.ta<int>(3681138280u) || (uint)((int)kind - Module1.sn<int>(922506781u)) <= (uint)Module1.st<int>(3485521776u))
				{
					return Module1.st<int>(3485521776u) != 0;
				}
				continue;
			}
			if ((int)kind <= Module1.sz<int>(2547587383u))
			{
				// Cases are offsets from a base kind: 0, 2 and 5 decide at once, 1 and 4 are
				// skipped, and 3 decides only when cVd.ZCc is false.
				switch ((int)kind - Module1.st<int>(936168951u))
				{
				case 0:
				case 2:
				case 5:
					return Module1.st<int>(3485521776u) != 0;
				case 1:
				case 4:
					continue;
				case 3:
					if (!cVd.ZCc)
					{
						return Module1.sn<int>(3332199978u) != 0;
					}
					continue;
				}
				if ((uint)((int)kind - Module1.sn<int>(3652612976u)) <= (uint)Module1.st<int>(3485521776u) && !cVd.ZCc)
				{
					return Module1.sn<int>(3332199978u) != 0;
				}
				continue;
			}
			if (((uint)((int)kind - Module1.sq<int>(2889702504u)) <= (uint)Module1.sq<int>(1438797747u) || (int)kind == Module1.sq<int>(3260629933u)) && !cVd.ZCc)
			{
				return Module1.sn<int>(3332199978u) != 0;
			}
		}
		return Module1.sn<int>(3385001984u) != 0;
	}

	/// <summary>
	/// Sections are parsed in table order before the link and mark steps, because those steps match
	/// ids across lists that every section must have filled first.
	/// </summary>
	private void ParseSections()
	{
		for (int i = Module1.sz<int>(756522280u); i < header.RmA; i += Module1.sn<int>(3332199978u))
		{
			W9B section = sections[i];
			// Two kinds hold an offset table of start/length pairs rather than counted blocks.
			if ((int)section.lMD == Module1.sz<int>(361602079u) || (int)section.lMD == Module1.st<int>(3972134422u))
			{
				ParseOffsetTable(section);
			}
			else
			{
				ParseBlocks(section);
			}
		}
		LinkLibraryData();
		MarkSceneryObjects();
	}

	private void LinkLibraryData()
	{
		// For each object, every library entry whose jZ.enm equals its gd copies four fields in;
		// if several match, the last one in libraryEntries wins.
		foreach (I6D item in OCA)
		{
			foreach (b4c entry in libraryEntries)
			{
				if (item.gd == entry.jZ.enm)
				{
					item.LP = entry.LP;
					item.MB = entry.MB;
					item.X6b = entry.X6b;
					item.q7 = entry.q7;
				}
			}
			// ParseBlock reads linked objects only when cVd.g1b is false, so linking them is
			// skipped under the same switch.
			if (!cVd.g1b)
			{
				LinkLinkedObjects(item);
			}
			LinkAttachedObjects(item);
		}
	}

	/// <summary>
	/// Every Aad whose sB equals the parent's gd gets that parent as YUA and a fixed ErB value; an
	/// Aad matching several parents keeps the last one.
	/// </summary>
	private void LinkLinkedObjects(I6D parent)
	{
		foreach (Aad item in xZA)
		{
			if (item.sB == parent.gd)
			{
				item.YUA = parent;
				item.ErB = Module1.sq<int>(1438797747u) != 0;
			}
		}
	}

	private void LinkAttachedObjects(I6D parent)
	{
		foreach (iMc item in jw)
		{
			// Entries with a null or empty sB are never attached, even to a parent whose gd is
			// empty.
			if (!string.IsNullOrEmpty(item.sB) && item.sB == parent.gd)
			{
				item.YUA = parent;
				item.ErB = Module1.sn<int>(3332199978u) != 0;
			}
		}
	}

	/// <summary>
	/// Pairs start after LQD fixed-size slots from HN and end at HN + dGA. Each pair is a start and
	/// a length, and a start already seen is skipped, so duplicate pairs produce one object.
	/// </summary>
	private void ParseOffsetTable(W9B section)
	{
		int position = section.HN + section.LQD * Module1.sn<int>(1146151191u);
		int end = section.HN + section.dGA;
		List<int> seenOffsets = new List<int>();
		for (; position < end; position += Module1.st<int>(2274857210u))
		{
			int start = BitConverter.ToInt32(data, position);
			int length = BitConverter.ToInt32(data, position + Module1.sq<int>(955162828u));
			if (!seenOffsets.Contains(start))
			{
				seenOffsets.Add(start);
				XjA kind = section.lMD;
				// Only one section kind yields Eed objects; the other table kind only records
				// starts in seenOffsets.
				if ((int)kind == Module1.st<int>(936168951u))
				{
					Eed item = new Eed(YFb.yg(data, start, length), position + start, this);
					ET.Add(item);
				}
			}
		}
	}

	/// <summary>
	/// Reads LQD block headers back to back from HN. Each header gives an entry count hRA, a data
	/// offset HN and a size dGA, and entries are parsed from that data offset rather than from the
	/// header position.
	/// </summary>
	private void ParseBlocks(W9B section)
	{
		int offset = section.HN;
		for (int i = Module1.sq<int>(2924164925u); i < section.LQD; i += Module1.sq<int>(1438797747u))
		{
			// ja is a value type, since its fields are set on default(ja); ParseBlock gets a copy,
			// and QDb keeps a boxed copy that W9B.epr sums.
			ja block = default(ja);
			block.FFD = BitConverter.ToInt32(data, offset);
			block.hRA = BitConverter.ToInt32(data, offset + Module1.sq<int>(955162828u));
			block.HN = BitConverter.ToInt32(data, offset + Module1.sz<int>(4079026912u));
			block.dGA = BitConverter.ToInt32(data, offset + Module1.sz<int>(2812694797u));
			offset += Module1.ta<int>(954099075u);
			int position = block.HN;
			ParseBlock(section, block, ref position);
			section.QDb.Add(block);
		}
	}

	/// <summary>
	/// Dispatches on section kind and calls the matching reader hRA times; each reader returns the
	/// position after its entry. Any exception ends this block and is logged with the kind, and
	/// entries added before it stay in the lists.
	/// </summary>
	private void ParseBlock(W9B section, ja block, ref int position)
	{
		try
		{
			XjA kind = section.lMD;
			if ((int)kind <= Module1.sz<int>(3279903711u))
			{
				if ((int)kind == Module1.ta<int>(2135659233u))
				{
					for (int i = Module1.sz<int>(756522280u); i < block.hRA; i += Module1.ta<int>(1989718502u))
					{
						position = ReadObject(position);
					}
				}
				else if ((int)kind == Module1.sq<int>(3706551561u))
				{
					for (int i = Module1.st<int>(495602226u); i < block.hRA; i += Module1.sn<int>(3332199978u))
					{
						position = ReadSceneryObject(position);
					}
				}
				else if ((int)kind == Module1.sn<int>(922506781u))
				{
					for (int i = Module1.st<int>(495602226u); i < block.hRA; i += Module1.st<int>(3485521776u))
					{
						position = ReadAttachedObject(position);
					}
				}
				return;
			}
			if ((int)kind == Module1.sq<int>(2233291070u))
			{
				for (int i = Module1.sz<int>(756522280u); i < block.hRA; i += Module1.sz<int>(2802498358u))
				{
					position = ReadExtendedObject(position);
				}
				return;
			}
			// The remaining kinds are offsets from a base: 0 is linked objects, 3 typed records
			// and 5 one library; 6 and 7 are fixed-size entries stepped over without objects; 9,
			// 12 and 13 are read only when cVd.ZCc is false.
			switch ((int)kind - Module1.st<int>(1681120321u))
			{
			case 0:
				if (!cVd.g1b)
				{
					for (int i = Module1.sn<int>(3385001984u); i < block.hRA; i += Module1.ta<int>(1989718502u))
					{
						position = ReadLinkedObject(position);
					}
				}
				break;
			case 3:
				for (int i = Module1.sn<int>(3385001984u); i < block.hRA; i += Module1.st<int>(3485521776u))
				{
					position = ReadTypedRecord(position);
				}
				break;
			// A library block is read once regardless of hRA, and its length comes from the
			// library parser.
			case 5:
				position = ReadLibrary(position);
				break;
			case 6:
				for (int i = Module1.ta<int>(3120760996u); i < block.hRA; i += Module1.st<int>(3485521776u))
				{
					position = position + Module1.sq<int>(644304424u);
				}
				break;
			case 7:
				for (int i = Module1.sq<int>(2924164925u); i < block.hRA; i += Module1.sz<int>(2802498358u))
				{
					position = position + Module1.sz<int>(2812694797u);
				}
				break;
			case 9:
				if (!cVd.ZCc)
				{
					position = ReadGuidEntries(block, position);
				}
				break;
			case 12:
				if (!cVd.ZCc)
				{
					for (int i = Module1.st<int>(495602226u); i < block.hRA; i += Module1.sz<int>(2802498358u))
					{
						position = ReadFixedRecord(position);
					}
				}
				break;
			case 13:
				if (!cVd.ZCc)
				{
					for (int i = Module1.st<int>(495602226u); i < block.hRA; i += Module1.sz<int>(2802498358u))
					{
						position = ReadFixedEntry(position);
					}
				}
				break;
			}
		}
		catch (Exception)
		{
			logger.Info(Module1.st<string>(2718916467u), (int)section.lMD);
		}
	}

	private int ReadFixedEntry(int offset)
	{
		xmb item = new xmb(YFb.yg(data, offset, Module1.st<int>(2497264083u)), ctj + offset, this);
		iCB.Add(item);
		offset += Module1.st<int>(2497264083u);
		return offset;
	}

	/// <summary>
	/// Each fixed-size record holds a Guid, a start relative to the first entry and a length: with
	/// offset 200 and a stored start of 16, the payload is sliced at 216. The block is then skipped
	/// as a whole by block.dGA, so payload sizes do not move the position.
	/// </summary>
	private int ReadGuidEntries(ja block, int offset)
	{
		int size = block.dGA;
		int position = offset;
		for (int i = Module1.ta<int>(3120760996u); i < block.hRA; i += Module1.st<int>(3485521776u))
		{
			Guid id = new Guid(YFb.yg(data, position, Module1.sq<int>(1669089032u)));
			int start = BitConverter.ToInt32(data, position + Module1.sz<int>(3217811437u)) + offset;
			int length = BitConverter.ToInt32(data, position + Module1.sz<int>(2752429803u));
			HUA item = new HUA(YFb.yg(data, start, length), ctj + start, this)
			{
				Q6A = id
			};
			ayb.Add(item);
			position += Module1.st<int>(2497264083u);
		}
		offset += size;
		return offset;
	}

	/// <summary>
	/// The length is read inside the entry at a fixed offset and used for both the slice and the
	/// advance, so offset 100 with length 40 puts the next entry at 140. Every scenery object gets
	/// the same SceneryObjectType.
	/// </summary>
	private int ReadSceneryObject(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.sq<int>(3177508559u));
		hFC item = new hFC((SceneryObjectType)Module1.sz<int>(4089223351u), YFb.yg(data, offset, length), ctj + offset, this);
		cwk.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// An hFC is marked Yu when some mSc with equal Ne and rD has an fJc child whose RyB equals
	/// referenceId. The inner break stops at the first such child and the outer break at the first
	/// marked record; unmatched items keep their Yu.
	/// </summary>
	private void MarkSceneryObjects()
	{
		foreach (hFC item in cwk)
		{
			foreach (mSc record in cwl)
			{
				if (item.Ne == record.Ne && item.rD == record.rD)
				{
					foreach (ho child in record.gkA)
					{
						if (child is fJc)
						{
							fJc entry = (fJc)child;
							if (entry.RyB == referenceId)
							{
								item.Yu = Module1.st<int>(3485521776u) != 0;
								break;
							}
						}
					}
					if (item.Yu)
					{
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Slice length and step come from two different constants, so the advance need not equal the
	/// bytes handed to lQB.
	/// </summary>
	private int ReadFixedRecord(int offset)
	{
		lQB item = new lQB(YFb.yg(data, offset, Module1.sq<int>(101993710u)), ctj + offset, this);
		iQb.Add(item);
		offset += Module1.ta<int>(3432289029u);
		return offset;
	}

	private int ReadObject(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.sq<int>(3177508559u));
		I6D item = new I6D(YFb.yg(data, offset, length), ctj + offset, this);
		OCA.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// Same length-prefixed layout as ReadObject, but the length sits at a different fixed offset.
	/// </summary>
	private int ReadExtendedObject(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.sz<int>(1141246042u));
		uSB item = new uSB(YFb.yg(data, offset, length), ctj + offset, this);
		muB.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// Reads a 16-bit type and length, and three type codes are stepped over with no object. For
	/// other types, if the next record is one of two continuation types, length grows to cover it
	/// and an optional trailer: a length of 20 with extraLength 12 and trailerLength 8 spans 20 + a
	/// fixed amount + 20.
	/// </summary>
	private int ReadTypedRecord(int offset)
	{
		int type = BitConverter.ToInt16(data, offset);
		int length = BitConverter.ToInt16(data, offset + Module1.st<int>(816639300u));
		int code = type;
		if (code != Module1.sq<int>(1185454113u) && code != Module1.sq<int>(966805105u) && code != Module1.ta<int>(2562256904u))
		{
			int position = offset + length;
			if (data.Length - position > Module1.sq<int>(1438797747u))
			{
				int nextType = BitConverter.ToInt16(data, position);
				if (nextType == Module1.ta<int>(987801901u) || nextType == Module1.st<int>(977954024u))
				{
					position += Module1.sq<int>(955162828u);
					int extraLength = BitConverter.ToInt16(data, position + Module1.sz<int>(1141246042u));
					position += extraLength;
					// If the continuation runs past the file end, only the base record is consumed
					// and no mSc is created.
					if (position > data.Length)
					{
						return offset + length;
					}
					int trailerType = BitConverter.ToInt16(data, position);
					// A trailer of an unrecognised type keeps this default length.
					int trailerLength = Module1.sq<int>(2924164925u);
					if (trailerType == Module1.st<int>(755547151u) || trailerType == Module1.sq<int>(3643527925u))
					{
						trailerLength = BitConverter.ToInt16(data, position + Module1.sq<int>(3177508559u));
					}
					length += Module1.sz<int>(3663713833u) + extraLength + trailerLength;
				}
			}
			mSc item = new mSc(type, YFb.yg(data, offset, length), ctj + offset, this);
			cwl.Add(item);
			return offset + length;
		}
		return offset + length;
	}

	/// <summary>
	/// Hands the library parser everything from offset to near the file end, then advances by the
	/// size it reports in E8C. Its entries replace libraryEntries, and each entry gets the project
	/// file as n8.
	/// </summary>
	private int ReadLibrary(int offset)
	{
		IhB = data.Length - Module1.ta<int>(1989718502u) - offset;
		Jde item = new Jde(YFb.yg(data, offset, IhB));
		SQA.Add(item);
		libraryEntries = item.CHb;
		foreach (b4c entry in libraryEntries)
		{
			entry.n8 = projectFile;
		}
		return offset + item.E8C;
	}

	/// <summary>
	/// Feeds xZA, which LinkLinkedObjects matches against object ids.
	/// </summary>
	private int ReadLinkedObject(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.sq<int>(3177508559u));
		Aad item = new Aad(YFb.yg(data, offset, length), ctj + offset, this);
		xZA.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// Feeds jw, which LinkAttachedObjects matches against object ids.
	/// </summary>
	private int ReadAttachedObject(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.sq<int>(3177508559u));
		iMc item = new iMc(YFb.yg(data, offset, length), ctj + offset, this);
		jw.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// When disposing and ctk is false, drops the buffer and result lists before the base disposal.
	/// </summary>
	protected override void Bd(bool disposing)
	{
		if (!ctk && disposing)
		{
			iQb = null;
			data = null;
			OCA = null;
			muB = null;
			cwk = null;
			jw = null;
			xZA = null;
			cwl = null;
			ayb = null;
			ET = null;
			eOD = null;
			TQ = null;
			WDA = null;
			c7D = null;
			SQA = null;
			Rh = null;
		}
		base.Bd(disposing);
	}
}
/// <summary>
/// One section descriptor: kind, entry count LQD, file offset HN and size dGA, with the blocks
/// ParseBlocks reads from it kept in QDb.
/// </summary>
internal class W9B
{
	private XjA kind;

	private int entrySize;

	public int LQD;

	public int HN;

	public int dGA;

	public XjA lMD
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

	public int UoB
	{
		get
		{
			return entrySize;
		}
		set
		{
			entrySize = value;
		}
	}

	/// <summary>
	/// Sums hRA over QDb, so the total reflects only the blocks ParseBlocks has added.
	/// </summary>
	public int epr
	{
		get
		{
			int total = Module1.ta<int>(3120760996u);
			foreach (ja block in QDb)
			{
				total += block.hRA;
			}
			return total;
		}
	}

	public ArrayList QDb = new ArrayList();
}
/// <summary>
/// After the base parse, reads two 32-bit values at fixed offsets; input no longer than a fixed
/// threshold leaves them unset.
/// </summary>
internal sealed class gNd : ho
{
	public gNd(byte[] bytes, int offset, ho parent)
	{
		YUA = parent;
		ctj = offset;
		f3 = (SceneryObjectType)Module1.ta<int>(114945358u);
		if (bytes.Length > Module1.st<int>(3485521776u))
		{
			TK(bytes);
		}
	}

	public override void TK(byte[] bytes)
	{
		base.TK(bytes);
		EgA.ab = BitConverter.ToInt32(bytes, Module1.sn<int>(3385001984u));
		V4.ab = BitConverter.ToInt32(bytes, Module1.st<int>(2052450337u));
	}
}
internal sealed class piB : ho
{
	private int typeCode;

	private bool firstFlag;

	private bool secondFlag;

	private bool thirdFlag;

	private MPb mode;

	private int level;

	private jk type;

	public bool lJC
	{
		get
		{
			return firstFlag;
		}
		set
		{
			firstFlag = value;
		}
	}

	public bool DiC
	{
		get
		{
			return secondFlag;
		}
		set
		{
			secondFlag = value;
		}
	}

	public bool MT
	{
		get
		{
			return thirdFlag;
		}
		set
		{
			thirdFlag = value;
		}
	}

	public MPb iXA
	{
		get
		{
			return mode;
		}
		set
		{
			mode = value;
		}
	}

	public int eps
	{
		get
		{
			return level;
		}
		set
		{
			level = value;
		}
	}

	public jk Xe
	{
		get
		{
			return type;
		}
		set
		{
			type = value;
		}
	}

	/// <summary>
	/// When any of the three flags is set, the result is a fixed value; otherwise the mode is
	/// compared as unsigned, so a negative mode counts as above the threshold.
	/// </summary>
	public bool rX
	{
		get
		{
			if (!lJC && !DiC && !MT)
			{
				return (uint)(int)iXA > (uint)Module1.sn<int>(3385001984u);
			}
			return Module1.sq<int>(1438797747u) != 0;
		}
	}

	public piB(jk kind, ho parent)
	{
		YUA = parent;
		Xe = kind;
		iXA = (MPb)Module1.sn<int>(3385001984u);
		SetDefaults();
	}

	/// <summary>
	/// Applies the defaults first, then TK overwrites Xe and the flags when the data is longer than
	/// a threshold.
	/// </summary>
	public piB(byte[] bytes, int offset, ho parent)
	{
		YUA = parent;
		ctj = offset;
		SetDefaults();
		if (bytes.Length > Module1.sq<int>(1438797747u))
		{
			TK(bytes);
		}
	}

	private void SetDefaults()
	{
		f3 = (SceneryObjectType)Module1.st<int>(342432062u);
		Xe = (jk)Module1.sq<int>(2924164925u);
	}

	public override void TK(byte[] bytes)
	{
		base.TK(bytes);
		typeCode = BitConverter.ToInt16(bytes, Module1.ta<int>(3120760996u));
		// Xe takes the first value when typeCode equals one specific code and the second value
		// otherwise.
		Xe = (jk)((typeCode == Module1.sq<int>(840133288u)) ? Module1.ta<int>(1989718502u) : Module1.sn<int>(2869418310u));
		// One flag byte supplies both the mode bit field and the three separate flags; eps comes
		// from a later byte.
		byte flags = bytes[Module1.ta<int>(1316144772u)];
		iXA = (MPb)DVd.td(flags, Module1.st<int>(495602226u), Module1.sz<int>(3663713833u));
		lJC = QWb.yg(flags, Module1.sn<int>(3847783652u));
		DiC = QWb.yg(flags, Module1.sz<int>(2782105480u));
		MT = QWb.yg(flags, Module1.ta<int>(3025337929u));
		eps = bytes[Module1.sz<int>(2387185279u)];
	}
}
