/// <summary>
/// Seven steps numbered 0 to 6 in declaration order; Start is the default.
/// </summary>
internal enum Stage {
    Start, Load, Open, Draw, Update, Close, Dispose
}
