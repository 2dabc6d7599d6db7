/// <summary>
/// ThemedButton under the name its callers use; they call its font scale factor BorderWidth.
/// </summary>
class CustomButton : ThemedButton
{
    public float BorderWidth
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }

    public int CornerRadius { get; set; }
}
