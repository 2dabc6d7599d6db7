/*
 * Defines several onA subclasses that decode fixed-layout byte records, plus small helpers they
 * use. Each record class sets its type code Jg and Qob and picks its name through a private ed
 * method. The parameterized constructors store hy and Gj and call ed. Then, if the buffer passes a
 * length check, they run the base class decoding followed by any field extraction of their own.
 * ldA slices a leading 32-bit word into 4-bit windows, bNB unpacks a header, optional floats, two
 * ints and two-byte notes, and BfB reads two ints or two floats. C4d supplies numeric scalings and
 * a Latin-1 text reader, and zLA copies a byte subrange.
 */
using System;
using System.ComponentModel;
using System.Text;

/// <summary>
/// Holds thirteen aDA values decoded from one 32-bit word, a debug flag, and a location string kept
/// inside tU.
/// </summary>
internal class ldA : onA
{
    private IkA tU;
    private aDA JXb;
    private aDA uy;
    private aDA VvA;
    private aDA cvf;
    private aDA l9A;
    private aDA ES;
    private aDA mH;
    private aDA zM;
    private aDA cvg;
    private aDA cvh;
    private aDA f1;
    private aDA cvi;
    private aDA Tub;
    private bool uUA;

    /// <summary>
    /// Reads and writes tU.zW; both constructors create tU first, so this works on any instance.
    /// </summary>
    [Category("Location"), ReadOnly(true)]
    public string iM
    {
        get
        {
            return tU.zW;
        }
        set
        {
            tU.zW = value;
        }
    }

    [Category("Debug"), ReadOnly(true)]
    public bool erv
    {
        get
        {
            return uUA;
        }
        set
        {
            uUA = value;
        }
    }

    public aDA rOA
    {
        get
        {
            return JXb;
        }
        set
        {
            JXb = value;
        }
    }

    public aDA xQA
    {
        get
        {
            return uy;
        }
        set
        {
            uy = value;
        }
    }

    public aDA gG
    {
        get
        {
            return VvA;
        }
        set
        {
            VvA = value;
        }
    }

    public aDA mBb
    {
        get
        {
            return cvf;
        }
        set
        {
            cvf = value;
        }
    }

    public aDA CCB
    {
        get
        {
            return l9A;
        }
        set
        {
            l9A = value;
        }
    }

    public aDA RK
    {
        get
        {
            return ES;
        }
        set
        {
            ES = value;
        }
    }

    public aDA Yc
    {
        get
        {
            return mH;
        }
        set
        {
            mH = value;
        }
    }

    public aDA Ne
    {
        get
        {
            return zM;
        }
        set
        {
            zM = value;
        }
    }

    public aDA scA
    {
        get
        {
            return cvg;
        }
        set
        {
            cvg = value;
        }
    }

    public aDA Fc
    {
        get
        {
            return cvh;
        }
        set
        {
            cvh = value;
        }
    }

    public aDA y9A
    {
        get
        {
            return f1;
        }
        set
        {
            f1 = value;
        }
    }

    public aDA F4A
    {
        get
        {
            return cvi;
        }
        set
        {
            cvi = value;
        }
    }

    public aDA JbB
    {
        get
        {
            return Tub;
        }
        set
        {
            Tub = value;
        }
    }

    public ldA()
    {
        tU = new IkA(false);
        // An empty name makes ed fall back to the default name looked up for type code 21.
        ed(string.Empty);
    }

    public ldA(string b, byte[] c, int d, onA e)
    {
        tU = new IkA(true);
        hy = e;
        Gj = d;
        ed(b);
        // A buffer of zero or one byte skips decoding, leaving every aDA field at its default
        // value.
        if (c.Length > 1)
        {
            __n537b597bd5e3934038c56c03(c);
        }
    }

    private void ed(string b)
    {
        // Jg must be assigned before the next line, which looks up the fallback name from it.
        Jg = (ub)21;
        ol = ((b != string.Empty) ? b : Tv.rDc(Jg));
        Qob = (aUb)0;
    }

