/// <summary>
/// Error codes Code0 to Code10 take values 0 to 10, and Other is fixed at 99.
/// </summary>
internal enum ErrorCode
{
	Code0,
	Code1,
	Code2,
	Code3,
	Code4,
	Code5,
	Code6,
	Code7,
	Code8,
	Code9,
	Code10,
	Other = 99
}
