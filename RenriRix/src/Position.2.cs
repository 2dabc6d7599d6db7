/// <summary>
/// None is zero, followed by First, Second and Third as 1 to 3.
/// </summary>
internal enum Position
{
	None = 0,
	First = 1,
	Second = 2,
	Third = 3
}
