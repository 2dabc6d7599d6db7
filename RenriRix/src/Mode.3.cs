/// <summary>
/// Two modes: Normal is zero and the default, Alternate is one.
/// </summary>
enum Mode
{
	Normal,
	Alternate
}
