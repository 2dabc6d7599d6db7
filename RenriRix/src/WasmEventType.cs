/// <summary>
/// Kinds run from Invalid 0 to Error 13; None also equals 0.
/// </summary>
internal enum WasmEventType
{
	Invalid,
	Ping,
	Pong,
	Register,
	Unregister,
	Get,
	Set,
	Execute,
	Subscribe,
	Unsubscribe,
	Read,
	Write,
	Notify,
	Error,
	None = 0
}
