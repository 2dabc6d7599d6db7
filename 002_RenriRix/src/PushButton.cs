/// <summary>
/// ThemedButton under the name its callers use; CornerRadius and BorderWidth are their names for its
/// maximum font size and font scale factor (set at the places PageEditorForm sets MaxFontSize and
/// FontScaleFactor).
/// </summary>
class PushButton : ThemedButton
{
    public float CornerRadius
    {
        get { return MaxFontSize; }
        set { MaxFontSize = value; }
    }

    public float BorderWidth
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }
}
