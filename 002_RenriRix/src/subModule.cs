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

/// <summary>
/// Invalid is -1 so default(Priority) is Default, not Invalid; an uninitialized field reads as
/// Default.
/// </summary>
internal enum Priority
{
    Invalid = -1,
    Default = 0,
    Primary = 1,
    Secondary = 2,
    Tertiary = 3,
}

/// <summary>
/// Values are consecutive from 0 to 17, so a stage can be advanced by adding one.
/// </summary>
internal enum PipelineStage
{
    Start = 0,
    Initialize = 1,
    Load = 2,
    Parse = 3,
    Validate = 4,
    Resolve = 5,
    Build = 6,
    Emit = 7,
    Store = 8,
    Flush = 9,
    Commit = 10,
    Rollback = 11,
    Sync = 12,
    Index = 13,
    Update = 14,
    Merge = 15,
    Close = 16,
    Finish = 17,
}

internal enum Level
{
    Low = 0,
    Medium = 1,
    High = 2,
    Critical = 3,
    Maximum = 4,
}
