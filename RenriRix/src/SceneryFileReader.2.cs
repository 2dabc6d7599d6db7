/*
 * Loads a scenery file in stages. ReadSceneryName reads and checks a fixed-size header, then reads
 * a table of record descriptors, unscrambling it word by word when the header marks the encoded
 * format. After that it reads the whole file into data. When HasLoadableRecords allows it,
 * ParseRecords sends each record to ReadGroups or ReadChunks, which slice data into typed entry
 * lists that carry absolute positions (skA plus offset). LinkChunks and MarkReferencedObjects then
 * join those lists to each other. The LoaderState flags set at the start decide which kinds are
 * read or skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal class SceneryFileReader : SceneryNode
{
	
	private readonly FileInfo file;
	
	private byte[] data;
	
	private FileHeader header;
	
	private bool hasLoadableRecords;
	
	private List<IResourceEntry> resources = new List<IResourceEntry>();
	
	private readonly List<RecordEntry> records = new List<RecordEntry>();
	
	public List<PlacementEntry> placements = new List<PlacementEntry>();
	
	public List<ChunkRecord> chunks = new List<ChunkRecord>();
	
	public List<LinkEntry> links = new List<LinkEntry>();
	
	public List<ObjectEntry> objects = new List<ObjectEntry>();
	
	public List<NamedEntry> namedObjects = new List<NamedEntry>();
	
	public List<BindingEntry> bindings = new List<BindingEntry>();
	
	public List<VariantEntry> variantEntries = new List<VariantEntry>();
	
	public List<GuidEntry> guidEntries = new List<GuidEntry>();
	
	public List<GroupEntry> groups = new List<GroupEntry>();
	
	public List<SceneryBlock> auxRecords = new List<SceneryBlock>();
	
	public List<BlobEntry> blobs = new List<BlobEntry>();
	
	public List<PatchEntry> patches = new List<PatchEntry>();
	
	public List<RawEntry> rawEntries = new List<RawEntry>();
	
	public List<TagEntry> tags = new List<TagEntry>();
	
	public List<ResourceBlock> resourceBlocks = new List<ResourceBlock>();
	
	public List<MarkerEntry> markers = new List<MarkerEntry>();
	
	/// <summary>
	/// MarkReferencedObjects compares SceneryReference nodes against this fixed GUID.
	/// </summary>
	private readonly Guid referenceGuid = new Guid("160bf070-15ee-4af2-86ae-8a4ac37433e7");
	
	public string ReadSceneryName()
	{
		// Both flags are reset from the same value on every call. Later steps read GlB to decide
		// on bindings, and JH to decide on guid entries, placements, blobs and optional record
		// kinds.
		LoaderState.GlB = Module1.uf<int>(1253626743u) != 0;
		LoaderState.JH = Module1.uf<int>(1253626743u) != 0;
		FileStream fileStream = File.OpenRead(file.FullName);
		string result = string.Empty;
		try
		{
			int size = Module1.um<int>(1087397703u);
			byte[] buffer = new byte[size];
			fileStream.Read(buffer, Module1.uf<int>(916542116u), size);
			// EpB selects the format and fyB and NJB act as header checks. One fyB value ends the
			// read at once with a fixed string, before anything else is parsed.
			header.EpB = BitConverter.ToInt16(buffer, Module1.uo<int>(1934925839u));
			header.fyB = BitConverter.ToInt16(buffer, Module1.ue<int>(986321153u));
			if (header.fyB == Module1.us<int>(3137219160u))
			{
				fileStream.Close();
				return Module1.ue<string>(3575271043u);
			}
			header.NJB = BitConverter.ToInt32(buffer, Module1.ue<int>(3063391362u));
			bool isPlain = header.EpB == Module1.ue<int>(3105566970u);
			bool isEncoded = header.EpB == Module1.uo<int>(4151107762u);
			bool isExtended = header.EpB == Module1.um<int>(2067628152u);
			// Rejects the file with an empty string unless both check fields match and EpB is one
			// of the three accepted formats.
			if (header.fyB != Module1.us<int>(1953093357u) || header.NJB != Module1.us<int>(343022222u) || !(isPlain || isEncoded || isExtended))
			{
				fileStream.Close();
				return string.Empty;
			}
			// The key is used only when unscrambling the encoded table.
			int key = BitConverter.ToInt32(buffer, Module1.ue<int>(1519945465u));
			header.Ejd = BitConverter.ToInt32(buffer, Module1.ue<int>(2123899055u));
			// The size is computed as a long so that a huge Ejd cannot overflow int. Negative
			// counts and tables longer than the rest of the stream are rejected before any
			// allocation.
			long tableSize = (long)Module1.ue<int>(2123899055u) * header.Ejd;
			if (header.Ejd < 0 || tableSize > fileStream.Length - fileStream.Position)
			{
				fileStream.Close();
				return string.Empty;
			}
			size = (int)tableSize;
			buffer = new byte[size];
			fileStream.Read(buffer, Module1.ue<int>(982610753u), size);
			// Each 32-bit word is XORed with the seed (key ^ salt) shifted by the word's index.
			// The left and right shifts depend on that index and are combined through the mask.
			// The result is written back in place, so the parsing loop below reads plain bytes.
			if (isEncoded)
			{
				int salt = Module1.us<int>(2347801958u);
				int wordCount = buffer.Length / Module1.uo<int>(4165517825u);
				for (int word = Module1.us<int>(2771544071u); word < wordCount * Module1.ue<int>(3398761757u); word += Module1.ue<int>(3737842552u))
				{
					int position = word * Module1.uf<int>(1806166113u);
					int value = BitConverter.ToInt32(buffer, position);
					int seed = key ^ salt;
					int rightShift = Module1.um<int>(1247030268u) - word;
					int maskShift = Module1.uo<int>(1656105972u) - word;
					int mask = Module1.ue<int>(4045805752u) >> (maskShift & Module1.uo<int>(1656105972u));
					int left = seed << (word & Module1.uf<int>(2850429911u));
					int right = seed >> (rightShift & Module1.um<int>(2190885395u));
					int rotated = left | right & mask;
					byte[] decoded = BitConverter.GetBytes(value ^ rotated);
					for (int i = Module1.uf<int>(916542116u); i < Module1.um<int>(1341682869u); i += Module1.uo<int>(2283454804u))
					{
						buffer[position + i] = decoded[i];
					}
				}
			}
			// Each table entry is read at a fixed stride. Kind and DataOffset both come from the
			// entry's first int, and the other fields from fixed offsets within it.
			int offset = Module1.uo<int>(1934925839u);
			for (int index = Module1.uf<int>(916542116u); index < header.Ejd; index += Module1.uo<int>(2283454804u))
			{
				RecordEntry item = new RecordEntry
				{
					Kind = (RecordKind)BitConverter.ToInt32(buffer, offset),
					DataOffset = BitConverter.ToInt32(buffer, offset),
					RepeatCount = BitConverter.ToInt32(buffer, offset + Module1.um<int>(2069231040u)),
					StartOffset = BitConverter.ToInt32(buffer, offset + Module1.ue<int>(517544680u)),
					Length = BitConverter.ToInt32(buffer, offset + Module1.us<int>(2049044265u))
				};
				records.Add(item);
				offset += Module1.us<int>(3012179177u);
			}
			fileStream.Close();
			// The file is read again in full because each record's StartOffset and every item
			// offset index straight into data.
			data = File.ReadAllBytes(file.FullName);
			// aCD is set to the full length when nothing is to be loaded. Otherwise it is set to a
			// reduced length and the records are parsed; ReadResourceBlock may overwrite it later.
			hasLoadableRecords = HasLoadableRecords();
			if (!hasLoadableRecords)
			{
				aCD = data.Length;
			}
			else
			{
				aCD = data.Length - Module1.uf<int>(1253626743u);
				ParseRecords();
			}
			// The returned string only reports which of the three formats was found.
			if (isPlain)
			{
				result = Module1.um<string>(3833757282u);
			}
			else if (isEncoded)
			{
				result = Module1.uf<string>(1132535742u);
			}
			else
			{
				result = Module1.us<string>(688681541u);
			}
		}
		catch (Exception)
		{
			// The stream is closed on every exit path: the early returns, after the table is read,
			// and here before the exception is rethrown.
			fileStream.Close();
			throw;
		}
		return result;
	}
	
	/// <summary>
	/// Scans the records in table order. Some kinds end the scan with a fixed result. Kinds marked
	/// optional end it with another result, but only while JH is clear. If no record decides, the
	/// result after the loop applies.
	/// </summary>
	private bool HasLoadableRecords()
	{
		foreach (RecordEntry record in records)
		{
			int kind = (int)record.Kind;
			bool optional;
			if (kind <= Module1.ue<int>(1855315860u))
			{
				if (kind == Module1.uf<int>(1713084810u) || kind == Module1.uo<int>(2476469960u) || (uint)(kind - Module1.us<int>(2811575611u)) <= (uint)Module1.uo<int>(2283454804u))
				{
					return Module1.ue<int>(3737842552u) != 0;
				}
				optional = false;
			}
			else if (kind <= Module1.us<int>(1674425745u))
			{
				int relative = kind - Module1.us<int>(1701162979u);
				if (relative == 0 || relative == 2 || relative == 5)
				{
					return Module1.ue<int>(3737842552u) != 0;
				}
				// Here relative is the kind's distance from a base kind. Values 0, 2 and 5 decide
				// at once, 3 is optional, and 1 and 4 are never optional. Any other value is
				// optional only when the kind falls in a further range.
				optional = relative == 3 || (relative != 1 && relative != 4 && (uint)(kind - Module1.uf<int>(1370051735u)) <= (uint)Module1.um<int>(589803827u));
			}
			else
			{
				optional = (uint)(kind - Module1.um<int>(3335022180u)) <= (uint)Module1.uf<int>(1253626743u) || kind == Module1.us<int>(2249053343u);
			}
			if (optional && !LoaderState.JH)
			{
				return Module1.um<int>(589803827u) != 0;
			}
		}
		return Module1.us<int>(2771544071u) != 0;
	}
	
	/// <summary>
	/// The records list holds exactly Ejd entries, so this loop visits each one once. Linking has
	/// to wait until every record is read, because resources, bindings and named objects can come
	/// from records after the chunks that use them.
	/// </summary>
	private void ParseRecords()
	{
		for (int i = (int)Module1.uf<int>(916542116u); i < header.Ejd; i += (int)Module1.um<int>(589803827u))
		{
			RecordEntry record = records[i];
			if (record.Kind == (RecordKind)Module1.us<int>(1701162979u) || record.Kind == (RecordKind)Module1.us<int>(824441056u))
			{
				this.ReadGroups(record);
			}
			else
			{
				this.ReadChunks(record);
			}
		}
		this.LinkChunks();
		this.MarkReferencedObjects();
	}
	
	private void LinkChunks()
	{
		foreach (ChunkRecord item in chunks)
		{
			foreach (IResourceEntry resource in resources)
			{
				// When several resources match, later ones overwrite the values copied from
				// earlier ones, so the last match wins.
				if (item.oCA == resource.BAc.AYD)
				{
					item.EK = resource.EK;
					item.Atb = resource.Atb;
					item.etq = resource.eto;
					item.HU = resource.HU;
				}
			}
			// Bindings are attached only when GlB is clear, the same condition under which
			// ReadChunkItems reads them at all.
			if (!LoaderState.GlB)
			{
				AttachBindings(item);
			}
			AttachNamedObjects(item);
		}
	}
	
	/// <summary>
	/// Points M9 at the chunk and sets V8 on every binding whose H7A equals the chunk's oCA.
	/// </summary>
	private void AttachBindings(ChunkRecord chunk)
	{
		foreach (BindingEntry item in bindings)
		{
			if (item.H7A == chunk.oCA)
			{
				item.M9 = chunk;
				item.V8 = (Module1.uo<int>(2283454804u) != 0);
			}
		}
	}
	
	private void AttachNamedObjects(ChunkRecord chunk)
	{
		foreach (NamedEntry item in namedObjects)
		{
			// Entries with a null or empty H7A are skipped, so they never match a chunk.
			if (!string.IsNullOrEmpty(item.H7A) && item.H7A == chunk.oCA)
			{
				item.M9 = chunk;
				item.V8 = (Module1.uo<int>(2283454804u) != 0);
			}
		}
	}
	
	/// <summary>
	/// Skips a header of RepeatCount fixed-size slots, then walks (offset, length) pairs up to
	/// StartOffset plus Length. A repeated offset is handled only once. Both group kinds walk the
	/// pairs, but only one of them creates GroupEntry objects.
	/// </summary>
	private void ReadGroups(RecordEntry record)
	{
		int position = record.StartOffset + record.RepeatCount * (int)Module1.uo<int>(3548888385u);
		int end = record.StartOffset + record.Length;
		List<int> list = new List<int>();
		for (; position < end; position += (int)Module1.uf<int>(3616193356u))
		{
			int groupOffset = BitConverter.ToInt32(data, position);
			int groupLength = BitConverter.ToInt32(data, position + Module1.um<int>(1341682869u));
			if (!list.Contains(groupOffset))
			{
				list.Add(groupOffset);
				if (record.Kind == (RecordKind)Module1.um<int>(1247030268u))
				{
					GroupEntry group = new GroupEntry(BufferSlicer.vUA(data, groupOffset, groupLength), skA + groupOffset, this);
					groups.Add(group);
				}
			}
		}
	}
	
	private void ReadChunks(RecordEntry record)
	{
		// The descriptors sit one after another from StartOffset. Each gives an item count (cul),
		// the start of its items (i2A), and kCb and cum.
		int position = record.StartOffset;
		for (int i = (int)Module1.um<int>(543812968u); i < record.RepeatCount; i += (int)Module1.uo<int>(2283454804u))
		{
			ChunkInfo chunk = default(ChunkInfo);
			chunk.kCb = BitConverter.ToInt32(data, position);
			chunk.cul = BitConverter.ToInt32(data, position + Module1.uo<int>(3430925498u));
			chunk.i2A = BitConverter.ToInt32(data, position + Module1.uo<int>(401391783u));
			chunk.cum = BitConverter.ToInt32(data, position + Module1.us<int>(423382546u));
			position += (int)Module1.um<int>(1317351998u);
			// Items are read from i2A, wherever it points, not from the descriptor's own position.
			// The final itemOffset is discarded.
			int itemOffset = chunk.i2A;
			ReadChunkItems(record, chunk, ref itemOffset);
			record.chunks.Add(chunk);
		}
	}
	
	/// <summary>
	/// Dispatches on the record kind. Most kinds read cul items one after another, each reader
	/// returning the offset of the next item. The resource kind reads one block whatever cul is.
	/// Two kinds skip fixed-size items without storing them. GlB suppresses bindings and JH
	/// suppresses guid entries, placements and blobs. Kinds not listed read nothing.
	/// </summary>
	private void ReadChunkItems(RecordEntry record, ChunkInfo chunk, ref int offset)
	{
		int kind = (int)record.Kind;
		if (kind <= Module1.um<int>(3273006023u))
		{
			if (kind == Module1.ue<int>(593523719u))
			{
				for (int i = Module1.ue<int>(982610753u); i < chunk.cul; i += Module1.uo<int>(2283454804u))
				{
					offset = ReadChunkRecord(offset);
				}
			}
			else if (kind == Module1.ue<int>(1266035548u))
			{
				for (int i = Module1.us<int>(2771544071u); i < chunk.cul; i += Module1.um<int>(589803827u))
				{
					offset = ReadObject(offset);
				}
			}
			return;
		}
		if (kind == Module1.ue<int>(1164083709u))
		{
			for (int i = Module1.uo<int>(1934925839u); i < chunk.cul; i += Module1.ue<int>(3737842552u))
			{
				offset = ReadNamedObject(offset);
			}
			return;
		}
		if (kind == Module1.uo<int>(900058336u))
		{
			for (int i = Module1.um<int>(543812968u); i < chunk.cul; i += Module1.uf<int>(1253626743u))
			{
				offset = ReadLink(offset);
			}
			return;
		}
		switch (kind - Module1.uo<int>(3457740503u))
		{
		case 0:
			if (LoaderState.GlB)
			{
				break;
			}
			for (int i = Module1.um<int>(543812968u); i < chunk.cul; i += Module1.uo<int>(2283454804u))
			{
				offset = ReadBinding(offset);
			}
			break;
		case 3:
			for (int i = Module1.um<int>(543812968u); i < chunk.cul; i += Module1.uo<int>(2283454804u))
			{
				offset = ReadVariant(offset);
			}
			break;
		case 5:
			offset = ReadResourceBlock(offset);
			break;
		case 6:
			for (int i = Module1.us<int>(2771544071u); i < chunk.cul; i += Module1.um<int>(589803827u))
			{
				offset += Module1.us<int>(423382546u);
			}
			break;
		case 7:
			for (int i = Module1.uo<int>(1934925839u); i < chunk.cul; i += Module1.ue<int>(3737842552u))
			{
				offset += Module1.us<int>(423382546u);
			}
			break;
		case 9:
			if (LoaderState.JH)
			{
				break;
			}
			offset = ReadGuidEntries(chunk, offset);
			break;
		case 12:
			if (LoaderState.JH)
			{
				break;
			}
			for (int i = Module1.ue<int>(982610753u); i < chunk.cul; i += Module1.um<int>(589803827u))
			{
				offset = ReadPlacement(offset);
			}
			break;
		case 13:
			if (LoaderState.JH)
			{
				break;
			}
			for (int i = Module1.ue<int>(982610753u); i < chunk.cul; i += Module1.um<int>(589803827u))
			{
				offset = ReadBlob(offset);
			}
			break;
		}
	}
	
	private int ReadBlob(int offset)
	{
		BlobEntry item = new BlobEntry(BufferSlicer.vUA(data, offset, Module1.um<int>(4181553823u)), skA + offset, this);
		blobs.Add(item);
		offset += Module1.um<int>(4181553823u);
		return offset;
	}
	
	/// <summary>
	/// Each fixed-size entry holds a GUID, a name offset relative to the chunk's start, and a name
	/// length. The return value advances by cum whatever was consumed, so cum has to cover the
	/// whole table and its names.
	/// </summary>
	private int ReadGuidEntries(ChunkInfo chunk, int offset)
	{
		int size = chunk.cum;
		int position = offset;
		for (int i = (int)Module1.uf<int>(916542116u); i < chunk.cul; i += (int)Module1.uf<int>(1253626743u))
		{
			Guid iB = new Guid(BufferSlicer.vUA(data, position, Module1.uo<int>(3548888385u)));
			int nameOffset = BitConverter.ToInt32(data, position + Module1.um<int>(1317351998u)) + offset;
			int nameLength = BitConverter.ToInt32(data, position + Module1.um<int>(4184517630u));
			GuidEntry item = new GuidEntry("", BufferSlicer.vUA(data, nameOffset, nameLength), skA + nameOffset, this)
			{
				iB = iB
			};
			guidEntries.Add(item);
			position += (int)Module1.us<int>(3514133958u);
		}
		offset += size;
		return offset;
	}
	
	private int ReadObject(int offset)
	{
		// The item's own length field, read at a fixed offset inside it, sets both the slice size
		// and the step to the next item.
		int length = BitConverter.ToInt32(data, offset + Module1.uf<int>(1038915556u));
		ObjectEntry item = new ObjectEntry("", (SceneryObjectType)Module1.uo<int>(1972460236u), BufferSlicer.vUA(data, offset, length), skA + offset, this);
		objects.Add(item);
		offset += length;
		return offset;
	}
	
	/// <summary>
	/// Flags an object through hZ when a variant with the same CC and jf holds a SceneryReference
	/// whose PUB equals referenceGuid. The inner break and the hZ check stop the search at the
	/// first hit, or at once if hZ was already set.
	/// </summary>
	private void MarkReferencedObjects()
	{
		foreach (ObjectEntry item in objects)
		{
			foreach (VariantEntry variant in variantEntries)
			{
				if (!(item.CC == variant.CC) || item.jf != variant.jf)
				{
					continue;
				}
				foreach (SceneryNode node in variant.ClB)
				{
					if (node is SceneryReference && ((SceneryReference)node).PUB == referenceGuid)
					{
						item.hZ = (Module1.uf<int>(1253626743u) != 0);
						break;
					}
				}
				if (item.hZ)
				{
					break;
				}
			}
		}
	}
	
	private int ReadPlacement(int offset)
	{
		// Placements have a fixed size, so no length is read from the data.
		PlacementEntry item = new PlacementEntry(BufferSlicer.vUA(data, offset, Module1.ue<int>(2123899055u)), skA + offset, this);
		placements.Add(item);
		offset += Module1.us<int>(3012179177u);
		return offset;
	}
	
	private int ReadChunkRecord(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.uf<int>(1038915556u));
		ChunkRecord item = new ChunkRecord(BufferSlicer.vUA(data, offset, length), skA + offset, this);
		chunks.Add(item);
		offset += length;
		return offset;
	}
	
	private int ReadLink(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.uo<int>(2551555279u));
		LinkEntry item = new LinkEntry(BufferSlicer.vUA(data, offset, length), skA + offset, this);
		links.Add(item);
		offset += length;
		return offset;
	}
	
	private int ReadVariant(int offset)
	{
		// The variant starts with a 16-bit type and a 16-bit length. Two types are stored as raw
		// entries, and one becomes a node through ObjectFactory.ZwB and is added to this node's
		// ClB.
		int type = BitConverter.ToInt16(data, offset);
		int length = BitConverter.ToInt16(data, offset + Module1.ue<int>(986321153u));
		if (type == Module1.ue<int>(3398761757u) || type == Module1.us<int>(3259907302u))
		{
			return ReadRaw(offset, length);
		}
		if (type == Module1.us<int>(2135903120u))
		{
			SceneryNode node = ObjectFactory.ZwB((SceneryObjectType)Module1.um<int>(2469794356u), string.Empty, BufferSlicer.vUA(data, offset, length), skA + offset, this);
			ClB.Add(node);
			return offset + length;
		}
		int next = offset + length;
		// For other types, if enough bytes remain and the next element has one of two types, that
		// element is absorbed into this variant. Its fixed header, its extra length and any
		// trailing element's length are added to length.
		if (data.Length - next > Module1.um<int>(589803827u))
		{
			int nextType = BitConverter.ToInt16(data, next);
			if (nextType == Module1.uo<int>(288788592u) || nextType == Module1.um<int>(1926984692u))
			{
				next += Module1.us<int>(8583864u);
				int extraLength = BitConverter.ToInt16(data, next + Module1.uo<int>(2551555279u));
				next += extraLength;
				// If the extra length runs past the end of data, the variant keeps its own length.
				if (next > data.Length)
				{
					return offset + length;
				}
				int trailingType = BitConverter.ToInt16(data, next);
				int trailingLength = Module1.um<int>(543812968u);
				if (trailingType == Module1.um<int>(1199436521u) || trailingType == Module1.us<int>(374258953u))
				{
					trailingLength = BitConverter.ToInt16(data, next + Module1.uf<int>(1038915556u));
				}
				length += Module1.uf<int>(1806166113u) + extraLength + trailingLength;
			}
		}
		VariantEntry item = new VariantEntry(type, BufferSlicer.vUA(data, offset, length), skA + offset, this);
		variantEntries.Add(item);
		return offset + length;
	}
	
	private int ReadRaw(int offset, int length)
	{
		byte[] array = BufferSlicer.vUA(data, offset, length);
		// Unlike the other entries, this one is given the local offset rather than skA plus
		// offset.
		RawEntry item = new RawEntry(array, offset, this);
		rawEntries.Add(item);
		offset += length;
		return offset;
	}
	
	private int ReadResourceBlock(int offset)
	{
		// The block runs from offset to near the end of the file. aCD is overwritten with that
		// span.
		aCD = data.Length - Module1.ue<int>(3737842552u) - offset;
		ResourceBlock block = new ResourceBlock(BufferSlicer.vUA(data, offset, aCD));
		resourceBlocks.Add(block);
		// The resources list is replaced, not appended to, so LinkChunks sees only the last
		// block's resources. Each resource is tagged with the source file.
		resources = block.rN;
		foreach (IResourceEntry item in resources)
		{
			item.M8A = file;
		}
		// The next offset comes from the block's Ded, not from the slice length.
		return offset + block.Ded;
	}
	
	private int ReadBinding(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.us<int>(3279997383u));
		BindingEntry item = new BindingEntry(BufferSlicer.vUA(data, offset, length), skA + offset, this);
		bindings.Add(item);
		offset += length;
		return offset;
	}
	
	private int ReadNamedObject(int offset)
	{
		int length = BitConverter.ToInt32(data, offset + Module1.uo<int>(2551555279u));
		NamedEntry item = new NamedEntry("", BufferSlicer.vUA(data, offset, length), skA + offset, this);
		namedObjects.Add(item);
		offset += length;
		return offset;
	}
	
	/// <summary>
	/// Only the file reference and node type are set here. Nothing is read until ReadSceneryName is
	/// called.
	/// </summary>
	public SceneryFileReader(FileInfo fi)
	{
		file = fi;
		YZ = (SceneryObjectType)Module1.uf<int>(1253626743u);
	}
	
	protected override void ReleaseResources(bool disposing)
	{
		// The lists are dropped only when disposing and only while U5B is clear. The base class
		// still runs on every call.
		if (!U5B && disposing)
		{
			placements = null;
			data = null;
			chunks = null;
			links = null;
			objects = null;
			namedObjects = null;
			bindings = null;
			variantEntries = null;
			guidEntries = null;
			groups = null;
			auxRecords = null;
			patches = null;
			rawEntries = null;
			tags = null;
			resourceBlocks = null;
			markers = null;
		}
		base.ReleaseResources(disposing);
	}
}
