/// <summary>
/// Holds a flags byte and decodes it into two modes and an enabled bit. Writing Flags stores the
/// byte and immediately rederives PrimaryMode, SecondaryMode and IsEnabled. Writing those three
/// properties directly does not change the stored byte. The constructors set only parent and object
/// type, so the flags stay zero and the decoding does not run until Flags is assigned.
/// </summary>
internal class FlagsRecord : RecordBase2
{
    private byte flags;

    private ModeEnum primaryMode;

    private ModeEnum secondaryMode;

    private bool isEnabled;

    public byte Flags
    {
        get
        {
            return this.flags;
        }
        set
        {
            this.flags = value;
            // Each mode is chosen by a pair of bits at Module1 positions, called low and high
            // here.
            bool primaryLow = BitTester.IsSet(this.flags, Module1.ri<int>(2892308864u));
            bool primaryHigh = BitTester.IsSet(this.flags, Module1.ri<int>(1237623350u));
            bool secondaryLow = BitTester.IsSet(this.flags, Module1.re<int>(3024389423u));
            bool secondaryHigh = BitTester.IsSet(this.flags, Module1.ri<int>(535212747u));
            // Starts from a default mode that the following tests may replace; the last test that
            // is true wins.
            this.PrimaryMode = (ModeEnum)Module1.re<int>(4230823357u);
            if (primaryLow && !primaryHigh)
            {
                this.PrimaryMode = (ModeEnum)Module1.rm<int>(1108379697u);
            }
            // Since == binds tighter than &, this checks whether primaryLow as 0 or 1 equals a
            // Module1 value, and also requires primaryHigh.
            if ((primaryLow ? 1 : 0) == Module1.rm<int>(106970207u) & primaryHigh)
            {
                this.PrimaryMode = (ModeEnum)Module1.rm<int>(3087994941u);
            }
            // Checked last, so when both bits are set this assignment overrides anything the
            // earlier tests chose.
            if (primaryLow & primaryHigh)
            {
                this.PrimaryMode = (ModeEnum)Module1.rg<int>(1253422850u);
            }
            // The secondary pair follows the same three-step pattern, but its default and its mode
            // values for the second and third cases come from different Module1 values.
            this.SecondaryMode = (ModeEnum)Module1.rk<int>(3762804008u);
            if (secondaryLow && !secondaryHigh)
            {
                this.SecondaryMode = (ModeEnum)Module1.rm<int>(1108379697u);
            }
            if ((secondaryLow ? 1 : 0) == Module1.rm<int>(106970207u) & secondaryHigh)
            {
                this.SecondaryMode = (ModeEnum)Module1.rk<int>(2927285170u);
            }
            if (secondaryLow & secondaryHigh)
            {
                this.SecondaryMode = (ModeEnum)Module1.re<int>(4227415938u);
            }
            // One more bit of the same byte gives IsEnabled, independent of both mode pairs.
            this.IsEnabled = BitTester.IsSet(this.flags, Module1.rm<int>(2917226070u));
        }
    }

    public ModeEnum PrimaryMode
    {
        get
        {
            return this.primaryMode;
        }
        set
        {
            this.primaryMode = value;
        }
    }

    public ModeEnum SecondaryMode
    {
        get
        {
            return this.secondaryMode;
        }
        set
        {
            this.secondaryMode = value;
        }
    }

    public bool IsEnabled
    {
        get
        {
            return this.isEnabled;
        }
        set
        {
            this.isEnabled = value;
        }
    }

    public FlagsRecord()
    {
        this.Initialize();
    }

    public FlagsRecord(RecordBase2 parent)
    {
        base.Parent = parent;
        this.Initialize();
    }

    private void Initialize()
    {
        base.ObjectType = (SceneryObjectType)Module1.ri<int>(1929477603u);
    }
}
