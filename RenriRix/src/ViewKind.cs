/// <summary>
/// Four internal values, numbered consecutively from 0 to 3.
/// </summary>
internal enum ViewKind : int
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
}
