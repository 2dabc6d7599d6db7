/// <summary>
/// Shell command codes 11 to 14, with Unknown as 0, the default.
/// </summary>
internal enum ShellCommand : int {
    Unknown = 0,
    Command11 = 11,
    Command12 = 12,
    Command13 = 13,
    Command14 = 14
};
