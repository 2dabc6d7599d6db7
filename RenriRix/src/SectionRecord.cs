/*
 * Parses a section record: a total length, a boundary type, two packed access modes, six
 * coordinate or scaled values, and then a chain of tagged blocks. The position field is a cursor
 * shared by Load and LoadEntries, so each one advances it for the other. Load walks the blocks
 * until position reaches DataLength, adding label-record children, reading an inline label, or
 * handing off to LoadEntries. LoadEntries turns each fixed-size entry into a typed child, copying
 * section-level values into it. At the end it refreshes the extents on all linked parts.
 */
using System;

internal sealed class SectionRecord : SceneryObject
{
    /// <summary>
    /// These public fields are filled by Load and copied into LinkedPart and TimedPart children by
    /// LoadEntries.
    /// </summary>
    public AccessMode StartRef;
    public ScaledValue StartBlock;
    public AccessMode EndRef;
    public ScaledValue EndBlock;
    private int entryIndex;
    private int position;
    private BoundaryType boundary;
    private string label;

    public BoundaryType Boundary
    {
        get
        {
            return this.boundary;
        }
        set
        {
            this.boundary = value;
        }
    }

    public string Label
    {
        get
        {
            return this.label;
        }
        set
        {
            this.label = value;
        }
    }

    /// <summary>
    /// These four slots are handed to every kind-1 LinkedPart as its targets and links.
    /// </summary>
    public LatitudeCoordinate OffsetSlot = new LatitudeCoordinate();
    public LongitudeCoordinate TableSlot = new LongitudeCoordinate();
    public LatitudeCoordinate CountSlot = new LatitudeCoordinate();
    public LongitudeCoordinate ExtentSlot = new LongitudeCoordinate();
    public SectionRecord(byte[] original, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.wp<int>(1731255364u);
        if (original.Length > 1)
        {
            this.Load(original);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        // DataLength is read before the boundary check, so even a record that stops early still
        // reports its length.
        this.DataLength = BitConverter.ToInt32(source, Module1.xf<int>(3254970360u));
        this.Boundary = (BoundaryType) source[Module1.xf<int>(1354556860u)];
        // For this boundary value, Load returns here. The modes, coordinates and all children are
        // left unread.
        if ((int) this.Boundary == Module1.wr<int>(144208610u))
        {
            return;
        }
        byte modes = source[Module1.xa<int>(348862772u)];
        // StartRef and EndRef come from two separate bit ranges of the same byte.
        this.StartRef = (AccessMode) BitOps.RotateBits(modes, 0, Module1.xa<int>(2194525241u));
        this.EndRef = (AccessMode) BitOps.RotateBits(modes, Module1.xa<int>(288298111u), Module1.wr<int>(1220566248u));
        this.TableSlot.RawLongitude = BitConverter.ToInt32(source, Module1.ws<int>(835210922u));
        this.OffsetSlot.RawLatitude = BitConverter.ToInt32(source, Module1.xa<int>(95693747u));
        this.StartBlock.RawValue = BitConverter.ToInt32(source, 16);
        this.ExtentSlot.RawLongitude = BitConverter.ToInt32(source, Module1.xf<int>(2550719163u));
        this.CountSlot.RawLatitude = BitConverter.ToInt32(source, Module1.wr<int>(2219625989u));
        this.EndBlock.RawValue = BitConverter.ToInt32(source, Module1.xf<int>(355156392u));
        // Block parsing starts at a fixed offset past the header. Because position is a field,
        // LoadEntries can move it forward from inside the loop.
        this.position = Module1.wr<int>(342387365u);
        // The loop stops rather than skips on anything it does not know. Tag 0 and any unmatched
        // tag set position to DataLength.
        while (this.position < this.DataLength)
        {
            int kind = BitConverter.ToInt16(source, this.position);
            if (kind <= Module1.wr<int>(3336078836u))
            {
                if (kind != 0)
                {
                    if (kind == Module1.ws<int>(3142844456u))
                    {
                        // The length stored in a label-record block moves position past that whole
                        // block, header included, to the next tag.
                        int count = BitConverter.ToInt32(source, this.position + Module1.wr<int>(916024996u));
                        LabelRecord2 item = new LabelRecord2(ByteSlices.Slice(source, this.position, count), this.index + this.position, this);
                        this.Children.Add(item);
                        this.position += count;
                    }
                    else
                    {
                        this.position = this.DataLength;
                    }
                }
                else
                {
                    this.position = this.DataLength;
                }
            }
            else if (kind != Module1.xf<int>(2778060657u))
            {
                if (kind == Module1.wr<int>(1146756103u))
                {
                    this.LoadEntries(source);
                }
                else
                {
                    this.position = this.DataLength;
                }
            }
            else
            {
                // The stored length minus the header size gives the number of text bytes. Position
                // then moves on by a Module1 value plus that text length.
                int length = BitConverter.ToInt32(source, this.position + Module1.xf<int>(3254970360u)) - Module1.wp<int>(3793483835u);
                this.Label = NumericText.DecodeAsciiLine(source, this.position + Module1.wp<int>(3793483835u), length);
                this.position += Module1.xa<int>(638771444u) + length;
            }
        }
    }

    /// <summary>
    /// Reads a 16-bit entry count, skips the table header, and then reads fixed-size entries. Each
    /// entry's first byte is its kind, and a later byte is its index. Each child's index argument
    /// is position alone, without this.index added, unlike the label records built in Load.
    /// </summary>
    private void LoadEntries(byte[] source)
    {
        int count = BitConverter.ToInt16(source, this.position + Module1.wp<int>(3793483835u));
        this.position += Module1.wr<int>(455725366u);
        // A continue inside a for loop still runs the iterator, so position moves by the stride
        // after every entry, including the switch cases.
        for (int i = 0; i < count; this.position += Module1.ws<int>(3697607618u), i++)
        {
            byte[] entry = ByteSlices.Slice(source, this.position, Module1.wp<int>(2428952353u));
            RecordKind2 entryKind = (RecordKind2) source[this.position];
            this.entryIndex = source[this.position + Module1.ws<int>(3943356771u)];
            switch ((int) entryKind)
            {
                case 1:
                    // Each kind-1 entry writes its raw coordinates into the section's own
                    // boundingBox and placement, overwriting those from earlier kind-1 entries.
                    this.boundingBox.RawLatitude = BitConverter.ToInt32(source, this.position + Module1.xf<int>(3254970360u));
                    this.placement.RawLongitude = BitConverter.ToInt32(source, this.position + Module1.xf<int>(1354556860u));
                    this.Children.Add(new LinkedPart(entry, this.position, this)
                    {
                        ExtentZ = this.placement.Longitude,
                        ExtentY = this.boundingBox.Latitude,
                        SecondSpan = this.EndRef,
                        FirstSpan = this.StartRef,
                        FirstTarget = this.TableSlot,
                        SecondTarget = this.ExtentSlot,
                        FirstLink = this.OffsetSlot,
                        SecondLink = this.CountSlot,
                        SecondCurve = this.EndBlock,
                        FirstCurve = this.StartBlock
                    });
                    // continue skips the fallback below, so only kinds other than 1 to 6 become
                    // RawSectionEntry.
                    continue;
                case 2:
                    this.Children.Add(new IndexPair(entry, this.position, this));
                    continue;
                case 3:
                    this.Children.Add(new IndexedPart(entry, this.position, this) { Index = this.entryIndex });
                    continue;
                case 4:
                    // Kinds 4 and 5 both build a MarkerRecord, and they differ only in how IsStart
                    // is set. IsStart is true when the Module1 value is nonzero.
                    this.Children.Add(new MarkerRecord(entry, this.position, this) { IsStart = Module1.wr<int>(3293658459u) != 0, Index = this.entryIndex });
                    continue;
                case 5:
                    this.Children.Add(new MarkerRecord(entry, this.position, this) { IsStart = Module1.wp<int>(3761960705u) != 0, Index = this.entryIndex });
                    continue;
                case 6:
                    // TimedPart gets the converted values of the two scaled blocks and both access
                    // modes, not their raw numbers.
                    this.Children.Add(new TimedPart(entry, this.position, this)
                    {
                        EndValue = this.EndBlock.Value,
                        StartValue = this.StartBlock.Value,
                        SecondChannel = this.EndRef,
                        Channel = this.StartRef,
                        Index = this.entryIndex
                    });
                    continue;
            }
            // Entry kinds outside 1 to 6 are still kept as RawSectionEntry children, so every
            // counted entry yields one child.
            this.Children.Add(new RawSectionEntry(entry, this.position, this));
        }
        // This scans every child, including those added earlier in Load. Each child whose
        // ObjectType matches the Module1 value is cast to LinkedPart, and its extents are reset
        // from the final boundingBox and placement. As a result, all linked parts end up with the
        // last kind-1 entry's values.
        for (int i = 0; i < this.Children.Count; i++)
        {
            if ((int) this.Children[i].ObjectType == Module1.wr<int>(637004836u))
            {
                LinkedPart part = (LinkedPart) this.Children[i];
                part.ExtentY = this.boundingBox.Latitude;
                part.ExtentZ = this.placement.Longitude;
                this.Children[i] = part;
            }
        }
    }
}
