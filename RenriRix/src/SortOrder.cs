/// <summary>
/// Default is zero, followed by Ascending, Descending and Custom as 1 to 3.
/// </summary>
internal enum SortOrder
{
	Default = 0,
	Ascending = 1,
	Descending = 2,
	Custom = 3
}
