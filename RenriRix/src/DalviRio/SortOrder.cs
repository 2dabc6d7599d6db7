/*
 * Three sort orders; None is 0 and so the default value.
 */
namespace DalviRio
{
    internal enum SortOrder
    {
        None,
        Ascending,
        Descending
    }
}
