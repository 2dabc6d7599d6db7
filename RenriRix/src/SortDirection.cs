/// <summary>
/// Two sort directions: Ascending is 0 and Descending is 1.
/// </summary>
internal enum SortDirection
{
	Ascending,
	Descending
}
