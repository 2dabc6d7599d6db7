using System;
using System.IO;
using NetworkDataTools;

namespace LanreTec.SimConnect
{
    /// <summary>
    /// How to reach the simulator: over a named pipe (Address is the machine, Port the pipe name)
    /// or over TCP (Address is the host, Port the port number).
    /// </summary>
    public class ClientConfig
    {
        public string Address { get; set; }

        public string Port { get; set; }

        public Protocol Protocol { get; set; } = Protocol.Pipe;

        public int MaxReceiveSize { get; set; }

        public bool DisableNagle { get; set; }

        /// <summary>
        /// Reads section [SimConnect.N] of SimConnect.cfg in the application folder. The local
        /// index, a missing file or a missing key leaves the defaults.
        /// </summary>
        public static ClientConfig Load(uint index)
        {
            ClientConfig config = new ClientConfig();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimConnect.cfg");
            if (index == SimConnect.SIMCONNECT_OPEN_CONFIGINDEX_LOCAL || !File.Exists(path))
            {
                return config;
            }

            IniFile ini = new IniFile(path, "SimConnect." + index);
            Protocol protocol;
            int size;
            if (Enum.TryParse(ini.ReadValue("Protocol"), true, out protocol))
            {
                config.Protocol = protocol;
            }
            if (int.TryParse(ini.ReadValue("MaxReceiveSize"), out size))
            {
                config.MaxReceiveSize = size;
            }
            config.Address = ini.ReadValue("Address");
            config.Port = ini.ReadValue("Port");
            config.DisableNagle = ini.ReadValue("DisableNagle") == "1";
            return config;
        }
    }
}
