/// <summary>
/// ThemedButton under the name its callers use; they call its font scale factor BorderThickness.
/// </summary>
class FlatButton : ThemedButton
{
    public float BorderThickness
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }

    public int ImagePadding { get; set; }
}
