/*
 * Defines two plain data holders written with AqlaSerializer. Helipad is a pad with position,
 * size, heading, elevation, material and marking style. Vertex is a single point used in Boundary
 * outlines.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class Helipad
{
    private double positionY;
    private double positionX;
    private float width;
    private float depth;
    private float heading;
    private float elevation;
    private Appearance material;
    private HelipadType style;

    /// <summary>
    /// Y is tag 1 and X tag 2 in both Helipad and Vertex, so stored data lists Y before X. Swapping
    /// the numbers would load each coordinate into the other.
    /// </summary>
    [SerializableMember(1)]
    public double PositionY
    {
        get { return positionY; }
        set { positionY = value; }
    }

    [SerializableMember(2)]
    public double PositionX
    {
        get { return positionX; }
        set { positionX = value; }
    }

    [SerializableMember(3)]
    public float Width
    {
        get { return width; }
        set { width = value; }
    }

    [SerializableMember(4)]
    public float Depth
    {
        get { return depth; }
        set { depth = value; }
    }

    [SerializableMember(5)]
    public float Heading
    {
        get { return heading; }
        set { heading = value; }
    }

    [SerializableMember(6)]
    public float Elevation
    {
        get { return elevation; }
        set { elevation = value; }
    }

    [SerializableMember(7)]
    public Appearance Material
    {
        get { return material; }
        set { material = value; }
    }

    [SerializableMember(8)]
    public HelipadType Style
    {
        get { return style; }
        set { style = value; }
    }

    /// <summary>
    /// With EnumPassthru on the class, a stored style number outside 0 to 4 keeps its value instead
    /// of being mapped to a name.
    /// </summary>
    public enum HelipadType
    {
        None = 0,
        Circle = 1,
        H = 2,
        Medical = 3,
        Square = 4,
        // FeatureLoader's fallback for a code not in the enum: the absent style.
        Unknown = None,
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Vertex
{
    private double y;
    private double x;

    [SerializableMember(1)]
    public double Y
    {
        get { return y; }
        set { y = value; }
    }

    [SerializableMember(2)]
    public double X
    {
        get { return x; }
        set { x = value; }
    }
}
