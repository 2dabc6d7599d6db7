/// <summary>
/// Public enumeration with three values numbered 0, 1 and 2.
/// </summary>
public enum Mode : int
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
}
