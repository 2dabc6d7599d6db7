/*
 * Parses a node holding a kind code, two single-precision values and a count of child records,
 * then builds that many child nodes from fixed-size slices of the same buffer. The parsing
 * constructor sets parent and offset before decoding, so children made during decoding can use dK
 * and this.
 */
using System;

internal sealed class N3b : TCc
{
    private avc kind;

    private double secondValue;

    private int itemCount;

    public avc CGb
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }

    /// <summary>
    /// eqe has no field of its own; it reads and writes AD, which the decode step fills from the
    /// buffer.
    /// </summary>
    public double eqe
    {
        get
        {
            return AD;
        }
        set
        {
            AD = value;
        }
    }

    public double S9
    {
        get
        {
            return secondValue;
        }
        set
        {
            secondValue = value;
        }
    }

    public N3b(string name, byte[] data, int offset, TCc parent)
    {
        dcB = parent;
        dK = offset;
        ib(name);
        if (data.Length > Module.vg<int>(999847787u))
        {
            __n0c3e10126a277c72e2f12ed4(data);
        }
    }

    public N3b()
    {
        ib(string.Empty);
    }

    private void ib(string name)
    {
        FV = (nb)Module.va<int>(1878716513u);
        coy(name);
    }

    public override void __n0c3e10126a277c72e2f12ed4(byte[] data)
    {
        base.__n0c3e10126a277c72e2f12ed4(data);
        kind = (avc)BitConverter.ToInt16(data, Module.va<int>(1811583362u));
        AD = BitConverter.ToSingle(data, Module.vg<int>(1429829456u));
        secondValue = BitConverter.ToSingle(data, Module.vf<int>(1267760083u));
        itemCount = BitConverter.ToInt32(data, Module.vg<int>(463179450u));
        int position = Module.ve<int>(536297782u);
        // Each pass slices a fixed-size block at position, names it with a Module string plus the
        // index, gives it the absolute offset dK + position, and advances by a fixed step; a count
        // at or below the start value makes no children.
        for (int i = Module.vg<int>(2724623857u); i < itemCount; i += Module.vd<int>(2348813779u))
        {
            TCc item = aWc.G4A((nb)Module.ve<int>(4212050003u), Module.vd<string>(3852085727u) + i, gkA.JLA(data, position, Module.va<int>(988394250u)), dK + position, this);
            coj.Add(item);
            position += Module.vd<int>(3880605313u);
        }
    }
}
