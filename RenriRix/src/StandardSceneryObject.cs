/*
 * Parses the standard form of a scenery object from bytes, which adds radius and tilt to the size,
 * offsets and integer attributes. The scale field starts from a Module1 value. The constructor
 * then sets Parent, index and objectType and calls Load when the data is longer than a threshold.
 * Load calls the base Load and then reads a float scale and one unsigned 16-bit value per
 * property. Values read this way lie between 0 and 65535 for every property except the scale.
 */
using System;

sealed class StandardSceneryObject : SceneryObject 
{
    private double width;
    private double depth;
    private double radius;
    private double offsetX;
    private double tilt;
    private double height;
    private double offsetY;
    private int category;
    private int animation;
    private int frames;
    private int rotation;
    private int sound;
    private int texture;
    private int material;
    private int group;
    private int shadow;
    private int lighting;
    private int variant;
    private int collision;
    private int priority;

	public double Width 
	{ 
		get 
        { 
            return width; 
        } 
		set 
        { 
            width = value; 
        } 
	}
	/// <summary>
	/// Sums Height, OffsetY and OffsetX, leaving out Width, Depth, Radius and Tilt. Height 100,
	/// OffsetY 20 and OffsetX 5 give 125.
	/// </summary>
	public double CombinedSize 
	{ 
		get 
        { 
            return Height + OffsetY + OffsetX; 
        } 
	}
	public double Depth 
	{ 
		get 
        { 
            return depth; 
        } 
		set 
        { 
            depth = value; 
        } 
	}
	public double Radius 
	{ 
		get 
        { 
            return radius; 
        } 
		set 
        { 
            radius = value; 
        } 
	}
	public double OffsetX 
	{ 
		get 
        { 
            return offsetX; 
        } 
		set 
        { 
            offsetX = value; 
        } 
	}
	public double Tilt 
	{ 
		get 
        { 
            return tilt; 
        } 
		set 
        { 
            tilt = value; 
        } 
	}
	public double Height 
	{ 
		get 
        { 
            return height; 
        } 
		set 
        { 
            height = value; 
        } 
	}
	public double OffsetY 
	{ 
		get 
        { 
            return offsetY; 
        } 
		set 
        { 
            offsetY = value; 
        } 
	}
	public int Category 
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
	public int Animation 
	{ 
		get 
        { 
            return animation; 
        } 
		set 
        { 
            animation = value; 
        } 
	}
	public int Frames 
	{ 
		get 
        { 
            return frames; 
        } 
		set 
        { 
            frames = value; 
        } 
	}
	public int Rotation 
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
	public int Sound 
	{ 
		get 
        { 
            return sound; 
        } 
		set 
        { 
            sound = value; 
        } 
	}
	public int Texture 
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
	public int Material 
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
	public int Shadow 
	{ 
		get 
        { 
            return shadow; 
        } 
		set 
        { 
            shadow = value; 
        } 
	}
	public int Lighting 
	{ 
		get 
        { 
            return lighting; 
        } 
		set 
        { 
            lighting = value; 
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
	public int Collision 
	{ 
		get 
        { 
            return collision; 
        } 
		set 
        { 
            collision = value; 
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

    /// <summary>
    /// Backed by this class's own scale field, separate from the private field behind the inherited
    /// Scale.
    /// </summary>
    public double Scale7
    {
        get
        {
            return scale;
        }
        set { scale = value; }
    }

    /// <summary>
    /// This initializer runs before any constructor body. When Load runs, the float it reads
    /// replaces this starting value; when Load is skipped, the starting value stays.
    /// </summary>
    private double scale = Module1.ws<double>(377711169u);


    public StandardSceneryObject(byte[] data, int byteIndex, SceneryObject parent)
    {
        Parent = parent;
        index = byteIndex;
        // Replaces the type set by the base constructor. The same Module1.xf call also supplies
        // Width's offset in Load.
        objectType = (SceneryObjectType)Module1.xf<int>(4019804022u);
        // Uses the same threshold call as ExtendedSceneryObject. data must be non-null because its
        // Length is read here.
        if (data.Length > Module1.wp<int>(2385525470u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        // Runs first so that RawData, version and DataLength are set before the fields below are
        // read.
        base.Load(data);
        // Reads four bytes as a float and widens it to double, overwriting the initial scale.
        Scale7 = System.BitConverter.ToSingle(data, Module1.xa<int>(3702629010u));
        // From here on, every property reads two bytes as an unsigned value, so a stored 0xFFFF
        // becomes 65535 and never -1, even for the int properties.
        Width = System.BitConverter.ToUInt16(data, Module1.xf<int>(4019804022u));
        Depth = System.BitConverter.ToUInt16(data, Module1.wp<int>(3052029646u));
        Radius = System.BitConverter.ToUInt16(data, Module1.ws<int>(1495471005u));
        Tilt = System.BitConverter.ToUInt16(data, Module1.ws<int>(1683136563u));
        Category = System.BitConverter.ToUInt16(data, Module1.xf<int>(747578504u));
        Height = System.BitConverter.ToUInt16(data, Module1.xf<int>(2550719163u));
        Animation = System.BitConverter.ToUInt16(data, Module1.xa<int>(2568823588u));
        Frames = System.BitConverter.ToUInt16(data, Module1.wr<int>(2219625989u));
        Rotation = System.BitConverter.ToUInt16(data, Module1.wr<int>(1683191046u));
        OffsetY = System.BitConverter.ToUInt16(data, Module1.xa<int>(3192282456u));
        Sound = System.BitConverter.ToUInt16(data, Module1.xa<int>(1831137275u));
        Texture = System.BitConverter.ToUInt16(data, Module1.xf<int>(3281091639u));
        Material = System.BitConverter.ToUInt16(data, Module1.wr<int>(679480969u));
        Group = System.BitConverter.ToUInt16(data, Module1.wr<int>(2422455080u));
        // Each read uses its own offset call and does not depend on the lines before it.
        // Reordering these lines changes nothing, but changing a call changes which bytes a
        // property gets.
        OffsetX = System.BitConverter.ToUInt16(data, Module1.ws<int>(504548628u));
        Shadow = System.BitConverter.ToUInt16(data, Module1.wr<int>(987509973u));
        Lighting = System.BitConverter.ToUInt16(data, Module1.ws<int>(501804124u));
        Variant = System.BitConverter.ToUInt16(data, Module1.xa<int>(625856811u));
        Collision = System.BitConverter.ToUInt16(data, Module1.wr<int>(3449416837u));
        Priority = System.BitConverter.ToUInt16(data, Module1.xf<int>(3377813701u));
    }
}
