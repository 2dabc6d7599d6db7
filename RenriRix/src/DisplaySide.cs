/// <summary>
/// Two-value side choice: Primary is 0 and Secondary is 1.
/// </summary>
internal enum DisplaySide
{
	Primary,
	Secondary
}
