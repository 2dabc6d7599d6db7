/*
 * Holds one run of connected points, as built by ColorLineRecord. Load reads nothing, so the
 * points arrive only through AddChildren, which appends each list item to Children in order.
 */
using System.Collections;

internal sealed class PolylineRecord : SceneryObject
{
    public PolylineRecord(byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = (SceneryObjectType)Module1.xa<int>(2753410944u);
        if (data.Length > Module1.wp<int>(2385525470u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
    }
    /// <summary>
    /// The foreach casts each item to ScenerySlotPair, so an element of any other type throws
    /// InvalidCastException.
    /// </summary>
    public void AddChildren(ArrayList items)
    {
        foreach (ScenerySlotPair current in items)
        {
            this.Children.Add(current);
        }
    }
}
