/// <summary>
/// Lowest is -2, declared before Negative at -1; Neutral is zero.
/// </summary>
internal enum Sign
{
	Neutral = 0,
	Positive = 1,
	Lowest = -2,
	Negative = -1
}
