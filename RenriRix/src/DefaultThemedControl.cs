internal partial class DefaultThemedControl : ThemedUserControl
{
    /// <summary>
    /// Static, so one value is shared across every instance.
    /// </summary>
    private static readonly int TypeToken;
}
