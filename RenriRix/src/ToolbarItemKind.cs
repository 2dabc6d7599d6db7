/// <summary>
/// Seven toolbar item kinds, Button at 0 through Custom at 6.
/// </summary>
internal enum ToolbarItemKind
{
  Button,
  Separator,
  Dropdown,
  Checkbox,
  Label,
  Spacer,
  Custom,
}
