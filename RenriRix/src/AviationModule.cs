/// <summary>
/// Written from its callers: PageSearchDialog (switches the main view to the map). The main view's
/// modules.
/// </summary>
internal enum AviationModule
{
    Map
}
