/// <summary>
/// Paint states with non-contiguous explicit values 0, 2, 3 and 5.
/// </summary>
internal enum PaintState
{
    Normal = 0,
    Hot = 2,
    Pressed = 3,
    Disabled = 5
}
