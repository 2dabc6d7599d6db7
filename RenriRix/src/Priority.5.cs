/// <summary>
/// Five priorities with gaps: Minimal is 0, Reduced 4, then 6 through 8.
/// </summary>
enum Priority
{
	Minimal = 0,
	Reduced = 4,
	Normal = 6,
	Elevated = 7,
	Urgent = 8
}
