/// <summary>
/// Two-state switch: Off is 0 and also default(Toggle), On is 1.
/// </summary>
internal enum Toggle
{
    Off = 0,
    On = 1
}
