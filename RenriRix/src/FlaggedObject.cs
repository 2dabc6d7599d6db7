/*
 * Decodes a record that adds only raw longitude, latitude and altitude integers to the base
 * fields. IsAtOrigin reports whether the decoded position matches fixed reference values.
 */
using System;
internal sealed class FlaggedObject : SceneryObject
{
    private bool isMarked;
    public bool IsAtOrigin
    {
        get
        {
            // Latitude and longitude are checked first; only when both match does the altitude
            // comparison decide the result, otherwise a fixed constant is returned.
            if (boundingBox.Latitude == Module1.wp<double>(4109045452u) && placement.Longitude == Module1.xf<double>(3292211515u))
            {
                return (extents.Altitude == Module1.wr<double>(1299026729u) ? 1 : 0) == Module1.xf<int>(887652438u);
            }
            return Module1.ws<int>(3943356771u) != 0;
        }
    }
    public bool IsMarked
    {
        get
        {
            return isMarked;
        }
        set
        {
            isMarked = value;
        }
    }
    public FlaggedObject(byte[] data, int index, SceneryObject parent)
    {
        Parent = parent;
        this.index = index;
        objectType = (SceneryObjectType)Module1.xf<int>(877647157u);
        if (data.Length > Module1.xf<int>(2291145673u))
        {
            Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        placement.RawLongitude = System.BitConverter.ToInt32(data, Module1.xf<int>(887652438u));
        boundingBox.RawLatitude = System.BitConverter.ToInt32(data, Module1.ws<int>(1607521439u));
        extents.RawAltitude = System.BitConverter.ToInt32(data, Module1.ws<int>(835210922u));
        // version is set to the same fixed value after every Load, whatever the data holds.
        version = Module1.xf<int>(887652438u);
    }
}
