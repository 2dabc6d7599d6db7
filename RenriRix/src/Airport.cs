/// <summary>
/// Written from its callers: PageSearchDialog (its search restricted to this kind by exact type).
/// A map object that is an airport.
/// </summary>
internal class Airport : AirportBase
{
}
