/// <summary>
/// The bridge's answer to the handshake: its protocol version and the chunk size it uses.
/// </summary>
internal struct HandshakeReply
{
    public HandshakeReply(int version, int packetSize)
    {
        Version = version;
        PacketSize = packetSize;
    }

    public int Version { get; }

    public int PacketSize { get; }
}
