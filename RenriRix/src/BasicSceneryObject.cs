/// <summary>
/// Holds a scenery object's size, offset and integer attribute values as plain get/set pairs, with
/// a fixed Kind and an object type set during construction. It does not override Load, so when the
/// constructor's length check passes only the base Load runs. That base Load stores the raw bytes,
/// the version and the length. None of the properties declared here are filled from the data, and
/// they keep their defaults until a caller sets them. The base parameterless constructor runs
/// first, and then this constructor overwrites objectType and sets Parent.
/// </summary>
sealed class BasicSceneryObject : SceneryObject
{
    private double width;
    private double depth;
    private double height;
    private double offsetX;
    private double offsetY;
    private double offsetZ;
    private int alpha;
    private int blend;
    private int layer;
    private double scale;
    private int category;
    private int variant;
    private int group;
    private int rotation;
    private int animation;
    private int frames;
    private int sound;
    private int texture;
    private int material;
    private int shadow;
    private int lighting;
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
	/// Sums Height and the three offsets only, leaving Width and Depth out. With Height 10, OffsetX
	/// 2, OffsetY 3 and OffsetZ 0 it gives 15. Nothing is cached, so the result follows later
	/// setter calls.
	/// </summary>
	public double CombinedSize 
	{ 
		get 
        { 
            return Height + OffsetY + OffsetX + OffsetZ; 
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
	public double OffsetZ 
	{ 
		get 
        { 
            return offsetZ; 
        } 
		set 
        { 
            offsetZ = value; 
        } 
	}
	public int Alpha 
	{ 
		get 
        { 
            return alpha; 
        } 
		set 
        { 
            alpha = value; 
        } 
	}
	public int Blend 
	{ 
		get 
        { 
            return blend; 
        } 
		set 
        { 
            blend = value; 
        } 
	}
	public int Layer 
	{ 
		get 
        { 
            return layer; 
        } 
		set 
        { 
            layer = value; 
        } 
    }
    /// <summary>
    /// Backed by this class's own scale field, separate from the private field behind the inherited
    /// Scale property, so setting one does not change the other.
    /// </summary>
    public double Scale6
    {
        get
        {
            return scale;
        }
        set { scale = value; }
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
	public BodyKind Kind 
	{ 
		get 
        { 
            return kind; 
        } 
	}

    /// <summary>
    /// Readonly and set by its initializer, which runs before the base constructor. Kind has no
    /// setter, so this value stays for the object's lifetime.
    /// </summary>
    private readonly BodyKind kind = (BodyKind)Module1.wp<int>(3793483835u);
    /// <summary>
    /// Stores byteIndex in the inherited index field without reading from it. data must not be
    /// null, because its Length is read before any check.
    /// </summary>
    public BasicSceneryObject(byte[] data, int byteIndex, SceneryObject parent)//byte array, byte index, parent
    {
        Parent = parent;
        index = byteIndex;
        objectType = (SceneryObjectType)Module1.wr<int>(3907391299u);
        // Load runs only when data is longer than the value from Module1.xf. Shorter data leaves
        // RawData null and both DataLength and version at zero.
        if (data.Length > Module1.xf<int>(2291145673u))
        {
            Load(data);
        }
    }
}