    public override void __n537b597bd5e3934038c56c03(byte[] b)
    {
        // The base class decodes its part first; this override then reads only the first four
        // bytes as an unsigned word.
        base.__n537b597bd5e3934038c56c03(b);
        uint bitopld = BitConverter.ToUInt32(b, 0);

        aDA[] array = new aDA[32];
        // num is a 4-bit mask that moves up three bits per pass, so neighbouring windows share one
        // bit; at i = 30 the shifted mask has lost its upper bits to overflow and covers bits 30
        // and 31 only.
        int num = 15;
        for (int i = 0; i < 32; i += 3)
        {
            int num2;
            // A zero slice leaves the slot at its default; a nonzero one is shifted down to start
            // at bit 0. Example with word 0x2A: i = 0 gives 0xA = 10 in slot 0, i = 3 gives 0x28
            // >> 3 = 5 in slot 3, and i = 6 gives 0, so slot 6 stays default.
            if ((num2 = (int)((long)bitopld & (long)num)) != 0)
            {
                num2 >>= i & 31;
                array[i] = (aDA)num2;
            }
            num <<= 3;
        }
        JXb = array[0];
        uy = array[1];
        VvA = array[3];
        cvf = array[6];
        l9A = array[8];
        ES = array[10];
        mH = array[12];
        zM = array[14];
        cvg = array[15];
        cvh = array[17];
        f1 = array[19];
        cvi = array[22];
        Tub = array[24];
    }

    public override bool He()
    {
        return false;
    }
}

/// <summary>
/// Decodes a record whose header int, optional performance floats, two ints and a run of two-byte
/// notes sit at fixed offsets, and keeps a formatted key in XkB.
/// </summary>
internal class bNB : onA
{
    private string XkB;
    private int CJA;
    private cae jf;
    private cae Y7;
    private string APb;
    private int CG;
    private int czg;
    private dQB xQb;
    private ET yhb;
    private ZMA cZ;
    private hEB Qi;
    private float Chb;
    private float S2B;
    private float bPc;
    private float czh;

    public string hzb
    {
        get
        {
            return APb;
        }
    }

    public int zI
    {
        get
        {
            return CG;
        }
        set
        {
            CG = value;
        }
    }

    public string K1
    {
        get
        {
            return GZA;
        }
        set
        {
            // Treats '|' and tab as the same separator and drops empty pieces: "a||b" becomes
            // "a\t\tb", splits into a, empty and b, and is stored as "a\tb".
            string anNoteSS = value.Replace('|', '\t');
            string[] anStringArray = anNoteSS.Split('\t');
            string anNoteS = string.Empty;
            for (int k = 0; k < anStringArray.Length; k++)
            {
                if (anStringArray[k] != string.Empty)
                {
                    if (k > 0)
                    {
                        anNoteS += "\t";
                    }
                    anNoteS += anStringArray[k];
                }
            }
            GZA = anNoteS;
        }
    }

    public float rhb
    {
        get
        {
            return Chb;
        }
        set
        {
            Chb = value;
        }
    }

    public float Ctc
    {
        get
        {
            return S2B;
        }
        set
        {
            S2B = value;
        }
    }

    public float KTB
    {
        get
        {
            return bPc;
        }
        set
        {
            bPc = value;
        }
    }

    public float r4b
    {
        get
        {
            return czh;
        }
        set
        {
            czh = value;
        }
    }

    public double etl
    {
        get
        {
            return jf.epc;
        }
        set
        {
            jf.epc = value;
        }
    }

    public double IB
    {
        get
        {
            return Y7.epc;
        }
        set
        {
            Y7.epc = value;
        }
    }

    public dQB Ekb
    {
        get
        {
            return xQb;
        }
        set
        {
            xQb = value;
        }
    }

    public ZMA xTA
    {
        get
        {
            return cZ;
        }
        set
        {
            cZ = value;
        }
    }

    public ET Dnc
    {
        get
        {
            return yhb;
        }
        set
        {
            yhb = value;
        }
    }

    public int VeA
    {
        get
        {
            return czg;
        }
        set
        {
            czg = value;
        }
    }

    public double oc
    {
        get
        {
            return Qi.w1;
        }
        set
        {
            Qi.w1 = value;
        }
    }

    public string etm
    {
        get
        {
            return VF.epg;
        }
        set
        {
            VF.epg = value;
        }
    }

    public string iC
    {
        get
        {
            return wF.eph;
        }
        set
        {
            wF.eph = value;
        }
    }

    private void ed(string b, int c)
    {
        // ol gets b unless b is empty, in which case the default name for type code 68 is looked
        // up after Jg is assigned.
        CG = c;
        Jg = (ub)68;

        if (b != string.Empty)
        {
            ol = b;
        } else
        {
            ol = Tv.rDc(Jg);
        }
        Qob = (aUb)0;
    }

    private string GZA = string.Empty;

    public bNB() 
    {
    }

