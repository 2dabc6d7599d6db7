using System.Collections.Generic;

namespace LanreTec.SimConnect
{
    /// <summary>
    /// The library's licence state, shared by every SimConnect instance. No key store and no demo
    /// period are part of this build, so no key registers and the demo counts as expired:
    /// opening a session is refused.
    /// </summary>
    internal class License
    {
        private static readonly License current = new License();

        private readonly List<SimConnect> clients = new List<SimConnect>();

        public static License Current
        {
            get { return current; }
        }

        public static bool IsLicensed { get; private set; }

        public static bool IsDemoExpired { get; private set; } = true;

        public void Validate()
        {
            IsLicensed = false;
            IsDemoExpired = true;
        }

        public bool Register(string licenseKey)
        {
            Validate();
            return IsLicensed;
        }

        public void AddClient(SimConnect client)
        {
            lock (clients)
            {
                clients.Add(client);
            }
        }

        public void RemoveClient(SimConnect client)
        {
            lock (clients)
            {
                clients.Remove(client);
            }
        }
    }
}
