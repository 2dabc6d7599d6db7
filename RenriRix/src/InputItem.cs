internal class InputItem : PageItem
{
    public enum InputMode
    {
        Text,
        Number
    }

    public InputMode Mode { get; set; }

    public string Value { get; set; }
}
