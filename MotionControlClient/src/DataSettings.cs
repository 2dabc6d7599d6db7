/*
 * Holds four boolean switches; only AutoConfigureDisplayServer defaults to true.
 */
using System.Xml.Serialization;

namespace MotionControlClient
{
    public class DataSettings
    {
        public bool IgnoreSequenceError;
        public bool AutoConfigureDisplayServer;
        public bool IgnoreDoorSensor;
        public bool IgnoreDoorLockSwitch;
        /// <summary>
        /// Sets each flag explicitly, although the three false values match the bool default.
        /// </summary>
        public DataSettings()
        {
            IgnoreSequenceError = false;
            AutoConfigureDisplayServer = true;
            IgnoreDoorSensor = false;
            IgnoreDoorLockSwitch = false;
        }
    }
}
