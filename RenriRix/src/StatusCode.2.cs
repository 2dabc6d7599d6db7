/// <summary>
/// Every member has an explicit value, listed out of numeric order; None is -1 and no member is 0,
/// so default(StatusCode) matches no name.
/// </summary>
internal enum StatusCode {
    None = -1, Ready = 4096, Cancelled = 8977, Pending = 20755, Unsupported = 65281, Closing = 12832, Queued = 20756, Retry = 8992, Unavailable = 65282, Busy = 4097, Aborted = 12816, Timeout = 65283, Failed = 34321, Invalid = 34336, Paused = 16912, Resumed = 17168, Expired = 34337, Denied = 34338, Deferred = 20757
}
