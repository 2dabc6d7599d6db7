/*
 * Holds an origin and a destination waypoint plus a sort key, and orders segments by the key's Qc
 * value so that collections of segments can be sorted.
 */
using System;

class RouteSegment : IComparable
{
    private Waypoint origin;
    private Waypoint destination;
    private SortKey key;

    public Waypoint Origin
    {
        get { return origin; }
        set { origin = value; }
    }

    public Waypoint Destination
    {
        get { return destination; }
        set { destination = value; }
    }

    public SortKey Key
    {
        get { return key; }
        set { key = value; }
    }

    public RouteSegment()
    {
        Origin = new Waypoint();
        Destination = new Waypoint();
        Key = new SortKey(true);
    }

    public override string ToString()
    {
        return string.Format("{0:f9} ({1})", ValueFormatter.yfA(Key.Qc, 0, false), ValueFormatter.e2A());
    }

    public int CompareTo(object obj)
    {
        // obj is cast directly, so comparing against null or against any other type throws instead
        // of returning a sign.
        return Key.Qc.CompareTo(((RouteSegment)obj).Key.Qc);
    }
}
