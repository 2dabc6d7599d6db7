/// <summary>
/// Three horizontal placements, Left, Center and Right, valued 0 to 2.
/// </summary>
internal enum Alignment
{
  Left,
  Center,
  Right,
}
