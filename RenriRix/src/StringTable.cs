/*
 * A sealed record that reads a block made of five string pools and an entry array. Load reads six
 * signed 16-bit counts and six 32-bit offsets from the header and decodes each pool with
 * ReadStrings. ReadEntries then builds each StringEntry, using bytes or 16-bit values in the entry
 * as indexes into those pools. EndOffset is set last, to the position just past the entry array.
 */
using System;
using System.Collections.Generic;

internal sealed class StringTable : BinaryRecord
{
	public List<StringEntry> Entries
	{
		get
		{
			return entries;
		}
	}

	public StringTable(string name, byte[] data)
	{
		yA = (RecordKind)Module.xd<int>(2823741515u);
		if (data.Length > Module.ww<int>(2539810334u))
		{
			Load(data);
		}
	}

	public StringTable()
	{
	}

	public override void Load(byte[] data)
	{
		// A negative count makes new string[count] in ReadStrings throw OverflowException.
		firstCount = BitConverter.ToInt16(data, Module.xt<int>(3037403064u));
		secondCount = BitConverter.ToInt16(data, Module.wt<int>(4287971306u));
		thirdCount = BitConverter.ToInt16(data, Module.xa<int>(4281665174u));
		fourthCount = BitConverter.ToInt16(data, Module.wt<int>(2323090798u));
		fifthCount = BitConverter.ToInt16(data, Module.xa<int>(3723275745u));
		entryCount = BitConverter.ToInt16(data, Module.wt<int>(17706279u));
		firstOffset = BitConverter.ToInt32(data, Module.xt<int>(1306326228u));
		secondOffset = BitConverter.ToInt32(data, Module.wt<int>(832235654u));
		thirdOffset = BitConverter.ToInt32(data, Module.xt<int>(2710947488u));
		fourthOffset = BitConverter.ToInt32(data, Module.ww<int>(3670097557u));
		fifthOffset = BitConverter.ToInt32(data, Module.xt<int>(101315843u));
		entryOffset = BitConverter.ToInt32(data, Module.wt<int>(3363977345u));
		// All five pools must be decoded before ReadEntries runs, because it indexes into them.
		firstStrings = ReadStrings(data, (int)firstCount, firstOffset);
		secondStrings = ReadStrings(data, (int)secondCount, secondOffset);
		thirdStrings = ReadStrings(data, (int)thirdCount, thirdOffset);
		fourthStrings = ReadStrings(data, (int)fourthCount, fourthOffset);
		fifthStrings = ReadStrings(data, (int)fifthCount, fifthOffset);
		ReadEntries(data);
		// For example, with entryOffset 100, entryCount 3 and a size constant of 20, EndOffset is
		// 160.
		EndOffset = entryOffset + (int)entryCount * Module.xd<int>(3022497627u);
	}

	private void ReadEntries(byte[] data)
	{
		int position = entryOffset;
		for (int i = Module.ww<int>(2001367020u); i < (int)entryCount; i += Module.wt<int>(2935319768u))
		{
			StringEntry item = new StringEntry();
			// The first and third pools may be empty and then yield string.Empty. The second,
			// fourth and fifth are indexed without a check, so an empty pool or an index past its
			// end throws IndexOutOfRangeException.
			item.pc = ((firstStrings.Length != 0) ? firstStrings[(int)data[position]] : string.Empty);
			// This index is a single byte, so it reaches at most entry 255.
			item.VCb = secondStrings[(int)data[position + Module.xd<int>(3246938353u)]];
			if (thirdStrings.Length != 0)
			{
				// The 16-bit value passes through IndexResolver.TJA with two constants before it
				// indexes the third pool.
				item.aZ = thirdStrings[IndexResolver.TJA(BitConverter.ToInt16(data, position + Module.xa<int>(2534438918u)), Module.ww<int>(837535221u), Module.xa<int>(350406098u))];
			}
			else
			{
				item.aZ = string.Empty;
			}
			// These indexes are signed 16-bit, so a negative value throws
			// IndexOutOfRangeException.
			item.v6 = fourthStrings[(int)BitConverter.ToInt16(data, position + Module.xa<int>(1418254560u))];
			item.UhA = fifthStrings[(int)BitConverter.ToInt16(data, position + Module.wt<int>(3112917904u))];
			item.eBA.emr = BitConverter.ToUInt32(data, position + Module.ww<int>(1284840292u));
			entries.Add(item);
			position += Module.xt<int>(488088678u);
		}
	}

	/// <summary>
	/// A pool starts with count 32-bit offsets, and each offset is measured from textStart, where
	/// the text area begins. Each string is read from its offset until a zero byte, with
	/// ReadAsciiString's result appended at each step.
	/// </summary>
	private string[] ReadStrings(byte[] data, int count, int tableOffset)
	{
		string[] array = new string[count];
		// For example, tableOffset 200 with 5 offsets and an entry width of 4 gives a textStart of
		// 220.
		int textStart = tableOffset + count * Module.xd<int>(3825601524u);
		for (int i = Module.xt<int>(3868118078u); i < count; i += Module.xt<int>(798947424u))
		{
			for (int stringOffset = BitConverter.ToInt32(data, tableOffset + i * Module.ww<int>(837535221u)), j = Module.ww<int>(2001367020u); data[textStart + stringOffset + j] != 0; j += Module.xt<int>(798947424u))
			{
				// A string whose first byte is zero never enters the loop body, so its slot stays
				// null rather than string.Empty.
				if (array[i] == null)
				{
					array[i] = string.Empty;
				}
				array[i] += BinaryHelpers.ReadAsciiString(data, textStart + stringOffset + j, Module.wt<int>(2935319768u));
			}
		}
		return array;
	}

	public int EndOffset;

	private List<StringEntry> entries = new List<StringEntry>();

	private short firstCount;

	private short secondCount;

	private short thirdCount;

	private short fourthCount;

	private short fifthCount;

	private short entryCount;

	private int firstOffset;

	private int secondOffset;

	private int thirdOffset;

	private int fourthOffset;

	private int fifthOffset;

	private int entryOffset;

	private string[] firstStrings;

	private string[] secondStrings;

	private string[] thirdStrings;

	private string[] fourthStrings;

	private string[] fifthStrings;
}
