/// <summary>
/// Four levels numbered 0 to 3; None is the default.
/// </summary>
internal enum Quality {
    None, Low, Medium, High
}
