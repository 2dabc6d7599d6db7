// Stands in for the flight simulator's SimConnect server: listens on loopback TCP, speaks the
// framing the link library sends, and answers from its own state (one user aircraft's variables,
// client data areas, event groups).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SimulatorStandIn
{
    public class SimulatorServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<SimulatorSession> sessions = new List<SimulatorSession>();
        private Thread acceptThread;

        public SimulatorServer(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// The simulator's variables of the user aircraft, by name; shared by every session.
        /// </summary>
        internal Dictionary<string, object> Variables { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Client data areas by name; shared by every session, as in the simulator.
        /// </summary>
        internal Dictionary<string, byte[]> Areas { get; } = new Dictionary<string, byte[]>();

        internal object Sync { get; } = new object();

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "SimulatorServer" };
            acceptThread.Start();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (sessions)
                    {
                        sessions.Add(new SimulatorSession(this, client));
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Tells every session that the named area changed, so that on-set requests get its data.
        /// </summary>
        internal void AreaChanged(string name)
        {
            lock (sessions)
            {
                foreach (SimulatorSession session in sessions)
                {
                    session.SendAreaUpdates(name);
                }
            }
        }

        internal void Remove(SimulatorSession session)
        {
            lock (sessions)
            {
                sessions.Remove(session);
            }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (sessions)
            {
                foreach (SimulatorSession session in sessions.ToArray())
                {
                    session.Close();
                }
                sessions.Clear();
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 500;
            using (SimulatorServer server = new SimulatorServer(port))
            {
                server.Start();
                Console.WriteLine("Simulator stand-in listening on 127.0.0.1:" + server.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
