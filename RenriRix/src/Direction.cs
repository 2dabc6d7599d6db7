/// <summary>
/// Four movement directions: Forward and Backward first, then Up and Down.
/// </summary>
internal enum Direction
{
	Forward = 0,
	Backward = 1,
	Up = 2,
	Down = 3
}
