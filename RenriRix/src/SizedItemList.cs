/*
 * Splits a record into equal-size SimpleObject children laid back to back after the header, as
 * many as the count read from the data. The element size has a default, and another value applies
 * when the version matches one specific value.
 */
using System;

internal sealed class SizedItemList : SceneryObject
{
	public SizedItemList(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wr<int>(1964480618u);

		if (data.Length > Module1.wp<int>(2385525470u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		short elementCount = BitConverter.ToInt16(data, Module1.wp<int>(3793483835u));
		int Size = Module1.xa<int>(95693747u);

		// version is the field inherited from SceneryObject, as it stands when this Load runs.
		if (version == Module1.xa<int>(1934650511u))
		{
			Size = Module1.ws<int>(1683136563u);
		}

		int offset = Module1.xf<int>(1570778478u);
		for (int i = Module1.xa<int>(3702629010u); i < elementCount; i += Module1.wr<int>(3293658459u))
		{
			// Each child slice starts at offset, and its absolute position is index + offset.
			SimpleObject element = new SimpleObject(i, ByteSlices.Slice(data, offset, Size), index + offset, this);
			Children.Add(element);
			offset += Size;
		}
	}
}
