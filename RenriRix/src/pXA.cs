/*
 * Holds an object record whose constructor stores the parent, position and object type and parses
 * only data longer than a threshold. Wd runs the base parse first, then reads two 32-bit values
 * from fixed positions into UD.eie and xW.eif.
 */
using System;

internal sealed class pXA : jc
{
    private int elaValue;

    private bool ijcValue;

    public int ela
    {
        get
        {
            return elaValue;
        }
        set
        {
            elaValue = value;
        }
    }

    public bool IjC
    {
        get
        {
            return ijcValue;
        }
        set
        {
            ijcValue = value;
        }
    }

    public pXA(byte[] data, int offset, jc parent)
    {
        ejt = parent;
        Xu = offset;
        Vd = (SceneryObjectType)Module1.px<int>(3656930373u);
        if (data.Length > Module1.pt<int>(1958706250u))
        {
            Wd(data);
        }
    }

    public override void Wd(byte[] data)
    {
        base.Wd(data);
        UD.eie = BitConverter.ToInt32(data, Module1.pq<int>(1754405619u));
        xW.eif = BitConverter.ToInt32(data, Module1.pq<int>(2319776759u));
    }
}
