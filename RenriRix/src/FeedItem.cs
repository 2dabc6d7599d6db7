/*
 * Holds one notice: id, headline, location, details text and publish time.
 */
using System;

internal class FeedItem
{
    public int Id { get; set; }
    public string Headline { get; set; }
    public string Location { get; set; }
    public string Details { get; set; }
    public DateTime Published { get; set; }
}
