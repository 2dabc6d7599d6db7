/*
 * Decodes a route point record into coordinates and carries a number and route data that are set
 * only through their properties; the constructor stores parent and offset, fixes the kind and
 * parses data longer than one byte.
 */
using System;

namespace BelneVel
{
    internal class RoutePointRecord : NavRecord
    {
        private RouteData route;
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

        public RouteData Route
        {
            get { return route; }
            set { route = value; }
        }

        public RoutePointRecord(string name, byte[] data, int recordOffset, NavRecord parentRecord)
        {
            parent = parentRecord;
            offset = recordOffset;
            kind = (RecordKind)Module.aah<int>(1062371578u);
            if (data.Length > 1)
            {
                Parse(data);
            }
        }

        public override void Parse(byte[] data)
        {
            base.Parse(data);
            // Latitude is read from bytes 2 to 5 and longitude from bytes 6 to 9 after base
            // parsing.
            latitude.Raw = BitConverter.ToInt32(data, 2);
            longitude.Raw = BitConverter.ToInt32(data, 6);
        }
    }
}
