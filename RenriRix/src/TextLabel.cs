/// <summary>
/// ThemedLabel under the name its callers use; Themed is their name for its border.
/// </summary>
class TextLabel : ThemedLabel
{
    public bool Themed
    {
        get { return ShowBorder; }
        set { ShowBorder = value; }
    }
}
