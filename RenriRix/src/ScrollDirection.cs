/// <summary>
/// Scroll direction: none 0, horizontal 1, vertical 2.
/// </summary>
internal enum ScrollDirection
{
    None = 0,
    Horizontal = 1,
    Vertical = 2
}
