/// <summary>
/// The edge being resized: none, left, right or bottom.
/// </summary>
internal enum ResizeEdge
{
    None,
    Left,
    Right,
    Bottom
}
