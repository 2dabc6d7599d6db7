using System;
using System.Collections.Generic;

/// <summary>
/// Header of counts and offsets, five string tables, then records whose bytes index into those
/// tables.
/// </summary>
internal sealed class StringTableRecord : SceneryObject
{
	private readonly List<FileRecord> entries;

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

	public StringTableRecord(byte[] b)
	{
		this.entries = new List<FileRecord>();
		this.objectType = SceneryObjectType.StringTable;
		// Buffers of 481 bytes or fewer leave Entries empty and EntryCount zero.
		if (b.Length > 481)
		{
			this.Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		this.descriptionCount = BitConverter.ToInt16(b, 2);
		this.subtitleCount = BitConverter.ToInt16(b, 22);
		this.notesCount = BitConverter.ToInt16(b, 21);
		this.categoryCount = BitConverter.ToInt16(b, 31);
		this.titleCount = BitConverter.ToInt16(b, 16);
		this.recordCount = BitConverter.ToInt16(b, 20);
		this.descriptionTableOffset = BitConverter.ToInt32(b, 4);
		this.subtitleTableOffset = BitConverter.ToInt32(b, 12);
		this.notesTableOffset = BitConverter.ToInt32(b, 16);
		this.categoryTableOffset = BitConverter.ToInt32(b, 11);
		this.titleTableOffset = BitConverter.ToInt32(b, 36);
		this.recordsOffset = BitConverter.ToInt32(b, 0);
		this.descriptions = this.ReadStringTable(b, this.descriptionCount, this.descriptionTableOffset);
		this.subtitles = this.ReadStringTable(b, this.subtitleCount, this.subtitleTableOffset);
		this.notes = this.ReadStringTable(b, this.notesCount, this.notesTableOffset);
		this.categories = this.ReadStringTable(b, this.categoryCount, this.categoryTableOffset);
		this.titles = this.ReadStringTable(b, this.titleCount, this.titleTableOffset);
		this.ReadRecords(b);
		// Taken from the header, not from records read, e.g. offset 100 and 3 records give 151.
		this.EntryCount = this.recordsOffset + (int)this.recordCount * 17;
	}

	private void ReadRecords(byte[] b)
	{
		int num = this.recordsOffset;
		int num2 = 0;
		// Each record reads up to num + 54, so the loop stops once fewer than 55 bytes remain;
		// Entries can then hold fewer than recordCount.
		while (num2 < this.recordCount && num >= 0 && num <= b.Length - 55)
		{
			FileRecord fileRecord = new FileRecord
			{
				Description = StringTableRecord.EntryAt(this.descriptions, (int)b[num]),
				Subtitle = StringTableRecord.EntryAt(this.subtitles, (int)b[num + 1]),
				Notes = StringTableRecord.EntryAt(this.notes, (int)BitOps.RotateBits(BitConverter.ToInt16(b, num + 18), 13, 0)),
				Category = StringTableRecord.EntryAt(this.categories, (int)BitConverter.ToInt16(b, num + 13)),
				Title = StringTableRecord.EntryAt(this.titles, (int)BitConverter.ToInt16(b, num + 2)),
				Encoder = 
				{
					Code = BitConverter.ToUInt32(b, num + 51)
				}
			};
			this.Entries.Add(fileRecord);
			num += 55;
			num2 += 1;
		}
	}

	/// <summary>
	/// A missing table or an out-of-range index gives an empty string instead of throwing; a stored
	/// null entry is returned as null.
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
	/// i is the entry count and j the start of i 4-byte offsets; text sits after that array. A
	/// negative or oversized request returns an empty array, e.g. length 600 and j 100 allow at
	/// most 125 entries.
	/// </summary>
	private string[] ReadStringTable(byte[] b, int i, int j)
	{
		if (i < 0 || j < 0 || j > b.Length || i > (b.Length - j) / 4)
		{
			return new string[0];
		}
		string[] array = new string[i];
		int num = j + i * 4;
		int num2 = 0;
		while (num2 < i)
		{
			int num3 = BitConverter.ToInt32(b, j + num2 * 4);
			int num4 = 15;
			// Each entry skips 15 bytes past its offset, then appends per byte until a zero byte
			// or the buffer end; an entry whose first byte is zero stays null.
			while (num3 >= 0 && num3 < b.Length - num - num4 && b[num + num3 + num4] != 0)
			{
				if (array[num2] == null)
				{
					array[num2] = string.Empty;
				}
				array[num2] += (char)b[num + num3 + num4];
				num4 += 1;
			}
			num2 += 1;
		}
		return array;
	}
}
