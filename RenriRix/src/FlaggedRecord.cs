/*
 * Holds header flags decoded from a record: a target kind, a value kind, three boolean flags and
 * an index byte. One constructor starts from a target kind and defaults. The other sets the offset
 * and parses the bytes only when the buffer is longer than a minimum size. IsPlain combines the
 * three flags with Kind.
 */
using System;

internal class FlaggedRecord : RecordBase
{
    private int rawTarget;
    private bool isCompressed;
    private bool isEncrypted;
    private bool isSigned;
    private ValueKind kind;
    private int index;
    private TargetKind target;
    private BitFlagReader bitReader;

    public bool IsCompressed
    {
        get { return isCompressed; }
        set { isCompressed = value; }
    }

    public bool IsEncrypted
    {
        get { return isEncrypted; }
        set { isEncrypted = value; }
    }

    public bool IsSigned
    {
        get { return isSigned; }
        set { isSigned = value; }
    }

    public ValueKind Kind
    {
        get { return kind; }
        set { kind = value; }
    }

    public int Index
    {
        get { return index; }
        set { index = value; }
    }

    public TargetKind Target
    {
        get { return target; }
        set { target = value; }
    }

    public bool IsPlain
    {
        get
        {
            // With no flag set, the result depends on Kind compared as uint, so a negative Kind
            // counts as large. If any flag is set, a fixed constant is returned.
            if (!IsCompressed && !IsEncrypted && !IsSigned)
                return (uint) (int) Kind > (uint) Module.ta<int>(494978654u);
            return Module.sy<int>(801078795u) != 0;
        }
    }

    public FlaggedRecord(TargetKind targetKind, RecordBase owner)
    {
        bitReader = new BitFlagReader();
        parent = owner;
        Target = targetKind;
        Kind = (ValueKind) Module.sy<int>(3467359521u);
        Initialize();
    }

    public FlaggedRecord(byte[] b, int offset, RecordBase owner)
    {
        bitReader = new BitFlagReader();
        parent = owner;
        offsetValue = offset;
        Initialize();
        if (b.Length <= Module.sn<int>(2973594406u))
            return;
        Parse(b);
    }

    private void Initialize()
    {
        recordType = (ElementKind) Module.td<int>(65330411u);
        Target = (TargetKind) Module.td<int>(1589754059u);
    }

    public override void Parse(byte[] b)
    {
        base.Parse(b);
        rawTarget = BitConverter.ToInt16(b, Module.td<int>(1589754059u));
        // One specific int16 raw value maps to one target, and every other value maps to the other
        // target.
        Target = (TargetKind) (rawTarget == Module.sy<int>(524369866u) ? Module.sn<int>(2973594406u) : Module.sy<int>(3064897198u));
        var flags = b[Module.ta<int>(2581734104u)];
        // Kind comes from a bit range of the flags byte through ByteDecoder.cio. The three
        // booleans are single bits of the same byte, read by BitFlagReader.
        Kind = (ValueKind) ByteDecoder.cio(flags, Module.ta<int>(494978654u), Module.td<int>(3265399012u));
        IsCompressed = bitReader.Vw(flags, Module.ta<int>(661919090u));
        IsEncrypted = bitReader.Vw(flags, Module.sv<int>(1208088011u));
        IsSigned = bitReader.Vw(flags, Module.td<int>(2781490836u));
        Index = b[Module.td<int>(2781490836u)];
    }
}
