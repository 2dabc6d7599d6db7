/// <summary>
/// Written from its callers: the raw section type of a scenery-file section (SectionHeader.Type; FileParser compares it numerically). Values are used only as read from the file.
/// </summary>
internal enum SectionType
{
}
