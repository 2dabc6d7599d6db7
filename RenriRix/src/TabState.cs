/// <summary>
/// States of a tab, with Unknown as the zero default.
/// </summary>
internal enum TabState
{
    Unknown,
    Normal,
    Hot,
    Selected,
    Disabled
}
