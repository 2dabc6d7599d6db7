/*
 * Reads a table block whose header gives counts and offsets for five string lists and for an array
 * of fixed-size entries. Hf reads all five lists before calling ReadEntries, because each entry
 * resolves its strings by index into those lists. pHb ends as the offset just past the entry
 * array. Unlike the other parsers here, the constructor sets no parent or position, and Hf does
 * not call base.Hf.
 */
using System;
using System.Collections.Generic;

internal sealed class LjB : dhd
{
	private readonly List<n7b> _entries = new List<n7b>();

	public int pHb = 0;

	private short _firstListCount;

	private short _secondListCount;

	private short _thirdListCount;

	private short _fourthListCount;

	private short _fifthListCount;

	private short _entryCount;

	private int _firstListOffset;

	private int _secondListOffset;

	private int _thirdListOffset;

	private int _fourthListOffset;

	private int _fifthListOffset;

	private int _entryOffset;

	private string[] _firstList;

	private string[] _secondList;

	private string[] _thirdList;

	private string[] _fourthList;

	private string[] _fifthList;

	public List<n7b> euB
	{
		get
		{
			return this._entries;
		}
	}

	public LjB(byte[] b)
	{
		this.v5 = (SceneryObjectType)Module1.vo<int>(1643562386u);
		if (b.Length > Module1.vl<int>(4255513976u))
		{
			this.Hf(b);
		}
	}

	public override void Hf(byte[] b)
	{
		this._firstListCount = System.BitConverter.ToInt16(b, Module1.vj<int>(2989436426u));
		this._secondListCount = System.BitConverter.ToInt16(b, Module1.vo<int>(462801927u));
		this._thirdListCount = System.BitConverter.ToInt16(b, Module1.vj<int>(321022508u));
		this._fourthListCount = System.BitConverter.ToInt16(b, Module1.vo<int>(2572985986u));
		this._fifthListCount = System.BitConverter.ToInt16(b, Module1.vl<int>(3833532829u));
		this._entryCount = System.BitConverter.ToInt16(b, Module1.vj<int>(1717617348u));
		this._firstListOffset = System.BitConverter.ToInt32(b, Module1.vj<int>(1759897105u));
		this._secondListOffset = System.BitConverter.ToInt32(b, Module1.vj<int>(2192658938u));
		this._thirdListOffset = System.BitConverter.ToInt32(b, Module1.vo<int>(3750062631u));
		this._fourthListOffset = System.BitConverter.ToInt32(b, Module1.vl<int>(1683164009u));
		this._fifthListOffset = System.BitConverter.ToInt32(b, Module1.vk<int>(1097663546u));
		this._entryOffset = System.BitConverter.ToInt32(b, Module1.vj<int>(3753215512u));
		this._firstList = this.ReadStringList(b, (int)this._firstListCount, this._firstListOffset);
		this._secondList = this.ReadStringList(b, (int)this._secondListCount, this._secondListOffset);
		this._thirdList = this.ReadStringList(b, (int)this._thirdListCount, this._thirdListOffset);
		this._fourthList = this.ReadStringList(b, (int)this._fourthListCount, this._fourthListOffset);
		this._fifthList = this.ReadStringList(b, (int)this._fifthListCount, this._fifthListOffset);
		this.ReadEntries(b);
		// The entry offset plus the entry count times a Module1 multiplier, marking where the
		// entry array ends.
		this.pHb = this._entryOffset + (int)this._entryCount * Module1.vl<int>(3110951937u);
	}

	private void ReadEntries(byte[] b)
	{
		int offset = this._entryOffset;
		for (int i = Module1.vq<int>(460808815u); i < this._entryCount; i += Module1.vl<int>(4255513976u))
		{
			n7b entry = new n7b();
			// An empty first or third list yields an empty string instead of an index lookup. The
			// other lists are indexed directly, so an index past their end throws
			// IndexOutOfRangeException.
			entry.K3 = ((this._firstList.Length != 0) ? this._firstList[(int)b[offset]] : string.Empty);
			entry.bf = this._secondList[(int)b[offset + Module1.vo<int>(216990789u)]];
			// The third list's index comes from nc.ZE applied to the raw int16 with two Module1
			// arguments, not from the int16 itself.
			entry.f = ((this._thirdList.Length != 0) ? this._thirdList[nc.ZE(System.BitConverter.ToInt16(b, offset + Module1.vj<int>(244369662u)), Module1.vj<int>(3315640796u), Module1.vj<int>(1628933773u))] : string.Empty);
			entry.lKA = this._fourthList[(int)System.BitConverter.ToInt16(b, offset + Module1.vl<int>(4197708447u))];
			entry.JY = this._fifthList[(int)System.BitConverter.ToInt16(b, offset + Module1.vo<int>(852308020u))];
			entry.SB.QNA = System.BitConverter.ToUInt32(b, offset + Module1.vl<int>(3376866794u));
			this.euB.Add(entry);
			// Each entry occupies a fixed Module1 stride, whatever fields were read from it.
			offset += Module1.vo<int>(2300264372u);
		}
	}

	private string[] ReadStringList(byte[] b, int d, int g)
	{
		string[] array = new string[d];
		// The list's offset table starts at g; the text area begins at g plus d times a Module1
		// width, and each offset read from the table is relative to that start.
		int textStart = g + d * Module1.vl<int>(4197708447u);
		for (int i = Module1.vo<int>(56785631u); i < d; i += Module1.vl<int>(4255513976u))
		{
			int textOffset = System.BitConverter.ToInt32(b, g + i * Module1.vo<int>(948920802u));
			// Text is appended one tTb.dbw piece at a time until a zero byte. A string whose first
			// byte is zero stays null rather than empty, because array[i] is only assigned inside
			// this loop.
			for (int j = Module1.vk<int>(253457706u); b[textStart + textOffset + j] != 0; j += Module1.vk<int>(75844984u))
			{
				if (array[i] == null)
				{
					array[i] = string.Empty;
				}
				array[i] += tTb.dbw(b, textStart + textOffset + j, Module1.vq<int>(1137165157u));
			}
		}
		return array;
	}
}
