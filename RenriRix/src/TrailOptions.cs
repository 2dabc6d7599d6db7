/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// Whether sessions keep a trail of positions on the map, how many points a trail keeps and after
/// how many samples a point is stored.
/// </summary>
internal class TrailOptions
{
    public bool ShowTrail { get; set; }

    public int TrailLength { get; set; }

    public int TrailInterval { get; set; }
}
