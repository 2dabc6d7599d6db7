using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using LanreTec.SimConnect;

/// <summary>
/// The session's side of the transport: opening it, sending the API calls as packets and
/// reading received headers.
/// </summary>
partial class AddOnProvider
{
    public static AddOnProvider Open(string name, ClientConfig clientConfig, SimulatorProfile profile, Action onData, Action<Exception> onError)
    {
        return Create(name, clientConfig, profile, onData, onError);
    }

    /// <summary>
    /// Sends one function with its packed arguments and any extra bytes after them.
    /// </summary>
    public void Call(SimConnectFunction function, object args = null, byte[] data = null)
    {
        Send((ReservedId)function, args, data);
    }

    /// <summary>
    /// Sends one function with its argument pack and any extra bytes, as the FSW calls name it.
    /// </summary>
    public void Invoke<T0, T1>(T0 function, T1 args, byte[] data = null)
    {
        Send(function, args, data);
    }

    public void RequestResponseTimes(float[] fElapsedSeconds)
    {
        FillTimings(fElapsedSeconds);
    }

    /// <summary>
    /// IPv4 and IPv6 connect a TCP socket to Address (this machine when empty) and the port
    /// number in Port; any other protocol opens the named pipe.
    /// </summary>
    void ConnectTransport()
    {
        if (Config.Protocol == Protocol.IPv4 || Config.Protocol == Protocol.IPv6)
        {
            string address = string.IsNullOrEmpty(Config.Address) ? "localhost" : Config.Address;
            AddressFamily family = Config.Protocol == Protocol.IPv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork;
            ConnectSocket(address, int.Parse(Config.Port), family);
            return;
        }

        ConnectPipe();
    }

    /// <summary>
    /// Reads the start of a packet as T.
    /// </summary>
    T ReadPacketAs<T>(byte[] packet)
    {
        GCHandle handle = GCHandle.Alloc(packet, GCHandleType.Pinned);
        try
        {
            return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
        }
        finally
        {
            handle.Free();
        }
    }
}
