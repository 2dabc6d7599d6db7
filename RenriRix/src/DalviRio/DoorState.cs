/*
 * Four door states, with Closed as 0 and the default value.
 */
namespace DalviRio
{
    internal enum DoorState
    {
        Closed,
        Opening,
        Open,
        Closing
    }
}
