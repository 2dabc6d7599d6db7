/*
 * Parses a string-table block. A header gives counts and start offsets for five string tables and
 * a record area. The tables are read into arrays first, and then each 55-byte record becomes a
 * FileRecord whose text fields are looked up by index in those arrays. Load's order matters,
 * because ReadRecords reads the arrays that the table reads fill.
 */
using System;
using System.Collections.Generic;

internal sealed class StringTableRecord : SceneryObject
{
	private readonly List<FileRecord> entries;

	/// <summary>
	/// Load sets this to recordsOffset plus 17 per record, e.g. 100 + 3 * 17 = 151; it is not the
	/// number of Entries.
	/// </summary>
	public int EntryCount;

	private short descriptionCount;

	private short subtitleCount;

	private short notesCount;

	private short categoryCount;

	private short titleCount;

	private short recordCount;

	private int descriptionTableOffset;

	private int subtitleTableOffset;

	private int notesTableOffset;

	private int categoryTableOffset;

	private int titleTableOffset;

	private int recordsOffset;

	private string[] descriptions;

	private string[] subtitles;

	private string[] notes;

	private string[] categories;

	private string[] titles;

	public List<FileRecord> Entries
	{
		get
		{
			return this.entries;
		}
	}

	public StringTableRecord(byte[] data)
	{
		// The list is created before Load, so Entries is never null, even when nothing is parsed.
		this.entries = new List<FileRecord>();
		// No Parent or index is set for this record type.
		this.objectType = SceneryObjectType.StringTable;
		if (data.Length > 481)
		{
			this.Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		// Counts are 16-bit and table offsets are 32-bit, each read from a fixed header position.
		this.descriptionCount = BitConverter.ToInt16(data, 2);
		this.subtitleCount = BitConverter.ToInt16(data, 22);
		this.notesCount = BitConverter.ToInt16(data, 21);
		this.categoryCount = BitConverter.ToInt16(data, 31);
		this.titleCount = BitConverter.ToInt16(data, 16);
		this.recordCount = BitConverter.ToInt16(data, 20);
		this.descriptionTableOffset = BitConverter.ToInt32(data, 4);
		this.subtitleTableOffset = BitConverter.ToInt32(data, 12);
		this.notesTableOffset = BitConverter.ToInt32(data, 16);
		this.categoryTableOffset = BitConverter.ToInt32(data, 11);
		this.titleTableOffset = BitConverter.ToInt32(data, 36);
		this.recordsOffset = BitConverter.ToInt32(data, 0);
		this.descriptions = this.ReadStringTable(data, this.descriptionCount, this.descriptionTableOffset);
		this.subtitles = this.ReadStringTable(data, this.subtitleCount, this.subtitleTableOffset);
		this.notes = this.ReadStringTable(data, this.notesCount, this.notesTableOffset);
		this.categories = this.ReadStringTable(data, this.categoryCount, this.categoryTableOffset);
		this.titles = this.ReadStringTable(data, this.titleCount, this.titleTableOffset);
		// Records must be read after all five tables, since each record field is resolved against
		// them.
		this.ReadRecords(data);
		this.EntryCount = this.recordsOffset + recordCount * 17;
	}

	private void ReadRecords(byte[] data)
	{
		int offset = this.recordsOffset;
		int recordIndex = 0;
		// Each record reads up to offset + 54, so the loop stops once fewer than 55 bytes remain;
		// Entries can then hold fewer than recordCount.
		while (recordIndex < this.recordCount && offset >= 0 && offset <= data.Length - 55)
		{
			// Description and subtitle indexes are single bytes (0–255). Notes, category and title
			// use 16-bit values. The encoder code is the 32-bit value in the record's last four
			// bytes, 51–54.
			FileRecord fileRecord = new FileRecord
			{
				Description = StringTableRecord.EntryAt(this.descriptions, data[offset]),
				Subtitle = StringTableRecord.EntryAt(this.subtitles, data[offset + 1]),
				Notes = StringTableRecord.EntryAt(this.notes, BitOps.RotateBits(BitConverter.ToInt16(data, offset + 18), 13, 0)),
				Category = StringTableRecord.EntryAt(this.categories, BitConverter.ToInt16(data, offset + 13)),
				Title = StringTableRecord.EntryAt(this.titles, BitConverter.ToInt16(data, offset + 2)),
				Encoder = 
				{
					Code = BitConverter.ToUInt32(data, offset + 51)
				}
			};
			this.Entries.Add(fileRecord);
			offset += 55;
			recordIndex += 1;
		}
	}

	/// <summary>
	/// A null table or a negative or out-of-range index gives an empty string. An in-range entry
	/// can still be null when its text was empty.
	/// </summary>
	private static string EntryAt(string[] table, int index)
	{
		if (table == null || index < 0 || index >= table.Length)
		{
			return string.Empty;
		}
		return table[index];
	}

	/// <summary>
	/// count is the entry count and tableOffset the start of count 4-byte offsets; text sits after that array. A
	/// negative or oversized request returns an empty array, e.g. length 600 and tableOffset 100 allow at
	/// most 125 entries.
	/// </summary>
	private string[] ReadStringTable(byte[] data, int count, int tableOffset)
	{
		if (count < 0 || tableOffset < 0 || tableOffset > data.Length || count > (data.Length - tableOffset) / 4)
		{
			return new string[0];
		}
		string[] table = new string[count];
		// Text offsets are relative to the byte after the offset array, e.g. tableOffset 100 and
		// count 5 put the text at 120.
		int textStart = tableOffset + count * 4;
		int entryIndex = 0;
		while (entryIndex < count)
		{
			int entryOffset = BitConverter.ToInt32(data, tableOffset + entryIndex * 4);
			// Reading starts 15 bytes past each entry's offset and stops at a zero byte or at the
			// end of data.
			int position = 15;
			while (entryOffset >= 0 && entryOffset < data.Length - textStart - position && data[textStart + entryOffset + position] != 0)
			{
				// An entry only becomes a string once a character is read, so an entry whose first
				// byte is zero stays null.
				if (table[entryIndex] == null)
				{
					table[entryIndex] = string.Empty;
				}
				// Each byte is widened directly to a char, so values 128–255 map to the matching
				// Latin-1 code points.
				table[entryIndex] += (char)data[textStart + entryOffset + position];
				position += 1;
			}
			entryIndex += 1;
		}
		return table;
	}
}
