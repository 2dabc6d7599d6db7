/// <summary>
/// Written from its callers: PageSearchDialog (lists a lookup result's elements by name, filtered
/// by level, and centres the map between the element's two corners).
/// </summary>
internal class ElementItem
{
    /// <summary>
    /// The level an element lies at; Both matches a search for either level.
    /// </summary>
    public enum MatchKind
    {
        Both,
        High,
        Low
    }

    public string Name { get; set; }

    public MatchKind Level { get; set; }

    public SphericalGeoMath.GeoPoint Pkb { get; set; }

    public SphericalGeoMath.GeoPoint CGe { get; set; }
}
