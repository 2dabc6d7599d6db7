internal class ChoiceItem : PageItem
{
    public enum ChoiceKind
    {
        Single,
        Multiple,
        Ordered
    }

    public ChoiceKind Kind { get; set; }

    public string FileName { get; set; }

    public string Text { get; set; }
}
