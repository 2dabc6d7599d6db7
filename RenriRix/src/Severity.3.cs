/// <summary>
/// Ordered scale from None 0 up to Critical 5, comparable numerically.
/// </summary>
internal enum Severity
{
	None,
	Low,
	Medium,
	High,
	VeryHigh,
	Critical
}
