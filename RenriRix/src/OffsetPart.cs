/*
 * Holds one X/Y offset pair. ChildListPart builds one per fixed-size slice, and Load reads two
 * single-precision floats from that slice, widened to double.
 */
using System;

internal sealed class OffsetPart : SceneryObject
{
	private double offsetX;

	private double offsetY;

	public double OffsetX
	{
		get{ return offsetX; }
		set{ offsetX = value;  }
	}

	public double OffsetY
	{
		get{ return offsetY; }
		set{ offsetY = value;  }
	}

	public OffsetPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wp<int>(2637710510u);
		// Loads only when the slice exceeds a Module1 threshold; otherwise both offsets stay zero.
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		OffsetX = BitConverter.ToSingle(data, Module1.wp<int>(3761960705u));
		OffsetY = BitConverter.ToSingle(data, Module1.wr<int>(2373059199u));
	}
}
