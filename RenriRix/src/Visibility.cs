/// <summary>
/// Two visibility states; Hidden is 0 and so the default value.
/// </summary>
internal enum Visibility
{
  Hidden,
  Visible,
}
