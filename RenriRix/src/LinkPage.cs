/// <summary>
/// Written from its callers: PageSearchDialog (its search restricted to this kind by exact type).
/// A map object that is a linked page.
/// </summary>
internal class LinkPage : AirportBase
{
}
