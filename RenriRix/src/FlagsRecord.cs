/*
 * Decodes a record whose state is a set of booleans packed into one 16-bit field. The data
 * constructor stores parent, offset and type, and calls Load when the buffer passes a length
 * check. Load reads the field once and tests a separate bit for each property. The FlagMode
 * argument decides whether four extra bits are decoded, and a second length check decides whether
 * IsReady is set.
 */
using System;

internal sealed class FlagsRecord : SceneryObject
{
	private bool hasShadow;

	private bool isLit;

	private bool isSnowy;

	private bool hasWalls;

	private bool isHidden;

	private bool isDamaged;

	private bool isBlocked;

	private bool isOpen;

	private bool hasSignal;

	private bool hasLight;

	private bool isBoarded;

	private bool hasCover;

	private bool isReady;

	public bool HasShadow
	{
		get
		{
			return hasShadow;
		}
		set
		{
			hasShadow = value;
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

	public bool IsSnowy
	{
		get
		{
			return isSnowy;
		}
		set
		{
			isSnowy = value;
		}
	}

	public bool HasWalls
	{
		get
		{
			return hasWalls;
		}
		set
		{
			hasWalls = value;
		}
	}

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

	public bool IsDamaged
	{
		get
		{
			return isDamaged;
		}
		set
		{
			isDamaged = value;
		}
	}

	public bool IsBlocked
	{
		get
		{
			return isBlocked;
		}
		set
		{
			isBlocked = value;
		}
	}

	public bool IsOpen
	{
		get
		{
			return isOpen;
		}
		set
		{
			isOpen = value;
		}
	}

	public bool HasSignal
	{
		get
		{
			return hasSignal;
		}
		set
		{
			hasSignal = value;
		}
	}

	public bool HasLight
	{
		get
		{
			return hasLight;
		}
		set
		{
			hasLight = value;
		}
	}

	public bool IsBoarded
	{
		get
		{
			return isBoarded;
		}
		set
		{
			isBoarded = value;
		}
	}

	public bool HasCover
	{
		get
		{
			return hasCover;
		}
		set
		{
			hasCover = value;
		}
	}

	public FlagsRecord(byte[] data, FlagMode mode, int offset, SceneryObject parent)
	{
		Parent = parent;
		index = offset;
		objectType = (SceneryObjectType)Module1.wr<int>(2016796898u);
		if (data.Length > Module1.xf<int>(2291145673u))
		{
			Load(data, mode);
		}
	}

	/// <summary>
	/// Builds a record with only its type set. It has no parent or offset, and every flag stays
	/// false until it is assigned or loaded.
	/// </summary>
	public FlagsRecord()
	{
		objectType = (SceneryObjectType)Module1.wp<int>(654620181u);
	}

	public bool IsReady
	{
		get
		{
			return isReady;
		}
		set
		{
			isReady = value;
		}
	}

	public void Load(byte[] data, FlagMode mode)
	{
		base.Load(data);
		// The flags are read once as an unsigned 16-bit value. Each TestBit call below checks one
		// bit position of that value.
		ushort bits = BitConverter.ToUInt16(data, Module1.xa<int>(638771444u));
		HasShadow = BitFlags.TestBit(bits, Module1.xf<int>(887652438u));
		IsLit = BitFlags.TestBit(bits, Module1.wp<int>(2385525470u));
		IsSnowy = BitFlags.TestBit(bits, Module1.wr<int>(916024996u));
		HasWalls = BitFlags.TestBit(bits, Module1.wp<int>(1931967580u));
		IsHidden = BitFlags.TestBit(bits, Module1.ws<int>(1607521439u));
		IsDamaged = BitFlags.TestBit(bits, Module1.xf<int>(1449049732u));
		IsBlocked = BitFlags.TestBit(bits, Module1.wr<int>(3065252520u));
		IsOpen = BitFlags.TestBit(bits, Module1.ws<int>(119611748u));
		// Only this mode decodes the four bits below. In any other mode HasSignal, HasLight,
		// HasCover and IsBoarded keep their previous values, which are false on a fresh record.
		if ((int)mode == Module1.xf<int>(3254970360u))
		{
			HasSignal = BitFlags.TestBit(bits, Module1.ws<int>(835210922u));
			HasLight = BitFlags.TestBit(bits, Module1.wp<int>(2748371782u));
			HasCover = BitFlags.TestBit(bits, Module1.wp<int>(2428952353u));
			IsBoarded = BitFlags.TestBit(bits, Module1.wp<int>(768478631u));
		}
		// IsReady is not taken from the buffer. When the buffer is longer than the checked length,
		// it is set from a comparison of constants; otherwise it keeps its current value.
		if (data.Length > Module1.wr<int>(1451297355u))
		{
			IsReady = (Module1.xa<int>(2025745891u) != 0);
		}
	}
}
