/// <summary>
/// Written from its callers: PageSearchDialog (its search restricted to this kind by exact type).
/// A map object that is a warning area.
/// </summary>
internal class MapWarning : AirportBase
{
}
