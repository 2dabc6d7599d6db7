/*
 * Parses a group record: a fixed header with kind, count and packed codes, then an optional named
 * part, then an optional table of fixed-size detailed parts. Each child is built from its own
 * slice, gets an absolute index equal to the group's index plus the child's offset, and is added
 * to Children in the order found. The kind value decides whether the named part is present, and
 * the table must begin with a marker word or Load throws.
 */
using System;
using System.IO;

internal sealed class SceneryGroup : SceneryObject
{
    #region Get & Set
    public ChildKind Kind
    {
        get => this.kind;
        set
        {
                this.kind = value;
        }
    }

    public Category2 PayloadKind
    {
        get => this.payloadKind;
        set
        {
                this.payloadKind = value;
        }
    }

    public string Path => pathId.Text;

    public string Name => nameEncoder.Text;

    public string Key => keyEncoder.Text;

    public int Count
    {
        get => count;
        // Private because Load sets it up to twice: first from a header byte, then from the
        // table's 16-bit count if a table is present.
        private set => count = value;
    }
    #endregion

    #region Private Properties
    private int marker;
    private NamedPart namedPart;
    private ChildKind kind;
    private Category2 payloadKind;
    private int count;
    #endregion

    #region Readonly Fields
    private readonly CodeEncoder nameEncoder;

    private readonly IdCode pathId;

    private readonly CodeEncoder keyEncoder;
    #endregion

    #region Constructor
    public SceneryGroup(byte[] data, int absoluteIndex, SceneryObject parentObject)
    {
        this.nameEncoder = new CodeEncoder(Module1.wp<int>(3761960705U) != 0);
        this.pathId = new IdCode();
        this.keyEncoder = new CodeEncoder(Module1.xf<int>(887652438U) != 0);
        base.Parent = parentObject;
        base.index = absoluteIndex;
        base.objectType = (SceneryObjectType)Module1.ws<int>(2720100014U);
        if (data.Length > Module1.ws<int>(3943356771U))
        {
            this.Load(data);
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] data)
    {
        base.Load(data);
        this.Kind = (ChildKind)data[Module1.wp<int>(3793483835U)];
        this.Count = data[Module1.wr<int>(1220566248U)];
        int value = BitConverter.ToInt32(data, Module1.xf<int>(1570778478U));
        this.PayloadKind = (Category2)(int)BitOps.RotateBits(value, Module1.wp<int>(3761960705U), Module1.ws<int>(1607521439U));
        this.nameEncoder.Code = BitOps.RotateBits(BitConverter.ToUInt32(data, Module1.wr<int>(455725366U)), Module1.xf<int>(1449049732U), Module1.wr<int>(3670847272U));
        // One word supplies both the path number and the key code through two RotateBits calls
        // with different arguments.
        uint packedCodes = BitConverter.ToUInt32(data, Module1.wr<int>(1451297355U));
        this.pathId.Number = (int)BitOps.RotateBits(packedCodes, Module1.ws<int>(458507554U), Module1.wp<int>(2428952353U));
        this.keyEncoder.Code = BitOps.RotateBits(packedCodes, Module1.xf<int>(1496296168U), Module1.wr<int>(3670847272U));
        this.extents.Value = BitConverter.ToSingle(data, Module1.ws<int>(1683136563U));
        // The read cursor starts just after the fixed header.
        int cursor = Module1.ws<int>(2783672617U);
        // Only this kind carries a named part; its slice has a fixed length, and ByteSlices.Slice
        // yields the shared empty array rather than throwing if the buffer is too short.
        if (this.Kind == (ChildKind)Module1.wp<int>(101974455U))
        {
            int length = Module1.wp<int>(208447598U);
            this.namedPart = new NamedPart(ByteSlices.Slice(data, cursor, length), base.index + cursor, this);
            base.Children.Add(this.namedPart);
            // The cursor is set to a fixed position rather than advanced by the slice length, so
            // when a named part exists the table starts there.
            cursor = Module1.xf<int>(1768654908U);
        }
        // A buffer ending exactly here has no table, and Count keeps the value from the header
        // byte.
        if (data.Length == cursor)
        {
            return;
        }
        this.marker = BitConverter.ToInt16(data, cursor);
        // Any other marker aborts the load with an exception, and children already added, such as
        // the named part, stay in Children.
        if (this.marker != Module1.wr<int>(1400738890U))
        {
            throw new Exception(Module1.ws<string>(2511290692U));
        }
        this.Count = BitConverter.ToInt16(data, cursor + Module1.xa<int>(638771444U));
        cursor += Module1.wp<int>(4124807017U);
        int partLength = Module1.wr<int>(1438508931U);
        // The loop stops at Count or when fewer than partLength bytes remain at the cursor, so a
        // count larger than the data allows yields only the parts that fit; the cursor >= 0 test
        // also ends it if the cursor wraps negative.
        for (int i = Module1.wr<int>(4136959822U); i < this.Count && cursor >= 0 && cursor <= data.Length - partLength; i += Module1.xf<int>(2291145673U))
        {
            DetailedPart item = new DetailedPart((SceneryObjectType)Module1.xa<int>(2747398188U), ByteSlices.Slice(data, cursor, partLength), base.index + cursor, this);
            base.Children.Add(item);
            cursor += Module1.xa<int>(625856811U);
        }
    }
    #endregion

    #region Excute and period
    public void Complete()
    { 
    }
    #endregion
}
