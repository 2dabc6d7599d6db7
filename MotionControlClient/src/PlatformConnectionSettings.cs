/*
 * Holds an IP address and port; the parameterless constructor sets IPAddress.Any and port 0, so
 * the address never starts null.
 */
using System.Net;
using MotionControlClient.Enums;

namespace MotionControlClient
{
    public class PlatformConnectionSettings {
        public IPAddress IPAddress;
        public ushort Port;

        public PlatformConnectionSettings() {
            IPAddress = IPAddress.Any;
            Port = 0;
        }

        public PlatformConnectionSettings(IPAddress ip, ushort port) {
            this.IPAddress = ip;
            this.Port = port;
        }
    }
}
