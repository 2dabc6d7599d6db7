/// <summary>
/// Ascending is 0 and so the default; Descending is 1.
/// </summary>
internal enum SortOrder {
    Ascending, Descending
}
