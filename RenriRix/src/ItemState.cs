/// <summary>
/// Eight item states in ascending order, with None as the zero default.
/// </summary>
internal enum ItemState
{
	None = 0,
	Pending = 1,
	Active = 2,
	Current = 3,
	Hidden = 4,
	Locked = 5,
	Closed = 6,
	Archived = 7
}
