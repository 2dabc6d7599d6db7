/*
 * Provides a client for a motion platform server over two TCP links. One is a request/response
 * control connection and the other is an optional logging stream that a background thread reads on
 * its own. Each public command holds the shared mutex while it builds a packet with
 * getPreppedRequestStreamWriter, fills it, sends it with sendFilledStreamWriter and reads one
 * length-prefixed reply with receivePacket. Because of that lock, replies cannot interleave
 * between callers. Failures are appended to errorLog and turned into null or false returns.
 * Connect must run first: it checks the protocol version and caches the logging catalog before
 * starting the logging thread.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using MotionControlClient.Enums;

namespace MotionControlClient
{
    public class MotionControlClient : IMotionControlClient
    {
        /// <summary>
        /// Connect compares this against the protocol field of the server's version reply and
        /// refuses the connection on any mismatch.
        /// </summary>
        public const int CLIENT_PROTOCOL_VERSION = 6;
        public const int DEFAULT_CONTROL_PORT = 50000;
        /// <summary>
        /// Used by Connect unless the caller passes another port or -1, which skips the logging
        /// connection entirely.
        /// </summary>
        public const int DEFAULT_LOGGING_PORT = 50020;
        public const int DEFAULT_DISPLAY_PORT = 30000;

        /// <summary>
        /// 10 * 1024 * 1024 = 10485760 bytes, applied as the logging socket's receive buffer so
        /// that bursts of logging packets can queue while the receive thread is between reads.
        /// </summary>
        public const int LOGGING_RECEIVE_BUFFER_SIZE = 10 * 1024 * 1024;
        /// <summary>
        /// receiveThreadRunner compares the first four bytes of every logging packet against this
        /// value; BinaryReader decodes them little-endian.
        /// </summary>
        public const uint LOGGING_PACKET_HEADER = 0xDEADBEEF;

        /// <summary>
        /// A System.Threading.Mutex is owned by the thread that acquires it and may be re-acquired
        /// by that same thread, which lets Connect call GetVersionInformation and GetLoggingCatalog
        /// while already holding it; every WaitOne is paired with a ReleaseMutex in a finally
        /// block.
        /// </summary>
        private Mutex mutex;
        /// <summary>
        /// Filled by Connect from GetLoggingCatalog and cleared by Disconnect; keyed by the id that
        /// also tags each item in logging packets.
        /// </summary>
        private Dictionary<uint, LogDataDescription> logCatalog;

        /// <summary>
        /// Null means not connected; IsConnected tests only this reference, and send/receive
        /// dereference it without a check, so commands issued before Connect throw and are caught
        /// by the command's handler.
        /// </summary>
        private TcpClient controlClient;
        private TcpClient loggingClient;
        /// <summary>
        /// Started by Connect only when a logging port is given; it runs until loggingClient
        /// becomes null or reports not connected.
        /// </summary>
        private Thread loggingReceiveThread;
        /// <summary>
        /// Wraps the logging socket's NetworkStream, so its reads block until the bytes arrive or
        /// the 5000 ms receive timeout expires.
        /// </summary>
        private BinaryReader loggingStreamReader;

        /// <summary>
        /// Each entry holds the local date and time, the exception message and its stack trace,
        /// followed by a blank line.
        /// </summary>
        private List<string> errorLog;

        /// <summary>
        /// loggingClient, loggingStreamReader and loggingReceiveThread keep their default null
        /// until Connect sets them.
        /// </summary>
        public MotionControlClient()
        {
            logCatalog = null;
            controlClient = null;
            errorLog = new List<string>();
            mutex = new Mutex();
        }

        // send to control server
        private void send(byte[] data)
        {
            // The whole buffer goes out in one Write; with SendTimeout 5000 a stalled peer makes
            // this throw instead of blocking forever.
            NetworkStream stream = controlClient.GetStream();
            stream.Write(data, 0, data.Length);
        }

        // receive from control server
        private int receive(byte[] buffer, int offset, int size)
        {
            // NetworkStream.Read may return fewer bytes than asked, so the loop keeps reading into
            // the buffer until exactly size bytes have arrived.
            int nbytesAccumulated = 0;

            do
            {
                NetworkStream stream = controlClient.GetStream();
                int nbytesRead = stream.Read(buffer, offset + nbytesAccumulated, size - nbytesAccumulated);
                // A zero-byte read means the peer closed the connection; the method then returns 0
                // even if part of the data had already arrived, so callers treat 0 as end of
                // stream.
                if (nbytesRead == 0)
                {
                    return 0;
                }

                nbytesAccumulated += nbytesRead;
            } while (nbytesAccumulated < size);

            // Reaching here means the total equals size exactly, because each Read is capped at
            // the remaining count.
            return size;
        }

        // receive a packet from the control server and return a BinaryReader,
        // where MemoryBaseStream==0 corresponds to the start of the packet
        private BinaryReader receivePacket()
        {
            // length
            byte[] lengthBuffer = new byte[4];
            // The reply starts with a four-byte length that counts only the payload, matching the
            // Length - 4 that sendFilledStreamWriter writes on the way out.
            if (receive(lengthBuffer, 0, 4) == 0) throw new EndOfStreamException();
            // BitConverter uses the machine's byte order, while the payload is later parsed with
            // BinaryReader, which is always little-endian.
            int length = BitConverter.ToInt32(lengthBuffer, 0);
            if (length < 0)
                throw new InvalidDataException("Invalid packet length: " + length);

            // full buffer, grown as the payload arrives
            var packet = new MemoryStream();
            // The length prefix is copied into the buffer as well, so payload offsets seen by
            // callers include it: the first payload word is at 4, and most replies begin their
            // data at 8 or 12.
            packet.Write(lengthBuffer, 0, 4);

            // payload
            byte[] chunk = new byte[Math.Min(length, 64 * 1024)];
            // For example, a 100000-byte payload arrives as one 65536-byte chunk and then one of
            // 34464; a payload of 0 makes the chunk array empty and skips the loop.
            int remaining = length;
            while (remaining > 0)
            {
                int nbytes = receive(chunk, 0, Math.Min(remaining, chunk.Length));
                if (nbytes == 0)
                    throw new EndOfStreamException();

                packet.Write(chunk, 0, nbytes);
                remaining -= nbytes;
            }

            // Rewinding is needed because writing left the position at the end; callers then seek
            // to fixed offsets themselves.
            packet.Position = 0;

            // The reader owns the MemoryStream, so disposing the reader releases the packet
            // buffer.
            return new BinaryReader(packet, Encoding.ASCII);
        }

        // get a new BinaryWriter to which the PacketToBeSent can be written
        // the BinaryWriter's BaseStream can be cast to a MemoryStream from which
        // the sent data can be retrieved using the ToArray() method
        private BinaryWriter getPreppedRequestStreamWriter()
        {
            // SetLength(4) reserves four zero bytes for the length header, and seeking to the end
            // makes the command words start at offset 4.
            var stream = new MemoryStream();
            stream.SetLength(4);
            stream.Seek(0, SeekOrigin.End);

            var writer = new BinaryWriter(stream, Encoding.ASCII);

            return writer;
        }

        // update the header of the packet and send the data
        // as written to the writer's BaseStream
        // after this, the BinaryWriter and its BaseStream are
        // disposed and cannot be reused
        private void sendFilledStreamWriter(BinaryWriter writer)
        {
            // set length
            writer.BaseStream.Position = 0;
            // The value written is the payload length without the header; for a request holding
            // only one uint command, Length is 8 and the header becomes 4.
            writer.Write((uint)writer.BaseStream.Length - 4);

            // send to server
            writer.BaseStream.Position = 0;
            // The cast holds only for writers made by getPreppedRequestStreamWriter, since their
            // base stream is a MemoryStream.
            send(((MemoryStream)writer.BaseStream).ToArray());

            // Disposing the writer also closes its MemoryStream, so a writer passed here cannot be
            // filled and sent a second time.
            writer.Dispose();
        }

        /// <summary>
        /// Reads a 32-bit length followed by that many ASCII bytes; a length of zero or less yields
        /// "" and consumes no further bytes.
        /// </summary>
        private string readString(BinaryReader reader)
        {
            int len = reader.ReadInt32();
            if (len > 0)
            {
                // The length is capped at what is left in the packet, so a length larger than the
                // remaining data returns a shorter string instead of reading past the end.
                long available = reader.BaseStream.Length - reader.BaseStream.Position;
                return Encoding.ASCII.GetString(reader.ReadBytes((int)Math.Min(len, available)));
            }
            else
                return "";
        }

        /// <summary>
        /// Writes the character count as a 32-bit length, then the ASCII bytes; ASCII encodes one
        /// byte per character, so the count always equals the byte count. A null string throws
        /// here, and the caller's catch turns that into a failed command.
        /// </summary>
        private void writeString(BinaryWriter writer, string str)
        {
            writer.Write(str.Length);
            if (str.Length > 0)
                writer.Write(Encoding.ASCII.GetBytes(str));
        }

        /// <summary>
        /// Expects a 32-bit count followed by that many 64-bit doubles; a count of zero or less
        /// returns an empty list.
        /// </summary>
        private List<double> readList(BinaryReader reader)
        {
            var list = new List<double>();
            int len = reader.ReadInt32();
            for (int i = 0; i < len; ++i)
            {
                list.Add(reader.ReadDouble());
            }

            return list;
        }

        /// <summary>
        /// The wire format matches readList: a 32-bit count, then each double in list order. A null
        /// list throws, and the calling command reports failure.
        /// </summary>
        private void writeList(BinaryWriter writer, List<double> list)
        {
            writer.Write(list.Count);
            for (int i = 0; i < list.Count; ++i)
            {
                writer.Write(list[i]);
            }
        }

        /// <summary>
        /// Returns SUCCESS only when the control socket is connected and either logging was skipped
        /// with -1 or the logging socket connected too; any exception leaves both clients null and
        /// the result stays TIMEOUT.
        /// </summary>
        public ConnectionResult Connect(string hostname,
                                        int controlPort = DEFAULT_CONTROL_PORT,
                                        int loggingPort = DEFAULT_LOGGING_PORT)
        {
            // Only SUCCESS, WRONG_PROTOCOL_VERSION and this default are ever returned, so failures
            // other than a version mismatch also report TIMEOUT.
            ConnectionResult result = ConnectionResult.TIMEOUT;

            mutex.WaitOne();
            try
            {
                // connect to the control server
                controlClient = new TcpClient();
                // Five-second timeouts make a silent server throw IOException from the blocking
                // reads instead of hanging the caller while it holds the mutex.
                controlClient.ReceiveTimeout = 5000;
                controlClient.SendTimeout = 5000;
                controlClient.Connect(hostname, controlPort);

                // check version to make sure we are pointed at the right port
                if (GetVersionInformation().ProtocolVersion != CLIENT_PROTOCOL_VERSION)
                {
                    controlClient.Close();
                    controlClient = null;
                    // Returning from inside try still runs the finally block, so the mutex is
                    // released on this path.
                    return ConnectionResult.WRONG_PROTOCOL_VERSION;
                }

                // fill in logCatalog
                logCatalog = GetLoggingCatalog();


                // if we want to connect to the logging server then do so
                // we sleep here to allow some time for the server to register the control connection being active
                // due to limitations of the simulator, the connection drops if the logging connection is made too soon
                if (loggingPort != -1)
                {
                    Thread.Sleep(100);

                    loggingClient = new TcpClient();
                    // This must be set before Connect so that it applies to the socket from the
                    // start.
                    loggingClient.ReceiveBufferSize = LOGGING_RECEIVE_BUFFER_SIZE;
                    loggingClient.ReceiveTimeout = 5000;
                    loggingClient.SendTimeout = 5000;
                    loggingClient.Connect(hostname, loggingPort);

                    // set up stream reader
                    loggingStreamReader = new BinaryReader(loggingClient.GetStream());

                    // start thread which receives logging data constantly
                    loggingReceiveThread = new Thread(receiveThreadRunner);
                    // The thread is a foreground thread by default, so it keeps the process alive
                    // until its loop ends through Disconnect or a dropped connection.
                    loggingReceiveThread.Start();
                }
            }
            catch (Exception e)
            {
                // Sockets are closed only if they report Connected, and both references are then
                // nulled, so IsConnected reads false after a failed Connect.
                if (controlClient != null && controlClient.Connected) controlClient.Close();
                controlClient = null;
                if (loggingClient != null && loggingClient.Connected) loggingClient.Close();
                loggingClient = null;

                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            // This check runs after the mutex is released and reads the fields as they stand; on
            // the exception path controlClient is null, so the result stays TIMEOUT.
            if (controlClient != null && controlClient.Connected &&
                (loggingPort == -1 || (loggingClient != null && loggingClient.Connected)))
                result = ConnectionResult.SUCCESS;

            return result;
        }

        /// <summary>
        /// True whenever a control client object exists; it does not probe the socket, so a peer
        /// that dropped the link still reads as connected until Disconnect runs.
        /// </summary>
        public bool IsConnected
        {
            get { return controlClient != null; }
        }

        /// <summary>
        /// Called both by users and by the logging thread on a bad header or a read failure. The
        /// fields are cleared in finally so that they end up null even if Close throws, and nulling
        /// loggingClient is what ends the receive loop.
        /// </summary>
        public void Disconnect()
        {
            mutex.WaitOne();
            try
            {
                if (controlClient != null)
                    controlClient.Close();
                if (loggingClient != null)
                    loggingClient.Close();
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                            e.StackTrace + "\n\n");
            }
            finally
            {
                controlClient = null;
                loggingClient = null;
                logCatalog = null;
                mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// This is null before Connect, after Disconnect, or if the catalog request failed.
        /// </summary>
        public Dictionary<uint, LogDataDescription> LogCatalog { get { return logCatalog; } }

        //define an event to run on receipt of logging packet
        public event EventHandler<LogDataReceivedEventArgs> LogDataReceived;

        /// <summary>
        /// A two-phase reader: it first waits for a full 16-byte header of magic, length and
        /// timestamp, then waits until the whole payload is buffered before parsing it. That way
        /// BinaryReader calls do not block while data is only partly there. isReceivingPacket,
        /// length and timestamp carry the parsed header from the first phase into the second.
        /// </summary>
        private void receiveThreadRunner()
        {
            int length = 0;
            ulong timestamp = 0;

            bool isReceivingPacket = false;

            // The null-conditional check ends the loop once Disconnect has nulled the client. The
            // loop polls Available without sleeping between checks.
            while (loggingClient?.Connected == true)
            {
                try
                {
                    // 4 + 4 + 8 = 16 bytes, the fixed header size.
                    if (!isReceivingPacket &&
                        loggingClient.Available >= 4 + 4 + 8) // header + length field + timestamp
                    {
                        // should start with this 32 bit pattern:
                        uint magic = loggingStreamReader.ReadUInt32();
                        if (magic != LOGGING_PACKET_HEADER)
                        {
                            // Disconnect is called but the header fields are still read from the
                            // stream; the loop condition only stops further packets once the
                            // client is null.
                            Disconnect();
                        }

                        // followed by 32 bits of length
                        length = loggingStreamReader.ReadInt32();

                        // followed by 64 bits of timestamp
                        timestamp = loggingStreamReader.ReadUInt64();

                        isReceivingPacket = true;
                    }

                    // Waiting for Available >= length means the item loop below can read the whole
                    // payload without blocking on the network.
                    if (isReceivingPacket &&
                        loggingClient.Available >= length) // payload
                    {
                        var data = new Dictionary<uint, byte[]>();

                        int receiveLength = 0;
                        // Each item costs 5 bytes of header (4-byte id plus 1-byte length) plus
                        // its data; for example, items with 2 and 8 data bytes add 7 + 13 = 20,
                        // which ends the loop when length is 20.
                        while (receiveLength < length)
                        {
                            // read id
                            uint id = loggingStreamReader.ReadUInt32();
                            // read length
                            byte len = loggingStreamReader.ReadByte();
                            // read data
                            byte[] itemData = loggingStreamReader.ReadBytes(len);

                            receiveLength += 5 + len;
                            // Dictionary.Add throws on a repeated id within one packet; that
                            // exception lands in the catch below, which disconnects.
                            data.Add(id, itemData);
                        }

                        // done receiving one packet
                        isReceivingPacket = false;

                        // fire event
                        if (LogDataReceived != null)
                            LogDataReceived(this, new LogDataReceivedEventArgs(timestamp, data));
                    }
                }
                catch (Exception)
                {
                    // A failed read, whether a timeout, a closed socket or malformed data, tears
                    // down both connections through Disconnect, which also ends this loop.
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Returns null on any failure. Connect relies on this call to reject a server whose
        /// protocol version differs from CLIENT_PROTOCOL_VERSION.
        /// </summary>
        public ServerVersionInfo GetVersionInformation()
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();
                writer.Write((uint)ControlCommand.VersionInformation);
                sendFilledStreamWriter(writer);


                BinaryReader reader = receivePacket();

                // Offset 12 skips the 4-byte length prefix and the first 8 payload bytes; the
                // reply body starts there.
                reader.BaseStream.Position = 12;

                // Three 16-bit fields fill the first three Version components in order, then a
                // fourth 16-bit field holds the protocol version.
                var serverBuild = new Version(
                        reader.ReadUInt16(),
                        reader.ReadUInt16(),
                        reader.ReadUInt16());
                int protocolVersion = reader.ReadUInt16();

                reader.Dispose();

                return new ServerVersionInfo(serverBuild, protocolVersion);
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Parses a fixed-layout reply: 20 bytes of platform fields from offset 12, then six drive
        /// records of 44 bytes each, so the drives start at offset 32 and end at offset 296.
        /// </summary>
        public PlatformStatusInformation GetState()
        {
            mutex.WaitOne();
            try
            {
                PlatformStatusInformation info = new PlatformStatusInformation();
                List<DriveStatusInformation> driveStatusLog = new List<DriveStatusInformation>();

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.State);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;

                // Only an exact 1 counts as true here and for the door lock, while Overweight
                // treats any nonzero value as true.
                info.HardwareConnected = (reader.ReadInt32() == 1) ? true : false;

                info.PlatformState = (PlatformState)reader.ReadInt32();

                info.PositionState = (PositionState)reader.ReadInt32();

                info.EnforcedStopReason = (EnforcedStopReason)reader.ReadUInt16();
                info.IsDoorLockOpen = (reader.ReadUInt16() == 1) ? true : false;
                info.Weight = reader.ReadUInt16();      // kg
                info.Overweight = (reader.ReadUInt16() != 0) ? true : false;

                // The layout always holds six drive records; each is 2+2+4+2+2+4+4+4+4+8+4+4 = 44
                // bytes, and the read order must match the server's field order exactly.
                for (int i = 0; i < 6; i++)
                {
                    DriveStatusInformation driveInfo = new DriveStatusInformation();
                    driveInfo.NodeID = reader.ReadInt16();
                    driveInfo.StateRaw = reader.ReadInt16();
                    driveInfo.State = (DriveState)reader.ReadInt32();
                    driveInfo.Temperature = reader.ReadInt16();
                    driveInfo.Torque = reader.ReadInt16();
                    driveInfo.CurrentPosition = reader.ReadInt32();
                    driveInfo.CurrentSpeed = reader.ReadInt32();
                    driveInfo.TargetPosition = reader.ReadInt32();
                    driveInfo.TargetSpeed = reader.ReadInt32();
                    driveInfo.TravelDist = reader.ReadDouble(); // m
                    driveInfo.MaxLatency = reader.ReadInt32();
                    driveInfo.MinLatency = reader.ReadInt32();

                    driveStatusLog.Add(driveInfo);
                }

                info.Drives = driveStatusLog.ToArray();

                reader.Dispose();

                return info;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Returns one entry per drive, six in all, each keeping only the reported number of error
        /// codes; null on any failure.
        /// </summary>
        public DriveErrorInformation[] GetErrors()
        {
            mutex.WaitOne();
            try
            {
                List<DriveErrorInformation> infoList = new List<DriveErrorInformation>();

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.Errors);
                sendFilledStreamWriter(writer);
                BinaryReader reader = receivePacket();

                // Unlike the other replies, this one is read from offset 8, and the 32-bit value
                // there is taken into a local before the drive records.
                reader.BaseStream.Position = 8;   // seek past the four-byte length field and the four-byte type field
                int protocolVersion = reader.ReadInt32();
                // Each drive record is 2 + 2 + 4 + 10 * 4 = 48 bytes: node id, a second 16-bit id
                // field, an error count and ten error-code slots.
                for (int driveIndex = 0; driveIndex < 6; driveIndex++)
                {
                    DriveErrorInformation driveInfo = new DriveErrorInformation();

                    driveInfo.nodeID = reader.ReadInt16();
                    reader.ReadInt16(); // dummyNodeID
                    int numErrors = reader.ReadInt32();

                    // The count is clamped to 0..10 so the array never exceeds the ten slots on
                    // the wire; for example, a count of 3 gives a 3-element array and a count of
                    // 15 gives 10.
                    if (numErrors < 0) numErrors = 0;
                    if (numErrors > 10) numErrors = 10;

                    driveInfo.Errors = new DriveError[numErrors];
                    // All ten slots are read whatever the count, so the reader stays aligned on
                    // the next drive record; slots at or beyond numErrors are read and dropped.
                    for (int i = 0; i < 10; ++i)
                    {
                        var driveError = new DriveError();
                        driveError.ErrorCode = reader.ReadUInt32();
                        driveError.ErrorString = getErrorString(driveError.ErrorCode);

                        if (i < numErrors)
                            driveInfo.Errors[i] = driveError;
                    }

                    infoList.Add(driveInfo);
                }

                reader.Dispose();

                return infoList.ToArray();
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Builds the id-to-description map that LogCatalog exposes and that logging packet ids
        /// refer to; returns null on any failure, including a repeated id, because Dictionary.Add
        /// throws.
        /// </summary>
        public Dictionary<uint, LogDataDescription> GetLoggingCatalog()
        {
            mutex.WaitOne();
            try
            {
                var result = new Dictionary<uint, LogDataDescription>();

                BinaryWriter writer = getPreppedRequestStreamWriter();
                writer.Write((uint)ControlCommand.LoggingCatalog);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();
                // The entry count sits at offset 8; each entry is a 32-bit id, type and scale
                // followed by a length-prefixed ASCII name.
                reader.BaseStream.Position = 8;

                int dataCount = reader.ReadInt32();
                for (int i = 0; i < dataCount; i++)
                {
                    uint id = reader.ReadUInt32();
                    uint type = reader.ReadUInt32();
                    uint scale = reader.ReadUInt32();
                    string name = readString(reader);

                    var data = new LogDataDescription(id, (LogDataType)type, scale, name);
                    result.Add(data.Id, data);
                }

                reader.Dispose();

                return result;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }


        /////////////////// Persistent Settings

        public PlatformConnectionSettings ReadPlatformConnectionSettings()
        {
            mutex.WaitOne();
            try
            {
                PlatformConnectionSettings settings = new PlatformConnectionSettings();

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ReadPersistentSettings);
                writer.Write((uint)PersistentSettingType.PlatformConnectionSettings);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;

                string ipAddress = readString(reader);
                // An empty or unparseable address string becomes IPAddress.None, so callers get a
                // non-null address in both cases.
                if (ipAddress.Length > 0)
                {
                    IPAddress ip;
                    if (IPAddress.TryParse(ipAddress, out ip))
                    {
                        settings.IPAddress = ip;
                    }
                    else
                    {
                        settings.IPAddress = IPAddress.None;
                    }
                }
                else
                {
                    settings.IPAddress = IPAddress.None;
                }

                settings.Port = reader.ReadUInt16();

                reader.Dispose();

                return settings;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Returns true as soon as any reply packet arrives; the reply's contents are not examined,
        /// so a rejection by the server still yields true.
        /// </summary>
        public bool WritePlatformConnectionSettings(PlatformConnectionSettings cfg)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.WritePersistentSettings);
                writer.Write((uint)PersistentSettingType.PlatformConnectionSettings);

                // The address is sent in its text form, matching the string that
                // ReadPlatformConnectionSettings parses back; a null IPAddress throws here and the
                // method returns false.
                writeString(writer, cfg.IPAddress.ToString());
                // The number of bytes sent depends on the declared type of Port, which must match
                // the 16-bit field that ReadPlatformConnectionSettings reads.
                writer.Write(cfg.Port);

                sendFilledStreamWriter(writer);
                BinaryReader reader = receivePacket();

                reader.Dispose();

                return true;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;

        }

        /// <summary>
        /// The reply body is two length-prefixed strings, local then remote address, followed by a
        /// 16-bit remote port; returns null on failure.
        /// </summary>
        public DisplaySettings ReadDisplayServerSettings()
        {
            mutex.WaitOne();
            try
            {
                DisplaySettings settings = new DisplaySettings();

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ReadPersistentSettings);
                writer.Write((uint)PersistentSettingType.DisplayServerSettings);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;

                settings.localAddress = readString(reader);
                settings.remoteAddress = readString(reader);
                settings.remotePort = reader.ReadUInt16();

                reader.Dispose();

                return settings;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Uses the same field order that ReadDisplayServerSettings reads; returns true for any
        /// reply without inspecting it, and false if a string is null or the exchange fails.
        /// </summary>
        public bool WriteDisplayServerSettings(DisplaySettings cfg)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.WritePersistentSettings);
                writer.Write((uint)PersistentSettingType.DisplayServerSettings);

                writeString(writer, cfg.localAddress);
                writeString(writer, cfg.remoteAddress);
                writer.Write(cfg.remotePort);

                sendFilledStreamWriter(writer);
                BinaryReader reader = receivePacket();

                reader.Dispose();

                return true;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;

        }

        /// <summary>
        /// The request is the SetDoorLock command followed by the open or close code; success is a
        /// single byte at offset 12 equal to the low byte of StatusSuccess.
        /// </summary>
        public bool ToggleDoorLock(bool open)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.SetDoorLock);    // send command to toggle

                if (open)
                    writer.Write((uint)ControlCommand.DoorLockOpen);
                else
                    writer.Write((uint)ControlCommand.DoorLockClose);

                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;

                bool result = reader.ReadByte() == (byte)ControlCommand.StatusSuccess;

                reader.Dispose();

                return result;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                            e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        /// <summary>
        /// Four flag bytes follow offset 12 in a fixed order; only a byte of exactly 1 becomes
        /// true, and any other value reads as false.
        /// </summary>
        public DataSettings ReadDataSettings()
        {
            mutex.WaitOne();
            try
            {
                var settings = new DataSettings();

                var writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ReadPersistentSettings);
                writer.Write((uint)PersistentSettingType.DataSettings);
                sendFilledStreamWriter(writer);

                var reader = receivePacket();

                reader.BaseStream.Position = 12;

                settings.IgnoreSequenceError = (reader.ReadByte() == 1) ? true : false;
                settings.AutoConfigureDisplayServer = (reader.ReadByte() == 1) ? true : false;
                settings.IgnoreDoorSensor = (reader.ReadByte() == 1) ? true : false;
                settings.IgnoreDoorLockSwitch = (reader.ReadByte() == 1) ? true : false;

                reader.Dispose();

                return settings;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Each flag is sent as one byte, 1 or 0, in the same order ReadDataSettings reads; returns
        /// true on any reply.
        /// </summary>
        public bool WriteDataSettings(DataSettings cfg)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.WritePersistentSettings);
                writer.Write((uint)PersistentSettingType.DataSettings);

                writer.Write((byte)((cfg.IgnoreSequenceError == true) ? 1 : 0));
                writer.Write((byte)((cfg.AutoConfigureDisplayServer == true) ? 1 : 0));
                writer.Write((byte)((cfg.IgnoreDoorSensor == true) ? 1 : 0));
                writer.Write((byte)((cfg.IgnoreDoorLockSwitch == true) ? 1 : 0));

                sendFilledStreamWriter(writer);
                BinaryReader reader = receivePacket();

                reader.Dispose();

                return true;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        /// <summary>
        /// Fetches a named profile; returns null when the server's first 16-bit status at offset 12
        /// is not success, and also on any read failure. The field order must mirror WriteProfile
        /// exactly, since the format has no field tags.
        /// </summary>
        public SimSettings ReadProfile(string profileName)
        {
            mutex.WaitOne();
            try
            {
                SimSettings cfg = new SimSettings();

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ProfileCommand);
                writer.Write((uint)ProfileCommands.GetProfileData);
                writeString(writer, profileName);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;
                ushort profileCmdResp = reader.ReadUInt16();
                // The second 16-bit status is read only to advance the reader past it.
                ushort cmdResp = reader.ReadUInt16();
                if (profileCmdResp != (uint)ProfileCommandResponse.ProfileCommandResponse_Success)
                    return null;

                cfg.XAxisDirection = (AxisPositiveDirection)reader.ReadInt32();
                cfg.YAxisDirection = (AxisPositiveDirection)reader.ReadInt32();
                cfg.ZAxisDirection = (AxisPositiveDirection)reader.ReadInt32();
                cfg.XAxisRotationVelocity = (AxisPositiveRotation)reader.ReadInt32();
                cfg.YAxisRotationVelocity = (AxisPositiveRotation)reader.ReadInt32();
                cfg.ZAxisRotationVelocity = (AxisPositiveRotation)reader.ReadInt32();
                cfg.XAxisRotation = (AxisPositiveRotation)reader.ReadInt32();
                cfg.YAxisRotation = (AxisPositiveRotation)reader.ReadInt32();
                cfg.AccelerationContainsGravity = reader.ReadInt32() != 0;
                cfg.TranslationUnit = (TranslationUnit)reader.ReadInt32();
                cfg.RotationUnit = (RotationUnit)reader.ReadInt32();
                // The filter id is read in its wire slot here but applied only at the end, after
                // checking that it names a defined SelectedFilter.
                int activeFilter = reader.ReadInt32();
                cfg.FScaleMax.X = reader.ReadDouble();
                cfg.FScaleMax.Y = reader.ReadDouble();
                cfg.FScaleMax.Z = reader.ReadDouble();
                cfg.FScaleK.X = reader.ReadDouble();
                cfg.FScaleK.Y = reader.ReadDouble();
                cfg.FScaleK.Z = reader.ReadDouble();
                cfg.OmegaScaleMax.X = reader.ReadDouble();
                cfg.OmegaScaleMax.Y = reader.ReadDouble();
                cfg.OmegaScaleMax.Z = reader.ReadDouble();
                cfg.OmegaScaleK.X = reader.ReadDouble();
                cfg.OmegaScaleK.Y = reader.ReadDouble();
                cfg.OmegaScaleK.Z = reader.ReadDouble();
                cfg.XThetaR2RGain = reader.ReadDouble();
                cfg.XThetaT2RGain = reader.ReadDouble();
                cfg.XThetaR2TGain = reader.ReadDouble();
                cfg.XThetaT2TGain = reader.ReadDouble();
                cfg.YPhiR2RGain = reader.ReadDouble();
                cfg.YPhiT2RGain = reader.ReadDouble();
                cfg.YPhiR2TGain = reader.ReadDouble();
                cfg.YPhiT2TGain = reader.ReadDouble();
                cfg.PsiGain = reader.ReadDouble();
                cfg.ZGain = reader.ReadDouble();
                // Each coefficient list is a 32-bit count followed by that many doubles, so the
                // position of every later field depends on the counts sent before it.
                cfg.CoefficientsClassicHPWashoutX = readList(reader);
                cfg.CoefficientsClassicHPWashoutY = readList(reader);
                cfg.CoefficientsClassicHPWashoutZ = readList(reader);
                cfg.CoefficientsClassicHPFilterX = readList(reader);
                cfg.CoefficientsClassicHPFilterY = readList(reader);
                cfg.CoefficientsClassicHPFilterZ = readList(reader);
                cfg.CoefficientsClassicLPFilterX = readList(reader);
                cfg.CoefficientsClassicLPFilterY = readList(reader);
                cfg.CoefficientsClassicLPFilterZ = readList(reader);
                cfg.CoefficientsClassicBandpassFilterX = readList(reader);
                cfg.CoefficientsClassicBandpassFilterY = readList(reader);
                cfg.CoefficientsClassicBandpassFilterZ = readList(reader);
                cfg.ClassicRateLimit.X = reader.ReadDouble();
                cfg.ClassicRateLimit.Y = reader.ReadDouble();
                cfg.ClassicRateLimit.Z = reader.ReadDouble();
                cfg.ClassicRateLimitLPFilterX = reader.ReadInt32();
                cfg.ClassicRateLimitLPFilterY = reader.ReadInt32();
                cfg.ClassicRateLimitLPFilterZ = reader.ReadInt32();
                cfg.CoefficientsOptimalPsi = readList(reader);
                cfg.CoefficientsOptimalZ = readList(reader);
                cfg.CoefficientsOptimalW11xTheta = readList(reader);
                cfg.CoefficientsOptimalW12xTheta = readList(reader);
                cfg.CoefficientsOptimalW21xTheta = readList(reader);
                cfg.CoefficientsOptimalW22xTheta = readList(reader);
                cfg.CoefficientsOptimalW11yPhi = readList(reader);
                cfg.CoefficientsOptimalW12yPhi = readList(reader);
                cfg.CoefficientsOptimalW21yPhi = readList(reader);
                cfg.CoefficientsOptimalW22yPhi = readList(reader);
                cfg.CoefficientsOptimalVibrations = readList(reader);
                cfg.VibrationFactor = reader.ReadDouble();

                cfg.StaticAttitudeMinInfluence = reader.ReadDouble();
                cfg.StaticAttitudeMaxInfluence = reader.ReadDouble();
                cfg.StaticAttitudeK = reader.ReadDouble();
                cfg.StaticAttitudeInfluenceAccelerationThreshold = reader.ReadDouble();
                cfg.GravityFactor = reader.ReadDouble();

                // An undefined filter id leaves cfg.selectedFilter at whatever value SimSettings
                // starts with, instead of storing an out-of-range enum.
                if (Enum.IsDefined(typeof(SelectedFilter), activeFilter))
                    cfg.selectedFilter = (SelectedFilter)activeFilter;

                return cfg;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Sends every profile field in the order ReadProfile parses them; success needs the 32-bit
        /// status at offset 12 of the reply to equal ProfileCommandResponse_Success.
        /// </summary>
        public bool WriteProfile(string profileName, SimSettings cfg)
        {
            mutex.WaitOne();
            try
            {
                ProfileCommandResponse profileCmdResp = ProfileCommandResponse.ProfileCommandResponse_GeneralError;

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ProfileCommand);
                writer.Write((uint)ProfileCommands.SetProfileData);
                writeString(writer, profileName);

                writer.Write((int)cfg.XAxisDirection);
                writer.Write((int)cfg.YAxisDirection);
                writer.Write((int)cfg.ZAxisDirection);
                writer.Write((int)cfg.XAxisRotationVelocity);
                writer.Write((int)cfg.YAxisRotationVelocity);
                writer.Write((int)cfg.ZAxisRotationVelocity);
                writer.Write((int)cfg.XAxisRotation);
                writer.Write((int)cfg.YAxisRotation);
                // The gravity flag goes out as a 32-bit 1 or 0, matching ReadProfile's nonzero
                // test.
                writer.Write(cfg.AccelerationContainsGravity == true ? 1 : 0);
                writer.Write((int)cfg.TranslationUnit);
                writer.Write((int)cfg.RotationUnit);
                // The selected filter is written in the same slot ReadProfile reads into
                // activeFilter, between the rotation unit and the scale values.
                writer.Write((int)cfg.selectedFilter);
                writer.Write(cfg.FScaleMax.X);
                writer.Write(cfg.FScaleMax.Y);
                writer.Write(cfg.FScaleMax.Z);
                writer.Write(cfg.FScaleK.X);
                writer.Write(cfg.FScaleK.Y);
                writer.Write(cfg.FScaleK.Z);
                writer.Write(cfg.OmegaScaleMax.X);
                writer.Write(cfg.OmegaScaleMax.Y);
                writer.Write(cfg.OmegaScaleMax.Z);
                writer.Write(cfg.OmegaScaleK.X);
                writer.Write(cfg.OmegaScaleK.Y);
                writer.Write(cfg.OmegaScaleK.Z);
                writer.Write(cfg.XThetaR2RGain);
                writer.Write(cfg.XThetaT2RGain);
                writer.Write(cfg.XThetaR2TGain);
                writer.Write(cfg.XThetaT2TGain);
                writer.Write(cfg.YPhiR2RGain);
                writer.Write(cfg.YPhiT2RGain);
                writer.Write(cfg.YPhiR2TGain);
                writer.Write(cfg.YPhiT2TGain);
                writer.Write(cfg.PsiGain);
                writer.Write(cfg.ZGain);
                // A null coefficient list throws inside writeList, so the request is never sent
                // and the method returns false.
                writeList(writer, cfg.CoefficientsClassicHPWashoutX);
                writeList(writer, cfg.CoefficientsClassicHPWashoutY);
                writeList(writer, cfg.CoefficientsClassicHPWashoutZ);
                writeList(writer, cfg.CoefficientsClassicHPFilterX);
                writeList(writer, cfg.CoefficientsClassicHPFilterY);
                writeList(writer, cfg.CoefficientsClassicHPFilterZ);
                writeList(writer, cfg.CoefficientsClassicLPFilterX);
                writeList(writer, cfg.CoefficientsClassicLPFilterY);
                writeList(writer, cfg.CoefficientsClassicLPFilterZ);
                writeList(writer, cfg.CoefficientsClassicBandpassFilterX);
                writeList(writer, cfg.CoefficientsClassicBandpassFilterY);
                writeList(writer, cfg.CoefficientsClassicBandpassFilterZ);
                writer.Write(cfg.ClassicRateLimit.X);
                writer.Write(cfg.ClassicRateLimit.Y);
                writer.Write(cfg.ClassicRateLimit.Z);
                writer.Write(cfg.ClassicRateLimitLPFilterX);
                writer.Write(cfg.ClassicRateLimitLPFilterY);
                writer.Write(cfg.ClassicRateLimitLPFilterZ);
                writeList(writer, cfg.CoefficientsOptimalPsi);
                writeList(writer, cfg.CoefficientsOptimalZ);
                writeList(writer, cfg.CoefficientsOptimalW11xTheta);
                writeList(writer, cfg.CoefficientsOptimalW12xTheta);
                writeList(writer, cfg.CoefficientsOptimalW21xTheta);
                writeList(writer, cfg.CoefficientsOptimalW22xTheta);
                writeList(writer, cfg.CoefficientsOptimalW11yPhi);
                writeList(writer, cfg.CoefficientsOptimalW12yPhi);
                writeList(writer, cfg.CoefficientsOptimalW21yPhi);
                writeList(writer, cfg.CoefficientsOptimalW22yPhi);
                writeList(writer, cfg.CoefficientsOptimalVibrations);
                writer.Write(cfg.VibrationFactor);
                writer.Write(cfg.StaticAttitudeMinInfluence);
                writer.Write(cfg.StaticAttitudeMaxInfluence);
                writer.Write(cfg.StaticAttitudeK);
                writer.Write(cfg.StaticAttitudeInfluenceAccelerationThreshold);
                writer.Write(cfg.GravityFactor);

                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;
                profileCmdResp = (ProfileCommandResponse)reader.ReadInt32();
                reader.Dispose();

                return profileCmdResp == ProfileCommandResponse.ProfileCommandResponse_Success;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        /// <summary>
        /// Sends only the given settings: a 32-bit count, then for each entry a 16-bit key, 16 bits
        /// of padding and a value whose encoding depends on the key. Entries go out in the
        /// dictionary's enumeration order.
        /// </summary>
        public bool WriteGenericProfileData(string profileName, Dictionary<ProfileSettingType, object> profileData)
        {
            mutex.WaitOne();
            try
            {
                ProfileCommandResponse profileCmdResp = ProfileCommandResponse.ProfileCommandResponse_GeneralError;

                var writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ProfileCommand);
                writer.Write((uint)ProfileCommands.SetGenericProfileData);
                writeString(writer, profileName);

                writer.Write(profileData.Count);
                // A key outside the switch below is still counted and sends its 4-byte key header,
                // but no value follows it.
                foreach (ProfileSettingType key in profileData.Keys)
                {
                    writer.Write((ushort)key);
                    writer.Write((ushort)0);    // alignment

                    switch (key)
                    {
                        case ProfileSettingType.SelectedFilter:
                            // Unboxing needs the exact stored type, so an entry holding, say, a
                            // long instead of an int throws InvalidCastException, and the method
                            // returns false before anything is sent.
                            writer.Write((int)profileData[key]);
                            break;

                        case ProfileSettingType.FScaleMaxX:
                        case ProfileSettingType.FScaleMaxY:
                        case ProfileSettingType.FScaleMaxZ:
                        case ProfileSettingType.FScaleKX:
                        case ProfileSettingType.FScaleKY:
                        case ProfileSettingType.FScaleKZ:

                        case ProfileSettingType.OmegaScaleMaxX:
                        case ProfileSettingType.OmegaScaleMaxY:
                        case ProfileSettingType.OmegaScaleMaxZ:
                        case ProfileSettingType.OmegaScaleKX:
                        case ProfileSettingType.OmegaScaleKY:
                        case ProfileSettingType.OmegaScaleKZ:

                        case ProfileSettingType.XThetaR2RGain:
                        case ProfileSettingType.XThetaT2RGain:
                        case ProfileSettingType.XThetaR2TGain:
                        case ProfileSettingType.XThetaT2TGain:
                        case ProfileSettingType.YPhiR2RGain:
                        case ProfileSettingType.YPhiT2RGain:
                        case ProfileSettingType.YPhiR2TGain:
                        case ProfileSettingType.YPhiT2TGain:
                        case ProfileSettingType.PsiGain:
                        case ProfileSettingType.ZGain:
                            // These keys must hold boxed doubles; an int value such as 5 instead
                            // of 5.0 fails the unboxing and aborts the request.
                            writer.Write((double)profileData[key]);
                            break;

                        case ProfileSettingType.CoefficientsClassicHPWashoutX:
                        case ProfileSettingType.CoefficientsClassicHPWashoutY:
                        case ProfileSettingType.CoefficientsClassicHPWashoutZ:
                        case ProfileSettingType.CoefficientsClassicHPFilterX:
                        case ProfileSettingType.CoefficientsClassicHPFilterY:
                        case ProfileSettingType.CoefficientsClassicHPFilterZ:
                        case ProfileSettingType.CoefficientsClassicLPFilterX:
                        case ProfileSettingType.CoefficientsClassicLPFilterY:
                        case ProfileSettingType.CoefficientsClassicLPFilterZ:
                        case ProfileSettingType.CoefficientsClassicBandpassFilterX:
                        case ProfileSettingType.CoefficientsClassicBandpassFilterY:
                        case ProfileSettingType.CoefficientsClassicBandpassFilterZ:
                            // List entries are encoded like writeList elsewhere, a count followed
                            // by doubles; a null entry throws and aborts the request.
                            writeList(writer, (List<double>)profileData[key]);
                            break;

                        case ProfileSettingType.ClassicRateLimitX:
                        case ProfileSettingType.ClassicRateLimitY:
                        case ProfileSettingType.ClassicRateLimitZ:
                            writer.Write((double)profileData[key]);
                            break;

                        case ProfileSettingType.ClassicRateLimitLPFilterX:
                        case ProfileSettingType.ClassicRateLimitLPFilterY:
                        case ProfileSettingType.ClassicRateLimitLPFilterZ:
                            // The rate-limit filter settings go out as 32-bit integers, matching
                            // the int fields that ReadProfile reads for them.
                            writer.Write((int)profileData[key]);
                            break;

                        case ProfileSettingType.CoefficientsOptimalPsi:
                        case ProfileSettingType.CoefficientsOptimalZ:
                        case ProfileSettingType.CoefficientsOptimalW11xTheta:
                        case ProfileSettingType.CoefficientsOptimalW12xTheta:
                        case ProfileSettingType.CoefficientsOptimalW21xTheta:
                        case ProfileSettingType.CoefficientsOptimalW22xTheta:
                        case ProfileSettingType.CoefficientsOptimalW11yPhi:
                        case ProfileSettingType.CoefficientsOptimalW12yPhi:
                        case ProfileSettingType.CoefficientsOptimalW21yPhi:
                        case ProfileSettingType.CoefficientsOptimalW22yPhi:
                        case ProfileSettingType.CoefficientsOptimalVibrations:
                            writeList(writer, (List<double>)profileData[key]);
                            break;
                    }
                }
                sendFilledStreamWriter(writer);

                var reader = receivePacket();

                reader.BaseStream.Position = 12;
                // The 32-bit status is read unsigned and converted to int before the enum cast; a
                // success code therefore compares equal however it is read.
                profileCmdResp = (ProfileCommandResponse)(int)reader.ReadUInt32();
                reader.Dispose();

                return profileCmdResp == ProfileCommandResponse.ProfileCommandResponse_Success;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }


        /// <summary>
        /// Returns the profile names and the active profile's name, or null on failure; the reply
        /// body is a 32-bit field that is skipped, a count, the active name and then that many
        /// names.
        /// </summary>
        public ProfileList GetProfileList()
        {
            mutex.WaitOne();
            try
            {
                ProfileList profileList = new ProfileList();
                List<string> lst = new List<string>();

                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ProfileCommand);
                writer.Write((uint)ProfileCommands.GetProfileList);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;
                reader.ReadInt32();
                int numProfiles = reader.ReadInt32();
                string activeProfile = readString(reader);
                // A zero or negative count yields an empty Profiles array.
                for (int i = 0; i < numProfiles; i++)
                {
                    string profileName = readString(reader);

                    lst.Add(profileName);
                }

                profileList.Profiles = lst.ToArray();
                profileList.ActiveProfile = activeProfile;

                reader.Dispose();

                return profileList;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return null;
        }

        /// <summary>
        /// Success means the 16-bit status at offset 12 equals StatusSuccess; any other value, or
        /// any exception, gives false.
        /// </summary>
        public bool DeleteProfile(string profileName)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)(ControlCommand.ProfileCommand));
                writer.Write((uint)ProfileCommands.DeleteProfile);
                writeString(writer, profileName);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;
                ControlCommand cmdResp = (ControlCommand)reader.ReadUInt16();

                reader.Dispose();

                return cmdResp == ControlCommand.StatusSuccess;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        /// <summary>
        /// The old name is sent before the new one, each length-prefixed, and success is judged the
        /// same way as DeleteProfile.
        /// </summary>
        public bool RenameProfile(string oldProfileName, string newProfileName)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ProfileCommand);
                writer.Write((uint)ProfileCommands.RenameProfile);
                writeString(writer, oldProfileName);
                writeString(writer, newProfileName);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;
                ControlCommand cmdResp = (ControlCommand)reader.ReadUInt16();

                reader.Dispose();

                return cmdResp == ControlCommand.StatusSuccess;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        /// <summary>
        /// The request carries the name as a length-prefixed ASCII string; the reply's 16-bit
        /// status at offset 12 decides the result.
        /// </summary>
        public bool SetActiveProfile(string profileName)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ProfileCommand);
                writer.Write((uint)ProfileCommands.SetActiveProfile);
                writeString(writer, profileName);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.BaseStream.Position = 12;
                ControlCommand cmdResp = (ControlCommand)reader.ReadUInt16();

                reader.Dispose();

                return cmdResp == ControlCommand.StatusSuccess;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }


        //// state commands
        public bool TransitionToState(StateCommand cmd)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.StateCommand);
                writer.Write((uint)cmd);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();

                reader.Dispose();

                return true;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        /// <summary>
        /// Sends rotation components, then translation components, then the speed, and returns true
        /// on any reply without reading its contents.
        /// </summary>
        public bool ManualMotion(Vector3 rotation, Vector3 translation, int speed)
        {
            mutex.WaitOne();
            try
            {
                BinaryWriter writer = getPreppedRequestStreamWriter();

                writer.Write((uint)ControlCommand.ManualMotionCommandBurst);
                writer.Write(rotation.X);
                writer.Write(rotation.Y);
                writer.Write(rotation.Z);
                writer.Write(translation.X);
                writer.Write(translation.Y);
                writer.Write(translation.Z);
                // The int is reinterpreted as unsigned, so a negative speed such as -1 goes out as
                // 4294967295.
                writer.Write((uint)speed);
                sendFilledStreamWriter(writer);

                BinaryReader reader = receivePacket();
                reader.Dispose();

                return true;
            }
            catch (Exception e)
            {
                errorLog.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ": " + e.Message + "\n" +
                             e.StackTrace + "\n\n");
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return false;
        }

        ////////// private methods

        private string getErrorString(uint errorcode)
        {
            switch (errorcode)
            {
                case 0x0000:
                    {
                        return "No Error";
                    }

                case 0x0001:
                    {
                        return "Homing Error Current Limit1";
                    }

                case 0x0002:
                    {
                        return "Homing Error Positive Limit";
                    }

                case 0x0003:
                    {
                        return "Homing Error Negative Limit";
                    }

                case 0x0004:
                    {
                        return "Homing Error Current Limit2";
                    }

                case 0x000A:
                    {
                        return "Homing Error Time Out";
                    }

                case 0x1000:
                    {
                        return "General Error";
                    }

                case 0x1001:
                    {
                        return "Emergency Stop";
                    }

                case 0x2311:
                    {
                        return "Error Continuous Over Current";
                    }

                case 0x2320:
                    {
                        return "Error Over Current";
                    }

                case 0x3210:
                    {
                        return "Error Overvoltage DC Link";
                    }

                case 0x3220:
                    {
                        return "Error Undervoltage DC Link";
                    }

                case 0x4210:
                    {
                        return "Error Overtemperature Motor";
                    }

                case 0x4310:
                    {
                        return "Error Overtemperature Drive";
                    }

                case 0x5113:
                    {
                        return "Error Undervoltage internal 5V Supply";
                    }

                case 0x5114:
                    {
                        return "Error Feedback";
                    }

                case 0x5115:
                    {
                        return "Error Overspeed";
                    }

                case 0x8611:
                    {
                        return "Error Following Window";
                    }

                case 0x8620:
                    {
                        return "Error Negative Limit Switch";
                    }

                case 0x8621:
                    {
                        return "Error Positive Limit Switch";
                    }

                case 0x8622:
                    {
                        return "Error Soft Limit Switch";
                    }

                case 0xFF01:
                    {
                        return "Error Force Sensor";
                    }

                case 0xFF02:
                    {
                        return "Error Sync IP Mode";
                    }

                case 0xFF03:
                    {
                        return "Error Safety IN1";
                    }

                default:
                    {
                        // The code is printed in decimal, so an unknown code 0x1234 appears as
                        // "Unknown Error(4660)".
                        return "Unknown Error(" + errorcode.ToString() + ")";
                    }
            }
        }
    }
}
