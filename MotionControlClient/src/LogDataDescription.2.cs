/*
 * Describes log entries and carries received log samples. LogDataDescription fixes an id, type,
 * size and text at construction. LogDataReceivedEventArgs bundles a timestamp with a dictionary of
 * byte payloads keyed by UInt32.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace MotionControlClient
{
    public class LogDataDescription
    {

        public LogDataDescription(uint id, LogDataType logDataType, uint size, string description)
            
        {
            this.Id = id;
            this.LogDataType = logDataType;
            this.Size = size;
            this.Description = description;
        }
        
        public string Description { get; private set; }
        public uint Id { get; private set; }
        public LogDataType LogDataType { get; private set; }
        public uint Size { get; private set; }
    }

    public class LogDataReceivedEventArgs : EventArgs
    {
        public LogDataReceivedEventArgs(UInt64 time, Dictionary<UInt32, byte[]> LogDataDictionary)
        {
            this.Time=time;
            // The dictionary is kept by reference, so changes the sender makes to it after raising
            // the event are visible to handlers.
            this.LogDataDictionary=LogDataDictionary;
        }

        public UInt64 Time;
        public Dictionary<UInt32, byte[]> LogDataDictionary;
    }
}
