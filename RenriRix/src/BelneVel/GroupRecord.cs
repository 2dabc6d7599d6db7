/*
 * Represents a group record whose header, body and extra parts are held in plain properties; the
 * constructor records the parent and file offset and sets a fixed kind code.
 */
namespace BelneVel
{
    internal sealed class GroupRecord : NavRecord
    {
        private GroupHeader header;
        private GroupBody body;
        private GroupExtra extra;

        public GroupHeader Header
        {
            get { return header; }
            set { header = value; }
        }

        public GroupBody Body
        {
            get { return body; }
            set { body = value; }
        }

        public GroupExtra Extra
        {
            get { return extra; }
            set { extra = value; }
        }

        public GroupRecord(string name, byte[] data, int recordOffset, NavRecord parentRecord)
        {
            parent = parentRecord;
            offset = recordOffset;
            kind = (RecordKind)Module.aai<int>(3241088686u);
            // Parsing is attempted only for data longer than one byte.
            if (data.Length > 1)
            {
                Parse(data);
            }
        }

        public override void Parse(byte[] data)
        {
        }
    }
}
