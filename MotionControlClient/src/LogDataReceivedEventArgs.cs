/*
 * Event data with a time value and raw byte arrays keyed by uint id.
 */
using System;
using System.Collections.Generic;

namespace MotionControlClient
{
    public class LogDataReceivedEventArgs: EventArgs
    {
        public ulong Time;
        public Dictionary<uint, byte[]> LogDataDictionary;

        /// <summary>
        /// The parameter shares the field's name, so this. is needed; without it the parameter
        /// would be assigned to itself and the field stays null.
        /// </summary>
        public LogDataReceivedEventArgs(ulong time, Dictionary<uint,byte[]> LogDataDictionary)
        {
            this.Time = time;
            this.LogDataDictionary = LogDataDictionary;
        }
    }
}
