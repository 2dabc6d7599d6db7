/// <summary>
/// Written from its callers: PageSearchDialog (its search restricted to this kind by exact type).
/// A map object that is an airspace.
/// </summary>
internal class MapAirspace : AirportBase
{
}
