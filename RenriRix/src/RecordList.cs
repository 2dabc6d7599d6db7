using System;

internal sealed class RecordList : SceneryObject
{
	public RecordList(byte[] data, int absoluteIndex, SceneryObject parentObject)
	{
		Parent = parentObject;
		index = absoluteIndex;
		objectType = (SceneryObjectType)Module1.wp<int>(1084040248u);

		if (data.Length > Module1.ws<int>(3943356771u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		int recordCount = BitConverter.ToInt16(data, Module1.xf<int>(1354556860u));
		int offset = Module1.wr<int>(455725366u);
		// Records are fixed-size slices laid back to back after the header. index + offset gives
		// each child its absolute position. A count of zero or less yields no children.
		for (int i = Module1.wp<int>(3761960705u); i < recordCount; i += Module1.ws<int>(3943356771u))
		{
			StringRecord edit = new StringRecord(i, ByteSlices.Slice(data, offset, Module1.xf<int>(1570778478u)), index + offset, this);
			Children.Add(edit);
			offset += Module1.wp<int>(4124807017u);
		}
	}
}
