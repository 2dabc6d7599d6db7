using System.Collections.Generic;

/// <summary>
/// Written from its callers: PageSearchDialog (searches its entries by name). The program's one
/// list of pages; Entries stays null until a list is loaded.
/// </summary>
internal class PageCatalog
{
    public static readonly PageCatalog Instance = new PageCatalog();

    public List<SourceEntry> Entries { get; set; }
}
