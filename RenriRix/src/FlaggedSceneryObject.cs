/*
 * Decodes a 16-bit flag word from a byte block into boolean properties. After the base header is
 * loaded, eight properties are always set through BitUtil.ddn, each from the flag word and a fixed
 * argument. Four more are set only for one context value, and IsEnabled is set only when the block
 * exceeds a length threshold. A parameterless constructor sets only the type and parses nothing.
 */
using System;

internal sealed class FlaggedSceneryObject : SceneryObject
{
	private bool isSolid;

	private bool isVisible;

	private bool isStatic;

	private bool isCollidable;

	private bool isLit;

	private bool isTransparent;

	private bool isMovable;

	private bool isDestructible;

	private bool isRotatable;

	private bool isAnimated;

	private bool isHighlighted;

	private bool isSelectable;

	private bool isEnabled;

	public bool IsSolid
	{
		get
		{
			return isSolid;
		}
		set
		{
			isSolid = value;
		}
	}

	public bool IsVisible
	{
		get
		{
			return isVisible;
		}
		set
		{
			isVisible = value;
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

	public bool IsCollidable
	{
		get
		{
			return isCollidable;
		}
		set
		{
			isCollidable = value;
		}
	}

	public bool IsLit
	{
		get
		{
			return isLit;
		}
		set
		{
			isLit = value;
		}
	}

	public bool IsTransparent
	{
		get
		{
			return isTransparent;
		}
		set
		{
			isTransparent = value;
		}
	}

	public bool IsMovable
	{
		get
		{
			return isMovable;
		}
		set
		{
			isMovable = value;
		}
	}

	public bool IsDestructible
	{
		get
		{
			return isDestructible;
		}
		set
		{
			isDestructible = value;
		}
	}

	public bool IsRotatable
	{
		get
		{
			return isRotatable;
		}
		set
		{
			isRotatable = value;
		}
	}

	public bool IsAnimated
	{
		get
		{
			return isAnimated;
		}
		set
		{
			isAnimated = value;
		}
	}

	public bool IsHighlighted
	{
		get
		{
			return isHighlighted;
		}
		set
		{
			isHighlighted = value;
		}
	}

	public bool IsSelectable
	{
		get
		{
			return isSelectable;
		}
		set
		{
			isSelectable = value;
		}
	}

	public bool IsEnabled
	{
		get
		{
			return isEnabled;
		}
		set
		{
			isEnabled = value;
		}
	}

	/// <summary>
	/// A block no longer than the threshold skips Load entirely, so every flag keeps its default of
	/// false.
	/// </summary>
	public FlaggedSceneryObject(byte[] data, SceneryContext context, int offset, SceneryObject parent)
	{
		jyB = parent;
		Z2 = offset;
		XF = (SceneryObjectType)Module1.ua<int>(807668036u);
		if (data.Length > Module1.ue<int>(1666977548u))
		{
			Load(data, context);
		}
	}

	public FlaggedSceneryObject()
	{
		XF = (SceneryObjectType)Module1.uk<int>(686471889u);
	}

	/// <summary>
	/// This overload does not override the single-argument Load, so calling Load(data) through a
	/// SceneryObject reference runs only the base parsing and sets no flags.
	/// </summary>
	public void Load(byte[] data, SceneryContext context)
	{
		base.Load(data);
		ushort flags = BitConverter.ToUInt16(data, Module1.uj<int>(2551073957u));
		IsSolid = BitUtil.ddn(flags, Module1.uj<int>(1916789804u));
		IsVisible = BitUtil.ddn(flags, Module1.uk<int>(2283812993u));
		IsStatic = BitUtil.ddn(flags, Module1.ua<int>(3214403067u));
		IsCollidable = BitUtil.ddn(flags, Module1.ub<int>(2935818920u));
		IsLit = BitUtil.ddn(flags, Module1.ub<int>(574427485u));
		IsTransparent = BitUtil.ddn(flags, Module1.ub<int>(519238368u));
		IsMovable = BitUtil.ddn(flags, Module1.ue<int>(49190381u));
		IsDestructible = BitUtil.ddn(flags, Module1.ue<int>(718641016u));
		// Rotatable, Animated, Selectable and Highlighted are read only for this context. In any
		// other context they keep their earlier values, which are false on a freshly constructed
		// object.
		if ((int)context == Module1.uj<int>(1736641017u))
		{
			IsRotatable = BitUtil.ddn(flags, Module1.uk<int>(1395065537u));
			IsAnimated = BitUtil.ddn(flags, Module1.ue<int>(250336777u));
			IsSelectable = BitUtil.ddn(flags, Module1.ua<int>(1617344573u));
			IsHighlighted = BitUtil.ddn(flags, Module1.ub<int>(1120448357u));
		}
		// IsEnabled is not taken from the flag word: when the block is long enough it is set from
		// a constant comparison, and otherwise it is left unchanged.
		if (data.Length > Module1.uj<int>(4291341135u))
		{
			IsEnabled = Module1.uj<int>(1189671236u) != 0;
		}
	}
}
