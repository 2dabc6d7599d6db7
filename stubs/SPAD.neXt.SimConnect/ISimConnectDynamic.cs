// Stands in for SPAD.neXt.SimConnect.Interfaces.ISimConnectDynamic, the add-on SDK's data object
// (a set of named simulator variables requested and written together; the SDK is not served).
// SimConnectDataObject implements it.
using System.Collections.Generic;

namespace SPAD.neXt.SimConnect.Interfaces
{
    public interface ISimConnectDynamic
    {
        /// <summary>
        /// Raised when the simulator sends the object's values.
        /// </summary>
        event DataChangedEventHandler DataChanged;

        IEnumerable<SimConnectDataItem> DataItems { get; }

        /// <summary>
        /// The simulator object the last values came from.
        /// </summary>
        uint ObjectID { get; }

        /// <summary>
        /// true: values arrive tagged, only those that changed; false: all values in item order.
        /// </summary>
        bool TaggedUpdates { get; set; }

        void AddDataItem(string id, string name, string units, float epsilon, uint datumId);
        void AddDataString(string id, string name);

        void RequestUpdates(uint objectId, SIMCONNECT_PERIOD period, bool changedOnly, uint interval, uint origin, uint limit);
        void StopUpdates(uint objectId);

        void SetValue(string id, object value);
        void SendUpdate(uint objectId);
    }
}
