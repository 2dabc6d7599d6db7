/// <summary>
/// ThemedButton under the name its callers use; FontScale and BorderWidth are their names for its font scale factor.
/// </summary>
class ActionButton : ThemedButton
{
    public float FontScale
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }

    public float BorderWidth
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }

    // ParameterDialog's names: StyleIndex is the button's visual state as a number (the
    // ActionButton state property is ThemedButton.State), CornerRadius its font scale factor (as
    // ColorButton's CornerRadius is).
    public int StyleIndex
    {
        get { return (int)State; }
        set { State = (ButtonVisualState)value; }
    }

    public float CornerRadius
    {
        get { return FontScaleFactor; }
        set { FontScaleFactor = value; }
    }
}
