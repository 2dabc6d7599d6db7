// Stands in for the add-on SDK's data object (SPAD.neXt, not served), the ISimConnectDynamic that
// SimConnectManager hands out: its items become one data definition of the link library's session
// (numbers as FLOAT64 in their units, strings as STRINGV), requested and written as one block.
using System;
using System.Collections.Generic;
using System.Linq;
using SPAD.neXt.SimConnect.Interfaces;
using LT = LanreTec.SimConnect;

namespace SPAD.neXt.SimConnect
{
    internal class SimConnectDataObject : ISimConnectDynamic, IDisposable
    {
        private readonly List<SimConnectDataItem> items = new List<SimConnectDataItem>();
        private readonly Dictionary<uint, uint> requests = new Dictionary<uint, uint>();
        private SimConnectConnection connection;
        private int definedCount;

        public event DataChangedEventHandler DataChanged;

        public IEnumerable<SimConnectDataItem> DataItems
        {
            get { lock (items) return items.ToArray(); }
        }

        public uint ObjectID { get; private set; }

        public bool TaggedUpdates { get; set; }

        internal uint DefineId { get; private set; }

        /// <summary>
        /// The items are tagged by their position in the object; the datum id given is not used.
        /// </summary>
        public void AddDataItem(string id, string name, string units, float epsilon, uint datumId)
        {
            Add(new SimConnectDataItem(id, name, units, epsilon, false));
        }

        public void AddDataString(string id, string name)
        {
            Add(new SimConnectDataItem(id, name, null, 0f, true));
        }

        private void Add(SimConnectDataItem item)
        {
            lock (items)
            {
                if (items.Any(i => i.ID == item.ID))
                {
                    throw new ArgumentException("An item with this id is already in the object.", "id");
                }
                items.Add(item);
            }
        }

        /// <summary>
        /// Defines the object on the connection's session; items added since the last call are
        /// added to the definition.
        /// </summary>
        internal void Register(SimConnectConnection owner)
        {
            lock (items)
            {
                if (connection != owner)
                {
                    connection = owner;
                    DefineId = owner.Session.IdManager.GetNextDefineId();
                    definedCount = 0;
                    requests.Clear();
                    owner.Bind(DefineId, this);
                }
                for (; definedCount < items.Count; definedCount++)
                {
                    SimConnectDataItem item = items[definedCount];
                    owner.Session.AddToDataDefinition(DefineId, item.Name, item.IsString ? null : item.Units,
                        item.IsString ? LT.SIMCONNECT_DATATYPE.STRINGV : LT.SIMCONNECT_DATATYPE.FLOAT64, item.Epsilon, (uint)definedCount);
                }
            }
        }

        private SimConnectConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    throw new InvalidOperationException("The object is not registered on a connection.");
                }
                return connection;
            }
        }

        /// <summary>
        /// One request of the session per object id the caller asks for.
        /// </summary>
        internal uint RequestFor(SimConnectConnection owner, uint objectId)
        {
            lock (items)
            {
                uint requestId;
                if (!requests.TryGetValue(objectId, out requestId))
                {
                    requestId = owner.NewRequest(this);
                    requests.Add(objectId, requestId);
                }
                return requestId;
            }
        }

        public void RequestUpdates(uint objectId, SIMCONNECT_PERIOD period, bool changedOnly, uint interval, uint origin, uint limit)
        {
            SimConnectConnection owner = Connection;
            LT.SIMCONNECT_DATA_REQUEST_FLAG flags = LT.SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT;
            if (TaggedUpdates)
            {
                flags |= LT.SIMCONNECT_DATA_REQUEST_FLAG.TAGGED;
            }
            if (changedOnly)
            {
                flags |= LT.SIMCONNECT_DATA_REQUEST_FLAG.CHANGED;
            }
            owner.Session.RequestDataOnSimObject(RequestFor(owner, objectId), DefineId, objectId, (LT.SIMCONNECT_PERIOD)period, flags, origin, interval, limit);
        }

        public void StopUpdates(uint objectId)
        {
            SimConnectConnection owner = Connection;
            uint requestId;
            lock (items)
            {
                if (!requests.TryGetValue(objectId, out requestId))
                {
                    return;
                }
            }
            owner.Session.RequestDataOnSimObject(requestId, DefineId, objectId, LT.SIMCONNECT_PERIOD.NEVER, LT.SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0u, 0u, 0u);
        }

        public void SetValue(string id, object value)
        {
            lock (items)
            {
                SimConnectDataItem item = items.FirstOrDefault(i => i.ID == id);
                if (item == null)
                {
                    throw new KeyNotFoundException("No item '" + id + "' in the object.");
                }
                item.Value = value;
            }
        }

        /// <summary>
        /// Writes every item's value, in item order, to the object (0: the user aircraft).
        /// </summary>
        public void SendUpdate(uint objectId)
        {
            SimConnectConnection owner = Connection;
            object[] values;
            lock (items)
            {
                values = items.Select(i => i.Value).ToArray();
            }
            owner.Session.SetDataOnSimObject(DefineId, objectId, LT.SIMCONNECT_DATA_SET_FLAG.DEFAULT, values);
        }

        /// <summary>
        /// Values of one reply: tagged ones carry their item's position, untagged ones come in item
        /// order.
        /// </summary>
        internal void Receive(SimConnectConnection owner, uint objectId, bool tagged, object data)
        {
            lock (items)
            {
                ObjectID = objectId;
                if (tagged)
                {
                    foreach (LT.StructDatum datum in (LT.StructDatum[])data)
                    {
                        if (datum.DatumId < items.Count)
                        {
                            items[(int)datum.DatumId].Value = datum.Datum;
                        }
                    }
                }
                else
                {
                    object[] values = (object[])data;
                    for (int i = 0; i < items.Count && i < values.Length; i++)
                    {
                        items[i].Value = values[i];
                    }
                }
            }
            DataChanged?.Invoke(owner, this);
        }

        public void Dispose()
        {
            SimConnectConnection owner = connection;
            connection = null;
            if (owner != null)
            {
                owner.Unbind(DefineId);
            }
        }
    }
}
