/// <summary>
/// Off is zero; the values 1 and 7 are skipped, so a cast from them names no member.
/// </summary>
internal enum ViewMode
{
	Off = 0,
	Minimal = 2,
	Normal = 3,
	Wide = 4,
	Tall = 5,
	Full = 6,
	Compact = 8,
	Expanded = 9
}
