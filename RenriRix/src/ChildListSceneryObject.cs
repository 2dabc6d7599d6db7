/*
 * Parses a list of equal-sized child records out of a byte block. The base header is loaded first.
 * A 16-bit count then sets how many slices are cut in order, and each slice becomes a
 * ChildSceneryObject with this object as its parent.
 */
using System;

internal sealed class ChildListSceneryObject : SceneryObject
{
	private readonly ListKind listKind;

	public ChildListSceneryObject(byte[] data, int offset, SceneryObject parent, ListKind kind)
	{
		jyB = parent;
		Z2 = offset;
		listKind = kind;
		XF = (SceneryObjectType)Module1.ua<int>(634226977u);
		// Load runs only when data is longer than a threshold; a shorter block leaves the list
		// empty.
		if (data.Length > Module1.ue<int>(1666977548u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		int count = BitConverter.ToInt16(data, Module1.ua<int>(3830192479u));
		int position = Module1.uk<int>(1395065537u);
		int size = Module1.ub<int>(3142878026u);
		// Only one list kind switches to a different record width; every other kind keeps the
		// default size.
		if ((int)listKind == Module1.ub<int>(3270867154u))
		{
			size = Module1.uj<int>(2020664305u);
		}
		for (int i = Module1.ue<int>(1086994468u); i < count; i += Module1.uj<int>(1189671236u))
		{
			ChildSceneryObject item = new ChildSceneryObject(ByteReader.ddh(data, position, size), Z2 + position, this);
			position += size;
			pLA.Add(item);
		}
	}
}
