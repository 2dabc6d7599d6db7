/*
 * Splits a byte array into chunks of at most a fixed size and writes each chunk to SimConnect
 * client data with a header. On the receiving side it rebuilds the array from those chunks and
 * hands it to a callback. Every send gets a new transfer number from a counter, and every chunk
 * carries its index within that transfer, the total length and its own length. Reassembly state is
 * kept in fields across ProcessData calls: the current transfer number, the last accepted index
 * and the chunks gathered so far. Chunks must therefore arrive in index order.
 */
using System;
using System.Collections.Generic;
using LanreTec.Helper;
using LanreTec.SimConnect;

namespace NetworkDataTools
{
    internal sealed class LargeDataTransport : DataTransferBase<Byte[]>
    {
        #region Member
        /// <summary>
        /// Upper bound, in bytes, on the payload of one chunk. A size of zero would keep SendData
        /// from advancing through the data, so the constructor rejects zero or less.
        /// </summary>
        private readonly Int32 singlePacketSize;
        private readonly Int32 startFrame;
        private readonly Action startMarker;
        private Boolean doRestartSubscription;

        /// <summary>
        /// Incremented before each send, so the first transfer is numbered 1 and passes
        /// ProcessData's "greater than lastPacketId" test against the initial 0.
        /// </summary>
        private Int32 dataTransferCounter = 0;
        /// <summary>
        /// This field, lastOutOfBounce and lastPacket describe the transfer being rebuilt: its
        /// number, the last accepted chunk index and the chunks accepted so far. lastPacket stays
        /// null until a chunk with index 0 starts a transfer.
        /// </summary>
        private Int32 lastPacketId = 0;
        private Int32 lastOutOfBounce = 0;
        private List<Byte[]> lastPacket;
        #endregion Member

        public LargeDataTransport(LanreTec.SimConnect.SimConnect simConnect, String name, Int32 maxPackageSize, Int32 startFrame, Action startMarker = null)
            : base(simConnect, name)
        {
            this.singlePacketSize = maxPackageSize;
            this.startFrame = startFrame;
            this.startMarker = startMarker;

            if(this.singlePacketSize <= 0)
            {
                throw new ArgumentException("Package size must be greater 0", "maxPackageSize");
            }
        }

        #region Initialization

        protected override void Initialize()
        {
            // Both IDs come from the connection's ID manager: the request ID by this transport's
            // name, the definition ID from the entry list below.
            this.RequestId = this.simConnect.IdManager.GetClientDataNameId(this.Name);

            List<ClientDataDefinitionEntry> definition = new List<ClientDataDefinitionEntry>() {
                // Attach token (because of reusing
                new ClientDataDefinitionEntry((UInt32)DataOrder.TOKEN, SIMCONNECT_CLIENTDATATYPE.INT32, 0, (UInt32)DataOrder.TOKEN),
                // Attach length
                new ClientDataDefinitionEntry((UInt32)DataOrder.LENGTH, SIMCONNECT_CLIENTDATATYPE.INT32, 0, (UInt32)DataOrder.LENGTH),
                // Attach counter1
                new ClientDataDefinitionEntry((UInt32)DataOrder.COUNTER1, SIMCONNECT_CLIENTDATATYPE.INT32, 0, (UInt32)DataOrder.COUNTER2),
                // Attach counter2
                new ClientDataDefinitionEntry((UInt32)DataOrder.COUNTER2, SIMCONNECT_CLIENTDATATYPE.INT32, 0, (UInt32)DataOrder.COUNTER2),
                // Attach counter3
                new ClientDataDefinitionEntry((UInt32)DataOrder.LENGTH, SIMCONNECT_CLIENTDATATYPE.INT32, 0, (UInt32)DataOrder.TOKEN),
                // Attach raw data
                new ClientDataDefinitionEntry((UInt32)DataOrder.LENGTH, this.singlePacketSize, 0, (UInt32)DataOrder.LENGTH),
            };

            this.DefinitionId = this.simConnect.IdManager.GetClientDataDefinitionId(definition);
        }

        public void StartTransfer()
        {
            this.StartRequest(SIMCONNECT_CLIENT_DATA_PERIOD.ONCE);
        }

        #endregion Initialization

        #region Implementation
        protected override void SendData(Byte[] data)
        {
            // Example with singlePacketSize 100 and 250 bytes of data: three chunks go out with
            // indices 0, 1 and 2 and lengths 100, 100 and 50. All three carry this transfer number
            // and the total 250.
            Int32 counter1 = ++this.dataTransferCounter;
            Int32 counter2 = 0;
            Int32 numberOfBytes = 0;

            // A do-while runs at least once, so an empty array still sends one chunk of length 0
            // with total 0. The receiver treats that as a complete one-chunk message.
            do
            {
                Int32 numberOfBytesLeft = Math.Min(this.singlePacketSize, data.Length - numberOfBytes);

                // This order must match the one ProcessData reads: start frame, transfer number,
                // chunk index, total length, chunk length, chunk bytes.
                Object[] dataSend = {
                    this.startFrame,
                    counter1,
                    counter2++,
                    data.Length,
                    numberOfBytesLeft,
                    new Byte[numberOfBytesLeft]
                };

                Buffer.BlockCopy(data, numberOfBytes, (Array)dataSend[5], 0, numberOfBytesLeft);
                this.simConnect.SetClientData(this.RequestId, this.DefinitionId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, dataSend);

                numberOfBytes += numberOfBytesLeft;
            }
            while (numberOfBytes < data.Length);
        }

