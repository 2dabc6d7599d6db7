using System;

internal sealed class SizedItemList : SceneryObject
{
	public SizedItemList(byte[] b, int i, SceneryObject j)
	{
		Parent = j;
		index = i;
		objectType = (SceneryObjectType)Module1.wr<int>(1964480618u);

		if (b.Length > Module1.wp<int>(2385525470u))
		{
			Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		base.Load(b);
		short num = BitConverter.ToInt16(b, Module1.wp<int>(3793483835u));
		// The element size switches on version, as set by the time this line runs.
		int Size = Module1.xa<int>(95693747u);

		if (version == Module1.xa<int>(1934650511u))
		{
			Size = Module1.ws<int>(1683136563u);
		}

		int num2 = Module1.xf<int>(1570778478u);
		// Elements are read back to back; the count comes from the header, and a count of zero or
		// less reads nothing.
		for (int i = Module1.xa<int>(3702629010u); i < num; i += Module1.wr<int>(3293658459u))
		{
			SimpleObject fw3PlaceHolderFunction = new SimpleObject(i, ByteSlices.Slice(b, num2, Size), index + num2, this);
			Children.Add(fw3PlaceHolderFunction);
			num2 += Size;
		}
	}
}
