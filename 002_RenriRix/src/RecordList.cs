using System;

internal sealed class RecordList : SceneryObject
{
	public RecordList(byte[] b, int i, SceneryObject j)
	{
		Parent = j;
		index = i;
		objectType = (SceneryObjectType)Module1.wp<int>(1084040248u);

		if (b.Length > Module1.ws<int>(3943356771u))
		{
			Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		base.Load(b);
		int recordCount = (int)BitConverter.ToInt16(b, Module1.xf<int>(1354556860u));
		int offset = Module1.wr<int>(455725366u);
		// Records are fixed-size slices laid back to back after the header. index + offset gives
		// each child its absolute position. A count of zero or less yields no children.
		for (int i = Module1.wp<int>(3761960705u); i < recordCount; i += Module1.ws<int>(3943356771u))
		{
			StringRecord edit = new StringRecord(i, ByteSlices.Slice(b, offset, Module1.xf<int>(1570778478u)), index + offset, this);
			Children.Add(edit);
			offset += Module1.wp<int>(4124807017u);
		}
	}
}
