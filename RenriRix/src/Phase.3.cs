/// <summary>
/// Enumeration of five members with explicit values: None as 0, then 11 to 14.
/// </summary>
internal enum Phase
{
	None = 0,
	Value11 = 11,
	Value12 = 12,
	Value13 = 13,
	Value14 = 14
}
