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

internal enum AccessMode : int
{
    None = 0,
    ReadOnly = 1,
    WriteOnly = 2,
    /// <summary>
    /// ReadWrite's value 3 equals ReadOnly (1) | WriteOnly (2) bitwise, though the enum carries no
    /// Flags attribute.
    /// </summary>
    ReadWrite = 3,
}

internal enum ItemKind : int
{
    Kind00 = 0,
    Kind01 = 1,
    Kind02 = 2,
    Kind03 = 3,
    Kind04 = 4,
    Kind05 = 5,
    Kind06 = 6,
    Kind07 = 7,
    Kind08 = 8,
    Kind09 = 9,
    Kind10 = 10,
    Kind11 = 11,
    Kind12 = 12,
    Kind13 = 13,
    Kind14 = 14,
    Kind15 = 15,
    Kind16 = 16,
    Kind17 = 17,
}

internal enum Priority : int
{
    Low = 0,
    Normal = 1,
    High = 2,
    Critical = 3,
}

internal enum Toggle : int
{
    Off = 0,
    On = 1,
}

public enum Alignment : int
{
    Start = 0,
    Center = 1,
    End = 2,
}
