/*
 * Reads a binary scenery file into memory, decodes its section headers, and hands each section's
 * subsections to per-kind readers that slice the byte array and append typed records to public
 * lists. Parse drives the flow: it fills sectionHeaders, asks CheckSections whether to continue,
 * then ParseSections walks every header and finally links sceneries and marks hidden track
 * objects. The readers share the data array and each returns the offset just past what it
 * consumed, so ParseRecords chains them through a ref offset. SectionHeader holds one header and
 * its subsection entries, and the small record classes decode fixed fields from their own byte
 * slice when constructed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NLog;
internal class FileParser : SceneryObject
{
	private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.ws<string>(4075340175u));

	/// <summary>
	/// ReadStringTable replaces this list with the table's entries, and LinkSceneries reads it.
	/// Linking therefore has to run after every section is parsed.
	/// </summary>
	private List<FileRecord> fileRecords = new List<FileRecord>();

	/// <summary>
	/// Filled by Parse in file order. ParseSections indexes it by position up to
	/// header.SectionCount.
	/// </summary>
	private readonly List<SectionHeader> sectionHeaders = new List<SectionHeader>();

	/// <summary>
	/// These public lists are appended to by the Read methods during Parse and set to null by
	/// DisposeCore.
	/// </summary>
	public List<FlagRecord> Flags = new List<FlagRecord>();

	public List<SceneryRecord> Sceneries = new List<SceneryRecord>();

	public List<ObjectRecord> Objects = new List<ObjectRecord>();

	public List<ObjectRecord3> TrackObjects = new List<ObjectRecord3>();

	public List<VesselRecord> Items = new List<VesselRecord>();

	public List<ModelRecord> Models = new List<ModelRecord>();

	public List<SceneryObject3> SceneryObjects = new List<SceneryObject3>();

	public List<BoundsRecord> Bounds = new List<BoundsRecord>();

	public List<SectionRecord> SectionRecords = new List<SectionRecord>();

	public List<CollectionRecord> Collections = new List<CollectionRecord>();

	public List<PackedHeaderRecord> PackedHeaders = new List<PackedHeaderRecord>();

	public List<RawSectionEntry> Counts = new List<RawSectionEntry>();

	public List<TrackRecord2> Tracks = new List<TrackRecord2>();

	public List<PageTableRecord> PageTables = new List<PageTableRecord>();

	public List<StringTableRecord> StringTables = new List<StringTableRecord>();

	public List<TrackedObject> TrackedObjects = new List<TrackedObject>();

	private readonly FileInfo file;

	/// <summary>
	/// Holds the whole file. Every reader slices from it, and record positions are passed on as
	/// index plus the offset within the file.
	/// </summary>
	private byte[] data;

	/// <summary>
	/// Compared in MarkHiddenObjects with the Identifier of TransformRecord children.
	/// </summary>
	private readonly Guid referenceId = new Guid(Module1.xf<string>(1860740978u));

	private FileHeader header;

	private bool hasPrimarySections = false;

	public FileParser(FileInfo fileInfo)
	{
		file = fileInfo;
		objectType = (SceneryObjectType)Module1.wp<int>(2385525470u);
	}

	/// <summary>
	/// Written from its callers (FeatureLoader logs a non-empty result and still reads the lists):
	/// reads the file, its header's section count and the section headers that follow it, then
	/// parses and links the sections when CheckSections finds a section of a known group. Returns
	/// an empty string, or the reason nothing was parsed.
	/// </summary>
	public string Parse()
	{
		try
		{
			// A read error, or a file too short for BitConverter, throws here or below and is
			// caught at the end of the method.
			data = File.ReadAllBytes(file.FullName);
			// The file header is 0x38 bytes with the section count at 0x14; each section header
			// that follows is 20 bytes: type, subsection size flag, subsection count, offset, size.
			header = new FileHeader();
			header.SectionCount = BitConverter.ToInt32(data, 0x14);
			// Only the header list is reset, so a repeated Parse call does not keep stale headers.
			sectionHeaders.Clear();
			int position = 0x38;
			// The headers are read at a 20-byte stride. For example, with SectionCount 3 they
			// start at 0x38, 0x4C and 0x60.
			for (int i = 0; i < header.SectionCount; i++)
			{
				SectionHeader section = new SectionHeader();
				section.RawType = BitConverter.ToInt32(data, position);
				section.Type = (SectionType)section.RawType;
				section.SubsectionCount = BitConverter.ToInt32(data, position + 8);
				section.Offset = BitConverter.ToInt32(data, position + 12);
				section.Size = BitConverter.ToInt32(data, position + 16);
				sectionHeaders.Add(section);
				position += 20;
			}
			// When no header is of a recognized kind, no records are read and the reason is
			// returned instead of an empty string.
			hasPrimarySections = CheckSections();
			if (!hasPrimarySections)
			{
				return "no section of a known kind in " + file.Name;
			}
			ParseSections();
			return string.Empty;
		}
		catch (Exception e)
		{
			// Records appended before the failure stay in the lists. The caller gets only the
			// exception message.
			logger.Error(e, "Parsing {0} failed", file.FullName);
			return e.Message;
		}
	}

	/// <summary>
	/// The first header whose type falls in a recognized group decides the result, and unrecognized
	/// types are skipped. A primary type returns at once. A secondary type returns only while
	/// Toggles.Locked is false, and otherwise the loop continues. If no header decides, the final
	/// return applies.
	/// </summary>
	private bool CheckSections()
	{
		foreach (SectionHeader section in sectionHeaders)
		{
			int type = (int)section.Type;
			bool primary;
			if (type <= Module1.xa<int>(3787018685u))
			{
				// The unsigned cast tests a range in one comparison: subtracting the lower bound
				// makes smaller types wrap to huge values. With a bound of 10 and a width of 2,
				// type 9 becomes 0xFFFFFFFF and fails, while type 12 gives 2 and passes.
				if (type != Module1.xa<int>(2194525241u) && type != Module1.wr<int>(3964925268u) && unchecked((uint)(type - Module1.wp<int>(2889895550u))) > (uint)Module1.xf<int>(2291145673u))
				{
					continue;
				}
				primary = true;
			}
			else if (type <= Module1.xa<int>(625856811u))
			{
				// Within this band the distance from the base picks the group: 0, 2 and 5 are
				// primary, 3 is secondary, and 1 and 4 are skipped.
				int relative = unchecked(type - Module1.xf<int>(3281091639u));
				if (relative == 0 || relative == 2 || relative == 5)
				{
					primary = true;
				}
				else if (relative == 3)
				{
					primary = false;
				}
				else if (relative == 1 || relative == 4)
				{
					continue;
				}
				else if (unchecked((uint)(type - Module1.xf<int>(983810684u))) <= (uint)Module1.xa<int>(2025745891u))
				{
					primary = false;
				}
				else
				{
					continue;
				}
			}
			else if (unchecked((uint)(type - Module1.xf<int>(3244965079u))) <= (uint)Module1.wp<int>(2385525470u) || type == Module1.xf<int>(1071642060u))
			{
				primary = false;
			}
			else
			{
				continue;
			}
			if (primary)
			{
				return Module1.xa<int>(2025745891u) != 0;
			}
			if (!Toggles.Locked)
			{
				return Module1.wp<int>(2385525470u) != 0;
			}
		}
		return Module1.ws<int>(458507554u) != 0;
	}

	private void ParseSections()
	{
		// The loop bound is the same header.SectionCount that Parse used to read the headers, so
		// the index stays inside sectionHeaders.
		for (int i = Module1.xa<int>(3702629010u); i < header.SectionCount; i = checked(i + Module1.ws<int>(3943356771u)))
		{
			SectionHeader section = sectionHeaders[i];
			// These two types hold an entry table rather than subsections. Every other type goes
			// through the subsection table.
			if ((int)section.Type == Module1.wp<int>(862717704u) || (int)section.Type == Module1.wr<int>(277877892u))
			{
				ParseIndexedSection(section);
			}
			else
			{
				ParseSubsections(section);
			}
		}
		// Linking comes after all sections because it needs sceneries, string-table entries,
		// models and items together. MarkHiddenObjects needs both TrackObjects and SceneryObjects.
		LinkSceneries();
		MarkHiddenObjects();
	}

	private void LinkSceneries()
	{
		// The inner loop does not break, so when several string-table entries share a scenery's
		// label, the last match supplies the copied fields.
		foreach (SceneryRecord scenery in Sceneries)
		{
			foreach (FileRecord record in fileRecords)
			{
				if (scenery.Label == record.Encoder.Text)
				{
					scenery.Description = record.Description;
					scenery.Subtitle = record.Subtitle;
					scenery.Notes = record.Notes;
					scenery.Category = record.Category;
				}
			}
			// ParseRecords also skips reading models while Toggles.Enabled is true, so this
			// linking step and the model list are off together.
			if (!Toggles.Enabled)
			{
				LinkModels(scenery);
			}
			LinkItems(scenery);
		}
	}

	private void LinkModels(SceneryRecord scenery)
	{
		foreach (ModelRecord model in Models)
		{
			// A model whose TailName matches several sceneries ends with the last scenery as its
			// Parent.
			if (model.TailName == scenery.Label)
			{
				model.Parent = scenery;
				model.IsSelected = (Module1.xf<int>(2291145673u) != 0);
			}
		}
	}

	private void LinkItems(SceneryRecord scenery)
	{
		foreach (VesselRecord item in Items)
		{
			// Null or empty titles are excluded so they cannot match a scenery whose Label is
			// empty.
			if (!string.IsNullOrEmpty(item.Title) && item.Title == scenery.Label)
			{
				item.Parent = scenery;
				item.IsEnabled = (Module1.xf<int>(2291145673u) != 0);
			}
		}
	}

	private void ParseIndexedSection(SectionHeader section)
	{
		// Reading starts after SubsectionCount fixed-size units past the section offset, then
		// moves through pairs of entry offset and length at a fixed stride until the section end.
		int position = checked(section.Offset + checked(section.SubsectionCount * Module1.xf<int>(2094934617u)));
		int end = checked(section.Offset + section.Size);
		List<int> seen = new List<int>();
		checked
		{
			while (position < end)
			{
				// entryOffset is used as a position in the whole file, not as a position relative
				// to the section.
				int entryOffset = BitConverter.ToInt32(data, position);
				int length = BitConverter.ToInt32(data, position + Module1.ws<int>(1607521439u));
				// Entries that repeat an offset already seen are walked over without creating a
				// second record.
				if (!seen.Contains(entryOffset))
				{
					seen.Add(entryOffset);
					// Only this section type produces SectionRecords. The other indexed type is
					// walked without adding records.
					if ((int)section.Type == Module1.wr<int>(342387365u))
					{
						SectionRecord record = new SectionRecord(ByteSlices.Slice(data, entryOffset, length), index + entryOffset, this);
						SectionRecords.Add(record);
					}
				}
				position += Module1.wp<int>(4124807017u);
			}
		}
	}

	private void ParseSubsections(SectionHeader section)
	{
		// The subsection table is read sequentially from the section offset, one fixed-size entry
		// per step.
		int position = section.Offset;
		checked
		{
			for (int n = Module1.ws<int>(458507554u); n < section.SubsectionCount; n += Module1.xf<int>(2291145673u))
			{
				SubsectionEntry entry = new SubsectionEntry();
				entry.Id = BitConverter.ToInt32(data, position);
				entry.RecordCount = BitConverter.ToInt32(data, position + Module1.wp<int>(1841256002u));
				entry.Offset = BitConverter.ToInt32(data, position + Module1.ws<int>(835210922u));
				entry.Size = BitConverter.ToInt32(data, position + Module1.wr<int>(1451297355u));
				position += Module1.wr<int>(3291333291u);
				// A copy is passed because ParseRecords advances its ref offset. Passing the field
				// would alter entry.Offset, which stays in section.Subsections.
				int recordOffset = entry.Offset;
				ParseRecords(section, entry, ref recordOffset);
				section.Subsections.Add(entry);
			}
		}
	}

	/// <summary>
	/// Each loop calls a reader RecordCount times and feeds the returned offset into the next call,
	/// so a subsection's records must be contiguous. An exception ends only this subsection: it is
	/// logged at Info with the section type, and records already appended stay.
	/// </summary>
	private void ParseRecords(SectionHeader section, SubsectionEntry entry, ref int offset)
	{
		try
		{
			checked
			{
				int type = (int)section.Type;
				if (type <= Module1.wp<int>(2889895550u))
				{
					if (type == Module1.wp<int>(1931967580u))
					{
						for (int n = Module1.xf<int>(887652438u); n < entry.RecordCount; n += Module1.wr<int>(3293658459u))
						{
							offset = ReadScenery(offset);
						}
					}
					else if (type == Module1.wp<int>(2960987751u))
					{
						for (int n = Module1.wr<int>(4136959822u); n < entry.RecordCount; n += Module1.wr<int>(3293658459u))
						{
							offset = ReadTrackObject(offset);
						}
					}
					else if (type == Module1.xa<int>(3512918019u))
					{
						for (int n = Module1.ws<int>(458507554u); n < entry.RecordCount; n += Module1.xf<int>(2291145673u))
						{
							offset = ReadItem(offset);
						}
					}
					return;
				}
				if (type == Module1.xa<int>(3787018685u))
				{
					for (int n = Module1.xa<int>(3702629010u); n < entry.RecordCount; n += Module1.xa<int>(2025745891u))
					{
						offset = ReadObject(offset);
					}
					return;
				}
				// The switch works on the type's distance from a base value. Distances without a
				// case read nothing.
				switch (type - Module1.xf<int>(2514592603u))
				{
				case 0:
					if (!Toggles.Enabled)
					{
						for (int n = Module1.xf<int>(887652438u); n < entry.RecordCount; n += Module1.wr<int>(3293658459u))
						{
							offset = ReadModel(offset);
						}
					}
					break;
				case 3:
					for (int n = Module1.xf<int>(887652438u); n < entry.RecordCount; n += Module1.wp<int>(2385525470u))
					{
						offset = ReadSceneryObject(offset);
					}
					break;
				case 5:
					// The string table is read once per subsection, whatever RecordCount says.
					offset = ReadStringTable(offset);
					break;
				case 6:
					for (int n = Module1.xa<int>(3702629010u); n < entry.RecordCount; n += Module1.xa<int>(2025745891u))
					{
						// Cases 6 and 7 only step over fixed-size records without creating
						// anything.
						offset = offset + Module1.wr<int>(1451297355u);
					}
					break;
				case 7:
					for (int n = Module1.wr<int>(4136959822u); n < entry.RecordCount; n += Module1.ws<int>(3943356771u))
					{
						offset = offset + Module1.wr<int>(1451297355u);
					}
					break;
				case 9:
					// Bounds, flags and packed headers are read only while Toggles.Locked is
					// false.
					if (!Toggles.Locked)
					{
						offset = ReadBounds(entry, offset);
					}
					break;
				case 12:
					if (!Toggles.Locked)
					{
						for (int n = Module1.xa<int>(3702629010u); n < entry.RecordCount; n += Module1.ws<int>(3943356771u))
						{
							offset = ReadFlag(offset);
						}
					}
					break;
				case 13:
					if (!Toggles.Locked)
					{
						for (int n = Module1.xa<int>(3702629010u); n < entry.RecordCount; n += Module1.xf<int>(2291145673u))
						{
							offset = ReadPackedHeader(offset);
						}
					}
					break;
				}
			}
		}
		catch (Exception)
		{
			logger.Info(Module1.wp<string>(2331214099u), (int)section.Type);
		}
	}

	private int ReadPackedHeader(int offset)
	{
		checked
		{
			// The slice length and the step added to offset are separate values, so the step need
			// not equal the bytes sliced.
			PackedHeaderRecord record = new PackedHeaderRecord(ByteSlices.Slice(data, offset, Module1.wr<int>(2219625989u)), index + offset, this);
			PackedHeaders.Add(record);
			offset += Module1.wp<int>(1750544424u);
			return offset;
		}
	}

	/// <summary>
	/// The subsection starts with a table of entries, each holding a Guid, a record offset relative
	/// to the subsection start, and a length. The method returns offset plus entry.Size, so the
	/// whole subsection is passed over in one step.
	/// </summary>
	private int ReadBounds(SubsectionEntry entry, int offset)
	{
		int size = entry.Size;
		int position = offset;
		checked
		{
			for (int n = Module1.ws<int>(458507554u); n < entry.RecordCount; n += Module1.wr<int>(3293658459u))
			{
				Guid identifier = new Guid(ByteSlices.Slice(data, position, Module1.ws<int>(1683136563u)));
				// For example, with a subsection at 1000 and a stored value of 40, the record is
				// sliced from 1040.
				int recordOffset = BitConverter.ToInt32(data, position + Module1.wr<int>(3291333291u)) + offset;
				int recordLength = BitConverter.ToInt32(data, position + Module1.wr<int>(2491614889u));
				BoundsRecord record = new BoundsRecord(ByteSlices.Slice(data, recordOffset, recordLength), index + recordOffset, this)
				{
					Identifier = identifier
				};
				Bounds.Add(record);
				position += Module1.xa<int>(3787018685u);
			}
			offset += size;
			return offset;
		}
	}

	private int ReadTrackObject(int offset)
	{
		checked
		{
			// The record stores its own total length, so the next record starts right after it. A
			// stored length of zero leaves the offset unchanged.
			int length = BitConverter.ToInt32(data, offset + Module1.wr<int>(916024996u));
			ObjectRecord3 record = new ObjectRecord3((SceneryObjectType)Module1.xf<int>(363496299u), ByteSlices.Slice(data, offset, length), index + offset, this);
			TrackObjects.Add(record);
			offset += length;
			return offset;
		}
	}

	/// <summary>
	/// A track object is paired with scenery objects that have equal ExtentY and ExtentZ. If any
	/// paired object has a TransformRecord child with referenceId, the track object's IsHiddenFlag
	/// is set and the search for that track object stops.
	/// </summary>
	private void MarkHiddenObjects()
	{
		foreach (ObjectRecord3 trackObject in TrackObjects)
		{
			foreach (SceneryObject3 sceneryObject in SceneryObjects)
			{
				if (trackObject.ExtentY != sceneryObject.ExtentY || trackObject.ExtentZ != sceneryObject.ExtentZ)
				{
					continue;
				}
				foreach (SceneryObject child in sceneryObject.Children)
				{
					if (!(child is TransformRecord))
					{
						continue;
					}
					TransformRecord transform = (TransformRecord)child;
					if (transform.Identifier == referenceId)
					{
						trackObject.IsHiddenFlag = (Module1.wp<int>(2385525470u) != 0);
						break;
					}
				}
				if (trackObject.IsHiddenFlag)
				{
					break;
				}
			}
		}
	}

	private int ReadFlag(int offset)
	{
		checked
		{
			FlagRecord record = new FlagRecord(ByteSlices.Slice(data, offset, Module1.ws<int>(2783672617u)), index + offset, this);
			Flags.Add(record);
			offset += Module1.wp<int>(377636684u);
			return offset;
		}
	}

	private int ReadScenery(int offset)
	{
		checked
		{
			// Same pattern as ReadTrackObject: the record's stored length decides both the slice
			// and the next offset.
			int length = BitConverter.ToInt32(data, offset + Module1.ws<int>(420699992u));
			SceneryRecord record = new SceneryRecord(ByteSlices.Slice(data, offset, length), index + offset, this);
			Sceneries.Add(record);
			offset += length;
			return offset;
		}
	}

	private int ReadObject(int offset)
	{
		checked
		{
			int length = BitConverter.ToInt32(data, offset + Module1.xa<int>(4016362696u));
			ObjectRecord record = new ObjectRecord(ByteSlices.Slice(data, offset, length), index + offset, this);
			Objects.Add(record);
			offset += length;
			return offset;
		}
	}

	private int ReadSceneryObject(int offset)
	{
		checked
		{
			// Kind and length are 16-bit here. Records of the three kinds tested below are passed
			// over by their length without creating an object.
			int kind = BitConverter.ToInt16(data, offset);
			int length = BitConverter.ToInt16(data, offset + Module1.xf<int>(3254970360u));
			int value = kind;
			if (value != Module1.ws<int>(2756535324u) && value != Module1.xa<int>(216823069u))
			{
				if (value != Module1.wr<int>(3336078836u))
				{
					int position = offset + length;
					// Checks that enough bytes remain after the record to read a following tag.
					if (data.Length - position > Module1.wr<int>(3293658459u))
					{
						int tag = BitConverter.ToInt16(data, position);
						// When one of these two tags follows, the next block and an optional tail
						// are absorbed into this record's slice.
						if (tag == Module1.wp<int>(2693147138u) || tag == Module1.wp<int>(1741588842u))
						{
							position += Module1.wr<int>(2373059199u);
							int extraLength = BitConverter.ToInt16(data, position + Module1.wp<int>(101974455u));
							position += extraLength;
							// If the extra block runs past the end of the file, no object is added
							// and only the base length is consumed.
							if (position > data.Length)
							{
								return offset + length;
							}
							int nextTag = BitConverter.ToInt16(data, position);
							int tailLength = Module1.wp<int>(3761960705u);
							if (nextTag == Module1.wp<int>(3934428279u) || nextTag == Module1.xa<int>(447115877u))
							{
								tailLength = BitConverter.ToInt16(data, position + Module1.wr<int>(916024996u));
							}
							// The final length is the base length plus a fixed gap, plus
							// extraLength, plus tailLength. tailLength keeps its default unless
							// the next tag is one of the two checked.
							length += Module1.ws<int>(1607521439u) + extraLength + tailLength;
						}
					}
					SceneryObject3 record = new SceneryObject3(kind, ByteSlices.Slice(data, offset, length), index + offset, this);
					SceneryObjects.Add(record);
					return offset + length;
				}
				return offset + length;
			}
			return offset + length;
		}
	}

	private int ReadStringTable(int offset)
	{
		checked
		{
			// The table is sliced from offset to the end of the file, minus a fixed trailing
			// amount. The length is also stored in the inherited DataLength.
			DataLength = data.Length - Module1.wr<int>(3293658459u) - offset;
			StringTableRecord table = new StringTableRecord(ByteSlices.Slice(data, offset, DataLength));
			StringTables.Add(table);
			// Each string-table subsection replaces the earlier entries, so LinkSceneries sees
			// only the last table parsed.
			fileRecords = table.Entries;
			foreach (FileRecord record in fileRecords)
			{
				record.File = file;
			}
			// The returned offset advances by the table's EntryCount, not by the bytes sliced.
			return offset + table.EntryCount;
		}
	}

	private int ReadModel(int offset)
	{
		checked
		{
			// Model and item readers share the same pattern: the stored length decides both the
			// slice and the next offset.
			int length = BitConverter.ToInt32(data, offset + Module1.xa<int>(4016362696u));
			ModelRecord record = new ModelRecord(ByteSlices.Slice(data, offset, length), index + offset, this);
			Models.Add(record);
			offset += length;
			return offset;
		}
	}

	private int ReadItem(int offset)
	{
		checked
		{
			int length = BitConverter.ToInt32(data, offset + Module1.wr<int>(916024996u));
			VesselRecord record = new VesselRecord(ByteSlices.Slice(data, offset, length), index + offset, this);
			Items.Add(record);
			offset += length;
			return offset;
		}
	}

	protected override void DisposeCore(bool disposing)
	{
		if (!isDisposed)
		{
			// Lists are cleared only on an explicit dispose and only once. After this, reading any
			// list or calling Parse meets null, and the base disposal still runs.
			if (disposing)
			{
				Flags = null;
				data = null;
				Sceneries = null;
				Objects = null;
				TrackObjects = null;
				Items = null;
				Models = null;
				SceneryObjects = null;
				Bounds = null;
				SectionRecords = null;
				Collections = null;
				Counts = null;
				Tracks = null;
				PageTables = null;
				StringTables = null;
				TrackedObjects = null;
			}
		}
		base.DisposeCore(disposing);
	}
}
/// <summary>
/// Holds one decoded section header together with the SubsectionEntry objects that ParseSubsections
/// appends. RawType keeps the integer, and Type holds the same value cast to SectionType.
/// </summary>
internal class SectionHeader
{
	private SectionType type;

	private int rawType;

	public int SubsectionCount;

	public int Offset;

	public int Size;

	public SectionType Type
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

	public int RawType
	{
		get
		{
			return rawType;
		}
		set
		{
			rawType = value;
		}
	}

	public int TotalRecordCount
	{
		get
		{
			// The sum is checked, so record counts that overflow an int throw OverflowException
			// instead of wrapping.
			checked
			{
				int total = Module1.ws<int>(458507554u);
				foreach (SubsectionEntry entry in Subsections)
				{
					total += entry.RecordCount;
				}
				return total;
			}
		}
	}

	/// <summary>
	/// Iterating the ArrayList casts each item to SubsectionEntry, so any other item type would
	/// throw InvalidCastException.
	/// </summary>
	public ArrayList Subsections = new ArrayList();
}
/// <summary>
/// Reads placement and boundingBox from two fixed positions after base.Load. A slice no longer than
/// the threshold is not loaded, and the fields keep their defaults.
/// </summary>
internal sealed class RangeRecord : SceneryObject
{
	public RangeRecord(byte[] bytes, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wr<int>(3957977642u);
		if (bytes.Length > Module1.wp<int>(2385525470u))
		{
			Load(bytes);
		}
	}

	public override void Load(byte[] bytes)
	{
		checked
		{
			base.Load(bytes);
			placement.Value = BitConverter.ToInt32(bytes, Module1.xf<int>(887652438u));
			boundingBox.Value = BitConverter.ToInt32(bytes, Module1.ws<int>(1607521439u));
		}
	}
}
/// <summary>
/// The first constructor builds an entry from a kind alone. The second decodes a byte slice when it
/// is long enough.
/// </summary>
internal sealed class ModelEntry : SceneryObject
{
	private int rawKind;

	private bool flag1 = false;

	private bool flag2 = false;

	private bool flag3 = false;

	private ModelMode mode;

	private int extraValue;

	private ModelKind kind;

	public bool Flag1
	{
		get
		{
			return flag1;
		}
		set
		{
			flag1 = value;
		}
	}

	public bool Flag2
	{
		get
		{
			return flag2;
		}
		set
		{
			flag2 = value;
		}
	}

	public bool Flag3
	{
		get
		{
			return flag3;
		}
		set
		{
			flag3 = value;
		}
	}

	public ModelMode Mode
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

	public int ExtraValue
	{
		get
		{
			return extraValue;
		}
		set
		{
			extraValue = value;
		}
	}

	public ModelKind Kind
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

	public bool HasFlags
	{
		get
		{
			checked
			{
				if (!Flag1 && !Flag2 && !Flag3)
				{
					// With none of the three flags set, the answer depends only on Mode compared
					// as unsigned, so a negative Mode counts as above the threshold.
					return (uint)Mode > (uint)Module1.wr<int>(4136959822u);
				}
				return Module1.ws<int>(3943356771u) != 0;
			}
		}
	}

	public ModelEntry(ModelKind modelKind, SceneryObject parent)
	{
		Initialize();
		Parent = parent;
		Kind = modelKind;
		Mode = (ModelMode)Module1.xa<int>(3702629010u);
	}

	public ModelEntry(byte[] bytes, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		Initialize();
		if (bytes.Length > Module1.xa<int>(2025745891u))
		{
			Load(bytes);
		}
	}

	private void Initialize()
	{
		objectType = (SceneryObjectType)Module1.wp<int>(1202417144u);
		Kind = (ModelKind)Module1.wr<int>(4136959822u);
	}

	public override void Load(byte[] bytes)
	{
		base.Load(bytes);
		rawKind = BitConverter.ToInt16(bytes, Module1.wp<int>(3761960705u));
		checked
		{
			// Kind takes one of two values, depending on whether the 16-bit raw code equals one
			// specific value.
			Kind = (ModelKind)((rawKind == Module1.wp<int>(1707117541u)) ? Module1.wp<int>(2385525470u) : Module1.wp<int>(101974455u));
			// One byte supplies Mode, taken from a bit range through RotateBits, and the three
			// single-bit flags. ExtraValue comes from a separate byte.
			byte flags = bytes[Module1.ws<int>(1400952100u)];
			Mode = (ModelMode)BitOps.RotateBits(flags, Module1.xa<int>(3702629010u), Module1.ws<int>(1607521439u));
			Flag1 = BitFlags.TestBit(flags, Module1.wp<int>(646243923u));
			Flag2 = BitFlags.TestBit(flags, Module1.wr<int>(3065252520u));
			Flag3 = BitFlags.TestBit(flags, Module1.xa<int>(348862772u));
			ExtraValue = bytes[Module1.xf<int>(569712636u)];
		}
	}
}
/// <summary>
/// Decodes boundingBox and placement like RangeRecord, but from different positions in the slice.
/// </summary>
internal sealed class MarkerRecord : SceneryObject
{
	private int number;

	private bool isMarked;

	public int Number
	{
		get
		{
			return number;
		}
		set
		{
			number = value;
		}
	}

	public bool IsMarked
	{
		get
		{
			return isMarked;
		}
		set
		{
			isMarked = value;
		}
	}

	/// <summary>
	/// Index, IsStart and IsFilled are aliases of Number and IsMarked. Load sets none of them.
	/// </summary>
	public int Index { get => Number; set => Number = value; }

	public bool IsStart { get => IsMarked; set => IsMarked = value; }

	public bool IsFilled => IsMarked;

	public MarkerRecord(byte[] bytes, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.ws<int>(2842063959u);
		if (bytes.Length > Module1.wp<int>(2385525470u))
		{
			Load(bytes);
		}
	}

	public override void Load(byte[] bytes)
	{
		checked
		{
			base.Load(bytes);
			boundingBox.Value = BitConverter.ToInt32(bytes, Module1.xf<int>(3254970360u));
			placement.Value = BitConverter.ToInt32(bytes, Module1.wr<int>(3065252520u));
		}
	}
}
