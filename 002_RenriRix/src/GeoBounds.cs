/// <summary>
/// Written from its caller (MercatorProjection.ProjectRegion): a longitude/latitude box given by
/// two corners, Ax/MiA the first (longitude, latitude) and Z6/HcC the second.
/// </summary>
internal class GeoBounds
{
    public double Ax { get; set; }
    public double MiA { get; set; }
    public double Z6 { get; set; }
    public double HcC { get; set; }

    /// <summary>
    /// The box from its two corners, in the order (x1, y1, x2, y2).
    /// </summary>
    public static GeoBounds Ynb(double x1, double y1, double x2, double y2)
    {
        return new GeoBounds { Ax = x1, MiA = y1, Z6 = x2, HcC = y2 };
    }
}
