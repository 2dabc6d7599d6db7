/// <summary>
/// Written from its callers: PageSearchDialog (the name it lists and matches a map object by).
/// </summary>
internal static class AirportFinder
{
    /// <summary>
    /// The object's display name; an object without a name gives an empty string.
    /// </summary>
    public static string GetDisplayName(AirportBase point)
    {
        return point.Name ?? string.Empty;
    }
}
