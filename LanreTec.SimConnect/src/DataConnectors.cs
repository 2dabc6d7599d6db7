/*
 * Provides three SimConnect client data channels: a handshake reader that turns a two-integer
 * record into a HandshakeReply, a notification reader that passes a two-integer record on only
 * when its first field matches the client id, and a chunked byte channel that splits outgoing
 * arrays into fixed-size packets and reassembles incoming ones. Each channel registers its field
 * layout through the IdManager, which yields the name and definition ids later used with
 * SetClientData. The chunked channel keeps its sequence counters and chunk cache between calls, so
 * incoming chunks must arrive in order for reassembly to succeed. ClientDataNotification is the
 * immutable pair of ints that the notification reader produces.
 */
using System;
using System.Collections.Generic;
using LanreTec.Helper;
using LanreTec.SimConnect;

internal class HandshakeChannel : ClientDataChannel<HandshakeReply>
{
    public HandshakeChannel(LanreTec.SimConnect.SimConnect simConnectRef, string clientDataAreaName) : base(simConnectRef,
        clientDataAreaName)
    {

    }

    /// <summary>
    /// Received data is an object array in definition order: the first int becomes the version and
    /// the second the packet size, and the reply is handed to the callback unchanged.
    /// </summary>
    protected override void ParseChunk(object data, Action<HandshakeReply> callBack)
    {
        object[] o = (object[])data;
        int version = (int)o[0];
        int packetSize = (int)o[1];
        HandshakeReply reply = new HandshakeReply(version, packetSize);
        callBack.Invoke(reply);
    }

    protected override void RegisterDefinition()
    {
        ClientDataNameId = SimConnectRef.IdManager.GetClientDataNameId(ClientDataAreaName);
        // Two INT32 fields, laid out in the same order that ParseChunk reads them.
        List<ClientDataDefinitionEntry> definitions = new List<ClientDataDefinitionEntry>
        {
            new ClientDataDefinitionEntry(SequenceId, SIMCONNECT_CLIENTDATATYPE.INT32, 0, Unused),//Version
            new ClientDataDefinitionEntry(Ending, SIMCONNECT_CLIENTDATATYPE.INT32, 0, DefineId),//PacketSize
        };

        ClientDataDefinitionId = SimConnectRef.IdManager.GetClientDataDefinitionId(definitions);
    }

    protected override void SendData(HandshakeReply data)
    {
        // The handshake area is receive-only, so any attempt to send throws.
        throw new NotSupportedException("This channel only receives data.");
    }
}



internal class NotificationChannel : ClientDataChannel<ClientDataNotification>
{
    /// <summary>
    /// Incoming notifications are filtered against this id, and records addressed to other clients
    /// are dropped.
    /// </summary>
    private readonly int m_clientId;

    public NotificationChannel(LanreTec.SimConnect.SimConnect simConnectRef, string clientDataAreaName, int clientId) : base(simConnectRef, clientDataAreaName)
    {
        m_clientId = clientId;
    }

    protected override void ParseChunk(object data, Action<ClientDataNotification> callBack)
    {
        object[] o = (object[])data;
        int defId = (int)o[0];
        int ts = (int)o[1];

        // For example, with clientId 3 a record {5, 42} is ignored, while {3, 42} produces a
        // notification with Value 42.
        if (defId != m_clientId)
        {
            return;
        }

        ClientDataNotification arg = new ClientDataNotification(defId, ts);
        callBack.Invoke(arg);
    }

    protected override void RegisterDefinition()
    {
        ClientDataNameId = SimConnectRef.IdManager.GetClientDataNameId(ClientDataAreaName);
        List<ClientDataDefinitionEntry> definitions = new List<ClientDataDefinitionEntry>
        {
            new ClientDataDefinitionEntry(DefineId, SIMCONNECT_CLIENTDATATYPE.INT32, 0, DataSize),//DefineId
            new ClientDataDefinitionEntry(Ending, SIMCONNECT_CLIENTDATATYPE.INT32, 0, DataSize),//Value
        };

        ClientDataDefinitionId = SimConnectRef.IdManager.GetClientDataDefinitionId(definitions);
    }

