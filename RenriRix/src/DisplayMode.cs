/// <summary>
/// Three display modes with explicit values zero through two.
/// </summary>
internal enum DisplayMode
{
    Normal = 0,
    Compact = 1,
    Expanded = 2
}
