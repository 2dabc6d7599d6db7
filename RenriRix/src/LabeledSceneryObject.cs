/*
 * Reads a kind, a scale and an optional description from a byte block after the base header. Load
 * does not set Label.
 */
using System;

internal sealed class LabeledSceneryObject : SceneryObject
{
	private string label = string.Empty;

	private string description = string.Empty;

	private SceneryKind kind;

	private double scale;

	public string Label
	{
		get
		{
			return label;
		}
		set
		{
			label = value;
		}
	}

	public string Description
	{
		get
		{
			return description;
		}
		set
		{
			description = value;
		}
	}

	public SceneryKind Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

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

	public LabeledSceneryObject(byte[] data, int offset, SceneryObject parent)
	{
		jyB = parent;
		Z2 = offset;
		XF = (SceneryObjectType)Module1.ua<int>(824627061u);
		if (data.Length > Module1.ue<int>(1666977548u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// This 32-bit field decides both whether a description is present and how many bytes it
		// spans.
		int length = BitConverter.ToInt32(data, Module1.ua<int>(3214403067u));
		Kind = (SceneryKind)BitConverter.ToInt16(data, Module1.uj<int>(2551073957u));
		// The stored integer is divided as a double, so the fraction is kept rather than
		// truncated.
		Scale = (double)BitConverter.ToInt32(data, Module1.ub<int>(2281376580u)) / Module1.uj<double>(2403568721u);
		// At or below the threshold, Description stays an empty string. Above it, the text is read
		// from a fixed offset with a length of this field minus a constant.
		if (length > Module1.ue<int>(26979095u))
		{
			Description = StringReader.IFc(data, Module1.uk<int>(888534542u), length - Module1.ub<int>(3434477739u));
		}
	}
}
