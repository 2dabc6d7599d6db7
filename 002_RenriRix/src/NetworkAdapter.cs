internal static class NetworkAdapter
{
    public delegate void SendResponse(byte[] data);

    public enum ProtocolType
    {
        UDP,
        TCP
    }
}
