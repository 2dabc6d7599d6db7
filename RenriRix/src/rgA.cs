/*
 * Unpacks a record of 16-bit fields from a byte buffer and formats them back into text. QC reads a
 * float and the Mn kind from the same leading bytes, then fills the plain int fields and the k9A
 * values of six AbB fields from fixed offsets. The properties either return those ints or go
 * through the AbB qlA values. Bj divides the stored integers by fixed scales, formats them into
 * the first 21 slots of a 61-slot array and hands the array to wBB.uIB.
 */
using System;

internal class rgA : AVb
{
    private double ratio;

    /// <summary>
    /// Starts as Mn.AC. The parameterless constructor sets Mn.E, and QC overwrites the value from
    /// the first two bytes.
    /// </summary>
    private Mn kind = Mn.AC;

    private int threeDigit;

    private int fourDigit;

    private int fiveDigitB;

    private int fiveDigitA;

    private AbB readingA;

    private AbB readingB;

    private AbB readingC;

    private AbB readingD;

    private AbB readingE;

    private AbB readingF;

    private int tenthsA;

    private int hundredthsA;

    private int tenthsB;

    private int thousandthsA;

    private int hundredthsB;

    private int tenthsC;

    private int scaledA;

    private int hundredthsC;

    private int tenthsD;

    private int scaledB;

    private int decimalA;

    private int hundredthsD;

    private int decimalB;

    private int thousandthsB;

    private int thousandthsC;

    private int hundredthsE;

    public double MN
    {
        get
        {
            return readingF.qlA;
        }
        set
        {
            readingF.qlA = value;
        }
    }

    public int vzb
    {
        get
        {
            return scaledB;
        }
        set
        {
            scaledB = value;
        }
    }

    public int v7B
    {
        get
        {
            return decimalA;
        }
        set
        {
            decimalA = value;
        }
    }

    public int Oy
    {
        get
        {
            return hundredthsD;
        }
        set
        {
            hundredthsD = value;
        }
    }

    public int gNA
    {
        get
        {
            return decimalB;
        }
        set
        {
            decimalB = value;
        }
    }

    public int Dqd
    {
        get
        {
            return thousandthsB;
        }
        set
        {
            thousandthsB = value;
        }
    }

    public int tvA
    {
        get
        {
            return thousandthsC;
        }
        set
        {
            thousandthsC = value;
        }
    }

    public int JWA
    {
        get
        {
            return hundredthsE;
        }
        set
        {
            hundredthsE = value;
        }
    }

    public double gc
    {
        get
        {
            return ratio;
        }
        set
        {
            ratio = value;
        }
    }

    public int vaA
    {
        get
        {
            return threeDigit;
        }
        set
        {
            threeDigit = value;
        }
    }

    public int wL
    {
        get
        {
            return fourDigit;
        }
        set
        {
            fourDigit = value;
        }
    }

    public int Sg
    {
        get
        {
            return fiveDigitB;
        }
        set
        {
            fiveDigitB = value;
        }
    }

    public int xC
    {
        get
        {
            return fiveDigitA;
        }
        set
        {
            fiveDigitA = value;
        }
    }

    public int SC
    {
        get
        {
            // The cast to int drops the fraction toward zero, so a qlA of 12.9 reads as 12 and
            // -12.9 as -12.
            return (int)readingA.qlA;
        }
        set
        {
            readingA.qlA = value;
        }
    }

    public int q4
    {
        get
        {
            return (int)readingB.qlA;
        }
        set
        {
            readingB.qlA = value;
        }
    }

    public int Q4
    {
        get
        {
            return (int)readingC.qlA;
        }
        set
        {
            readingC.qlA = value;
        }
    }

    public int gR
    {
        get
        {
            return tenthsA;
        }
        set
        {
            tenthsA = value;
        }
    }

    public int KcA
    {
        get
        {
            return hundredthsA;
        }
        set
        {
            hundredthsA = value;
        }
    }

    public int eoy
    {
        get
        {
            return (int)readingD.qlA;
        }
        set
        {
            readingD.qlA = value;
        }
    }

    public int gnA
    {
        get
        {
            return tenthsB;
        }
        set
        {
            tenthsB = value;
        }
    }

    public int IO
    {
        get
        {
            return thousandthsA;
        }
        set
        {
            thousandthsA = value;
        }
    }

    public int pn
    {
        get
        {
            return hundredthsB;
        }
        set
        {
            hundredthsB = value;
        }
    }

    public int eoz
    {
        get
        {
            return (int)readingE.qlA;
        }
        set
        {
            readingE.qlA = value;
        }
    }

    public int KN
    {
        get
        {
            return tenthsC;
        }
        set
        {
            tenthsC = value;
        }
    }

    public int WD
    {
        get
        {
            return scaledA;
        }
        set
        {
            scaledA = value;
        }
    }

    public int j6
    {
        get
        {
            return hundredthsC;
        }
        set
        {
            hundredthsC = value;
        }
    }

    public int jT
    {
        get
        {
            return tenthsD;
        }
        set
        {
            tenthsD = value;
        }
    }

    public Mn epa
    {
        get
        {
            return kind;
        }
    }

    public int jZ
    {
        get
        {
            // Adds the raw k9A values of readings C to F, not their qlA forms, and casts the sum
            // to int.
            return (int)(readingC.k9A + readingD.k9A + readingE.k9A + readingF.k9A);
        }
    }

