// Stands in for SPAD.neXt.SimConnect.SimConnectManager, the SDK's factory and client settings
// (the SDK itself is not served). Connections it makes run on the simulator link library
// (LanreTec.SimConnect); its licence registration is the link library's, which refuses every key.
using System;
using SPAD.neXt.SimConnect.Interfaces;

namespace SPAD.neXt.SimConnect
{
    public static class SimConnectManager
    {
        private static readonly object sync = new object();
        private static uint lastGroupId;

        /// <summary>
        /// Receive buffer size of every connection opened after the call.
        /// </summary>
        internal static int MaxPacketSize { get; private set; } = 65536;

        internal static SimConnectMode ClientMode { get; private set; } = SimConnectMode.Local;

        internal static Version ClientVersion { get; private set; }

        internal static int NotifyEventId { get; private set; }

        public static LICENSE_RESULT RegisterLicense(string key)
        {
            return LanreTec.SimConnect.SimConnect.RegisterLicense(key) ? LICENSE_RESULT.SUCCESS : LICENSE_RESULT.INVALID;
        }

        public static ISimConnect CreateSimConnectConnectionObject(object owner)
        {
            return new SimConnectConnection();
        }

        public static void SetMaxPacketize(int size)
        {
            if (size <= 0)
            {
                throw new ArgumentOutOfRangeException("size");
            }
            MaxPacketSize = size;
        }

        /// <summary>
        /// The mode is what ISimConnect.Mode reports; the version and the notify event id are kept
        /// as given (the link library speaks one protocol version).
        /// </summary>
        public static void SetSimConnectClientVersion(SimConnectMode mode, Version version, int notifyEventId)
        {
            ClientMode = mode;
            ClientVersion = version;
            NotifyEventId = notifyEventId;
        }

        /// <summary>
        /// A notification group id not handed out before in this process.
        /// </summary>
        public static uint GetNotificationGroupID()
        {
            lock (sync)
            {
                return ++lastGroupId;
            }
        }

        public static ISimConnectDynamic CreateSimConnectDataStructure()
        {
            return new SimConnectDataObject();
        }

        public static ISimConnectDynamic CreateSimConnectDataObject()
        {
            return new SimConnectDataObject();
        }
    }
}
