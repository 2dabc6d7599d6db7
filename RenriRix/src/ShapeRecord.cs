/*
 * Reads a shape record whose object type is chosen by the caller. Load reads a point count, fills
 * two GUIDs through one reused buffer, and then creates that many point children from consecutive
 * fixed-size slices. Each child's position is this.index plus its offset inside the record.
 */
using System;

internal sealed class ShapeRecord : SceneryObject
{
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
    public ShapeRecord(SceneryObjectType type, byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = type;
        if (data.Length > Module1.xa<int>(2025745891u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        this.count = BitConverter.ToInt16(data, Module1.xa<int>(638771444u));
        // The buffer i is reused for both GUIDs; new Guid(byte[]) copies the bytes, so overwriting
        // i for the second GUID leaves id unchanged.
        byte[] i = new byte[Module1.xf<int>(2094934617u)];
        Array.Copy(data, Module1.wp<int>(4124807017u), i, Module1.xa<int>(3702629010u), Module1.wp<int>(208447598u));
        this.id = new Guid(i);
        Array.Copy(data, Module1.wr<int>(2219625989u), i, Module1.xf<int>(887652438u), Module1.xf<int>(2094934617u));
        this.Guid = new Guid(i);
        int j = Module1.wp<int>(1202417144u);
        for (int k = Module1.xa<int>(3702629010u); k < count; k += Module1.xa<int>(2025745891u))
        {
            // Each point slice starts j bytes into the record, so its absolute position is
            // this.index plus j, and j then moves on to the next record.
            ScenerySlotPair l = new ScenerySlotPair(ByteSlices.Slice(data, j, Module1.xf<int>(1570778478u)), this.index + j, this);
            this.Children.Add(l);
            j += Module1.ws<int>(835210922u);
        }
    }
    private short count;
    private Guid guid;
}
