/// <summary>
/// Explicit values give None 0, Basic 4, Extended 6, Full 7, Complete 8.
/// </summary>
internal enum DetailLevel
{
	None,
	Basic = 4,
	Extended = 6,
	Full,
	Complete
}
