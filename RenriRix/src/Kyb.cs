/// <summary>
/// Four values numbered 0 to 3, with kI as the zero default.
/// </summary>
internal enum Kyb
{
    kI,
    W3B,
    EK,
    dem
}
