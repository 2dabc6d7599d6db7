/// <summary>
/// Two-state switch; Off is 0 and so the default value.
/// </summary>
internal enum Toggle
{
    Off,
    On,
}
