/// <summary>
/// Names the three states a connection moves through, from disconnected to connected.
/// </summary>
internal enum ConnectionState
{
	Disconnected,
	Connecting,
	Connected
}
