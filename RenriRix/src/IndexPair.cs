/*
 * Decodes a record with two packed 32-bit fields, bounding box and placement, loaded only when the
 * buffer exceeds a Module1 threshold.
 */
using System;

internal sealed class IndexPair : SceneryObject
{
	public IndexPair(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.xf<int>(1720870730u);
		if (data.Length > Module1.ws<int>(3943356771u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.ws<int>(420699992u));
		placement.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(3065252520u));
	}
}
