/// <summary>
/// Two-state value where Clear is zero and Set is one.
/// </summary>
internal enum Flag
{
	Clear = 0,
	Set = 1
}
