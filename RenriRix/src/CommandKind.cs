/// <summary>
/// Lists thirteen command kinds, with Unknown as the zero default.
/// </summary>
internal enum CommandKind
{
	Unknown = 0,
	Start = 1,
	Stop = 2,
	Pause = 3,
	Resume = 4,
	Save = 5,
	Load = 6,
	Reset = 7,
	Open = 8,
	Close = 9,
	Refresh = 10,
	Apply = 11,
	Cancel = 12
}
