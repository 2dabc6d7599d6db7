/*
 * Decodes an angle record like AngleEntry plus a scale: three packed 32-bit fields, then an angle
 * and a scale read as single-precision floats.
 */
using System;

internal sealed class ScaledAngleEntry : SceneryObject
{
	private double angle;

	private float scale;

	public double Angle
	{
		get{ return angle; }
		set{ angle = value;  }
	}

	public float Scale3
	{
		get{ return scale; }
		set{ scale = value;  }
	}

	/// <summary>
	/// Read-only alias of Scale3; both report the same stored scale.
	/// </summary>
	public float Span => Scale3;

	public ScaledAngleEntry(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wr<int>(1201964904u);
		if (data.Length > Module1.wr<int>(3293658459u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		placement.RawValue = BitConverter.ToInt32(data, Module1.wp<int>(4124807017u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(532471481u));
		extents.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(3291333291u));
		// The float widens to double for Angle, while Scale3 stays float.
		Angle = BitConverter.ToSingle(data, Module1.wr<int>(2491614889u));
		Scale3 = BitConverter.ToSingle(data, Module1.ws<int>(439603773u));
	}
}