    public bNB(string b, int c, byte[] d, int e, onA f)
    {
        hy = f;
        Gj = e;
        ed(b, c);
        if (d.Length > 0)
        {
            __n537b597bd5e3934038c56c03(d);
        }
        // kE runs after decoding so XkB reflects the decoded values; the parameterless constructor
        // never calls it, leaving XkB null.
        kE();
    }

    public override void __n537b597bd5e3934038c56c03(byte[] b)
    {
        base.__n537b597bd5e3934038c56c03(b);
        int p1 = BitConverter.ToInt32(b, 0);
        // A negative result is shifted up by 5 before the cast to dQB, so -2 becomes 3.
        int num = (int)TaB.cmr(p1, 0, 3);
        if (num < 0)
        {
            num += 5;
        }
        xQb = (dQB)num;
        cZ = (ZMA)(int)TaB.cmr(p1, 4, 5);
        yhb = (ET)(int)TaB.cmr(p1, 9, 17);
        czg = (int)TaB.cmr(p1, 18, 3);
        // Replaces the name chosen by ed with Tv.UNb(yhb) plus czg padded to three digits; czg = 7
        // appends "007".
        ol = Tv.UNb(yhb) + czg.ToString("000");
        // CJA is the note count; both the layout test below and the note loop depend on it.
        CJA = (int)TaB.cmr(p1, 27, 4);
        Qi.w1 = BitConverter.ToSingle(b, 121);
        tE = BitConverter.ToSingle(b, 29);
        APb = "<no note>";
        int startindex = 18;
        // Subtracting the 2-byte note area leaves the fixed part. Exactly 147 fixed bytes means
        // four floats sit at offsets 18 to 33 and the two ints move from 18 to 34. Example: 3
        // notes in a 153-byte buffer give 147, so notes start at 42; otherwise they start at 26.
        int lenght = b.Length - CJA * 2;
        if (lenght == 147)
        {
            APb = "<performanceData>";
            Chb = System.BitConverter.ToSingle(b, 18);
            S2B = System.BitConverter.ToSingle(b, 22);
            bPc = System.BitConverter.ToSingle(b, 26);
            czh = System.BitConverter.ToSingle(b, 30);
            startindex = 34;
        }
        wF.WN = System.BitConverter.ToInt32(b, startindex);
        VF.WN = System.BitConverter.ToInt32(b, startindex + 4);
        startindex += 8;
        if (CJA > 0)
        {
            int num2 = 0;
            while (num2 < CJA)
            {
                // Each note reads 2 bytes and advances 2, so every read stays within its own slot.
                string attendanceS = C4d.Age(b, startindex, 2);
                GZA = GZA + attendanceS + '\t';
                num2++;
                startindex += 2;
            }
            // Drops the tab left after the last note; this runs only after at least one note was
            // appended, so GZA is never empty here.
            GZA = GZA.Substring(0, GZA.Length - 1);
        }
    }

    public void kE()
    {
        // For yhb = 42 and VeA = 5 the key ends in "-042-5"; the middle field is zero-padded to
        // three digits.
        XkB = string.Format("{0}-{1:000}-{2}", Ekb, (int)yhb, VeA);
    }
}

/// <summary>
/// Event payload of three ints and two strings with no logic of its own.
/// </summary>
internal class bYD : System.EventArgs
{
    private int SV;
    private int hf;
    private int nPA;
    private string dab;
    private string QxA;

    public int ADA
    {
        get
        {
            return SV;
        }
        set
        {
            SV = value;
        }
    }

    public int inA
    {
        get
        {
            return hf;
        }
        set
        {
            hf = value;
        }
    }

    public int etz
    {
        get
        {
            return nPA;
        }
        set
        {
            nPA = value;
        }
    }

    public string eua
    {
        get
        {
            return dab;
        }
        set
        {
            dab = value;
        }
    }

    public string lD
    {
        get
        {
            return QxA;
        }
        set
        {
            QxA = value;
        }
    }

    public bYD()
    {
    }
}

/// <summary>
/// Record type with code 79 that adds no fields; dcg runs only the base class decoding.
/// </summary>
internal class DkC : onA
{
    public DkC(string b, byte[] c, int d, onA e)
    {
        hy = e;
        Gj = d;
        ed(b);
        // Buffers of zero or one byte are not decoded.
        if (c.Length > 1)
        {
            dcg(c);
        }
    }

    public DkC()
    {
        ed(string.Empty);
    }

    private void ed(string b)
    {
        Jg = (ub)79;
        oO(b);
        Qob = (aUb)0;
    }

    public void dcg(byte[] b)
    {
        base.__n537b597bd5e3934038c56c03(b);
    }
}

