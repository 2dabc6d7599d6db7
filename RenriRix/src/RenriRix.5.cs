/// <summary>
/// Two value types: B7c keeps one double and exposes it raw, scaled through C4d, folded into one
/// turn of 360, and as a 16-bit fraction of a turn; zTA holds four readonly coefficients built by
/// two factories and offers eight preset instances.
/// </summary>
internal struct B7c {
    private double iQ;

    public double Vkb {
        get { return iQ; }
        set { iQ = value; }
    }

    public double FS {
        get { return C4d.DVA(iQ); }
        set { iQ = C4d.FL(value); }
    }

    public float WN {
        get {
            // Reading WN stores the +360 correction into iQ; getter and setter each correct by one
            // turn only.
            if (iQ < 0) { iQ += 360.0; }
            return (float)iQ;
        }
        set {
            iQ = value; if (iQ >= 360) { iQ -= 360; }
        }
    }

    public short cQ {
        get { return (short)((iQ / 360.0) * 65536.0); }
        set { iQ = ((value * 360.0) / 65536.0); }
    }

    public override string ToString() {
        return Vkb.ToString();
    }
}

struct zTA {
    /// <summary>
    /// cmo(10, 0.508) gives d = 2 and e = (1.8 - 2) * 10 = -2, stored as dkC 10, TUA -2, HeA 2, aUC
    /// 0.508.
    /// </summary>
    public static zTA cmo(double b, double c) {
        var d = (1.016 / c);

        var e = ((1.8 - d) * b);

        return new zTA(b, e, d, c);
    }

    /// <summary>
    /// Unlike cmo, D7 stores c as HeA and the derived 1.8 / c as aUC, so those two properties swap
    /// roles between factories.
    /// </summary>
    public static zTA D7(double b, double c) {
        var e = (1.8 / c);

        var d = (111.325 - c) * b;

        return new zTA(b, d, c, e);
    }

    public static readonly zTA cmm = cmo(122.943831, 0.379167666);
    public static readonly zTA sMB = cmo(299.820679, 0.554433613);
    public static readonly zTA PtA = cmo(815.7203189, 1.467655895);
    public static readonly zTA Ckd = cmo(1099.305162, 0.798002916);
    public static readonly zTA cmn = cmo(150.6570683, 0.298959713);
    public static readonly zTA cwD = cmo(655.3345587, 0.507167855);
    public static readonly zTA Lyb = cmo(86.04408169, 0.418868202);
    public static readonly zTA DZ = D7(-28102.51989, 0.006397127);
    private readonly double cml;
    private readonly double DqC;
    private readonly double AxD;
    private readonly double cDb;
    public double dkC => cml;
    public double TUA => DqC;
    public double HeA => AxD;
    public double aUC => cDb;
    private zTA(double b, double c, double d, double e) {
        cml = b;
        DqC = c;
        AxD = d;
        cDb = e;
    }
}
