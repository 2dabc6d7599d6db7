/// <summary>
/// Three stages from Initial at zero, through Running, to Complete.
/// </summary>
enum Stage
{
	Initial,
	Running,
	Complete
}
