/// <summary>
/// Holds pitch, roll, three offsets, a scale, size, color and ordering values, plus a fixed
/// DefaultData kind, all as plain settable state. The constructor stores parent, index and object
/// type, and passes buffers longer than one byte to Load. This class declares no Load override, so
/// that call runs the inherited SceneryObject.Load. None of the properties here are filled from the
/// buffer in this class; callers set them directly.
/// </summary>
internal sealed class ParameterRecord : SceneryObject
{
    private double pitch;
    private double roll;
    private double offsetX;
    private double offsetY;
    private double offsetZ;
    private double scale12;
    /// <summary>
    /// Flags is kept as a whole int, and no bits are tested in this class.
    /// </summary>
    private int flags;
    private int width;
    private int height;
    private int depth;
    private int alpha;
    private int red;
    private int green;
    private int blue;
    private int opacity;
    private int layer;
    private int priority;
    private int group;
    /// <summary>
    /// entryIndex backs the public Index property. It is separate from the inherited index field
    /// that the constructor sets from its argument.
    /// </summary>
    private int entryIndex;

    public double Pitch
    {
        get
        {
            return this.pitch;
        }
        set
        {
            this.pitch = value;
        }
    }

    /// <summary>
    /// Adds the three offsets as a plain sum, not a geometric length. For example, offsets 3, 4 and
    /// 0 give 7, not 5. A negative offset lowers the total.
    /// </summary>
    public double TotalDistance
    {
        get
        {
            return this.OffsetX + this.OffsetY + this.OffsetZ;
        }
    }

    public double Roll
    {
        get
        {
            return this.roll;
        }
        set
        {
            this.roll = value;
        }
    }

    public double OffsetX
    {
        get
        {
            return this.offsetX;
        }
        set
        {
            this.offsetX = value;
        }
    }

    public double OffsetY
    {
        get
        {
            return this.offsetY;
        }
        set
        {
            this.offsetY = value;
        }
    }

    public double OffsetZ
    {
        get
        {
            return this.offsetZ;
        }
        set
        {
            this.offsetZ = value;
        }
    }

    public double Scale12
    {
        get
        {
            return this.scale12;
        }
        set
        {
            this.scale12 = value;
        }
    }

    public int Flags
    {
        get
        {
            return this.flags;
        }
        set
        {
            this.flags = value;
        }
    }

    public int Width
    {
        get
        {
            return this.width;
        }
        set
        {
            this.width = value;
        }
    }

    public int Height
    {
        get
        {
            return this.height;
        }
        set
        {
            this.height = value;
        }
    }

    public int Depth
    {
        get
        {
            return this.depth;
        }
        set
        {
            this.depth = value;
        }
    }

    public int Alpha
    {
        get
        {
            return this.alpha;
        }
        set
        {
            this.alpha = value;
        }
    }

    public int Red
    {
        get
        {
            return this.red;
        }
        set
        {
            this.red = value;
        }
    }

    public int Green
    {
        get
        {
            return this.green;
        }
        set
        {
            this.green = value;
        }
    }

    public int Blue
    {
        get
        {
            return this.blue;
        }
        set
        {
            this.blue = value;
        }
    }

    public int Opacity
    {
        get
        {
            return this.opacity;
        }
        set
        {
            this.opacity = value;
        }
    }

    public int Layer
    {
        get
        {
            return this.layer;
        }
        set
        {
            this.layer = value;
        }
    }

    public int Priority
    {
        get
        {
            return this.priority;
        }
        set
        {
            this.priority = value;
        }
    }

    public int Group
    {
        get
        {
            return this.group;
        }
        set
        {
            this.group = value;
        }
    }

    /// <summary>
    /// Reads and writes entryIndex, not the inherited index passed to the constructor, so the two
    /// can differ.
    /// </summary>
    public int Index
    {
        get
        {
            return this.entryIndex;
        }
        set
        {
            this.entryIndex = value;
        }
    }

    /// <summary>
    /// Has a getter only, so DefaultData keeps the value set in its field initializer for the
    /// object's whole life.
    /// </summary>
    public BodyKind DefaultData
    {
        get
        {
            return this.defaultData;
        }
    }

    /// <summary>
    /// The initializer runs before the constructor body, so DefaultData is already set when Load is
    /// called.
    /// </summary>
    private readonly BodyKind defaultData = (BodyKind) Module1.xa<int>(288298111u);

    public ParameterRecord(byte[] original, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.xf<int>(1354556860u);
        // This resolves to SceneryObject.Load because ParameterRecord does not override it.
        if (original.Length > 1)
        {
            this.Load(original);
        }
    }
}
