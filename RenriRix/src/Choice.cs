/// <summary>
/// Enumeration of three members, Value0 to Value2, numbered 0 to 2.
/// </summary>
internal enum Choice
{
	Value0,
	Value1,
	Value2
}
