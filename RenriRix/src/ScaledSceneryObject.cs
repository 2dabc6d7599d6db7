/*
 * A scenery object that adds a scale, two offsets, a variant number and two dmA references to the
 * base object. The constructor records parent and file offset and sets the object type. It decodes
 * the byte record only when the record is longer than a threshold. Decoding runs the base class's
 * Qg first, then reads the scale as a 4-byte float from a fixed position in the record.
 */
using System;

internal sealed class ScaledSceneryObject : SceneryObject
{
	private double scale;

	private KWb offsetX;

	private KWb offsetY;

	private int variant;

	private dmA material;

	private dmA texture;

	public double Scale
	{
		get
		{
			return scale;
		}
		set
		{
			scale = value;
		}
	}

	public double OffsetX
	{
		get
		{
			return offsetX.Qh;
		}
		set
		{
			offsetX.Qh = value;
		}
	}

	public double OffsetY
	{
		get
		{
			return offsetY.Qh;
		}
		set
		{
			offsetY.Qh = value;
		}
	}

	public int Variant
	{
		get
		{
			return variant;
		}
		set
		{
			variant = value;
		}
	}

	public dmA Material
	{
		get
		{
			return material;
		}
		set
		{
			material = value;
		}
	}

	public dmA Texture
	{
		get
		{
			return texture;
		}
		set
		{
			texture = value;
		}
	}

	public ScaledSceneryObject(byte[] data, int fileOffset, SceneryObject parent)
	{
		UI = parent;
		fOA = fileOffset;
		Qt = (SceneryObjectType)Module1.up<int>(3335153419u);
		// Short records skip decoding entirely, so Scale keeps its default of 0.
		if (data.Length > Module1.us<int>(3246113905u))
		{
			Qg(data);
		}
	}

	public override void Qg(byte[] data)
	{
		base.Qg(data);
		// ToSingle returns a float that widens to double here; it throws if fewer than four bytes
		// remain at the read position.
		Scale = BitConverter.ToSingle(data, Module1.vl<int>(1165094406u));
	}
}
