/*
 * Decodes a short record holding a material byte, an enabled flag and raw longitude and latitude
 * integers, after the shared fields from SceneryObject.Load. The constructor decodes only when the
 * array is longer than a fixed minimum.
 */
using System;
internal sealed class SimpleObject : SceneryObject
{
    private double positionX;
    private double positionY;
    private MaterialKind material;
    private bool isEnabled;
    private int id;
    public double PositionX
    {
        get
        {
            return positionX;
        }
        set
        {
            positionX = value;
        }
    }
    public double PositionY
    {
        get
        {
            return positionY;
        }
        set
        {
            positionY = value;
        }
    }
    public MaterialKind Material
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
    public bool IsEnabled
    {
        get
        {
            return isEnabled;
        }
        set
        {
            isEnabled = value;
        }
    }
    public int Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }
    public SimpleObject(int id, byte[] data, int index, SceneryObject parent)
    {
        Parent = parent;
        this.index = index;
        Id = id;
        objectType = (SceneryObjectType)Module1.wr<int>(3366901251u);
        if (data.Length > Module1.wp<int>(2385525470u))
        {
            Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        // Material is cast straight from the byte with no range check, so unknown codes pass
        // through as undefined enum values.
        Material = (MaterialKind)data[Module1.xa<int>(3702629010u)];
        // IsEnabled is true only when the byte equals one fixed code; any other value gives false.
        IsEnabled = data[Module1.wr<int>(3293658459u)] == Module1.xa<int>(3702629010u);
        placement.RawLongitude = System.BitConverter.ToInt32(data, Module1.xf<int>(2534603165u));
        boundingBox.RawLatitude = System.BitConverter.ToInt32(data, Module1.ws<int>(835210922u));
    }
}
