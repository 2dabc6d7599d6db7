/// <summary>
/// Dialog answers; None is zero, the rest run from 0xB to 0xE.
/// </summary>
internal enum DialogChoice
{
	None = 0,
	Yes = 0xB,
	No = 0xC,
	Retry = 0xD,
	Cancel = 0xE
}