        /// <summary>
        /// Runs once per complete message: the optional start marker first, then the caller's
        /// callback with the rebuilt bytes.
        /// </summary>
        private void DataReceivedInternally(Byte[] data, Action<Byte[]> dataCallback)
        {
            this.startMarker?.Invoke();
            dataCallback?.Invoke(data);

            if (this.doRestartSubscription)
            {
                doRestartSubscription = false;
                this.StartRequest(SIMCONNECT_CLIENT_DATA_PERIOD.SECOND);
            }
        }

        protected override void ProcessData(Object data, Action<Byte[]> dataCallback)
        {
            Object[] values = (Object[])data;
            Int32 token = (Int32)values[0];

            if(token != (Int32)DataOrder.COUNTER2)
            {
                return;
            }

            // Slots follow SendData's order: transfer number, chunk index, total length, this
            // chunk's length and the received byte array.
            Int32 actPacket = (Int32)values[1];
            Int32 outOfBounce = (Int32)values[2];
            Int32 currentProtocolSize = (Int32)values[3];
            Int32 packetSize = (Int32)values[4];
            Byte[] protocol = (Byte[])values[5];

            // The chunk length is used as a copy count below, so it must lie within the received
            // array.
            if (packetSize < 0 || packetSize > protocol.Length)
            {
                throw new Exception("package size and protocol size do not fit");
            }

            // Complete package received
            if (currentProtocolSize == packetSize)
            {
                // The total equals this chunk's length, so the whole message is in one chunk. It
                // is trimmed to packetSize and delivered without touching the reassembly fields.
                Byte[] finalPacket = new Byte[packetSize];
                Buffer.BlockCopy(protocol, 0, finalPacket, 0, packetSize);
                this.DataReceivedInternally(finalPacket, dataCallback);
            }
            else
            {
                // Start transfer
                if (actPacket > lastPacketId && outOfBounce == 0)
                {
                    // A higher transfer number with index 0 starts a new transfer and discards any
                    // partial one.
                    this.lastPacketId = actPacket;
                    this.lastOutOfBounce = outOfBounce;
                    this.lastPacket = new List<Byte[]>() { protocol };
                }
                // Append next packages
                else if (actPacket == lastPacketId && this.lastPacket != null)
                {
                    // Out of order packet...wait for next package
                    if (outOfBounce != this.lastOutOfBounce + 1)
                    {
                        // Only the next index in sequence is accepted; duplicates and chunks after
                        // a gap leave the state unchanged.
                        return;
                    }

                    // A chunk is final when it is shorter than its array, or when the earlier
                    // chunk count times the array length plus this length reaches the total. That
                    // product is taken as Int64 so it cannot overflow Int32.
                    this.lastOutOfBounce = outOfBounce;

                    // Last package -> shorter than full length or reaching the announced size
                    if (packetSize < protocol.Length || (Int64)this.lastPacket.Count * protocol.Length + packetSize >= currentProtocolSize)
                    {
                        // Continuing the 250-byte example: index 2 has length 50, below the
                        // 100-byte array, so it is final, and 50 + 100 + 100 = 250 matches the
                        // total.
                        Int64 receivedBytes = packetSize;

                        foreach (Byte[] remainingPacket in this.lastPacket)
                        {
                            receivedBytes += remainingPacket.Length;
                        }

                        // Received chunks do not add up to the announced size -> drop transfer
                        if (receivedBytes != currentProtocolSize)
                        {
                            // Dropping the partial transfer also makes later chunks of the same
                            // transfer fail the lastPacket null check.
                            this.lastPacket = null;
                            return;
                        }

                        // Earlier chunks are copied whole in arrival order, then only packetSize
                        // bytes of the final chunk.
                        Byte[] completePacket = new Byte[currentProtocolSize];
                        Int32 currentCopiedBytes = 0;

                        foreach (Byte[] remainingPacket in this.lastPacket)
                        {
                            Buffer.BlockCopy(remainingPacket, 0, completePacket, currentCopiedBytes, remainingPacket.Length);
                            currentCopiedBytes += remainingPacket.Length;
                        }

                        Buffer.BlockCopy(protocol, 0, completePacket, currentCopiedBytes, packetSize);
                        this.DataReceivedInternally(completePacket, dataCallback);
                    }
                    else
                    {
                        // The whole array is stored and counted at full length later, so chunks in
                        // the middle of a transfer are expected to be completely filled.
                        this.lastPacket.Add(protocol);
                    }
                }
            }
        }
        #endregion Implementation
    }   
}
