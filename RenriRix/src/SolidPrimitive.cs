/*
 * Holds a scenery block's placement, scale, rotation and a set of integer counters and indices,
 * plus a material fixed at construction. The constructor records the parent, offset and object
 * type. For data longer than a threshold it runs the inherited ParseFromBytes. No code here fills
 * the properties; they change only through their setters.
 */
using System;

internal sealed class SolidPrimitive : SceneryBlock
{
	private double originX;

	private double originY;

	private double scaleX;

	private double scaleY;

	private double scaleZ;

	private double rotation;

	private int columns;

	private int rows;

	private int layers;

	private int flags;

	private int priority;

	private int group;

	private int slot;

	private int phase;

	private int variant;

	private int count;

	private int offset;

	private int stride;

	private int index;

	public double OriginX
	{
		get
		{
			return originX;
		}
		set
		{
			originX = value;
		}
	}

	/// <summary>
	/// Adds the three scale values; for scales 1.0, 2.0 and 0.5 the result is 3.5.
	/// </summary>
	public double ScaleSum => ScaleX + ScaleY + ScaleZ;

	public double OriginY
	{
		get
		{
			return originY;
		}
		set
		{
			originY = value;
		}
	}

	public double ScaleX
	{
		get
		{
			return scaleX;
		}
		set
		{
			scaleX = value;
		}
	}

	public double ScaleY
	{
		get
		{
			return scaleY;
		}
		set
		{
			scaleY = value;
		}
	}

	public double ScaleZ
	{
		get
		{
			return scaleZ;
		}
		set
		{
			scaleZ = value;
		}
	}

	public double Rotation
	{
		get
		{
			return rotation;
		}
		set
		{
			rotation = value;
		}
	}

	public int Columns
	{
		get
		{
			return columns;
		}
		set
		{
			columns = value;
		}
	}

	public int Rows
	{
		get
		{
			return rows;
		}
		set
		{
			rows = value;
		}
	}

	public int Layers
	{
		get
		{
			return layers;
		}
		set
		{
			layers = value;
		}
	}

	public int Flags
	{
		get
		{
			return flags;
		}
		set
		{
			flags = value;
		}
	}

	public int Priority
	{
		get
		{
			return priority;
		}
		set
		{
			priority = value;
		}
	}

	public int Group
	{
		get
		{
			return group;
		}
		set
		{
			group = value;
		}
	}

	public int Slot
	{
		get
		{
			return slot;
		}
		set
		{
			slot = value;
		}
	}

	public int Phase
	{
		get
		{
			return phase;
		}
		set
		{
			phase = value;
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

	public int Count
	{
		get
		{
			return count;
		}
		set
		{
			count = value;
		}
	}

	public int Offset
	{
		get
		{
			return offset;
		}
		set
		{
			offset = value;
		}
	}

	public int Stride
	{
		get
		{
			return stride;
		}
		set
		{
			stride = value;
		}
	}

	public int Index
	{
		get
		{
			return index;
		}
		set
		{
			index = value;
		}
	}

	public MaterialRef Material => material;

	/// <summary>
	/// Set once by the initializer and readonly, so every instance holds the same material value.
	/// </summary>
	private readonly MaterialRef material = (MaterialRef)Module1.tg<int>( 3285837538u );

	/// <summary>
	/// blockOffset is stored in OD as this block's position within its parent's data.
	/// </summary>
	public SolidPrimitive( byte[] data, int blockOffset, SceneryBlock parent )
	{
		eqy = parent;
		OD = blockOffset;
		cqj = (SceneryObjectType)Module1.tg<int>( 3157667217u );
		// Shorter arrays skip parsing entirely and keep all fields at their defaults.
		if ( data.Length > Module1.um<int>( 851090955u ) )
		{
			ParseFromBytes( data );
		}
	}
}
