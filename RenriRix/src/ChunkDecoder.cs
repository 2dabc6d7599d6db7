/*
 * Decodes one element record under a parent record: a 16-bit type id picks the category, and one
 * flags byte yields the mode kind and the static, mirrored and occluded flags, next to a level
 * byte. Records come either from a category or from raw bytes.
 */
using System;

internal sealed class ChunkDecoder : RecordBase
{
	private int typeId;

	private bool isStatic;

	private bool isMirrored;

	private bool isOccluded;

	private ModeKind kind;

	private int level;

	private ElementCategory category;

	public bool IsStatic
	{
		get
		{
			return this.isStatic;
		}
		set
		{
			this.isStatic = value;
		}
	}

	public bool IsMirrored
	{
		get
		{
			return this.isMirrored;
		}
		set
		{
			this.isMirrored = value;
		}
	}

	public bool IsOccluded
	{
		get
		{
			return this.isOccluded;
		}
		set
		{
			this.isOccluded = value;
		}
	}

	public ModeKind Kind
	{
		get
		{
			return this.kind;
		}
		set
		{
			this.kind = value;
		}
	}

	public int Level
	{
		get
		{
			return this.level;
		}
		set
		{
			this.level = value;
		}
	}

	public ElementCategory Category
	{
		get
		{
			return this.category;
		}
		set
		{
			this.category = value;
		}
	}

	public bool HasModeFlags
	{
		get
		{
			if (!this.IsStatic && !this.IsMirrored && !this.IsOccluded)
			{
				// With no flag set, the result is an unsigned comparison of Kind with a constant,
				// so a negative kind counts as a large value; with any flag set it is a fixed
				// constant.
				return (uint)this.Kind > (uint)Module1.pt<int>(2872259328u);
			}
			return Module1.qa<int>(3160960168u) != 0;
		}
	}

	public ChunkDecoder(ElementCategory category, RecordBase parent)
	{
		this.iJA = parent;
		// SetDefaults also writes category, so it must run before the assignment below or the
		// argument would be lost.
		this.SetDefaults();
		this.category = category;
		this.kind = (ModeKind)Module1.pu<int>(1036517797u);
	}

	public ChunkDecoder(byte[] bytes, int position, RecordBase parent)
	{
		this.iJA = parent;
		this.cpw = position;
		this.SetDefaults();
		// A buffer at or below this length is not parsed, and the defaults stay.
		if (bytes.Length > Module1.pt<int>(571467510u))
		{
			this.ParseData(bytes);
		}
	}

	private void SetDefaults()
	{
		this.Pu = (SceneryObjectType)Module1.qa<int>(626399018u);
		this.category = (ElementCategory)Module1.qa<int>(1105637830u);
	}

	public override void ParseData(byte[] bytes)
	{
		base.ParseData(bytes);
		this.typeId = BitConverter.ToInt16(bytes, Module1.pu<int>(1036517797u));
		this.category = (ElementCategory)((this.typeId == Module1.pp<int>(334804769u)) ? Module1.qa<int>(3160960168u) : Module1.qa<int>(1717016228u));
		// This one byte feeds both the mode kind and all three flag bits.
		byte b = bytes[Module1.pp<int>(2291341000u)];
		this.kind = (ModeKind)ModeDecoder.zSb(b, Module1.qa<int>(1105637830u), Module1.qa<int>(2207028047u));
		this.isStatic = BitChecker.rOb(b, Module1.pm<int>(885894882u));
		this.isMirrored = BitChecker.rOb(b, Module1.pp<int>(2291341000u));
		this.isOccluded = BitChecker.rOb(b, Module1.pm<int>(668863677u));
		this.level = bytes[Module1.pt<int>(1253364051u)];
	}
}
