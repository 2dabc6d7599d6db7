/// <summary>
/// Enumeration of two members, Value0 and Value1, numbered 0 and 1.
/// </summary>
internal enum ToggleMode
{
	Value0,
	Value1
}