    protected override void SendData(ClientDataNotification data)
    {
        throw new NotSupportedException("This channel only receives data.");
    }
}

internal sealed class ChunkedDataChannel : ClientDataChannel<byte[]>
{
    /// <summary>
    /// Maximum bytes per chunk, which is also the size of the Data field in the definition, so no
    /// chunk may be longer.
    /// </summary>
    private readonly int m_packetSize;
    private readonly int m_clientId;
    private readonly Action m_actionHook;
    /// <summary>
    /// Chunks of the sequence being assembled, in arrival order; it stays null until a chunk 0 of a
    /// newer sequence arrives.
    /// </summary>
    private List<byte[]> m_cache;
    private bool restartRequired;
    /// <summary>
    /// Incremented once per SendData call to number outgoing transfers.
    /// </summary>
    private int sequenceId=0;
    /// <summary>
    /// lastSequenceNumber and lastChunkIndex track the sequence and position that ParseChunk has
    /// accepted so far.
    /// </summary>
    private int lastSequenceNumber=0;
    private int lastChunkIndex=0;

    public ChunkedDataChannel(LanreTec.SimConnect.SimConnect simConnectRef, string clientDataAreaName, int packetSize, int clientId, Action hook = null) : base(simConnectRef, clientDataAreaName)
    {
        this.m_packetSize = packetSize;
        this.m_clientId = clientId;
        this.m_actionHook = hook;

        // A size of zero or less is rejected because SendData advances its offset by at most
        // packetSize on each loop, so a zero size would never advance.
        if (m_packetSize <= 0)
            throw new ArgumentException("PacketSize has to be greater zero", "packetSize");
    }

    protected override void RegisterDefinition()
    {
        ClientDataNameId = SimConnectRef.IdManager.GetClientDataNameId(ClientDataAreaName);
        // Six fields matching the six-element packet that SendData builds and ParseChunk reads;
        // the last is a raw byte block of m_packetSize bytes.
        List<ClientDataDefinitionEntry> definitions = new List<ClientDataDefinitionEntry>
        {
            new ClientDataDefinitionEntry(DefineId, SIMCONNECT_CLIENTDATATYPE.INT32, 0, SequenceId),//DefineId
            new ClientDataDefinitionEntry(SequenceId, SIMCONNECT_CLIENTDATATYPE.INT32, 0, DataSize),//Sequence
            new ClientDataDefinitionEntry(Ending, SIMCONNECT_CLIENTDATATYPE.INT32, 0, DataSize),//ChunkIndex
            new ClientDataDefinitionEntry(DataSize, SIMCONNECT_CLIENTDATATYPE.INT32, 0, DefineId),//DataLength
            new ClientDataDefinitionEntry(Unused, SIMCONNECT_CLIENTDATATYPE.INT32, 0, SequenceId),//ChunkLength
            new ClientDataDefinitionEntry(DataSize, m_packetSize, 0, DataSize),//Data
        };

        ClientDataDefinitionId = SimConnectRef.IdManager.GetClientDataDefinitionId(definitions);
    }

