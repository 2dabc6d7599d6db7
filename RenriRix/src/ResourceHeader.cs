/*
 * A jz record whose constructor links parent and offset, sets s6, and decodes the header only when
 * the data is longer than a minimum length. ParseHeader runs the base parse, then reads four
 * 32-bit values into the table and block holders, a 16-bit code and a signed byte. It takes
 * several smaller values from single bytes, or from two-byte buffers assembled from chosen data
 * bytes, using fkB.djA with two numeric arguments each.
 */
using System;

internal sealed class ResourceHeader : jz
{
    private readonly jf firstTable = new jf();

    private readonly qRB firstBlock = new qRB();

    private readonly jf secondTable = new jf();

    private readonly qRB secondBlock = new qRB();

    private short code;

    private int flagBits;

    private sbyte signedValue;

    private int firstField;

    private int singleFlag;

    private int secondField;

    private int lowField;

    private int topBits;

    public ResourceHeader(byte[] data, int offset, jz parent)
    {
        this.ZUA = parent;
        this.XK = offset;
        base.s6 = (KEB)Module1.uz<int>(1734753075u);
        // Shorter data leaves every table, block and field at its default, with only parent,
        // offset and kind set.
        if (data.Length > Module1.vc<int>(3337143406u))
        {
            this.ParseHeader(data);
        }
    }

    public override void ParseHeader(byte[] data)
    {
        base.ParseHeader(data);
        this.firstBlock.FE = BitConverter.ToInt32(data, Module1.uy<int>(3453102184u));
        this.secondTable.FE = BitConverter.ToInt32(data, Module1.vb<int>(3058778574u));
        this.secondBlock.FE = BitConverter.ToInt32(data, Module1.vb<int>(2398257789u));
        this.firstTable.FE = BitConverter.ToInt32(data, Module1.vb<int>(4073292654u));
        this.code = BitConverter.ToInt16(data, Module1.uz<int>(1279495973u));
        this.flagBits = fkB.djA(data[Module1.vb<int>(2354374420u)], Module1.uz<int>(3581266006u), Module1.vc<int>(4083080858u));
        // Casting to sbyte reinterprets the byte, so stored values 128 to 255 become -128 to -1.
        this.signedValue = (sbyte)data[Module1.vb<int>(1184805377u)];
        // topBits, flagBits, singleFlag and lowField each come from their own single data byte.
        // Their fkB.djA calls differ only in the numeric arguments passed.
        this.topBits = fkB.djA(data[Module1.uy<int>(2040078129u)], Module1.va<int>(1925729149u), Module1.va<int>(1925729149u));
        // Two chosen data bytes are copied into a fresh array, at positions set by the Module1
        // calls, before fkB.djA reads firstField from it. The order of those two bytes in the
        // array decides what fkB.djA receives.
        byte[] firstBytes = new byte[Module1.uy<int>(3680454399u)];
        firstBytes[Module1.vb<int>(1409058805u)] = data[Module1.vc<int>(1045422599u)];
        firstBytes[Module1.va<int>(2182991088u)] = data[Module1.vc<int>(919548779u)];
        byte[] buffer = firstBytes;
        this.firstField = fkB.djA(buffer, Module1.uy<int>(2917239021u), Module1.uz<int>(80536794u));
        // secondField is built the same way from a second pair of data bytes. The buffer variable
        // is reused, but the array is new.
        byte[] secondBytes = new byte[Module1.uz<int>(3824098663u)];
        secondBytes[Module1.va<int>(1489690938u)] = data[Module1.uz<int>(3985987101u)];
        secondBytes[Module1.uy<int>(2990335762u)] = data[Module1.va<int>(1433010209u)];
        buffer = secondBytes;
        this.secondField = fkB.djA(buffer, Module1.uy<int>(2917239021u), Module1.vb<int>(445174917u));
        this.singleFlag = fkB.djA(data[Module1.vb<int>(2720607214u)], Module1.va<int>(2182991088u), Module1.va<int>(2653905090u));
        this.lowField = fkB.djA(data[Module1.vc<int>(3800149125u)], Module1.uz<int>(80536794u), Module1.va<int>(2653905090u));
    }
}
