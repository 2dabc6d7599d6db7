/*
 * Reads a named link record from fixed positions in a byte buffer: an equipment code, one byte
 * that holds both variant and category, three raw position values and a float scale. BuildName
 * turns the code and variant into display text. Load runs only when the buffer passes the
 * constructor's length check.
 */
using System;

internal sealed class NamedLink : SceneryObject
{
	private EquipmentKind code;
	private Source category;
	private BehaviorKind variant;
	public EquipmentKind Code
	{
		get
		{
			return code;
		}

		set
		{
			code = value;
		}
	}

	public Source Category
	{
		get
		{
			return category;
		}

		set
		{
			category = value;
		}
	}

	public BehaviorKind Variant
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

	public NamedLink(byte[] b, int i, SceneryObject j)
	{
		Parent = j;
		index = i;
		objectType = (SceneryObjectType)Module1.wr<int>(144208610u);

		if (b.Length > Module1.xf<int>(2291145673u))
		{
			Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		base.Load(b);
		Code = (EquipmentKind)((int)b[Module1.xf<int>(1354556860u)]);
		byte _b = b[Module1.wp<int>(2401287035u)];
		// Variant and Category both come from the same byte, through BitOps.RotateBits with
		// different arguments.
		Variant = (BehaviorKind)BitOps.RotateBits(_b, Module1.ws<int>(458507554u), Module1.ws<int>(2398735737u));
		Category = (Source)BitOps.RotateBits(_b, Module1.xf<int>(2534603165u), Module1.xa<int>(348862772u));
		placement.RawValue = BitConverter.ToInt32(b, Module1.ws<int>(835210922u));
		boundingBox.RawValue = BitConverter.ToInt32(b, Module1.wr<int>(1451297355u));
		extents.RawValue = BitConverter.ToInt32(b, Module1.wp<int>(208447598u));
		Scale = (double)BitConverter.ToSingle(b, Module1.xa<int>(3346142921u));
	}

	public string BuildName()
	{
		// Codes below a threshold lose a leading part of their label through Substring. Other
		// codes use the full label. A nonzero Variant appends a fixed-length part of its status
		// text. Substring throws ArgumentOutOfRangeException when a text is shorter than the
		// requested range.
		string text = (int)Code < Module1.wr<int>(268577220u) ? LabelText.GetLabel(Code).Substring(Module1.xf<int>(2291145673u)) : LabelText.GetLabel(Code);
		BehaviorKind behavior = Variant;
		if (behavior != 0)
		{
			text += LabelText.GetStatusText(Variant).Substring(Module1.wp<int>(3761960705u), Module1.xa<int>(2025745891u));
		}
		return text;
	}
}
