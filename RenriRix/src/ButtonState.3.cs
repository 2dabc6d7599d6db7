/// <summary>
/// Five button states, numbered zero to four, with None as zero.
/// </summary>
internal enum ButtonState
{
    None = 0,
    First = 1,
    Bad = 2,
    Fourth = 3,
    Fifth = 4,
}
