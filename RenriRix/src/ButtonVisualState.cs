/// <summary>
/// Lists the visual states in which a button can be drawn.
/// </summary>
internal enum ButtonVisualState
{
    None,
    Normal,
    Hot,
    Pressed,
    Disabled,
    Focused,
    Selected
}
