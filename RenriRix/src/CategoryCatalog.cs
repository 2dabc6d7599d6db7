using System.Collections.Generic;

/// <summary>
/// Written from its callers: PageSearchDialog (searches its entries by name). The program's one
/// list of categories; Entries stays null until a list is loaded.
/// </summary>
internal class CategoryCatalog
{
    public static readonly CategoryCatalog Instance = new CategoryCatalog();

    public List<SourceEntry> Entries { get; set; }
}
