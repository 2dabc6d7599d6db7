internal class ActionItem : PageItem
{
    public enum ActionKind
    {
        Show,
        Hide,
        Next,
        Previous
    }

    public ActionKind Kind { get; set; }
}
