internal partial class EntrySyncControl : ThemedControl
{
    /// <summary>
    /// Unset is zero, so any field or array element of this type that is never assigned reads as
    /// Unset.
    /// </summary>
    public enum EntryState
    {
        Unset = 0 ,
        Active = 1 ,
        Closed = 2 ,
    }
    /// <summary>
    /// Values run without gaps from 0 to 14, one per kind.
    /// </summary>
    public enum EntryKind
    {
        Initial = 0 ,
        Loading = 1 ,
        Loaded = 2 ,
        Stale = 3 ,
        Expired = 4 ,
        Evicted = 5 ,
        Pinned = 6 ,
        Locked = 7 ,
        Dirty = 8 ,
        Clean = 9 ,
        Queued = 10 ,
        Flushing = 11 ,
        Flushed = 12 ,
        Failed = 13 ,
        Disposed = 14 ,
    }
}
