/*
 * Decodes one angle-bearing scenery record. The constructor records the parent and position and
 * sets the type, then calls Load only when the buffer is longer than a Module1 threshold; Load
 * reads three packed 32-bit fields and a float angle.
 */
using System;

internal sealed class AngleEntry : SceneryObject
{
	private double angle;

	public double Angle
	{
		get{ return angle; }
		set{ angle = value;  }
	}

	public AngleEntry(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.xa<int>(625856811u);
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		placement.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(1570778478u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(532471481u));
		extents.RawValue = BitConverter.ToInt32(data, Module1.ws<int>(1683136563u));
		Angle = BitConverter.ToSingle(data, Module1.ws<int>(2783672617u));
	}
}
