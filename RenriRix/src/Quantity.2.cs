/// <summary>
/// Counts from Empty at zero up to Max at six.
/// </summary>
internal enum Quantity
{
	Empty = 0,
	Single = 1,
	Pair = 2,
	Triple = 3,
	Quad = 4,
	Many = 5,
	Max = 6
}
