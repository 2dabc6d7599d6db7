/// <summary>
/// Seven statuses numbered from zero, with Unknown as the default value.
/// </summary>
enum StatusCode
{
	Unknown,
	Active,
	Pending,
	Done,
	Failed,
	Cancelled,
	Closed
}
