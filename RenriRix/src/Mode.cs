/// <summary>
/// Three modes; Default is 0, so default(Mode) yields Default.
/// </summary>
internal enum Mode
{
    Default = 0,
    Fast = 1,
    Safe = 2
}
