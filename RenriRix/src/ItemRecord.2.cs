/*
 * A record whose Load reads a signed 16-bit count and two GUIDs, then cuts the bytes that follow
 * into that many fixed-size SubRecord children and adds each one to cnu.
 */
using System;

internal class ItemRecord : BinaryRecord
{
	public Guid Uuid
	{
		get
		{
			return uuid;
		}
		set
		{
			uuid = value;
		}
	}

	public int Count
	{
		get
		{
			return count;
		}
	}

	private void Initialize(string name, RecordKind recordKind)
	{
		yA = recordKind;
	}

	public ItemRecord()
	{
	}

	public ItemRecord(RecordKind recordKind)
	{
		Initialize(string.Empty, recordKind);
	}

	public ItemRecord(string name, RecordKind recordKind, byte[] data, int offset, BinaryRecord parent)
	{
		jmb = parent;
		LD = offset;
		Initialize(name, recordKind);
		if (data.Length > Module.wt<int>(2935319768u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// A negative count makes the child loop below run zero times.
		count = BitConverter.ToInt16(data, Module.wt<int>(3112917904u));
		byte[] array = new byte[Module.xa<int>(1127050184u)];
		// Guid is a value type, so AJd keeps its bytes even though the same buffer is refilled for
		// uuid below. new Guid(byte[]) throws unless the array holds exactly 16 bytes.
		Array.Copy(data, Module.xa<int>(2121948927u), array, Module.ww<int>(2001367020u), Module.wt<int>(17706279u));
		AJd = new Guid(array);
		Array.Copy(data, Module.wt<int>(2397197605u), array, Module.xa<int>(3456536567u), Module.xt<int>(4173787397u));
		uuid = new Guid(array);
		int position = Module.xd<int>(2414599603u);
		int itemSize = Module.ww<int>(1284840292u);
		for (int i = Module.xd<int>(3412938579u); i < count; i += Module.ww<int>(2539810334u))
		{
			// Each child gets its own slice and the offset LD plus position, which measures it
			// from the same origin as LD.
			SubRecord item = new SubRecord(string.Empty, ByteSlicer.zh(data, position, itemSize), LD + position, this);
			cnu.Add(item);
			position += itemSize;
		}
	}

	private Guid uuid;

	private short count;
}
