/// <summary>
/// Install progress stages, numbered 0 (Idle) through 3 (Finished).
/// </summary>
public enum InstallStage
{
	Idle = 0,
	Downloading = 1,
	Installing = 2,
	Finished = 3
}
