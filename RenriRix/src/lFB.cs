/*
 * Exposes two text values backed by zd and je. QC loads the Int32 at offset 0 into zd.K and the
 * one at offset 8 into je.K, and hR and esf read or write the matching qlA text.
 */
using System;

internal class lFB : AVb
{
    public string esf
    {
        get
        {
            return je.qlA;
        }
        set
        {
            je.qlA = value;
        }
    }

    public string hR
    {
        get
        {
            return zd.qlA;
        }
        set
        {
            zd.qlA = value;
        }
    }

    public lFB(string b, byte[] c, int d, AVb e)
    {
        bY = e;
        SW = d;
        Initialize(b);
        if (c.Length > 1)
        {
            QC(c);
        }
    }

    public lFB()
    {
        Initialize(string.Empty);
    }

    private void Initialize(string b)
    {
        JD = uab.Vcb;
        I5A(b);
        fCb = pz.s4;
    }

    public override void QC(byte[] b)
    {
        base.QC(b);
        zd.K = BitConverter.ToInt32(b, 0);
        je.K = BitConverter.ToInt32(b, 8);
    }
}
