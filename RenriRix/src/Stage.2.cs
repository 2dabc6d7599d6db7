/// <summary>
/// Enumeration of four members, Value0 to Value3, numbered 0 to 3.
/// </summary>
internal enum Stage
{
	Value0,
	Value1,
	Value2,
	Value3
}
