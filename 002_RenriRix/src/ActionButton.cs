/// <summary>
/// ThemedButton under the name its callers use; D6D and BorderWidth are their names for its font scale factor.
/// </summary>
class ActionButton : ThemedButton
{
    public float D6D
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }

    public float BorderWidth
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }
}
