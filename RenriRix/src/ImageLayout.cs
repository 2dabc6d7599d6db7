/// <summary>
/// Two image layouts, None and Stretch, with None as default.
/// </summary>
internal enum ImageLayout
{
    None,
    Stretch
}
