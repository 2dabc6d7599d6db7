/// <summary>
/// Sort order of none, ascending or descending, with None as default.
/// </summary>
internal enum SortOrder
{
    None,
    Ascending,
    Descending
}
