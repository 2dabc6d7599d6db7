/// <summary>
/// Three vertical positions: Top, Middle and Bottom, numbered zero to two.
/// </summary>
public enum ItemPosition
{
    Top = 0,
    Middle = 1,
    Bottom = 2,
}
