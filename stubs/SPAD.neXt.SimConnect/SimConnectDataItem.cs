// Stands in for one item of an add-on SDK data object (SPAD.neXt, not served): a simulator
// variable under the caller's id, with its last value.
namespace SPAD.neXt.SimConnect.Interfaces
{
    public class SimConnectDataItem
    {
        internal SimConnectDataItem(string id, string name, string units, float epsilon, bool isString)
        {
            ID = id;
            Name = name;
            Units = units;
            Epsilon = epsilon;
            IsString = isString;
        }

        public string ID { get; }

        internal string Name { get; }

        internal string Units { get; }

        internal float Epsilon { get; }

        internal bool IsString { get; }

        public object Value { get; internal set; }
    }
}
