/// <summary>
/// Written from its callers: the 16-bit origin code TrackRecord reads at offset 28. Values are used only as read from the file.
/// </summary>
internal enum OriginKind
{
}
