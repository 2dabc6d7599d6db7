/*
 * Represents one scenery object record. It is either built empty for a given ObjectKind and
 * parent, or filled from a byte array. Deserialize lets RecordBase2 read its shared fields first.
 * It then reads a 16-bit kind code, one flag byte and one level byte from fixed positions. The
 * flag byte is split into a category bit range and three single-bit flags, and IsUnclassified
 * combines those flags with the category.
 */
using System;


internal sealed class SceneryEntry : RecordBase2
{
	private int rawKind;

	private bool isHidden;

	private bool isStatic;

	private bool isDisabled;

	private ObjectCategory category;

	private int lodLevel;

	private ObjectKind objectKind;

	public bool IsHidden
	{
		get
		{
			return isHidden;
		}
		set
		{
			isHidden = value;
		}
	}

	public bool IsStatic
	{
		get
		{
			return isStatic;
		}
		set
		{
			isStatic = value;
		}
	}

	public bool IsDisabled
	{
		get
		{
			return isDisabled;
		}
		set
		{
			isDisabled = value;
		}
	}

	public ObjectCategory Category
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

	public int LodLevel
	{
		get
		{
			return lodLevel;
		}
		set
		{
			lodLevel = value;
		}
	}

	public ObjectKind ObjectKind
	{
		get
		{
			return objectKind;
		}
		set
		{
			objectKind = value;
		}
	}

	public bool IsUnclassified
	{
		get
		{
			// With none of the three flags set, the entry is unclassified only when its category,
			// compared as unsigned, is above the Module1 bound; with any flag set, the result is a
			// fixed value read through Module1.
			if (!IsHidden && !IsStatic && !IsDisabled)
			{
				return (uint)Category > (uint)Module1.re<int>(4230823357u);
			}
			return Module1.rk<int>(1120687710u) != 0;
		}
	}

	public SceneryEntry(ObjectKind kind, RecordBase2 parent)
	{
		zF = parent;
		Initialize();
		ObjectKind = kind;
		Category = (ObjectCategory)Module1.rk<int>(3762804008u);
	}

	public SceneryEntry(byte[] bytes, int offset, RecordBase2 parent)
	{
		zF = parent;
		sL = offset;
		Initialize();
		// A byte array no longer than the Module1 value is never deserialized, so the entry keeps
		// the defaults from Initialize and has no category.
		if (bytes.Length > Module1.rk<int>(1120687710u))
		{
			Deserialize(bytes);
		}
	}

	private void Initialize()
	{
		iX = (SceneryObjectType)Module1.rm<int>(1079375027u);
		ObjectKind = (ObjectKind)Module1.re<int>(4230823357u);
	}

	public override void Deserialize(byte[] b)
	{
		base.Deserialize(b);
		rawKind = BitConverter.ToInt16(b, Module1.rg<int>(2951641569u));
		// Only one raw code maps to the first ObjectKind; every other code, including unexpected
		// ones, maps to the fallback kind.
		ObjectKind = (ObjectKind)((rawKind == Module1.re<int>(690784920u)) ? Module1.rg<int>(2338586863u) : Module1.rm<int>(3087994941u));
		byte num = b[Module1.rm<int>(732036351u)];
		// The same flag byte feeds both the category, taken as a bit range by BitReader.Tl, and
		// the three BitTester checks below.
		Category = (ObjectCategory)BitReader.Tl(num, Module1.re<int>(4230823357u), Module1.rk<int>(1675000277u));
		IsHidden = BitTester.tV(num, Module1.re<int>(149571041u));
		IsStatic = BitTester.tV(num, Module1.rg<int>(1238790657u));
		IsDisabled = BitTester.tV(num, Module1.rm<int>(943411760u));
		LodLevel = b[Module1.rm<int>(943411760u)];
	}
}
