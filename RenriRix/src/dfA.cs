/*
 * Holds three flags, a category, a level and an aircraft kind for one record, all filled by QC
 * from a byte buffer after the base AVb parse. The Int16 in the first two bytes chooses the
 * Airplane.acf or Helicopter.acf name and the matching igB value. Byte 32 supplies the category
 * and all three flags, and byte 33 the level.
 */
using System;

internal class dfA : AVb
{
    private int typeCode;

    private ty category;

    private bool flagA;

    private bool flagB;

    private bool flagC;

    private int level;

    private igB aircraftType;

    private readonly QV bits = new QV();

    public bool AmB
    {
        get
        {
            return flagA;
        }
        set
        {
            flagA = value;
        }
    }

    public bool CsB
    {
        get
        {
            return flagB;
        }
        set
        {
            flagB = value;
        }
    }

    public bool hyA
    {
        get
        {
            return flagC;
        }
        set
        {
            flagC = value;
        }
    }

    public ty asA
    {
        get
        {
            return category;
        }
        set
        {
            category = value;
        }
    }

    public int ZlB
    {
        get
        {
            return level;
        }
        set
        {
            level = value;
        }
    }

    public igB wdb
    {
        get
        {
            return aircraftType;
        }
        set
        {
            aircraftType = value;
        }
    }

    /// <summary>
    /// True when any of the three flags is set; otherwise true only when the category's numeric
    /// value is above zero.
    /// </summary>
    public bool eu
    {
        get
        {
            if (!AmB && !CsB && !flagC)
            {
                return (int)asA > 0;
            }
            return true;
        }
    }

    public dfA()
    {
        Initialize(string.Empty);
    }

    public dfA(igB b, AVb c)
    {
        bY = c;
        wdb = b;
        asA = ty.a;
        Initialize(string.Empty);
    }

    public dfA(string b, byte[] c, int d, AVb e)
    {
        bY = e;
        SW = d;
        Initialize(b);
        if (c.Length > 4)
        {
            QC(c);
        }
    }

    private void Initialize(string b)
    {
        JD = uab.beb;
        I5A(b);
        aircraftType = igB.ug;
        fCb = pz.s4;
    }

    public override void QC(byte[] b)
    {
        base.QC(b);
        // QC reads up to byte 33, so the buffer needs at least 34 bytes. Any nonzero code at
        // offset 0 takes the helicopter branch.
        typeCode = BitConverter.ToInt16(b, 0);
        if (typeCode == 0)
        {
            K0 = "Airplane.acf";
            aircraftType = igB.sg;
        }
        else
        {
            K0 = "Helicopter.acf";
            aircraftType = igB.tg;
        }
        int header = BitConverter.ToInt32(b, 28);
        byte v = b[32];
        category = (ty)S9b.AW(v, 0, 8);
        // The same byte 32 feeds the category and all three flags, each one through its own
        // arguments to S9b.AW or bits.xi.
        flagA = bits.xi(v, 248);
        flagB = bits.xi(v, 244);
        flagC = bits.xi(v, 240);
        level = b[33];
    }

    public override bool Rb()
    {
        return false;
    }
}
