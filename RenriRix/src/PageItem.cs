using System;

/// <summary>
/// One item of a custom page. Id lets a page-change report name the item it selected.
/// </summary>
internal abstract class PageItem
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public bool Enabled { get; set; }

    public int Duration { get; set; }
}
