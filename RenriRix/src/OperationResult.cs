/// <summary>
/// Idle is 0 and Ok 1, while Failed is -2 and Aborted -1.
/// </summary>
internal enum OperationResult
{
	Idle,
	Ok,
	Failed = -2,
	Aborted
}
