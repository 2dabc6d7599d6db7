/*
 * Holds an identifier, latitude, longitude, altitude and heading for a placed object. Load fills
 * only two of them: Identifier from the first 16 bytes, and Altitude from a single-precision float
 * at a Module1 offset. Latitude, Longitude and Heading keep their defaults unless a caller sets
 * them. Identifier starts as Guid.Empty and altitude as a Module1 default, and these last when the
 * buffer is one byte or shorter.
 */
using System;

internal sealed class TransformRecord : SceneryObject
{
    private double latitude;
    private double longitude;
    private double heading;

    public double Latitude
    {
        get { return latitude; }
        set { latitude = value; }
    }

    public double Longitude
    {
        get { return longitude; }
        set { longitude = value; }
    }

    public Guid Identifier
    {
        get { return identifier; }
        set { identifier = value; }
    }

    public double Altitude
    {
        get { return altitude; }
        set { altitude = value; }
    }

    public double Heading
    {
        get { return heading; }
        set { heading = value; }
    }

    private Guid identifier = Guid.Empty;
    private double altitude = Module1.xa<double>(1412082273u);

    public TransformRecord(byte[] original, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.xf<int>(532471481u);

        if (original.Length > 1)
        {
            this.Load(original);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        Identifier = new Guid(ByteSlices.Slice(source, 0, 16));
        // The 4-byte float is widened to double when it is stored, so the stored value keeps only
        // single precision.
        Altitude = BitConverter.ToSingle(source, Module1.xa<int>(4245706707u));
    }
}
