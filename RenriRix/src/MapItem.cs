using System.Drawing;

/// <summary>
/// An object placed on the map (node, edge, facility, glyph, shape ...): Ev is its latitude and bD
/// its longitude; its bounds, X as longitude and Y as latitude, place it in the spatial index of
/// QuadTreeNode.
/// </summary>
internal interface MapItem
{
	double Ev { get; set; }

	double bD { get; set; }

	RectangleF GetBounds();
}
