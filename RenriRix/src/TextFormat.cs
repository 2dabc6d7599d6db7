/// <summary>
/// Four text styles, from Default at 0 to Verbose at 3.
/// </summary>
internal enum TextFormat
{
  Default,
  Compact,
  Expanded,
  Verbose,
}
