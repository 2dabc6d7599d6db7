/*
 * Names eighteen pipeline stages, numbered explicitly and consecutively from 0 to 17.
 */
using System;

/// <summary>
/// Explicit values keep each member's number fixed if members are reordered.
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
