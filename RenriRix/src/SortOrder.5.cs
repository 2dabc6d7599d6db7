/// <summary>
/// Lists four sort states: unsorted, ascending, descending and custom, valued 0 to 3.
/// </summary>
public enum SortOrder
{
    Unsorted,
    Ascending,
    Descending,
    Custom
}
