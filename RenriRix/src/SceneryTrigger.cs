/*
 * Parses a trigger record: zone, scale, weight and a child count, followed by that many
 * fixed-length offset parts. Each part is sliced from the buffer and added to Children with an
 * absolute index equal to the trigger's index plus the part's offset.
 */
using System;

internal sealed class SceneryTrigger : SceneryObject
{
    #region Get & Set
    public ZoneKind Zone
    {
        get => this.zone;
        set
        {
                this.zone = value;
        }
    }

    public double Weight
    {
        get => this.weight;
        set
        {
                this.weight = value;
        }
    }
    #endregion

    #region Private Properties
    private ZoneKind zone;
    /// <summary>
    /// Count read from the record; it only bounds the child loop and is not exposed.
    /// </summary>
    private int count;
    private double weight;
    #endregion

    #region Constructor
    public SceneryTrigger(byte[] data, int position, SceneryObject parent)
    {
        base.Parent = parent;
        base.index = position;
        base.objectType = (SceneryObjectType)Module1.wp<int>(208447598U);
        if (data.Length > Module1.xa<int>(2025745891U))
        {
            this.Load(data);
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] data)
    {
        base.Load(data);
        this.Zone = (ZoneKind)BitConverter.ToInt16(data, Module1.xa<int>(3702629010U));
        // Scale is an inherited property, set here from a single-precision value.
        this.Scale = BitConverter.ToSingle(data, Module1.wp<int>(101974455U));
        this.Weight = (double)BitConverter.ToSingle(data, Module1.wp<int>(3793483835U));
        this.count = BitConverter.ToInt32(data, Module1.wr<int>(452237614U));
        int offset = Module1.xf<int>(1682501943U);
        int partLength = Module1.xf<int>(1570778478U);
        // The loop stops at count or when fewer than partLength bytes remain, so a count beyond
        // the buffer yields only the parts that fit; the offset >= 0 test ends it if the offset
        // wraps negative.
        for (int childIndex = Module1.xf<int>(887652438U); childIndex < this.count && offset >= 0 && offset <= data.Length - partLength; childIndex += Module1.xf<int>(2291145673U))
        {
            base.Children.Add(new OffsetPart(ByteSlices.Slice(data, offset, partLength), base.index + offset, this));
            offset += Module1.wp<int>(4124807017U);
        }
    }
    #endregion
}
