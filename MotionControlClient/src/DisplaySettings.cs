/*
 * Holds a local address, a remote address and a remote port, left null and zero by the empty
 * constructor.
 */
using System.Xml.Serialization;

namespace MotionControlClient
{
    public class DisplaySettings
    {
        public string localAddress;
		public string remoteAddress;
        public ushort remotePort;

        public DisplaySettings() { }
    }
}
