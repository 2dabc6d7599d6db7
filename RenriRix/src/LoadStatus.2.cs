/// <summary>
/// Load outcome values: Pending is 0, Loaded 1, Failed 2.
/// </summary>
internal enum LoadStatus
{
  Pending,
  Loaded,
  Failed,
}
