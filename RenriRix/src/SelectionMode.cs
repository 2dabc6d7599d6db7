/// <summary>
/// Selection modes. One is listed first, so it is the default value.
/// </summary>
internal enum SelectionMode
{
    One,
    None,
    MultiSimple,
    MultiExtended
}
