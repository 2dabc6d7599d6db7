/// <summary>
/// Enumeration of four members, None then Value1 to Value3, numbered 0 to 3.
/// </summary>
internal enum Priority
{
	None,
	Value1,
	Value2,
	Value3
}
