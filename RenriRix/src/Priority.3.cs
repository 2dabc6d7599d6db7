/// <summary>
/// Three priority levels in rising order: Low 0, Normal 1, High 2.
/// </summary>
internal enum Priority
{
  Low,
  Normal,
  High,
}
