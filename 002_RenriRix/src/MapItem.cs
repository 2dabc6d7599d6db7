using System.Drawing;

/// <summary>
/// An object placed on the map (node, edge, facility, glyph, shape ...): its bounds, X as longitude
/// and Y as latitude, place it in the spatial index of QuadTreeNode.
/// </summary>
internal interface MapItem
{
	RectangleF GetBounds();
}
