/// <summary>
/// Two states: Off is zero and the default, On is one.
/// </summary>
enum Toggle
{
	Off,
	On
}
