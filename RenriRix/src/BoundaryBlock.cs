/*
 * Parses a binary boundary record into a status, a list of point children, hidden and locked flags
 * and, for one format version, a GUID. The constructor stores parent, position and version before
 * calling Load, because Load branches on the format version. The version picks the status rule,
 * the offset of the point count and the offset of the first point. Load first lets the base class
 * read its shared fields, then reads the points, then reads a flag byte whose position is either
 * fixed or taken from a stored length. Data no longer than a fixed minimum is not loaded at all.
 */
using System;
using System.Collections.Generic;


internal sealed class BoundaryBlock : SceneryObject
{
    public StatusCode State
    {
        get
        {
            return this.state;
        }
        set
        {
            this.state = value;
        }
    }
    public Guid Id
    {
        get
        {
            return this.id;
        }
        set
        {
            this.id = value;
        }
    }

    public List<ScenerySlotPair> BoundaryPoints
    {
        get
        {
            return this.boundaryPoints;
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
    /// <summary>
    /// formatVersion must be assigned before Load runs, since every version check in Load reads it.
    /// </summary>
    public BoundaryBlock(byte[] data, int position, SceneryObject parent, FormatVersion version)
    {
        this.Parent = parent;
        this.index = position;
        this.formatVersion = version;
        this.objectType = (SceneryObjectType)Module1.wp<int>(2692710829u);
        if (data.Length > Module1.wp<int>(2385525470u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        // One format version stores no status byte, so the status gets a fixed value; other
        // versions read a byte and fold two pairs of raw values onto one value each before the
        // cast.
        if ((int)this.formatVersion == Module1.ws<int>(4058908467u))
        {
            this.State = (StatusCode)Module1.xa<int>(288298111u);
        }
        else
        {
            byte k = data[Module1.wr<int>(3065252520u)];
            if (k == Module1.wp<int>(646243923u) || k == Module1.xa<int>(638771444u))
            {
                k = (byte)Module1.ws<int>(3943356771u);
            }
            else
            {
                if (k == Module1.xf<int>(4019804022u) || k == Module1.wr<int>(3368631188u))
                {
                    k = (byte)Module1.wr<int>(2526492409u);
                }
            }
            this.State = (StatusCode)k;
        }
        // i is the point count, read as a 16-bit value from a version-specific offset; j is the
        // byte offset of the first point record. Any other version throws NotSupportedException
        // before any point is read.
        int i; int j;
        if ((int)this.formatVersion == Module1.wr<int>(4118953709u))
        {
            i = BitConverter.ToInt16(data, Module1.xf<int>(569712636u));
            j = Module1.wr<int>(3907391299u);
        }
        else if ((int)this.formatVersion == Module1.wp<int>(2657329887u))
        {
            i = BitConverter.ToInt16(data, Module1.xa<int>(3192282456u));
            j = Module1.xa<int>(1831137275u);
        }
        else if ((int)this.formatVersion == Module1.xf<int>(284555609u))
        {
            i = BitConverter.ToInt16(data, Module1.wr<int>(1438508931u));
            j = Module1.ws<int>(2297663319u);
        }
        else
        {
            throw new NotSupportedException();
        }
        for (int m = Module1.wr<int>(4136959822u); m < i; m += Module1.xf<int>(2291145673u))
        {
            // Each child goes into both Children and BoundaryPoints, so both lists hold the same
            // objects in the same order. Its position is this.index plus its offset inside the
            // record.
            ScenerySlotPair n = new ScenerySlotPair(ByteSlices.Slice(data, j, Module1.ws<int>(835210922u)), this.index + j, this);
            this.Children.Add(n);
            this.BoundaryPoints.Add(n);
            j += Module1.xf<int>(1570778478u);
        }
        if ((int)this.formatVersion == Module1.wp<int>(2148983662u))
        {
            j = Module1.wp<int>(3793483835u);
        }
        else
        {
            // For the other versions the flag byte sits after a variable-length section, so its
            // offset is the 32-bit value read here plus a fixed amount.
            j = BitConverter.ToInt32(data, Module1.wp<int>(101974455u)) + Module1.xf<int>(569712636u);
        }
        // Both flags are separate bits of the same byte.
        this.IsHidden = BitFlags.TestBit(data[j], Module1.wr<int>(4136959822u));
        this.IsLocked = BitFlags.TestBit(data[j], Module1.wp<int>(2385525470u));
        // Only one format version carries a GUID, sliced from a fixed offset; for the others Id
        // keeps whatever it held before.
        if ((int)this.formatVersion == Module1.xf<int>(284555609u))
        {
            this.Id = new Guid(ByteSlices.Slice(data, Module1.wp<int>(3052029646u), Module1.wp<int>(208447598u)));
        }
    }
    /// <summary>
    /// readonly fixes only the list reference: Load appends to it without clearing, so a second
    /// Load call would add every point again.
    /// </summary>
    private readonly List<ScenerySlotPair> boundaryPoints = new List<ScenerySlotPair>();
    private readonly FormatVersion formatVersion;
    private StatusCode state;
    private Guid id;
    private bool isHidden;
    private bool isLocked;
}
