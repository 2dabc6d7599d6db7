/// <summary>
/// Sort directions, with Ascending at 0 and Unsorted last at 2.
/// </summary>
internal enum SortOrder
{
  Ascending,
  Descending,
  Unsorted,
}
