/*
 * Holds one scenery object's fields read from a byte record. The constructor records the parent,
 * position and index, sets the object type, and hands the bytes to Wd only when the record is
 * longer than a threshold. Wd lets the base class parse its shared part first, then reads a
 * byte-sized kind, a flag and two 32-bit values from fixed positions.
 */
using System;

internal sealed class NtB : jc
{
    private double ekxValue;

    private double dsValue;

    private js wlValue;

    private bool htdValue;

    private int ekyValue;

    public double ekx
    {
        get
        {
            return ekxValue;
        }
        set
        {
            ekxValue = value;
        }
    }

    public double DS
    {
        get
        {
            return dsValue;
        }
        set
        {
            dsValue = value;
        }
    }

    public js wl
    {
        get
        {
            return wlValue;
        }
        set
        {
            wlValue = value;
        }
    }

    public bool hTD
    {
        get
        {
            return htdValue;
        }
        set
        {
            htdValue = value;
        }
    }

    public int eky
    {
        get
        {
            return ekyValue;
        }
        set
        {
            ekyValue = value;
        }
    }

    /// <summary>
    /// index goes into eky as given; data at or below the length threshold leaves every parsed
    /// field at its default.
    /// </summary>
    public NtB(int index, byte[] data, int offset, jc parent)
    {
        ejt = parent;
        Xu = offset;
        eky = index;
        Vd = (SceneryObjectType)Module1.px<int>(3905350762u);
        if (data.Length > Module1.pw<int>(2406019093u))
        {
            Wd(data);
        }
    }

    public override void Wd(byte[] data)
    {
        base.Wd(data);
        wl = (js)data[Module1.pq<int>(1975038259u)];
        // hTD is true only when that single byte equals the constant.
        hTD = data[Module1.pv<int>(3390559554u)] == Module1.pv<int>(1399746843u);
        xW.eif = BitConverter.ToInt32(data, Module1.pv<int>(1410753488u));
        UD.eie = BitConverter.ToInt32(data, Module1.pw<int>(759408962u));
    }
}
