/// <summary>
/// Three sort orders: Ascending, Descending and Unsorted, numbered zero to two.
/// </summary>
internal enum SortOrder
{
    Ascending = 0,
    Descending = 1,
    Unsorted = 2,
}
