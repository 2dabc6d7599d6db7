using System;

internal enum ProcessState
{
    Idle = 0,
    Pending = 1,
    Active = 2,
    Paused = 3,
    Stopped = 4,
    Failed = 5,
    Retrying = 6,
    Cancelled = 7,
    Completed = 8,
    Archived = 9,
    Expired = 10,
    Deleted = 11,
    Unknown = 12,
}
