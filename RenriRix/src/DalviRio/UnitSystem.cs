/*
 * Three unit systems; Metric is 0 and so the default value.
 */
namespace DalviRio
{
    internal enum UnitSystem
    {
        Metric,
        Imperial,
        Mixed
    }
}
