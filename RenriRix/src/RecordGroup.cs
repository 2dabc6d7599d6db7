/*
 * A jz record that decodes a fixed header from a byte array and then splits the remaining bytes
 * into child kz records. The constructor links the record to its parent and offset, sets s6, and
 * parses only when the data is longer than a minimum length. ParseHeader runs the base parse, then
 * reads status, kind, two integers, a float weight and three values whose KoA gives Name, Path and
 * Type, each from a fixed position. Unless IPb.esj is set, it then cuts the data into equal-size
 * chunks and adds them to Gv.
 */
using System;
using System.Collections.Generic;

internal sealed class RecordGroup : jz
{
    private readonly DoC nameValue = new DoC(Module1.uz<int>(2948916360u) != 0);

    private readonly VMB pathValue = new VMB();

    private readonly DoC typeValue = new DoC(
        Module1.vb<int>(1409058805u) != 0);

    private mo status;

    private double weight;

    private byte kind;

    private bool isLinked;

    public bool IsLinked
    {
        get
        {
            return this.isLinked;
        }
        set
        {
            this.isLinked = value;
        }
    }

    public mo Status
    {
        get
        {
            return this.status;
        }
        set
        {
            this.status = value;
        }
    }

    public int Kind
    {
        get
        {
            return this.kind;
        }
    }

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

    public string Name
    {
        get
        {
            return this.nameValue.KoA;
        }
    }

    public string Path
    {
        get
        {
            return this.pathValue.KoA;
        }
    }

    public string Type
    {
        get
        {
            return this.typeValue.KoA;
        }
    }

    public string Label
    {
        get
        {
            return string.Format(Module1.uz<string>(2974103391u), this.Path, this.Name);
        }
    }

    public RecordGroup(byte[] data, int offset, jz parent)
    {
        this.ZUA = parent;
        this.XK = offset;
        base.s6 = (KEB)Module1.va<int>(2614631982u);
        // Shorter data leaves the record with only its parent, offset and kind set; every decoded
        // field keeps its default.
        if (data.Length > Module1.uy<int>(2990335762u))
        {
            this.ParseHeader(data);
        }
    }

    public override void ParseHeader(byte[] data)
    {
        base.ParseHeader(data);
        this.Status = (mo)data[Module1.uz<int>(3384045667u)];
        // kind is a single byte. Kind exposes it widened to int and has no setter.
        this.kind = data[Module1.vc<int>(4083080858u)];
        this.Au.FE = BitConverter.ToInt32(data, Module1.uy<int>(2227120384u));
        this.au.FE = BitConverter.ToInt32(data, Module1.uy<int>(449151437u));
        // ToSingle reads four bytes as a float, and widening that float into the double Weight is
        // exact.
        this.Weight = BitConverter.ToSingle(data, Module1.uz<int>(1279495973u));
        this.nameValue.FE = BitConverter.ToUInt32(data, Module1.uz<int>(834086249u));
        // Path and Type read the same four bytes. The two fkB.Gz calls differ only in their last
        // two arguments, so each value comes separately from that one word.
        this.pathValue.FE = (int)fkB.Gz(BitConverter.ToUInt32(data, Module1.uz<int>(4294559871u)), Module1.vc<int>(1588269992u), Module1.vb<int>(3472895222u));
        this.typeValue.FE = fkB.Gz(BitConverter.ToUInt32(data, Module1.uz<int>(4294559871u)), Module1.uz<int>(2412715039u), Module1.vb<int>(479983174u));
        // Gv is created only when it is missing, so calling ParseHeader a second time appends more
        // children to the existing list instead of replacing it.
        if (this.Gv == null)
        {
            this.Gv = new List<jz>();
        }
        // When IPb.esj is true the header is still decoded, but no child records are built.
        if (IPb.esj)
        {
            return;
        }
        int position = Module1.vc<int>(3103452684u);
        // end is fixed before the loop as data.Length minus the start position. The loop steps by
        // the chunk size while position < end. For example, if the start were 10, the chunk size 8
        // and the length 50, end would be 40 and chunks would start at 10, 18, 26 and 34.
        for (int end = data.Length - position; position < end; position += Module1.vc<int>(1459770737u))
        {
            // Each child gets an absolute offset, this record's XK plus the chunk position, and
            // this record as its parent.
            kz item = new kz(dib.dr(data, position, Module1.vc<int>(1459770737u)), this.XK + position, this);
            this.Gv.Add(item);
        }
    }
}
