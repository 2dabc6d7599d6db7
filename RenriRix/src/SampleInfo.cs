/*
 * A record whose Load reads a kind byte and folds some raw values together before casting to
 * LoopKind. It then reads a signed 16-bit item count and builds that many named SubRecords, adding
 * each to both cnu and Items. Last, it follows a 32-bit offset stored in the block to two bytes
 * and reads one bit from each with BitReader.zh to set Reversed and HasLoop.
 */
using System;
using System.Collections.Generic;

internal class SampleInfo : BinaryRecord
{
	public LoopKind Kind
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

	public List<SubRecord> Items
	{
		get
		{
			return items;
		}
	}

	public bool Reversed
	{
		get
		{
			return reversed;
		}
		set
		{
			reversed = value;
		}
	}

	public bool HasLoop
	{
		get
		{
			return hasLoop;
		}
		set
		{
			hasLoop = value;
		}
	}

	public SampleInfo()
	{
		Initialize(string.Empty);
	}

	public SampleInfo(string name, byte[] data, int offset, BinaryRecord parent)
	{
		jmb = parent;
		LD = offset;
		Initialize(name);
		if (data.Length > Module.xd<int>(3246938353u))
		{
			Load(data);
		}
	}

	private void Initialize(string name)
	{
		yA = (RecordKind)Module.xt<int>(1056776948u);
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		int kindValue = data[Module.ww<int>(1831669750u)];
		// Two raw values fold into one kind here and two more into another kind below, so LoopKind
		// never receives those four originals.
		if (kindValue == Module.xa<int>(641759099u) || kindValue == Module.ww<int>(1831669750u))
		{
			kindValue = Module.xd<int>(3246938353u);
		}
		if (kindValue == Module.xt<int>(2139111303u) || kindValue == Module.xa<int>(3553505609u))
		{
			kindValue = Module.xd<int>(2257949857u);
		}
		kind = (LoopKind)kindValue;
		itemCount = (int)BitConverter.ToInt16(data, Module.xa<int>(835845808u));
		int position = Module.xd<int>(1579923233u);
		int itemSize = Module.wt<int>(4287971306u);
		for (int i = Module.ww<int>(2001367020u); i < itemCount; i += Module.wt<int>(2935319768u))
		{
			// Each name is a Module prefix followed by the index, formatted with a Module format
			// string.
			SubRecord item = new SubRecord(Module.ww<string>(3452821681u) + i.ToString(Module.xa<string>(1851830434u)), ByteSlicer.zh(data, position, itemSize), LD + position, this);
			cnu.Add(item);
			items.Add(item);
			// The cursor advances by a constant fetched separately from itemSize.
			position += Module.xd<int>(1430286347u);
		}
		// flagsOffset comes from the block and is used as an index without a check, so an
		// out-of-range value throws IndexOutOfRangeException.
		int flagsOffset = (int)BitConverter.ToInt32(data, Module.xd<int>(1347286234u));
		reversed = bitReader.zh(data[flagsOffset + Module.xa<int>(835845808u)], Module.xt<int>(3868118078u));
		hasLoop = bitReader.zh(data[flagsOffset + Module.xd<int>(519622724u)], Module.wt<int>(2935319768u));
	}

	private BitReader bitReader = new BitReader();

	private List<SubRecord> items = new List<SubRecord>();

	private bool hasLoop;

	private bool reversed;

	private LoopKind kind;

	private int itemCount;
}
