/*
 * Represents a record with no fields of its own: both constructors set a fixed kind, and the data
 * constructor also records parent and offset and parses above a size threshold.
 */
namespace BelneVel
{
    internal class PlainRecord : NavRecord
    {
        public PlainRecord(string name, byte[] data, int recordOffset, NavRecord parentRecord)
        {
            parent = parentRecord;
            offset = recordOffset;
            Initialize(name);
            if (data.Length > Module.aai<int>(426361559u))
            {
                Parse(data);
            }
        }

        public PlainRecord()
        {
            Initialize(string.Empty);
        }

        private void Initialize(string name)
        {
            kind = (RecordKind)Module.aai<int>(4124324618u);
        }

        public new void Parse(byte[] data)
        {
            base.Parse(data);
        }
    }
}
