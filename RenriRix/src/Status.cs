/// <summary>
/// Public enumeration of four members, Value0 to Value3, numbered 0 to 3.
/// </summary>
public enum Status
{
	Value0,
	Value1,
	Value2,
	Value3
}
