internal class SocketResponse
{
    public enum ClientResponses
    {
        Ready,
        MonitorResponse,
        Restart
    }
}
