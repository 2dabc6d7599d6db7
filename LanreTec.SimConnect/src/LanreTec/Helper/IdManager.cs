/*
 * Hands out SimConnect ids from atomic counters and caches client data ids so that repeated
 * requests reuse them. Interlocked.Increment gives concurrent callers distinct values from the
 * same counter. Client data names and definition entry lists are looked up in concurrent
 * dictionaries. A new id is taken and registered with the SimConnect instance given to the
 * constructor only when the lookup misses.
 */
namespace LanreTec.Helper
{
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Threading;
    using LanreTec.SimConnect;

    /// <summary>
    /// Context for auto generating ids for simconnect pending requests.
    /// This can be used for client data.
    /// </summary>
    public class IdManager
    {
        internal IdManager(SimConnect simConnect)
        {
            _simConnect = simConnect;
        }

        /// <summary>
        /// Increment returns the new value, so the first id is int.MinValue + 1, which the default
        /// unchecked cast turns into 2147483649. The group counter starts at 0, so its first id is
        /// 1.
        /// </summary>
        private const int IdCounterStart = int.MinValue;
        private readonly SimConnect _simConnect;
        private int _groupIndex;
        private int _requestIndex = IdCounterStart;
        private int _eventIndex = IdCounterStart;
        private int _defineIndex = IdCounterStart;
        private int _dataIndex = IdCounterStart;
        private ConcurrentDictionary<string, uint> _clientDataNameIds = new ConcurrentDictionary<string, uint>();
        private ConcurrentDictionary<ClientDataDefinitionKey, uint> _clientDataDefinitionIds = new ConcurrentDictionary<ClientDataDefinitionKey, uint>();

        public uint GetNextRequestId()
        {
            return (uint)Interlocked.Increment(ref _requestIndex);
        }

        public uint GetNextDataId()
        {
            return (uint)Interlocked.Increment(ref _dataIndex);
        }

        public uint GetNextDefineId()
        {
            return (uint)Interlocked.Increment(ref _defineIndex);
        }

        public uint GetNextEventId()
        {
            return (uint)Interlocked.Increment(ref _eventIndex);
        }

        public uint GetNextGroupId()
        {
            return (uint)Interlocked.Increment(ref _groupIndex);
        }

        public uint GetClientDataNameId(string name)
        {
            // A name seen before returns its stored id without calling SimConnect again. GetOrAdd
            // may run the factory twice if threads race on a new name, and only one of those ids
            // is kept.
            return _clientDataNameIds.GetOrAdd(name, MapNameId);
        }

        public uint GetClientDataDefinitionId(uint dwOffset, SIMCONNECT_CLIENTDATATYPE dwType, float fEpsilon = 0.0F, uint DatumID = uint.MaxValue)
        {
            return GetClientDataDefinitionId(dwOffset, (int)dwType, fEpsilon, DatumID);
        }

        public uint GetClientDataDefinitionId(uint dwOffset, int dwSizeOrType, float fEpsilon = 0.0F, uint DatumID = uint.MaxValue)
        {
            var entry = new ClientDataDefinitionEntry(dwOffset, dwSizeOrType, fEpsilon, DatumID);
            return GetClientDataDefinitionId(new List<ClientDataDefinitionEntry> {entry});
        }

        /// <summary>
        /// Equal entry lists in the same order share one define id. A null or empty list throws
        /// from the key constructor before any lookup.
        /// </summary>
        public uint GetClientDataDefinitionId(List<ClientDataDefinitionEntry> entries)
        {
            var definition = new ClientDataDefinitionKey(entries);
            return _clientDataDefinitionIds.GetOrAdd(definition, MapDefinitionId);
        }

        private uint MapNameId(string name)
        {
            uint index = GetNextDataId();
            _simConnect.MapClientDataNameToID(name, index);
            return index;
        }

        private uint MapDefinitionId(ClientDataDefinitionKey definition)
        {
            uint index = GetNextDefineId();
            foreach (ClientDataDefinitionEntry entry in definition.Entries)
            {
                _simConnect.AddToClientDataDefinition(index, entry.Offset, entry.SizeOrType, entry.Epsilon, entry.DatumId);
            }
            return index;
        }
    }
}
