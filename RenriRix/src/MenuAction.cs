/// <summary>
/// Public menu command values; None is 0 and therefore the default.
/// </summary>
public enum MenuAction
{
  None,
  Open,
  Save,
  Close,
  Reset,
}
