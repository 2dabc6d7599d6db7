internal enum StatusCode : int
{
    Ok = 0,
    Pending = 1,
    Busy = 2,
    Retry = 3,
    Timeout = 4,
    /// <summary>
    /// Values 5, 6, 10 and 11 have no name here; casting them still yields a StatusCode.
    /// </summary>
    Cancelled = 7,
    Queued = 8,
    Running = 9,
    Failed = 12,
    Aborted = 13,
    Paused = 14,
    Resumed = 15,
    Completed = 16,
    Skipped = 17,
    Blocked = 18,
    Deferred = 19,
    Throttled = 20,
    Expired = 21,
    Unknown = 22,
    Invalid = 23,
    NotFound = 254,
    Limit = 384,
}
