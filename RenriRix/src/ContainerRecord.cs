/*
 * Reads a container record whose body embeds a nested ObjectRecord3. The nested record supplies
 * this object's bounding box, placement, extents and scale, and one of its children, a
 * TransformRecord, supplies Guid and Scale13. A stored length read first bounds the slice handed
 * to the nested record. The nested record's position is this.index plus a fixed offset, so
 * positions stay absolute within the file.
 */
using System;

internal sealed class ContainerRecord : SceneryObject
{
    public int Count
    {
        get
        {
            return this.count;
        }
        set
        {
            this.count = value;
        }
    }
    public CategoryKind LinkKind
    {
        get
        {
            return this.linkKind;
        }
        set
        {
            this.linkKind = value;
        }
    }
    public Guid Guid
    {
        get
        {
            return this.guid;
        }
        set
        {
            this.guid = value;
        }
    }

    public double Scale13
    {
        get
        {
            return this.scale13;
        }
        set
        {
            this.scale13 = value;
        }
    }
    public SceneryObject3 Reference
    {
        get
        {
            return this.reference;
        }
        set
        {
            this.reference = value;
        }
    }
    public ContainerRecord(byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = (SceneryObjectType)Module1.ws<int>(2059839931u);
        if (data.Length > Module1.xa<int>(2025745891u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        // i is a stored length; the nested slice starts at a fixed offset and spans i minus a
        // fixed amount.
        int i = BitConverter.ToInt32(data, Module1.ws<int>(420699992u));
        this.Count = BitConverter.ToInt16(data, Module1.wp<int>(3793483835u));
        this.LinkKind = (CategoryKind)BitConverter.ToInt16(data, Module1.xa<int>(2592648602u));
        ObjectRecord3 j = new ObjectRecord3((SceneryObjectType)Module1.wp<int>(3052029646u), ByteSlices.Slice(data, Module1.ws<int>(1495471005u), i - Module1.xf<int>(1682501943u)), this.index + Module1.wr<int>(379590053u), this);
        // boundingBox is checked for null before use, while placement and extents are written
        // directly.
        if (this.boundingBox != null)
        {
            this.boundingBox.zbA = j.ExtentY;
        }
        this.placement.zbA = j.ExtentZ;
        this.extents.zbA = j.ExtentX;
        this.Scale = j.Scale;
        // The cast requires the child at this fixed index to be a TransformRecord; any other type
        // throws InvalidCastException. Reference is never assigned by Load.
        TransformRecord k = (TransformRecord)j.Children[Module1.xf<int>(887652438u)];
        this.Guid = k.Identifier;
        this.Scale13 = k.Altitude;
    }
    private int count;
    private CategoryKind linkKind;
    private Guid guid = Guid.Empty;
    private double scale13 = Module1.wp<double>(575812356u);
    private SceneryObject3 reference;
}
