/// <summary>
/// Load lifecycle from Idle through Loading to Ready, Failed or Cancelled.
/// </summary>
public enum LoadStatus
{
	Idle = 0,
	Loading = 1,
	Ready = 2,
	Failed = 3,
	Cancelled = 4
}
