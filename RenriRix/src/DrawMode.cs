/// <summary>
/// Distinguishes no drawing, normal drawing and owner drawing.
/// </summary>
internal enum DrawMode
{
    None,
    Normal,
    OwnerDraw
}
