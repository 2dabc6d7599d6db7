/// <summary>
/// Two-state switch where Off is zero and On is one.
/// </summary>
internal enum Toggle
{
	Off = 0,
	On = 1
}