    public void StartPeriodic()
    {
        SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET);
    }

    protected override void SendData(byte[] data)
    {
        // Each call takes a new sequence number, so every chunk of one transfer carries the same
        // number.
        sequenceId = sequenceId + 1;
        int sequence = sequenceId;
        int chunkIndex = 0;
        int offset = 0;
        // Because this is a do-while loop, an empty array still sends one packet with length 0.
        // With 2500 bytes and a packet size of 1000, the loop sends chunks 0, 1 and 2 with lengths
        // 1000, 1000 and 500, and each chunk carries the total 2500.
        do
        {
            // The chunk is the remaining bytes, capped at the packet size.
            int chunkLength = Math.Min(m_packetSize, data.Length - offset);
            byte[] chunk = new byte[chunkLength];
            object[] packet = new object[6];
            packet[0] = m_clientId;
            packet[1] = sequence;
            packet[2] = chunkIndex++;
            packet[3] = data.Length;
            packet[4] = chunkLength;
            packet[5] = chunk;
            Buffer.BlockCopy(data, offset, chunk, 0, chunkLength);
            SimConnectRef.SetClientData(ClientDataNameId, ClientDataDefinitionId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, packet);
            offset += chunkLength;
        } while (offset < data.Length);
    }

    protected override void ParseChunk(object data, Action<byte[]> callBack)
     {
        object[] o = (object[])data;
        int defId = (int)o[0];
        // Records whose first field is not 20 are ignored.
        if (defId != 20)
            return;
        int sequence = (int)o[1];
        int chunkIndex = (int)o[2];
        int data_length = (int)o[3];
        int data_bytes_length = (int)o[4];
        byte[] data_bytes = (byte[])o[5];

        // The declared chunk length may not exceed the bytes actually received; if it does, an
        // exception is thrown rather than the record being ignored.
        if (data_bytes_length > data_bytes.Length)
            throw new Exception("Invalid received data: Insufficent data length");

        if (data_length < 0 || data_bytes_length < 0)
            return;

        // When the total equals this chunk's length, the whole message fits in one packet. Only
        // data_bytes_length bytes are copied, because the received block can be longer than the
        // payload, and the cache is left untouched.
        if (data_length == data_bytes_length)
        {
            byte[] bytes = new byte[data_bytes_length];
            Buffer.BlockCopy(data_bytes, 0, bytes, 0, data_bytes_length);
            callback(bytes, callBack);
            return;
        }
        // first chunk of a new sequence
        if (sequence > lastSequenceNumber && chunkIndex == 0)
        {
            lastSequenceNumber = sequence;
            lastChunkIndex = chunkIndex;
            m_cache = new List<byte[]>() { data_bytes };
            return;
        }
        // Same Sequence
        if (sequence == lastSequenceNumber)
        {
            if (m_cache == null)
                return;
            // A missing or repeated chunk is ignored, and the current sequence can then no longer
            // complete.
            if (chunkIndex != (lastChunkIndex + 1))
                return;
            lastChunkIndex = chunkIndex;
            long cachedLength = 0;
            foreach (byte[] bytes in m_cache)
            {
                cachedLength += bytes.Length;
            }
            // Assembly is attempted when this chunk is shorter than its block or reaches the
            // total, and the sum must then match exactly. For example, with a total of 2500 and a
            // cache holding two 1000-byte chunks, a chunk of length 500 gives 2000 + 500 = 2500
            // and the message is assembled.
            if (data_bytes_length < data_bytes.Length || cachedLength + data_bytes_length >= data_length)
            {
                if (cachedLength + data_bytes_length != data_length)
                    return;
                byte[] returnBytes = new byte[data_length];
                int offPut = 0;
                foreach (byte[] bytes in m_cache)
                {
                    Buffer.BlockCopy(bytes, 0, returnBytes, offPut, bytes.Length);
                    offPut += bytes.Length;
                }
                Buffer.BlockCopy(data_bytes, 0, returnBytes, offPut, data_bytes_length);
                callback(returnBytes, callBack);
                return;
            }
            // A full chunk that would overshoot the total is not cached.
            if (cachedLength + data_bytes.Length > data_length)
                return;
            m_cache.Add(data_bytes);
        }
    }

    private void callback(byte[] theData, Action<byte[]> callBack)
    {
        // The hook runs before the consumer callback for every completed message.
        m_actionHook?.Invoke();

        callBack?.Invoke(theData);

        if (restartRequired)
        {
            restartRequired = false;
            SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET);
        }
    }
}

/// <summary>
/// Immutable pair of ints; NotificationChannel stores the record's second field in Value.
/// </summary>
internal struct ClientDataNotification
{
    private readonly int clientId;
    private readonly int value;

    public int ClientId
    {
        get
        {
            return clientId;
        }
    }

    public int Value
    {
        get
        {
            return value;
        }
    }

    public ClientDataNotification(int clientId, int value)
    {
        this.clientId = clientId;
        this.value = value;
    }
}
