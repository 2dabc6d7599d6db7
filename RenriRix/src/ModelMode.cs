/// <summary>
/// Written from its callers: the mode bits of a ModelEntry (FileParser's ModelEntry.Mode, read from its flags). Values are used only as read from the file.
/// </summary>
internal enum ModelMode
{
}
