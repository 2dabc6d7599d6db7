/*
 * Builds a block node from a byte buffer: the constructor records parent, file offset and type,
 * and runs Deserialize only when the buffer is long enough. Deserialize unpacks a count and a
 * category flag from one 16-bit field and stores four 32-bit values. It then adds child nodes from
 * successive fixed-width slices, with the loop bounded by that count.
 */
using System;
using Ionic.Zip;
using System.Windows.Forms;

sealed class SceneryBlock : SceneryNode
{
    private int EventsCount;
    private SceneryKind category;

    public SceneryKind Category { get { return category; } set { category = value; } }

    private readonly IndexBuffer Events = new IndexBuffer();
    private readonly IndexBuffer Events2 = new IndexBuffer();
    private readonly ValueBuffer Marks = new ValueBuffer();
    private readonly ValueBuffer Marks1 = new ValueBuffer();

    public SceneryBlock(byte[] b, int addr, SceneryNode m)
    {
        this.M9 = m;
        skA = addr;//file offset
        YZ = (SceneryObjectType)Module1.ue<int>(4199029903u);//scenery type
        // At or below this length, Deserialize is skipped, so EventsCount stays 0 and this class
        // adds no children.
        if (b.Length > Module1.uo<int>(2283454804u))
        {
            Deserialize(b);//Initialization
        }
    }

    public override void Deserialize(byte[] b)
    {
        base.Deserialize(b);

        ushort k = BitConverter.ToUInt16(b, Module1.uf<int>(2480335367u));
        EventsCount = (int) BitFieldReader.L1((int) k, Module1.us<int>(2771544071u), Module1.ue<int>(4008365108u));
        uint w = BitFieldReader.L1((int) k, Module1.uf<int>(761902315u), Module1.us<int>(4096151819u));
        // Only one value of w selects the first category; every other value falls to the second.
        Category = (SceneryKind)((int) w == Module1.um<int>(519482097u) ? Module1.us<int>(911745777u) : Module1.uf<int>(2174029989u));

        Marks.Ok = BitConverter.ToInt32(b, Module1.uo<int>(401391783u));
        Events.Ok = BitConverter.ToInt32(b, Module1.uo<int>(1055555620u));
        Marks1.Ok = BitConverter.ToInt32(b, Module1.uf<int>(3063653986u));
        Events2.Ok = BitConverter.ToInt32(b, Module1.uo<int>(4165517825u));
        int num = Module1.uo<int>(900058336u);
        for (int i = Module1.ue<int>(982610753u); i < EventsCount; i += Module1.uf<int>(1253626743u))
        {
            SceneryNode constructor =
                ObjectFactory.ZwB((SceneryObjectType) Module1.ue<int>(1412512187u), String.Empty, BufferSlicer.vUA(b, num, Module1.us<int>(3908842559u)), skA + num, this);
            ClB.Add(constructor);
            num += Module1.uf<int>(3616193356u);
        }
    }
}
