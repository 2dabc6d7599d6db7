/*
 * Turns a record buffer into a SceneryObject node with a mode, two longitude/latitude corners and
 * a run of ScenerySlotPair children. The constructor stores parent, index and object type, and
 * calls Load only when the buffer is longer than a length taken from Module1. Load runs the base
 * Load first, then splits one 16-bit header into a slot count and a mode. It then fills the four
 * raw coordinates and appends one child per counted slot.
 */
using System;

internal sealed class CollectionRecord : SceneryObject
{
    private int slotCount;
    private SpinMode kind;
    public SpinMode Kind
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

    private readonly LatitudeCoordinate firstLatitude = new LatitudeCoordinate();
    private readonly LatitudeCoordinate secondLatitude = new LatitudeCoordinate();
    private readonly LongitudeCoordinate firstLongitude = new LongitudeCoordinate();
    private readonly LongitudeCoordinate secondLongitude = new LongitudeCoordinate();

    public CollectionRecord(byte[] source, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.xf<int>(1223937428u);

        if (source.Length > Module1.wr<int>(3293658459u))
        {
            this.Load(source);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        ushort header = BitConverter.ToUInt16(source, Module1.xa<int>(638771444u));
        // The slot count comes from a bit range of the header starting at bit 0; a count of zero
        // adds no children.
        this.slotCount = (int) BitOps.RotateBits(header, 0, Module1.xa<int>(2508258927u));
        uint mode = BitOps.RotateBits(header, Module1.wr<int>(379590053u), Module1.wp<int>(1707117541u));
        // The mapping swaps two values: a mode equal to the xa value gives the wr value, and any
        // other mode gives that xa value.
        this.Kind = (SpinMode) ((int) mode == Module1.xa<int>(3741372909u) ? Module1.wr<int>(570765426u) : Module1.xa<int>(3741372909u));
        this.firstLongitude.RawLongitude = BitConverter.ToInt32(source, Module1.ws<int>(835210922u));
        this.firstLatitude.RawLatitude = BitConverter.ToInt32(source, Module1.wp<int>(3052029646u));
        this.secondLongitude.RawLongitude = BitConverter.ToInt32(source, 16);
        this.secondLatitude.RawLatitude = BitConverter.ToInt32(source, Module1.wp<int>(377636684u));
        int offset = Module1.ws<int>(439603773u);
        // Each slot is cut at the running offset, and its index is this.index + offset, so
        // children know their position in the enclosing buffer; offset then moves on by a fixed
        // stride.
        for (int i = 0; i < this.slotCount; i++)
        {
            ScenerySlotPair item = new ScenerySlotPair(ByteSlices.Slice(source, offset, Module1.xa<int>(2592648602u)), this.index + offset, this);
            this.Children.Add(item);
            offset += Module1.wp<int>(4124807017u);
        }
    }
}
