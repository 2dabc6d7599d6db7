using System;

/// <summary>
/// Trigger record. It has a short header and then a counted list of OffsetPart children.
/// </summary>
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
    private int count;
    private double weight;
    #endregion

    #region Constructor
    public SceneryTrigger(byte[] b, int i, SceneryObject j)
    {
        base.Parent = j;
        base.index = i;
        base.objectType = (SceneryObjectType)Module1.wp<int>(208447598U);
        bool flag = b.Length > Module1.xa<int>(2025745891U);
        if (flag)
        {
            this.Load(b);
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] b)
    {
        base.Load(b);
        this.Zone = (ZoneKind)BitConverter.ToInt16(b, Module1.xa<int>(3702629010U));
        // Scale is inherited and is read from the same buffer.
        this.Scale = BitConverter.ToSingle(b, Module1.wp<int>(101974455U));
        this.Weight = (double)BitConverter.ToSingle(b, Module1.wp<int>(3793483835U));
        // The count is signed and read straight from the data. The loop guard bounds it against
        // the buffer length.
        this.count = BitConverter.ToInt32(b, Module1.wr<int>(452237614U));
        int i = (int)Module1.xf<int>(1682501943U);
        int partLength = (int)Module1.xf<int>(1570778478U);
        // The loop stops at count or when the next slice would run past the buffer. A negative
        // count yields no children.
        for (int j = (int)Module1.xf<int>(887652438U); j < this.count && i >= 0 && i <= b.Length - partLength; j += (int)Module1.xf<int>(2291145673U))
        {
            // Child indexes are absolute: the trigger's index plus the offset inside this record.
            OffsetPart item = new OffsetPart(ByteSlices.Slice(b, i, partLength), base.index + i, this);
            base.Children.Add(item);
            i += (int)Module1.wp<int>(4124807017U);
        }
    }
    #endregion
}
