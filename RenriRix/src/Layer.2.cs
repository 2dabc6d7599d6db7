/// <summary>
/// Nine layer values, with None at 0 and Top at 8.
/// </summary>
internal enum Layer
{
  None,
  Background,
  Border,
  Content,
  Overlay,
  Shadow,
  Highlight,
  Foreground,
  Top,
}
