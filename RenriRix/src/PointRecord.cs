/// <summary>
/// Reads a point of two 4-byte floats, widened to double. SlotTable creates these from fixed-size
/// slices of its data and adds them as children. Construction reads the fields only when the data
/// is longer than a Module1 length.
/// </summary>
internal sealed class PointRecord : RecordBase2
{
    private double x;

    private double y;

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

    public PointRecord(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.Offset = offset;
        base.ObjectType = (SceneryObjectType)Module1.ri<int>(752306467u);
        if (data.Length > Module1.rg<int>(2338586863u))
        {
            this.ReadFields(data);
        }
    }

    public override void ReadFields(byte[] data)
    {
        base.ReadFields(data);
        this.X = (double)System.BitConverter.ToSingle(data, Module1.rm<int>(106970207u));
        this.Y = (double)System.BitConverter.ToSingle(data, Module1.ri<int>(648487013u));
    }
}
