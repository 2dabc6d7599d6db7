/// <summary>
/// Numbered 0 to 3 in declaration order; Start is the default value.
/// </summary>
internal enum MessageIcon {
    Start, Center, End, Stretch
}
