using System.Collections.Generic;

/// <summary>
/// Written from its callers: PageSearchDialog (searches its entries by name). The program's one
/// list of recently used sources; Entries stays null until a list is loaded.
/// </summary>
internal class RecentCatalog
{
    public static readonly RecentCatalog Instance = new RecentCatalog();

    public List<SourceEntry> Entries { get; set; }
}
