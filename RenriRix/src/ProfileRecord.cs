/*
 * Parses a profile record with a category, three GUIDs, two floats, an enabled byte and a tree of
 * child parts. Load runs the base Load, reads the fixed header fields, and adds two RangeRecord
 * children from fixed slices. It then reads two counts and appends IdentifierPart entries followed
 * by CountedPart entries. One running offset is shared by both loops. The child field is reused
 * for each new child, so after Load it refers to the last one added.
 */
using System;

internal sealed class ProfileRecord : SceneryObject
{
    private double scale;
    private int identifierCount;
    private int countedCount;
    private RegionKind category;
    private Guid primaryId;
    private Guid secondaryId;
    private float weight;
    private bool isEnabled;

    /// <summary>
    /// Scale is private and only written by Load, so nothing outside this class can read it.
    /// </summary>
    private double Scale
    {
        get { return scale; }
        set { scale = value; }
    }

    public RegionKind Category
    {
        get { return category; }
        set { category = value; }
    }

    public Guid PrimaryId
    {
        get { return primaryId; }
        set { primaryId = value; }
    }

    public Guid SecondaryId
    {
        get { return secondaryId; }
        set { secondaryId = value; }
    }

    public float Weight
    {
        get { return weight; }
        set { weight = value; }
    }

    public bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }

    /// <summary>
    /// The initial empty SceneryObject is replaced as soon as Load builds the first RangeRecord.
    /// </summary>
    private SceneryObject child = new SceneryObject();

    public ProfileRecord(byte[] original, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.ws<int>(1842600323u);

        if (original.Length > 1)
        {
            this.Load(original);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        this.Category = (RegionKind) BitConverter.ToInt16(source, Module1.ws<int>(439603773u));
        // The first GUID goes into the inherited id field, not into PrimaryId or SecondaryId.
        this.id = new Guid(ByteSlices.Slice(source, Module1.xf<int>(355156392u), 16));
        this.PrimaryId = new Guid(ByteSlices.Slice(source, Module1.wr<int>(1438508931u), 16));
        this.SecondaryId = new Guid(ByteSlices.Slice(source, Module1.ws<int>(1293018422u), 16));
        this.Scale = BitConverter.ToSingle(source, Module1.xf<int>(316249863u));
        this.Weight = BitConverter.ToSingle(source, Module1.xf<int>(1071642060u));
        // IsEnabled is only ever set to true here. A byte with any other value leaves it as it
        // was, which is false on a fresh instance.
        if (source[Module1.xf<int>(728682537u)] == Module1.ws<int>(420699992u))
        {
            this.IsEnabled = true;
        }
        this.child = new RangeRecord(ByteSlices.Slice(source, Module1.xa<int>(2049570905u), Module1.wr<int>(1451297355u)), this.index + Module1.xa<int>(2049570905u), this);
        this.Children.Add(this.child);
        this.child = new RangeRecord(ByteSlices.Slice(source, Module1.xf<int>(3318345831u), Module1.wr<int>(1451297355u)), this.index + Module1.wr<int>(502823957u), this);
        this.Children.Add(this.child);
        // The identifier count is a single byte, so it lies between 0 and 255. The counted total
        // is a signed 16-bit value, so a negative count runs no iterations.
        this.identifierCount = source[Module1.ws<int>(2562316253u)];
        this.countedCount = BitConverter.ToInt16(source, Module1.xf<int>(2748044814u));
        // Identifier entries are 16 bytes each and are read first, so counted parts begin just
        // past them. For example, 3 identifiers move the offset forward 48 bytes before the first
        // CountedPart.
        int offset = Module1.xf<int>(3536783602u);
        for (int i = 0; i < this.identifierCount; i++)
        {
            this.child = new IdentifierPart(ByteSlices.Slice(source, offset, 16), this.index + offset, this);
            offset += 16;
            this.Children.Add(this.child);
        }
        for (int i = 0; i < this.countedCount; i++)
        {
            // Each CountedPart slice length and the stride after it come from two separate Module1
            // values.
            this.child = new CountedPart(ByteSlices.Slice(source, offset, Module1.ws<int>(176323091u)), this.index + offset, this);
            offset += Module1.xf<int>(532471481u);
            this.Children.Add(this.child);
        }
    }
}
