// Stands in for one client connection of the flight simulator's SimConnect server: reads the
// library's framed calls and answers them from the server's state.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SimulatorStandIn
{
    internal class SimulatorSession
    {
        // Receive ids and exception codes of the protocol.
        private const uint RecvException = 1, RecvOpen = 2, RecvEvent = 4, RecvEventFrame = 7, RecvSimobjectData = 8, RecvSimobjectDataBytype = 9, RecvClientData = 16;
        private const uint QueryPerformanceCounter = 0xF0000002;
        private const uint ExceptionError = 1, ExceptionUnrecognizedId = 3;
        private const uint UserObjectId = 1, UnknownGroup = 0xFFFFFFFF, AutoOffset = 0xFFFFFFFF;
        private const int MaxAreaSize = 8192;

        private readonly SimulatorServer server;
        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly Dictionary<uint, List<Datum>> definitions = new Dictionary<uint, List<Datum>>();
        private readonly Dictionary<uint, List<Datum>> clientDefinitions = new Dictionary<uint, List<Datum>>();
        private readonly Dictionary<uint, string> areaNames = new Dictionary<uint, string>();
        private readonly List<uint[]> areaRequests = new List<uint[]>();
        private readonly Dictionary<uint, uint> eventGroups = new Dictionary<uint, uint>();
        private readonly Dictionary<uint, Timer> systemEvents = new Dictionary<uint, Timer>();
        private uint version;

        public SimulatorSession(SimulatorServer server, TcpClient client)
        {
            this.server = server;
            this.client = client;
            stream = client.GetStream();
            new Thread(ReadLoop) { IsBackground = true, Name = "SimulatorSession" }.Start();
        }

        private class Datum
        {
            public string Name;
            public uint Type;
            public uint Offset;
            public int Size;
            public uint Id;
        }

        private void ReadLoop()
        {
            try
            {
                BinaryReader reader = new BinaryReader(stream);
                while (true)
                {
                    int size = reader.ReadInt32();
                    byte[] rest = reader.ReadBytes(size - 4);
                    if (rest.Length < size - 4)
                    {
                        break;
                    }
                    BinaryReader body = new BinaryReader(new MemoryStream(rest));
                    version = body.ReadUInt32();
                    uint command = body.ReadUInt32();
                    uint packetId = body.ReadUInt32();
                    lock (server.Sync)
                    {
                        Handle(command & 0xFF, packetId, body);
                    }
                }
            }
            catch (Exception)
            {
            }
            Close();
        }

        private void Handle(uint function, uint packetId, BinaryReader body)
        {
            long received = Stopwatch.GetTimestamp();
            switch (function)
            {
                case 0x01:
                    Send(RecvOpen, w => { w.Write(Text("SimulatorServer", 256)); foreach (uint n in new uint[] { 10, 0, 61472, 0, 10, 0, 61259, 0, 0, 0 }) w.Write(n); });
                    break;
                case 0x02:
                    Send(QueryPerformanceCounter, w => { w.Write(new byte[16]); w.Write(received); w.Write(Stopwatch.GetTimestamp()); });
                    break;
                case 0x04: // MapClientEventToSimEvent: only the id is kept, the name picks nothing here
                    break;
                case 0x05: // TransmitClientEvent
                    body.ReadUInt32();
                    uint eventId = body.ReadUInt32(), data = body.ReadUInt32();
                    uint group;
                    if (eventGroups.TryGetValue(eventId, out group))
                    {
                        Send(RecvEvent, w => { w.Write(group); w.Write(eventId); w.Write(data); });
                    }
                    break;
                case 0x07: // AddClientEventToNotificationGroup
                    uint groupId = body.ReadUInt32();
                    eventGroups[body.ReadUInt32()] = groupId;
                    break;
                case 0x08: // RemoveClientEvent
                    body.ReadUInt32();
                    eventGroups.Remove(body.ReadUInt32());
                    break;
                case 0x0A: // ClearNotificationGroup
                    uint cleared = body.ReadUInt32();
                    foreach (uint key in eventGroups.Where(p => p.Value == cleared).Select(p => p.Key).ToList())
                    {
                        eventGroups.Remove(key);
                    }
                    break;
                case 0x0C: // AddToDataDefinition
                    uint defineId = body.ReadUInt32();
                    Datum datum = new Datum { Name = ReadText(body, 256) };
                    ReadText(body, 256);
                    datum.Type = body.ReadUInt32();
                    body.ReadSingle();
                    datum.Id = body.ReadUInt32();
                    datum.Size = SimSize(datum.Type);
                    if (datum.Size == 0)
                    {
                        SendException(ExceptionUnrecognizedId, packetId, 4);
                        break;
                    }
                    List(definitions, defineId).Add(datum);
                    break;
                case 0x0D: // ClearDataDefinition
                    definitions.Remove(body.ReadUInt32());
                    break;
                case 0x0E: // RequestDataOnSimObject
                case 0x0F: // RequestDataOnSimObjectType
                    SendSimData(function == 0x0E, packetId, body);
                    break;
                case 0x10: // SetDataOnSimObject
                    SetSimData(packetId, body);
                    break;
                case 0x17: // SubscribeToSystemEvent
                    uint systemEventId = body.ReadUInt32();
                    Subscribe(systemEventId, ReadText(body, 256), packetId);
                    break;
                case 0x18: // UnsubscribeFromSystemEvent
                    Unsubscribe(body.ReadUInt32());
                    break;
                case 0x37: // MapClientDataNameToID
                    string name = ReadText(body, 256);
                    areaNames[body.ReadUInt32()] = name;
                    break;
                case 0x38: // CreateClientData
                    uint areaId = body.ReadUInt32();
                    int areaSize = (int)body.ReadUInt32();
                    if (!areaNames.ContainsKey(areaId))
                    {
                        SendException(ExceptionUnrecognizedId, packetId, 1);
                    }
                    else if (!server.Areas.ContainsKey(areaNames[areaId]))
                    {
                        server.Areas[areaNames[areaId]] = new byte[Math.Min(areaSize, MaxAreaSize)];
                    }
                    break;
                case 0x39: // AddToClientDataDefinition
                    uint clientDefineId = body.ReadUInt32();
                    uint offset = body.ReadUInt32();
                    int sizeOrType = body.ReadInt32();
                    body.ReadSingle();
                    List<Datum> entries = List(clientDefinitions, clientDefineId);
                    Datum last = entries.LastOrDefault();
                    int entrySize = sizeOrType >= 0 ? sizeOrType : ClientSize(sizeOrType);
                    entries.Add(new Datum { Offset = offset != AutoOffset ? offset : last == null ? 0 : last.Offset + (uint)last.Size, Size = entrySize, Id = body.ReadUInt32() });
                    break;
                case 0x3A: // ClearClientDataDefinition
                    clientDefinitions.Remove(body.ReadUInt32());
                    break;
                case 0x3B: // RequestClientData
                    RequestArea(packetId, body);
                    break;
                case 0x3C: // SetClientData
                    SetArea(packetId, body);
                    break;
                default:
                    SendException(ExceptionError, packetId, 0);
                    break;
            }
        }

        private static List<Datum> List(Dictionary<uint, List<Datum>> table, uint id)
        {
            List<Datum> list;
            if (!table.TryGetValue(id, out list))
            {
                table[id] = list = new List<Datum>();
            }
            return list;
        }

        /// <summary>
        /// Bytes of a sim variable type on the wire: numbers, fixed strings; 0 for types not served.
        /// </summary>
        private static int SimSize(uint type)
        {
            int[] sizes = { 0, 4, 8, 4, 8, 8, 32, 64, 128, 256, 260 };
            return type < sizes.Length ? sizes[type] : 0;
        }

        private static int ClientSize(int type)
        {
            int[] sizes = { 0, 1, 2, 4, 8, 4, 8 };
            return -type < sizes.Length ? sizes[-type] : 0;
        }

        /// <summary>
        /// The user aircraft's values for a definition, untagged in order or tagged with their ids.
        /// </summary>
        private void SendSimData(bool single, uint packetId, BinaryReader body)
        {
            uint requestId = body.ReadUInt32(), defineId = body.ReadUInt32();
            uint objectId = body.ReadUInt32();
            uint period = single ? body.ReadUInt32() : 1, flags = single ? body.ReadUInt32() : 0;
            List<Datum> definition;
            if (!definitions.TryGetValue(defineId, out definition))
            {
                SendException(ExceptionUnrecognizedId, packetId, 2);
                return;
            }
            if (period == 0)
            {
                return;
            }
            bool tagged = (flags & 2) != 0;
            Send(single ? RecvSimobjectData : RecvSimobjectDataBytype, w =>
            {
                w.Write(requestId); w.Write(single && objectId != 0 ? objectId : UserObjectId); w.Write(defineId); w.Write(flags);
                w.Write(1u); w.Write(1u); w.Write((uint)definition.Count);
                foreach (Datum datum in definition)
                {
                    if (tagged)
                    {
                        w.Write(datum.Id);
                    }
                    object value;
                    server.Variables.TryGetValue(datum.Name, out value);
                    WriteValue(w, datum, value);
                }
            });
        }

        private void SetSimData(uint packetId, BinaryReader body)
        {
            uint defineId = body.ReadUInt32();
            body.ReadUInt32();
            uint flags = body.ReadUInt32(), count = body.ReadUInt32();
            body.ReadUInt32();
            List<Datum> definition;
            if (!definitions.TryGetValue(defineId, out definition))
            {
                SendException(ExceptionUnrecognizedId, packetId, 1);
                return;
            }
            for (uint record = 0; record < count; record++)
            {
                foreach (Datum field in definition)
                {
                    Datum datum = (flags & 1) != 0 ? definition.First(d => d.Id == body.ReadUInt32()) : field;
                    server.Variables[datum.Name] = ReadValue(body, datum);
                }
            }
        }

        private static void WriteValue(BinaryWriter w, Datum datum, object value)
        {
            double number = value is string || value == null ? 0 : Convert.ToDouble(value);
            switch (datum.Type)
            {
                case 1: w.Write((int)number); break;
                case 2: w.Write((long)number); break;
                case 3: w.Write((float)number); break;
                case 4: w.Write(number); break;
                default: w.Write(Text(value as string ?? string.Empty, datum.Size)); break;
            }
        }

        private static object ReadValue(BinaryReader r, Datum datum)
        {
            switch (datum.Type)
            {
                case 1: return (double)r.ReadInt32();
                case 2: return (double)r.ReadInt64();
                case 3: return (double)r.ReadSingle();
                case 4: return r.ReadDouble();
                default: return ReadText(r, datum.Size);
            }
        }

        private void RequestArea(uint packetId, BinaryReader body)
        {
            uint areaId = body.ReadUInt32(), requestId = body.ReadUInt32(), defineId = body.ReadUInt32(), period = body.ReadUInt32();
            if (!areaNames.ContainsKey(areaId) || !clientDefinitions.ContainsKey(defineId))
            {
                SendException(ExceptionUnrecognizedId, packetId, 1);
                return;
            }
            areaRequests.RemoveAll(r => r[1] == requestId);
            if (period == 0)
            {
                return;
            }
            uint[] request = { areaId, requestId, defineId, period };
            if (period != 1)
            {
                areaRequests.Add(request);
            }
            SendArea(request);
        }

        private void SetArea(uint packetId, BinaryReader body)
        {
            uint areaId = body.ReadUInt32(), defineId = body.ReadUInt32();
            body.ReadUInt32();
            body.ReadUInt32();
            int size = (int)body.ReadUInt32();
            List<Datum> definition;
            if (!areaNames.ContainsKey(areaId) || !clientDefinitions.TryGetValue(defineId, out definition))
            {
                SendException(ExceptionUnrecognizedId, packetId, 1);
                return;
            }
            byte[] area = Area(areaNames[areaId]);
            foreach (Datum entry in definition)
            {
                byte[] bytes = body.ReadBytes(entry.Size);
                if (entry.Offset + bytes.Length > area.Length)
                {
                    SendException(ExceptionError, packetId, 5);
                    return;
                }
                Buffer.BlockCopy(bytes, 0, area, (int)entry.Offset, bytes.Length);
            }
            server.AreaChanged(areaNames[areaId]);
        }

        /// <summary>
        /// An area nobody created yet is created at the largest size when first used.
        /// </summary>
        private byte[] Area(string name)
        {
            byte[] area;
            if (!server.Areas.TryGetValue(name, out area))
            {
                server.Areas[name] = area = new byte[MaxAreaSize];
            }
            return area;
        }

        internal void SendAreaUpdates(string name)
        {
            foreach (uint[] request in areaRequests.ToList())
            {
                if (areaNames[request[0]] == name)
                {
                    SendArea(request);
                }
            }
        }

        private void SendArea(uint[] request)
        {
            byte[] area = Area(areaNames[request[0]]);
            List<Datum> definition = clientDefinitions[request[2]];
            Send(RecvClientData, w =>
            {
                w.Write(request[1]); w.Write(UserObjectId); w.Write(request[2]); w.Write(0u);
                w.Write(1u); w.Write(1u); w.Write((uint)definition.Count);
                foreach (Datum entry in definition)
                {
                    w.Write(area, (int)entry.Offset, Math.Min(entry.Size, area.Length - (int)entry.Offset));
                }
            });
        }

        /// <summary>
        /// Timed system events repeat at their interval; other names are accepted and stay quiet
        /// until their state changes, which does not happen here.
        /// </summary>
        private void Subscribe(uint eventId, string name, uint packetId)
        {
            int[] intervals = { 1000, 4000, 166, 50 };
            int index = Array.IndexOf(new[] { "1sec", "4sec", "6Hz", "Frame" }, name);
            Unsubscribe(eventId);
            if (index < 0)
            {
                return;
            }
            bool frame = index == 3;
            systemEvents[eventId] = new Timer(_ => Send(frame ? RecvEventFrame : RecvEvent, w =>
            {
                w.Write(UnknownGroup); w.Write(eventId); w.Write(0u);
                if (frame)
                {
                    w.Write(1000f / intervals[index]); w.Write(1f);
                }
            }), null, intervals[index], intervals[index]);
        }

        private void Unsubscribe(uint eventId)
        {
            Timer timer;
            if (systemEvents.TryGetValue(eventId, out timer))
            {
                timer.Dispose();
                systemEvents.Remove(eventId);
            }
        }

        private void SendException(uint code, uint packetId, uint index)
        {
            Send(RecvException, w => { w.Write(code); w.Write(packetId); w.Write(index); });
        }

        private void Send(uint id, Action<BinaryWriter> write)
        {
            MemoryStream memory = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(memory);
            writer.Write(0);
            writer.Write(version);
            writer.Write(id);
            write(writer);
            writer.Seek(0, SeekOrigin.Begin);
            writer.Write((int)memory.Length);
            try
            {
                lock (stream)
                {
                    stream.Write(memory.ToArray(), 0, (int)memory.Length);
                }
            }
            catch (Exception)
            {
                Close();
            }
        }

        private static byte[] Text(string value, int size)
        {
            byte[] bytes = new byte[size];
            byte[] text = Encoding.ASCII.GetBytes(value);
            Buffer.BlockCopy(text, 0, bytes, 0, Math.Min(text.Length, size - 1));
            return bytes;
        }

        private static string ReadText(BinaryReader r, int size)
        {
            byte[] bytes = r.ReadBytes(size);
            int end = Array.IndexOf(bytes, (byte)0);
            return Encoding.ASCII.GetString(bytes, 0, end < 0 ? bytes.Length : end);
        }

        internal void Close()
        {
            foreach (Timer timer in systemEvents.Values.ToList())
            {
                timer.Dispose();
            }
            client.Close();
            server.Remove(this);
        }
    }
}
