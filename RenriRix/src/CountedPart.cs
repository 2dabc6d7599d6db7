/*
 * Decodes a scenery record with three packed 32-bit fields (placement, bounding box and extents),
 * read after the inherited Load when the buffer exceeds a Module1 threshold.
 */
using System;

internal sealed class CountedPart : SceneryObject
{
	public CountedPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.ws<int>(2068381190u);
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		placement.RawValue = BitConverter.ToInt32(data, Module1.xa<int>(3702629010u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.ws<int>(1607521439u));
		extents.RawValue = BitConverter.ToInt32(data, Module1.wp<int>(4124807017u));
	}
}
