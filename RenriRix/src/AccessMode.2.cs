internal enum AccessMode : int
{
    None = 0,
    ReadOnly = 1,
    WriteOnly = 2,
    /// <summary>
    /// ReadWrite's value 3 equals ReadOnly (1) | WriteOnly (2) bitwise, though the enum carries no
    /// Flags attribute.
    /// </summary>
    ReadWrite = 3,
}
