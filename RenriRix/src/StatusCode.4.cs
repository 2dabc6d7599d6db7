/// <summary>
/// Sparse integer codes that include one negative value, and Code42 is declared between Code34 and
/// Code36, so declaration order differs from numeric order.
/// </summary>
public enum StatusCode : int
{
    Code0 = 0,
    Code4 = 4,
    Code17 = 17,
    Code18 = 18,
    Code25 = 25,
    Code26 = 26,
    Code27 = 27,
    Code28 = 28,
    Code29 = 29,
    Code34 = 34,
    Code42 = 42,
    Code36 = 36,
    Code38 = 38,
    Code48 = 48,
    Code49 = 49,
    Code51 = 51,
    Code55 = 55,
    Code56 = 56,
    Code57 = 57,
    Code58 = 58,
    Code59 = 59,
    Code61 = 61,
    Code102 = 102,
    CodeMinus464 = -464,
}
