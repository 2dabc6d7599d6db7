/// <summary>
/// Error categories; None is zero, the others use values 4, 6, 7 and 8.
/// </summary>
internal enum ErrorKind
{
	None = 0,
	NetworkError = 4,
	PathMissing = 6,
	AccessDenied = 7,
	Unknown = 8
}
