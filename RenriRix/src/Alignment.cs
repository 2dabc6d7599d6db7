/// <summary>
/// Names three placements along an axis, numbered 0 to 2 in order.
/// </summary>
internal enum Alignment
{
	Start = 0,
	Center = 1,
	End = 2
}
