/*
 * Decodes a tracked object whose position is computed rather than read. ReadWith takes a starting
 * latitude and longitude, advances them through Trajectory using two floats from the record, then
 * reads scale, slot and tier for records of two known lengths. The constructor runs only the base
 * Load, and only for arrays longer than a fixed minimum, while ReadWith calls Load on any array it
 * is given. AbsoluteBearing and AbsoluteOffset expose the magnitudes of the computed coordinates.
 */
using System;
internal sealed class TrackedObject : SceneryObject
{
    private RegionKind transform;
    private double distance;
    private bool isAnchored;
    private float weight;
    private float scale11;
    private SlotKind slot;
    private TierKind tier;
    public double AbsoluteBearing
    {
        get
        {
            return System.Math.Abs(boundingBox.Latitude);
        }
    }
    public double AbsoluteOffset
    {
        get
        {
            return System.Math.Abs(placement.Longitude);
        }
    }
    public RegionKind Transform
    {
        get
        {
            return transform;
        }
        set
        {
            transform = value;
        }
    }
    public double Distance
    {
        get
        {
            return distance;
        }
        set
        {
            distance = value;
        }
    }
    public bool IsAnchored
    {
        get
        {
            return isAnchored;
        }
        set
        {
            isAnchored = value;
        }
    }
    public float Weight
    {
        get
        {
            return weight;
        }
        set
        {
            weight = value;
        }
    }
    public float Scale11
    {
        get
        {
            return scale11;
        }
        set
        {
            scale11 = value;
        }
    }
    public SlotKind Slot
    {
        get
        {
            return slot;
        }
        set
        {
            slot = value;
        }
    }
    public TierKind Tier
    {
        get
        {
            return tier;
        }
        set
        {
            tier = value;
        }
    }
    public string Tag
    {
        get
        {
            return tag;
        }
        set
        {
            tag = value;
        }
    }
    private string tag = string.Empty;
    public TrackedObject(byte[] data, int index, SceneryObject parent)
    {
        Parent = parent;
        this.index = index;
        objectType = (SceneryObjectType)Module1.ws<int>(42624372u);
        if (data.Length > Module1.wr<int>(3293658459u))
        {
            Load(data);
        }
    }
    public void ReadWith(byte[] data, LatitudeCoordinate latitude, LongitudeCoordinate longitude, string tag)
    {
        // This class has no Load override, so this runs SceneryObject.Load for the shared fields.
        Load(data);
        Scale11 = System.BitConverter.ToSingle(data, Module1.xf<int>(887652438u));
        Weight = System.BitConverter.ToSingle(data, Module1.wp<int>(1841256002u));
        boundingBox.Latitude = Trajectory.AdvanceClamped(latitude.Latitude, Weight);
        // Uses the latitude computed on the line above, so that assignment must stay before this
        // one.
        placement.Longitude = Trajectory.AdvanceWithin(longitude.Longitude, Scale11, boundingBox.Latitude);
        // Two record lengths are recognized, and they keep scale, slot and tier at different
        // offsets; any other length leaves Scale, Slot and Tier unchanged.
        if (data.Length != Module1.wr<int>(1451297355u))
        {
            if (data.Length == Module1.wr<int>(2448031928u))
            {
                // The 16-bit value is multiplied and divided as int, so the division truncates
                // before the result reaches Scale.
                Scale = System.BitConverter.ToUInt16(data, Module1.xf<int>(2094934617u)) * Module1.wp<int>(2423100298u) / Module1.xf<int>(177277487u);
                Slot = (SlotKind)data[Module1.xa<int>(3346142921u)];
                byte tierByte = data[Module1.ws<int>(1172734476u)];
                // Tier bytes below a lower bound or above an upper bound are replaced with fixed
                // values before the cast.
                if (tierByte < Module1.wr<int>(3293658459u))
                {
                    tierByte = (byte)Module1.xa<int>(2025745891u);
                }
                if (tierByte > Module1.xf<int>(3254970360u))
                {
                    tierByte = (byte)Module1.ws<int>(420699992u);
                }
                Tier = (TierKind)tierByte;
            }
        }
        else
        {
            Scale = System.BitConverter.ToUInt16(data, Module1.xa<int>(2592648602u)) * Module1.xa<int>(3098293703u) / Module1.xf<int>(177277487u);
            Slot = (SlotKind)data[Module1.xa<int>(1002159410u)];
            byte tierByte = data[Module1.xa<int>(2086310552u)];
            if (tierByte < Module1.xf<int>(2291145673u))
            {
                tierByte = (byte)Module1.wp<int>(2385525470u);
            }
            if (tierByte > Module1.wr<int>(916024996u))
            {
                tierByte = (byte)Module1.wp<int>(101974455u);
            }
            Tier = (TierKind)tierByte;
        }
        // Tag is stored for every record length, including unrecognized ones.
        Tag = tag;
    }
}
