/// <summary>
/// Execute is 129, one above Write, so testing Write's bit also matches Execute.
/// </summary>
internal enum Permission
{
	None = 0,
	Read = 64,
	Write = 128,
	Execute = 129
}
