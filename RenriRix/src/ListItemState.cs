/// <summary>
/// States of a list item, with Unknown as the zero default.
/// </summary>
internal enum ListItemState
{
    Unknown,
    Normal,
    Hot,
    Selected,
    Focused,
    Disabled,
    Checked
}
