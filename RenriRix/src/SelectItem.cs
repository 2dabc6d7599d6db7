internal class SelectItem : PageItem
{
    public enum SelectMode
    {
        Single,
        Multiple
    }

    public SelectMode Mode { get; set; }

    public string Value { get; set; }

    public string Options { get; set; }
}
