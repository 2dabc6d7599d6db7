/// <summary>
/// Four sides after None, plus two more members numbered 5 and 6.
/// </summary>
internal enum Edge
{
	None = 0,
	Top = 1,
	Right = 2,
	Bottom = 3,
	Left = 4,
	Item5 = 5,
	Item6 = 6
}
