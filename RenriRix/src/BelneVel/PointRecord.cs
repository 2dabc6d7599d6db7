/*
 * Decodes a point record into coordinates and carries a settable number; the constructor stores
 * parent and offset, fixes the kind and parses data longer than one byte.
 */
using System;

namespace BelneVel
{
    internal sealed class PointRecord : NavRecord
    {
        private int number;

        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        public string LatitudeText
        {
            get { return latitude.Text; }
            set { latitude.Text = value; }
        }

        public string LongitudeText
        {
            get { return longitude.Text; }
            set { longitude.Text = value; }
        }

        public PointRecord(string name, byte[] data, int recordOffset, NavRecord parentRecord)
        {
            parent = parentRecord;
            offset = recordOffset;
            kind = (RecordKind)Module.aah<int>(3369944973u);
            if (data.Length > 1)
            {
                Parse(data);
            }
        }

        public override void Parse(byte[] data)
        {
            base.Parse(data);
            // After base parsing, latitude comes from bytes 2 to 5 and longitude from bytes 6 to
            // 9, so at least ten bytes are needed.
            latitude.Raw = BitConverter.ToInt32(data, 2);
            longitude.Raw = BitConverter.ToInt32(data, 6);
        }
    }
}
