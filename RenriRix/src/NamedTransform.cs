/// <summary>
/// Reads a record with three text references, an angle and a weight. The constructor creates the
/// references before setting parent, index and object type, then calls Load when the data is long
/// enough. Load fills nameA from a whole 32-bit word and splits a second word into the indexName
/// and nameB indices. The string properties read their text back through those references.
/// </summary>
internal sealed class NamedTransform : RecordBase2
{
    private readonly NameReference nameA;

    private readonly IndexReference indexName;

    private readonly NameReference nameB;

    private double weight;

    private float angle;

    public double Weight
    {
        get
        {
            return this.weight;
        }
        set
        {
            this.weight = value;
        }
    }

    public string NameA
    {
        get
        {
            return this.nameA.Text;
        }
    }

    public string NameB
    {
        get
        {
            return this.nameB.Text;
        }
    }

    public string IndexName
    {
        get
        {
            return this.indexName.Text;
        }
    }

    public float Angle
    {
        get
        {
            return this.angle;
        }
        set
        {
            this.angle = value;
        }
    }

    public NamedTransform(byte[] data, int offset, RecordBase2 parent)
    {
        this.nameA = new NameReference(Module1.rg<int>(2338586863u) != 0);
        this.indexName = new IndexReference();
        this.nameB = new NameReference(Module1.re<int>(4230823357u) != 0);
        base.Parent = parent;
        base.index = offset;
        base.objectType = (SceneryObjectType)Module1.rg<int>(2803822239u);
        if (data.Length > Module1.re<int>(3238104403u))
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // nameA takes a whole unsigned word as its index rather than a bit field.
        this.nameA.Index = System.BitConverter.ToUInt32(data, Module1.re<int>(4230823357u));
        System.UInt32 packed = System.BitConverter.ToUInt32(data, Module1.rk<int>(1675000277u));
        // Two bit ranges of the same packed word. The first is cast to int for IndexReference; the
        // second goes to nameB unchanged.
        this.indexName.Index = (int)BitReader.Extract(packed, Module1.ri<int>(2892308864u), Module1.rk<int>(3131618210u));
        this.nameB.Index = BitReader.Extract(packed, Module1.re<int>(1314669583u), Module1.rg<int>(2393531281u));
        // The angle is stored as an integer and converted by value, not read as a float's bit
        // pattern. A stored 90 gives 90.0f.
        this.Angle = (float)System.BitConverter.ToInt32(data, Module1.rg<int>(2808903993u));
        // Weight is read as a 4-byte float and widened to double.
        this.Weight = (double)System.BitConverter.ToSingle(data, Module1.re<int>(2441840152u));
    }
}
