internal enum SyncMode : int
{
    None = 0,
    Read = 1,
    Write = 2,
}
