/// <summary>
/// Info, Warning and Critical are 0, 1 and 2; Info is the default.
/// </summary>
internal enum Severity {
    Info, Warning, Critical
}
