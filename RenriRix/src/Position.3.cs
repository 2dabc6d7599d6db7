/// <summary>
/// Public enumeration of five members, Value0 to Value4, numbered 0 to 4.
/// </summary>
public enum Position
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4
}
