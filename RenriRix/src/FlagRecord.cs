/*
 * Decodes a 16-bit flag word and two corner coordinates, then stores the corners' midpoint in
 * inherited fields. The constructor calls Load only for buffers longer than one byte. Load runs
 * the base Load, then reads the flags at offset 0. A sentinel word sets only IsEmpty; any other
 * word is split into eight separate bit tests. Both paths then read the four raw coordinates and
 * call UpdateCenter, which needs those coordinates already in place.
 */
using System;

internal sealed class FlagRecord : SceneryObject
{
    private bool isEmpty;
    private bool hasNorth;
    private bool hasSouth;
    private bool hasEast;
    private bool hasWest;
    private bool hasUp;
    private bool hasDown;
    private bool isSolid;
    private bool isTransparent;
    public bool IsEmpty
    {
        get
        {
            return this.isEmpty;
        }
        set
        {
            this.isEmpty = value;
        }
    }

    public bool HasNorth
    {
        get
        {
            return this.hasNorth;
        }
        set
        {
            this.hasNorth = value;
        }
    }

    public bool HasSouth
    {
        get
        {
            return this.hasSouth;
        }
        set
        {
            this.hasSouth = value;
        }
    }

    public bool HasEast
    {
        get
        {
            return this.hasEast;
        }
        set
        {
            this.hasEast = value;
        }
    }

    public bool HasWest
    {
        get
        {
            return this.hasWest;
        }
        set
        {
            this.hasWest = value;
        }
    }

    public bool HasUp
    {
        get
        {
            return this.hasUp;
        }
        set
        {
            this.hasUp = value;
        }
    }

    public bool HasDown
    {
        get
        {
            return this.hasDown;
        }
        set
        {
            this.hasDown = value;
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

    /// <summary>
    /// These corner values serve only as inputs to UpdateCenter and have no public accessors.
    /// </summary>
    private readonly LatitudeCoordinate firstLatitude = new LatitudeCoordinate();
    private readonly LongitudeCoordinate firstLongitude = new LongitudeCoordinate();
    private readonly LatitudeCoordinate secondLatitude = new LatitudeCoordinate();
    private readonly LongitudeCoordinate secondLongitude = new LongitudeCoordinate();

    public FlagRecord(byte[] original, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.wr<int>(2444544176u);
        if (original.Length > 1)
        {
            this.Load(original);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        ushort flags = BitConverter.ToUInt16(source, 0);
        // On the sentinel, the direction, solid and transparent flags are not touched. A fresh
        // instance leaves them false, and a reused one keeps whatever they held before.
        if (flags == Module1.xf<int>(1570778478u))
        {
            this.IsEmpty = true;
        }
        else
        {
            // Each property tests its own bit position, taken from Module1. The assignments are
            // not in bit order, so HasEast comes last, but the order has no effect.
            this.HasNorth = BitFlags.TestBit(flags, Module1.xa<int>(288298111u));
            this.HasSouth = BitFlags.TestBit(flags, Module1.ws<int>(2756535324u));
            this.HasWest = BitFlags.TestBit(flags, Module1.xa<int>(638771444u));
            this.HasUp = BitFlags.TestBit(flags, Module1.wp<int>(2401287035u));
            this.HasDown = BitFlags.TestBit(flags, Module1.xa<int>(2592648602u));
            this.IsSolid = BitFlags.TestBit(flags, Module1.xf<int>(2974271713u));
            this.IsTransparent = BitFlags.TestBit(flags, Module1.xf<int>(4019804022u));
            this.HasEast = BitFlags.TestBit(flags, Module1.ws<int>(948633608u));
        }
        // The coordinates are read in both branches, so an empty record still gets corners and a
        // center.
        this.firstLongitude.RawLongitude = BitConverter.ToInt32(source, Module1.xf<int>(2534603165u));
        this.firstLatitude.RawLatitude = BitConverter.ToInt32(source, Module1.xa<int>(2592648602u));
        this.secondLongitude.RawLongitude = BitConverter.ToInt32(source, Module1.wp<int>(3052029646u));
        this.secondLatitude.RawLatitude = BitConverter.ToInt32(source, 16);
        this.UpdateCenter();
    }

    /// <summary>
    /// Sums the two converted Latitude values and divides by a Module1 divisor, writing the result
    /// into boundingBox.Latitude. Longitude does the same with a second divisor but writes into
    /// placement.Longitude, so the center is spread across two inherited objects.
    /// </summary>
    private void UpdateCenter()
    {
        this.boundingBox.Latitude = (this.secondLatitude.Latitude + this.firstLatitude.Latitude) / Module1.wr<double>(2568912786u);
        this.placement.Longitude = (this.secondLongitude.Longitude + this.firstLongitude.Longitude) / Module1.xf<double>(1952080714u);
    }
}