/// <summary>
/// Record type with code 69 whose decoding reads either two ints or two floats from the start of
/// the buffer, selected by evh.
/// </summary>
internal sealed class BfB : onA
{
    private cae jf;
    private cae Y7;
    private int CG;
    private bool py;

    public int zI
    {
        get
        {
            return CG;
        }
        set
        {
            CG = value;
        }
    }

    public bool evh
    {
        get
        {
            return py;
        }
        set
        {
            py = value;
        }
    }

    public string evi
    {
        get
        {
            return VF.epg;
        }
        set
        {
            VF.epg = value;
        }
    }

    public string iC
    {
        get
        {
            return wF.eph;
        }
        set
        {
            wF.eph = value;
        }
    }

    public double evj
    {
        get
        {
            return jf.epc;
        }
        set
        {
            jf.epc = value;
        }
    }

    public double IB
    {
        get
        {
            return Y7.epc;
        }
        set
        {
            Y7.epc = value;
        }
    }

    public double Gd
    {
        get
        {
            return cti.eoy;
        }
        set
        {
            cti.eoy = value;
        }
    }

    public BfB(string b, byte[] c, int d, onA e)
    {
        hy = e;
        Gj = d;
        ed(b);
        // More than 8 bytes guarantees the 9 bytes the int read at offset 5 needs. The constructor
        // decodes before any caller can set evh, so it always takes the int branch.
        if (c.Length > 8)
        {
            __n537b597bd5e3934038c56c03(c);
        }
    }

    public BfB()
    {
        ed(string.Empty);
    }

    private void ed(string b)
    {
        Jg = (ub)69;
        oO(b);
        Qob = (aUb)0;
    }

    public override void __n537b597bd5e3934038c56c03(byte[] b)
    {
        base.__n537b597bd5e3934038c56c03(b);
        if (!py)
        {
            wF.WN = System.BitConverter.ToInt32(b, 0);
            VF.WN = System.BitConverter.ToInt32(b, 5);
            return;
        }
        // With evh set, the same buffer is read as two floats at offsets 0 and 4 into jf and Y7
        // instead.
        jf.w1 = System.BitConverter.ToSingle(b, 0);
        Y7.w1 = System.BitConverter.ToSingle(b, 4);
    }
}

internal static class C4d
{
    public static double NfB(int b)
    {
        // Divides by 60, so 90 becomes 1.5.
        return (double)b / 60.0;
    }

    public static double dfi(int b)
    {
        // Scales b and then adds 360 at most once: -1000 gives about -0.6986, shifted to about
        // 359.30; a result below -360 before the shift stays negative.
        double num = (double)b * 0.1257420971 / 180.0;
        if (num < 0)
        {
            num += 360.0;
        }
        return num;
    }

    public static double DVA(double b)
    {
        return 10761.2E-06 * b;
    }

    public static double FL(double b)
    {
        return 92897.4E-06 * b;
    }

    public static double HWA(double b)
    {
        return b / 101.269725;
    }

    public static double P8(double b)
    {
        return b * 0.3048;
    }

    /// <summary>
    /// Reads d bytes from offset c as Latin-1 and strips one trailing marker character. A different
    /// trailing marker hands the text to SNb.cmt with "/" and 2.
    /// </summary>
    public static string Age(byte[] b, int c, int d)
    {
        string text = Encoding.GetEncoding(28591).GetString(b, c, d);
        
        if (text.EndsWith("Ã"))
        {
            text = text.Remove(text.Length - 1);
        }
        // Checked after the Ã strip, so text ending in ÞÃ also reaches SNb.cmt.
        if (text.EndsWith("Þ"))
        {
            return SNb.cmt(text, "/", 2);
        }
        return text;
    }

    /// <summary>
    /// Degrees per radian: multiplying an angle in radians by it gives degrees.
    /// </summary>
    public static readonly double bAA = 180.0 / Math.PI;
}

internal static class zLA
{
    public static byte[] mQB = new byte[0];

    /// <summary>
    /// Copies d bytes starting at c into a new array; any exception, such as a range past the end
    /// of b, returns the shared empty mQB, which has the same length as a copy with d = 0.
    /// </summary>
    public static byte[] PfA(byte[] b, int c, int d)
    {
        byte[] result;
        try
        {
            byte[] array = new byte[d];
            Array.Copy(b, c, array, 0, d);
            result = array;
        }
        catch (Exception ex)
        {
            A8A(ex.Message);
            result = zLA.mQB;
        }
        return result;
    }

    private static void A8A(string b)
    {
        b = "GetDestArray - DestinationByteArray Fault -" + b;
    }
}