    public rgA(string b, byte[] c, int d, AVb e)
    {
        // bY and SW are assigned first, so they are already in place if QC runs. A buffer of one
        // byte or fewer is not parsed, and every field keeps its default.
        bY = e;
        SW = d;
        Initialize(b);
        if (c.Length > 1)
        {
            QC(c);
        }
    }

    public rgA()
    {
        kind = Mn.E;
        Initialize(string.Empty);
    }

    private void Initialize(string b)
    {
        JD = uab.Zcb;
        if (b != string.Empty)
        {
            K0 = b;
        }
        else
        {
            // An empty b means no name was given, so the name comes from FDc.dbr for the record
            // kind set in JD just above.
            K0 = FDc.dbr(JD);
        }
        fCb = pz.s4;
    }

    public override void QC(byte[] b)
    {
        base.QC(b);
        // ratio and kind read the same leading bytes: ratio takes bytes 0 to 3 as a float and kind
        // takes bytes 0 and 1 as an unsigned short. readingA's bytes 2 and 3 overlap the end of
        // ratio. The last read covers bytes 52 and 53, so the buffer must hold at least 54 bytes
        // or BitConverter throws.
        ratio = BitConverter.ToSingle(b, 0);
        kind = (Mn)BitConverter.ToUInt16(b, 0);
        readingA.k9A = BitConverter.ToUInt16(b, 2);
        readingB.k9A = BitConverter.ToUInt16(b, 6);
        threeDigit = BitConverter.ToUInt16(b, 8);
        readingC.k9A = BitConverter.ToUInt16(b, 10);
        tenthsA = BitConverter.ToUInt16(b, 12);
        hundredthsA = BitConverter.ToUInt16(b, 14);
        fiveDigitA = BitConverter.ToUInt16(b, 16);
        readingD.k9A = BitConverter.ToUInt16(b, 18);
        tenthsB = BitConverter.ToUInt16(b, 20);
        thousandthsA = BitConverter.ToUInt16(b, 22);
        hundredthsB = BitConverter.ToUInt16(b, 24);
        fiveDigitB = BitConverter.ToUInt16(b, 26);
        readingE.k9A = BitConverter.ToUInt16(b, 28);
        tenthsC = BitConverter.ToUInt16(b, 30);
        scaledA = BitConverter.ToUInt16(b, 32);
        fourDigit = BitConverter.ToUInt16(b, 34);
        hundredthsC = BitConverter.ToUInt16(b, 36);
        tenthsD = BitConverter.ToUInt16(b, 38);
        readingF.k9A = BitConverter.ToUInt16(b, 40);
        scaledB = BitConverter.ToUInt16(b, 42);
        decimalA = BitConverter.ToUInt16(b, 44);
        hundredthsD = BitConverter.ToUInt16(b, 46);
        decimalB = BitConverter.ToUInt16(b, 48);
        thousandthsB = BitConverter.ToUInt16(b, 50);
        thousandthsC = BitConverter.ToUInt16(b, 52);
    }

    public override string Bj()
    {
        string[] array = new string[61];
        // Slot 0 is kA converted to int minus 2, written with the D format, which gives plain
        // digits and a minus sign for negatives. Only slots 0 to 20 are filled; the other 40 are
        // still null when the array reaches wBB.uIB.
        array[0] = (Convert.ToInt32(kA) - 2).ToString("D");
        array[1] = threeDigit.ToString("000");
        array[2] = fiveDigitA.ToString("00000");
        array[3] = fiveDigitB.ToString("00000");
        array[4] = fourDigit.ToString("0000");
        // A custom format on an int still shows the zeros after the point, so decimalA 12 gives
        // 0012.0 here and decimalB 3 gives 3.00 below. ToString without a culture uses the current
        // one, so the decimal separator follows the user's settings.
        array[5] = decimalA.ToString("0000.0");
        array[6] = decimalB.ToString("0.00");
        // The fields with decimal places are divided in floating point before formatting, so
        // 125 / 10.0 gives 12.5 and the fraction is kept.
        array[7] = (tenthsA / 10).ToString("0");
        array[8] = (hundredthsA / 100.0).ToString("0.0");
        array[9] = (tenthsB / 10.0).ToString("0.0");
        array[10] = (thousandthsA / 1000.0).ToString("0.000");
        array[11] = (hundredthsB / 100.0).ToString("0.000");
        // Both operands are int here, so the division truncates before formatting: tenthsC 125
        // gives 12. scaledB below drops its remainder the same way, so 2600 gives 2.
        array[12] = (tenthsC / 10).ToString("0");
        // scaledA is divided in floating point, so 2594 gives 2.000.
        array[13] = (scaledA / 1297.0).ToString("0.000");
        // The format sets only the digits shown: hundredthsC 1234 gives 12.3400, and thousandthsB
        // 1260 further down gives 1.3 after rounding to one place.
        array[14] = (hundredthsC / 100.0).ToString("0.0000");
        array[15] = (hundredthsE / 100.0).ToString("0.0000");
        array[16] = (tenthsD / 10.0).ToString("0.0");
        array[17] = (scaledB / 1297).ToString("0");
        array[18] = (hundredthsD / 100.0).ToString("0.0000");
        array[19] = (thousandthsB / 1000.0).ToString("0.0");
        array[20] = (thousandthsC / 1000.0).ToString("0.0");
        return wBB.uIB(array);
    }
}
