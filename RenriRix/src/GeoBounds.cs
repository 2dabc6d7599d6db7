/// <summary>
/// Written from its caller (MercatorProjection.ProjectRegion): a longitude/latitude box given by
/// two corners, X1/Y1 the first (longitude, latitude) and X2/Y2 the second.
/// </summary>
internal class GeoBounds
{
    public double X1 { get; set; }
    public double Y1 { get; set; }
    public double X2 { get; set; }
    public double Y2 { get; set; }

    /// <summary>
    /// The box from its two corners, in the order (x1, y1, x2, y2).
    /// </summary>
    public static GeoBounds FromCorners(double x1, double y1, double x2, double y2)
    {
        return new GeoBounds { X1 = x1, Y1 = y1, X2 = x2, Y2 = y2 };
    }
}
