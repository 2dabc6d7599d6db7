/*
 * Every field is read from a fixed offset, so the record has no variable-length parts and no field
 * depends on another. Data no longer than a fixed minimum skips Load and leaves all fields at
 * their defaults. After the base fields, the mode byte is split into a kind and two flags, three
 * 32-bit values go into placement, bounding box and extents, and X, Y and scale are read as
 * single-precision floats widened to double.
 */
using System;

/// <summary>
/// A helipad block, placed by its transform: status, one byte holding the spatial mode and two
/// flags, three linked values, and position and scale.
/// </summary>
internal sealed class HelipadBlock : SceneryObject
{
    public double X
    {
        get
        {
            return this.x;
        }
        set
        {
            this.x = value;
        }
    }
    public double Y
    {
        get
        {
            return this.y;
        }
        set
        {
            this.y = value;
        }
    }
    public StatusCode State
    {
        get
        {
            return this.state;
        }
        set
        {
            this.state = value;
        }
    }
    public SpatialMode Kind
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
    public bool FlagA
    {
        get
        {
            return this.flagA;
        }
        set
        {
            this.flagA = value;
        }
    }
    public bool FlagB
    {
        get
        {
            return this.flagB;
        }
        set
        {
            this.flagB = value;
        }
    }
    public HelipadBlock(byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = (SceneryObjectType)Module1.wp<int>(2500374871u);
        if (data.Length > Module1.ws<int>(3943356771u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        this.State = (StatusCode)data[Module1.wp<int>(3793483835u)];
        byte i = data[Module1.xa<int>(348862772u)];
        // Kind comes from rotating bits of byte i, while FlagA and FlagB test single bits of the
        // same byte, so one byte carries all three values.
        this.Kind = (SpatialMode)BitOps.RotateBits(i, Module1.ws<int>(458507554u), Module1.ws<int>(2398735737u));
        this.FlagA = BitFlags.TestBit(i, Module1.xf<int>(2534603165u));
        this.FlagB = BitFlags.TestBit(i, Module1.xa<int>(1313888844u));
        this.placement.oUA = BitConverter.ToInt32(data, Module1.wp<int>(3052029646u));
        this.boundingBox.oUA = BitConverter.ToInt32(data, Module1.xa<int>(4245706707u));
        this.extents.oUA = BitConverter.ToInt32(data, Module1.wp<int>(377636684u));
        // X, Y and Scale are stored as 32-bit floats, so the double properties carry only
        // single-precision accuracy.
        this.X = (double)BitConverter.ToSingle(data, Module1.xa<int>(3787018685u));
        this.Y = (double)BitConverter.ToSingle(data, Module1.xf<int>(355156392u));
        this.Scale = (double)BitConverter.ToSingle(data, Module1.wp<int>(862717704u));
    }
    private double x;
    private double y;
    private StatusCode state;
    private SpatialMode kind;
    private bool flagA;
    private bool flagB;
}
