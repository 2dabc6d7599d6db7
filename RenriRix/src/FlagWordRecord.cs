/*
 * Unpacks two 16-bit flag words from a record into nineteen separate boolean properties. The
 * constructors only set the parent and the object type, so every flag stays false until ReadFields
 * is called with the record bytes. ReadFields runs the base read first, reads the first word and
 * tests sixteen bits with BitTester.IsSet. It then reuses the same field for the second word and
 * tests three more bits. The properties are plain stored booleans, so setting one later does not
 * write back into the flag word.
 */
using System;

internal class FlagWordRecord : RecordBase2
{
    /// <summary>
    /// Holds the raw flag word last read. After ReadFields it contains the second word, not the
    /// first, because the field is reused for both reads.
    /// </summary>
    private ushort flagWord;

    private bool isOpaque;

    private bool isLocked;

    private bool isVisible;

    private bool isSelectable;

    private bool isAnimated;

    private bool isCollidable;

    private bool isTransparent;

    private bool isSolid;

    private bool isFlipped;

    private bool isMirrored;

    private bool isHidden;

    private bool isStatic;

    private bool isLit;

    private bool isShadowed;

    private bool isReflective;

    private bool isFixed;

    private bool isLooped;

    private bool isPersistent;

    private bool isDamaged;

    public bool IsOpaque
    {
        get
        {
            return this.isOpaque;
        }
        set
        {
            this.isOpaque = value;
        }
    }

    public bool IsLocked
    {
        get
        {
            return this.isLocked;
        }
        set
        {
            this.isLocked = value;
        }
    }

    public bool IsVisible
    {
        get
        {
            return this.isVisible;
        }
        set
        {
            this.isVisible = value;
        }
    }

    public bool IsSelectable
    {
        get
        {
            return this.isSelectable;
        }
        set
        {
            this.isSelectable = value;
        }
    }

    public bool IsAnimated
    {
        get
        {
            return this.isAnimated;
        }
        set
        {
            this.isAnimated = value;
        }
    }

    public bool IsCollidable
    {
        get
        {
            return this.isCollidable;
        }
        set
        {
            this.isCollidable = value;
        }
    }

    public bool IsTransparent
    {
        get
        {
            return this.isTransparent;
        }
        set
        {
            this.isTransparent = value;
        }
    }

    public bool IsSolid
    {
        get
        {
            return this.isSolid;
        }
        set
        {
            this.isSolid = value;
        }
    }

    public bool IsFlipped
    {
        get
        {
            return this.isFlipped;
        }
        set
        {
            this.isFlipped = value;
        }
    }

    public bool IsMirrored
    {
        get
        {
            return this.isMirrored;
        }
        set
        {
            this.isMirrored = value;
        }
    }

    public bool IsHidden
    {
        get
        {
            return this.isHidden;
        }
        set
        {
            this.isHidden = value;
        }
    }

    public bool IsStatic
    {
        get
        {
            return this.isStatic;
        }
        set
        {
            this.isStatic = value;
        }
    }

    public bool IsLit
    {
        get
        {
            return this.isLit;
        }
        set
        {
            this.isLit = value;
        }
    }

    public bool IsShadowed
    {
        get
        {
            return this.isShadowed;
        }
        set
        {
            this.isShadowed = value;
        }
    }

    public bool IsReflective
    {
        get
        {
            return this.isReflective;
        }
        set
        {
            this.isReflective = value;
        }
    }

    public bool IsFixed
    {
        get
        {
            return this.isFixed;
        }
        set
        {
            this.isFixed = value;
        }
    }

    public bool IsLooped
    {
        get
        {
            return this.isLooped;
        }
        set
        {
            this.isLooped = value;
        }
    }

    public bool IsPersistent
    {
        get
        {
            return this.isPersistent;
        }
        set
        {
            this.isPersistent = value;
        }
    }

    public bool IsDamaged
    {
        get
        {
            return this.isDamaged;
        }
        set
        {
            this.isDamaged = value;
        }
    }

    /// <summary>
    /// Takes no data, so all nineteen flags start false and stay that way until ReadFields runs.
    /// </summary>
    public FlagWordRecord(RecordBase2 parent)
    {
        base.Parent = parent;
        this.Initialize();
    }

    /// <summary>
    /// Parameterless form. It does not set Parent and only initializes the object type.
    /// </summary>
    public FlagWordRecord()
    {
        this.Initialize();
    }

    /// <summary>
    /// Shared by both constructors, so both give the same object type constant.
    /// </summary>
    private void Initialize()
    {
        base.ObjectType = (SceneryObjectType)Module1.ri<int>(3054968527u);
    }

    /// <summary>
    /// The base read must come first. Both word positions and every bit index are Module1 values.
    /// Each flag is assigned exactly once per call, so a second call fully replaces the earlier
    /// results.
    /// </summary>
    public override void ReadFields(byte[] data)
    {
        base.ReadFields(data);
        // First word. BitConverter.ToUInt16 throws if fewer than two bytes remain at this
        // position.
        this.flagWord = System.BitConverter.ToUInt16(data, Module1.re<int>(4230823357u));
        // Sixteen tests on the first word, each writing a different property, so their order does
        // not affect the results.
        this.IsTransparent = BitTester.IsSet(this.flagWord, Module1.rm<int>(106970207u));
        this.IsSolid = BitTester.IsSet(this.flagWord, Module1.rk<int>(1120687710u));
        this.IsFlipped = BitTester.IsSet(this.flagWord, Module1.ri<int>(4229385818u));
        this.IsMirrored = BitTester.IsSet(this.flagWord, Module1.ri<int>(535212747u));
        this.IsHidden = BitTester.IsSet(this.flagWord, Module1.ri<int>(648487013u));
        this.IsStatic = BitTester.IsSet(this.flagWord, Module1.rg<int>(2737535205u));
        this.IsLit = BitTester.IsSet(this.flagWord, Module1.rg<int>(1238790657u));
        this.IsShadowed = BitTester.IsSet(this.flagWord, Module1.rg<int>(3394486490u));
        this.IsReflective = BitTester.IsSet(this.flagWord, Module1.rg<int>(2808903993u));
        this.IsFixed = BitTester.IsSet(this.flagWord, Module1.rg<int>(3379854297u));
        this.IsLooped = BitTester.IsSet(this.flagWord, Module1.rg<int>(2292898107u));
        this.IsPersistent = BitTester.IsSet(this.flagWord, Module1.ri<int>(3617484474u));
        this.IsDamaged = BitTester.IsSet(this.flagWord, Module1.re<int>(2441840152u));
        this.IsOpaque = BitTester.IsSet(this.flagWord, Module1.ri<int>(2178240373u));
        this.IsVisible = BitTester.IsSet(this.flagWord, Module1.rm<int>(1750848643u));
        this.IsLocked = BitTester.IsSet(this.flagWord, Module1.rm<int>(4225367698u));
        // Second word, read from another Module1 position. It overwrites flagWord, and only three
        // of its bits are tested.
        this.flagWord = System.BitConverter.ToUInt16(data, Module1.rm<int>(3087994941u));
        this.IsSelectable = BitTester.IsSet(this.flagWord, Module1.ri<int>(4195513692u));
        // Uses the same bit indices as IsLit and IsShadowed above, but on the second word. The
        // flags are independent of those two, so a word with only that bit set in the first word
        // leaves IsAnimated false.
        this.IsAnimated = BitTester.IsSet(this.flagWord, Module1.rg<int>(1238790657u));
        this.IsCollidable = BitTester.IsSet(this.flagWord, Module1.rg<int>(3394486490u));
    }
}
