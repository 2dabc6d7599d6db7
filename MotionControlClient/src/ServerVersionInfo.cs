/*
 * Pairs a server's program version with its protocol number; both properties stay settable after
 * construction.
 */
using System;

namespace MotionControlClient
{
    public class ServerVersionInfo
    {
        public Version ProgramVersion { get; set; }
        public int ProtocolVersion { get; set; }

        public ServerVersionInfo(Version programVersion, int protocolVersion)
        {
            ProgramVersion = programVersion;
            ProtocolVersion = protocolVersion;
        }
    }
}
