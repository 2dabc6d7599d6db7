using System.Collections.Generic;

/// <summary>
/// The session's custom pages.
/// </summary>
internal class PageBook
{
    public List<Page> Pages { get; set; }
}
