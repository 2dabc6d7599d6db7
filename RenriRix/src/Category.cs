/// <summary>
/// Enumeration of seven members, None then Value1 to Value6, numbered 0 to 6.
/// </summary>
internal enum Category
{
	None,
	Value1,
	Value2,
	Value3,
	Value4,
	Value5,
	Value6
}
