/*
 * Holds one helipad's position, footprint, heading, height, operator and marking type as a plain
 * serializable record with no logic of its own. ImplicitFields None means only members tagged with
 * SerializableMember are written, each under its fixed number from 1 to 8.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class Helipad
{
    /// <summary>
    /// Values follow declaration order, from None = 0 to Square = 4. They are stored by number, so
    /// reordering or inserting members changes what existing data reads back as.
    /// </summary>
    public enum HelipadType
    {
        None,
        Circle,
        H,
        Medical,
        Square
    }

    private double latitude;

    private double longitude;

    private float length;

    private float width;

    private float heading;

    private float height;

    private ResultCode operatorValue;

    private HelipadType kind;

    /// <summary>
    /// Member numbers identify fields in stored data, so changing or reusing one makes earlier
    /// helipads read back into the wrong properties.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public double Latitude
    {
        get
        {
            return this.latitude;
        }
        set
        {
            this.latitude = value;
        }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public double Longitude
    {
        get
        {
            return this.longitude;
        }
        set
        {
            this.longitude = value;
        }
    }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public float Length
    {
        get
        {
            return this.length;
        }
        set
        {
            this.length = value;
        }
    }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public float Width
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

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public float Heading
    {
        get
        {
            return this.heading;
        }
        set
        {
            this.heading = value;
        }
    }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public float Height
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

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public ResultCode Operator
    {
        get
        {
            return this.operatorValue;
        }
        set
        {
            this.operatorValue = value;
        }
    }

    [SerializableMember(8, ValueFormat.NotSpecified)]
    public HelipadType Kind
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
}
