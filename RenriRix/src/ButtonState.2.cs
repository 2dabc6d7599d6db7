/// <summary>
/// Four button drawing states, Normal at 0 through Disabled at 3.
/// </summary>
internal enum ButtonState
{
    Normal,
    Hot,
    Pressed,
    Disabled,
}
