/// <summary>
/// Marks an item as having no colour role, primary or secondary.
/// </summary>
internal enum ColorRole
{
	None = 0,
	Primary = 1,
	Secondary = 2
}
