/// <summary>
/// Enumeration of eight members, None then Value1 to Value7, numbered 0 to 7.
/// </summary>
internal enum Flag
{
	None,
	Value1,
	Value2,
	Value3,
	Value4,
	Value5,
	Value6,
	Value7
}
