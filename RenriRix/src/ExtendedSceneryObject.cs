/*
 * Parses a scenery object from a byte array. The constructor records the parent and position, sets
 * the object type and, when the array is long enough, calls Load. Load first lets the base class
 * store the raw bytes, version and length. It then reads a 32-bit float for the scale and one
 * unsigned 16-bit value per property at offsets from Module1 helper calls, so every integer and
 * size property ends up between 0 and 65535. CombinedSize is recomputed from the loaded height and
 * offsets on each read.
 */
using System;

sealed class ExtendedSceneryObject : SceneryObject
{
    private double width;
    private double depth;
    private double height;
    private double offsetX;
    private double offsetY;
    private double offsetZ;
    private int colour;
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
	/// Sums Height with the three offsets, leaving out Width and Depth. After Load each term is at
	/// most 65535, so the result is at most 262140.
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
	public int Colour 
	{ 
		get 
        { 
            return colour; 
        } 
		set 
        { 
            colour = value; 
        } 
	}
	/// <summary>
	/// Uses this class's own scale field, not the private one behind the inherited Scale, so the
	/// value Load reads is visible only through this property.
	/// </summary>
	public double Scale15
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
        // Private, so within the shown code only Load replaces the value set by the field
        // initializer.
        private set
        {
            kind = value;
        }
	}

    /// <summary>
    /// Initial Kind from Module1.wp. It stays in effect when the constructor skips Load because the
    /// data is too short.
    /// </summary>
    private BodyKind kind = (BodyKind)Module1.wp<int>(2401287035u);

    public ExtendedSceneryObject(byte[] data, int byteIndex, SceneryObject parent)
    {
        Parent = parent;
        index = byteIndex;
        // Overwrites the value the base constructor assigned, since the base constructor body runs
        // before this one.
        objectType = (SceneryObjectType)Module1.xf<int>(1570778478u);
        // Load runs only for data longer than this value. Every offset read in Load must still lie
        // inside the array, or BitConverter throws.
        if (data.Length > Module1.wp<int>(2385525470u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        // Must run first: it stores RawData, version and DataLength before the type-specific
        // fields are read from the same array.
        base.Load(data);
        // Reads four bytes as a float and widens it to double. The offset comes from the same
        // Module1.wr call that the base Load uses for version, so both reads start at the same
        // byte.
        Scale15 = System.BitConverter.ToSingle(data, Module1.wr<int>(4136959822u));
        // The unsigned 16-bit value is cast straight to BodyKind, so any number from 0 to 65535 is
        // accepted, including numbers with no named member.
        Kind = (BodyKind)System.BitConverter.ToUInt16(data, Module1.ws<int>(835210922u));
        // Each line below reads two bytes in the machine's byte order and stores the value
        // unscaled. On a little-endian machine, bytes 0x10 0x00 give 16.
        Width = System.BitConverter.ToUInt16(data, Module1.ws<int>(3697607618u));
        Depth = System.BitConverter.ToUInt16(data, Module1.wp<int>(3052029646u));
        Category = System.BitConverter.ToUInt16(data, Module1.xa<int>(216823069u));
        Height = System.BitConverter.ToUInt16(data, Module1.wr<int>(3291333291u));
        Animation = System.BitConverter.ToUInt16(data, Module1.ws<int>(3142844456u));
        Frames = System.BitConverter.ToUInt16(data, Module1.wr<int>(2491614889u));
        Rotation = System.BitConverter.ToUInt16(data, Module1.wr<int>(2448031928u));
        OffsetY = System.BitConverter.ToUInt16(data, Module1.ws<int>(439603773u));
        Sound = System.BitConverter.ToUInt16(data, Module1.xf<int>(204526398u));
        Texture = System.BitConverter.ToUInt16(data, Module1.ws<int>(426189000u));
        Material = System.BitConverter.ToUInt16(data, Module1.wr<int>(3891115123u));
        Group = System.BitConverter.ToUInt16(data, Module1.ws<int>(1352474269u));
        OffsetX = System.BitConverter.ToUInt16(data, Module1.ws<int>(3603088713u));
        Shadow = System.BitConverter.ToUInt16(data, Module1.xf<int>(1768654908u));
        Lighting = System.BitConverter.ToUInt16(data, Module1.xf<int>(24431340u));
        Variant = System.BitConverter.ToUInt16(data, Module1.wr<int>(987509973u));
        Collision = System.BitConverter.ToUInt16(data, Module1.xf<int>(2647992004u));
        Priority = System.BitConverter.ToUInt16(data, Module1.wr<int>(1438508931u));
        OffsetZ = System.BitConverter.ToUInt16(data, Module1.xa<int>(71868733u));
        Colour = System.BitConverter.ToUInt16(data, Module1.wr<int>(2411424471u));
    }
}
