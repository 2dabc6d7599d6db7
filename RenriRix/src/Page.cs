using System;
using System.Collections.Generic;

/// <summary>
/// A custom page of the session. Pages sort by title (the editor re-sorts the book when a title changes).
/// </summary>
internal class Page : IComparable<Page>
{
    public string Title { get; set; }

    public string Description { get; set; }

    public int Order { get; set; }

    public bool Enabled { get; set; }

    public bool Highlight { get; set; }

    public PageModel.PageChange State { get; set; }

    public int ItemIndex { get; set; }

    public bool ItemDone { get; set; }

    public List<PageItem> Items { get; set; }

    public DateTime LastChange { get; set; }

    public int CompareTo(Page other) {
        return string.Compare(Title, other?.Title, StringComparison.CurrentCulture);
    }
}
