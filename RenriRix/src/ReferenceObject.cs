/*
 * Reads a referenced object's code, one packed byte holding both the suffix and the link setting,
 * three Int32 values and a Single, each from a fixed offset. BuildName forms a display name from
 * the code and suffix in the same pattern as ObjectGroup.BuildNames.
 */
using System;

internal sealed class ReferenceObject : SceneryObject2
{
	private CodeKind objectCode;

	private LinkPayload setting;

	private AttributeSet suffix;

	public CodeKind ObjectCode
	{
		get
		{
			return objectCode;
		}
		set
		{
			objectCode = value;
		}
	}

	public LinkPayload Setting
	{
		get
		{
			return setting;
		}
		set
		{
			setting = value;
		}
	}

	public AttributeSet Suffix
	{
		get
		{
			return suffix;
		}
		set
		{
			suffix = value;
		}
	}

	public ReferenceObject(byte[] data, int offset, SceneryObject2 parent)
	{
		Qc = parent;
		OS = offset;
		Bm = (SceneryObjectType)Module1.sm<int>(1875070441u);
		if (data.Length > Module1.sf<int>(1209750659u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		ObjectCode = (CodeKind)data[Module1.sn<int>(868839687u)];
		byte packed = data[Module1.se<int>(2768816698u)];
		// Suffix and Setting share one byte. BitFieldReader.orb extracts each with its own pair of
		// Module1 arguments.
		Suffix = (AttributeSet)BitFieldReader.orb(packed, Module1.sm<int>(1280575438u), Module1.se<int>(3833453983u));
		Setting = (LinkPayload)BitFieldReader.orb(packed, Module1.sf<int>(1448607333u), Module1.sn<int>(3507334471u));
		fo.CT = BitConverter.ToInt32(data, Module1.sd<int>(3064774243u));
		SC.CT = BitConverter.ToInt32(data, Module1.sf<int>(1412147059u));
		gh.CT = BitConverter.ToInt32(data, Module1.sf<int>(1733971796u));
		RW = BitConverter.ToSingle(data, Module1.sn<int>(1472045633u));
	}

	public string BuildName()
	{
		// Codes below a Module1 threshold lose a leading part through Substring. A zero suffix
		// appends nothing.
		string text = ((int)ObjectCode < Module1.sf<int>(4002387149u)) ? SceneryNames.ElementKindName(ObjectCode).Substring(Module1.sn<int>(454721559u)) : SceneryNames.ElementKindName(ObjectCode);
		AttributeSet currentSuffix = Suffix;
		if ((int)currentSuffix != 0)
		{
			text += SceneryNames.ObjectCategoryName(Suffix).Substring(Module1.se<int>(754903369u), Module1.sd<int>(3216437448u));
		}
		return text;
	}
}
