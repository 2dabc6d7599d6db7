/// <summary>
/// Three-way check outcome: Ok is 0, Failed 1, Pending 2.
/// </summary>
internal enum CheckResult
{
	Ok,
	Failed,
	Pending
}
