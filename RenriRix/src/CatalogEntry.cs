/// <summary>
/// Written from its callers: PageSearchDialog (matches catalog entries by name).
/// </summary>
internal class CatalogEntry
{
    public string Name { get; set; }
}
