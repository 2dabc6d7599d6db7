/// <summary>
/// Six states numbered 0 to 5 in declaration order; Idle is the default.
/// </summary>
internal enum ButtonState {
    Idle, Hover, Pressed, Focus, Disabled, Checked
}
