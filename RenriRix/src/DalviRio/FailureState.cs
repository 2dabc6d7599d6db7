/*
 * Six failure states; Inactive is 0 and so the default value.
 */
namespace DalviRio
{
    internal enum FailureState
    {
        Inactive,
        Armed,
        Triggered,
        Active,
        Repaired,
        Disabled
    }
}
