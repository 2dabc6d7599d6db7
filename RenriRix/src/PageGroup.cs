using System.Collections.Generic;

/// <summary>
/// Written from its callers: PageSearchDialog (searches the map objects of each group). One group
/// of map objects.
/// </summary>
internal class PageGroup
{
    public List<AirportBase> MapObjects { get; } = new List<AirportBase>();
}
