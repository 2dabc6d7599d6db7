/// <summary>
/// A label with an enabled flag.
/// </summary>
internal class FlaggedValue
{
    private bool isEnabled;
    private string label;

    public bool IsEnabled
    {
        get
        {
            return isEnabled;
        }
        set
        {
            isEnabled = value;
        }
    }

    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = value;
        }
    }

    /// <summary>
    /// The properties store the values exactly as given, with no checks, so a null or empty label
    /// is kept.
    /// </summary>
    public FlaggedValue(bool isEnabled, string label)
    {
        IsEnabled = isEnabled;
        Label = label;
    }
}
