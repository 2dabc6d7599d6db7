/// <summary>
/// Sixteen int-backed kinds valued 0 to 15; Kind13 is declared before Kind12, but each value
/// matches its name.
/// </summary>
internal enum ItemKind : int
{
    Kind00 = 0,
    Kind01 = 1,
    Kind02 = 2,
    Kind03 = 3,
    Kind04 = 4,
    Kind05 = 5,
    Kind06 = 6,
    Kind07 = 7,
    Kind08 = 8,
    Kind09 = 9,
    Kind10 = 10,
    Kind11 = 11,
    Kind13 = 13,
    Kind12 = 12,
    Kind14 = 14,
    Kind15 = 15,
}
