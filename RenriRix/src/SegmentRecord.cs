/// <summary>
/// A jz record that keeps two table and block pairs, start and end Wm values, and two Kcb samplers
/// as plain settable properties. Average and Deviation read and write the UO of the inherited au
/// and Au objects directly, so setting either one changes that shared object. Both constructors
/// call InitializeKind to set s6 to one fixed KEB value. The data constructor also links parent and
/// offset and calls ParseHeader only when the data is longer than a minimum length.
/// </summary>
internal sealed class SegmentRecord : jz
{
    private jf primaryTable;

    private qRB primaryBlock;

    private jf secondaryTable;

    private qRB secondaryBlock;

    private Wm startCurve;

    private Wm endCurve;

    private Kcb inputSampler;

    private Kcb outputSampler;

    public jf PrimaryTable
    {
        get
        {
            return this.primaryTable;
        }
        set
        {
            this.primaryTable = value;
        }
    }

    public qRB PrimaryBlock
    {
        get
        {
            return this.primaryBlock;
        }
        set
        {
            this.primaryBlock = value;
        }
    }

    public jf SecondaryTable
    {
        get
        {
            return this.secondaryTable;
        }
        set
        {
            this.secondaryTable = value;
        }
    }

    public qRB SecondaryBlock
    {
        get
        {
            return this.secondaryBlock;
        }
        set
        {
            this.secondaryBlock = value;
        }
    }

    public Wm StartCurve
    {
        get
        {
            return this.startCurve;
        }
        set
        {
            this.startCurve = value;
        }
    }

    public Wm EndCurve
    {
        get
        {
            return this.endCurve;
        }
        set
        {
            this.endCurve = value;
        }
    }

    public double Average
    {
        get
        {
            // Average goes through au, while Deviation goes through Au, a different inherited
            // field whose name differs only in letter case.
            return this.au.UO;
        }
        set
        {
            this.au.UO = value;
        }
    }

    public double Deviation
    {
        get
        {
            return this.Au.UO;
        }
        set
        {
            this.Au.UO = value;
        }
    }

    public Kcb InputSampler
    {
        get
        {
            return this.inputSampler;
        }
        set
        {
            this.inputSampler = value;
        }
    }

    public Kcb OutputSampler
    {
        get
        {
            return this.outputSampler;
        }
        set
        {
            this.outputSampler = value;
        }
    }

    public SegmentRecord(byte[] data, int offset, jz parent)
    {
        this.ZUA = parent;
        this.XK = offset;
        this.InitializeKind();
        // Shorter data gives a record with only parent, offset and kind set.
        if (data.Length > Module1.va<int>(2182991088u))
        {
            this.ParseHeader(data);
        }
    }

    /// <summary>
    /// Leaves parent, offset and every property unset, so a caller using this constructor must
    /// assign whatever it needs.
    /// </summary>
    public SegmentRecord()
    {
        this.InitializeKind();
    }

    /// <summary>
    /// Kept in one place so that both constructors give the record the same kind.
    /// </summary>
    private void InitializeKind()
    {
        base.s6 = (KEB)Module1.vc<int>(2208041909u);
    }
}
