
/// <summary>
/// Two-state switch backed by int, with Off as 0 and On as 1.
/// </summary>
internal enum Toggle : int
{
    Off = 0,
    On = 1,
}
