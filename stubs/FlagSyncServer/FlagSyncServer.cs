// Stand-in for the simulator-flag tool process (UDP on 127.0.0.1). It keeps one running flag per
// simulator name. A "REQUEST" datagram subscribes its sender, which then gets every flag at once
// and again whenever one changes; "RELEASE" unsubscribes. A flag datagram (0xff,
// "!SimConnect_isRunning_<name>\0", 0xff or 0x00, three padding bytes) sets a flag.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class FlagSyncServer : IDisposable
{
	private const string FlagPrefix = "!SimConnect_isRunning_";
	private readonly UdpClient udp;
	private readonly Thread thread;
	private readonly Dictionary<string, bool> flags = new Dictionary<string, bool>();
	private readonly List<IPEndPoint> subscribers = new List<IPEndPoint>();
	private volatile bool stopped;

	public FlagSyncServer()
	{
		udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
		udp.Client.ReceiveTimeout = 200;
		thread = new Thread(Run) { IsBackground = true };
		thread.Start();
	}

	public int Port
	{
		get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; }
	}

	public int SubscriberCount
	{
		get { lock (flags) return subscribers.Count; }
	}

	public bool? GetFlag(string sim)
	{
		lock (flags) { bool v; return flags.TryGetValue(sim, out v) ? v : (bool?)null; }
	}

	/// <summary>The simulator side reports a simulator started or stopped.</summary>
	public void SetFlag(string sim, bool running)
	{
		lock (flags)
		{
			flags[sim] = running;
			Publish();
		}
	}

	public void Dispose()
	{
		stopped = true;
		thread.Join();
		udp.Close();
	}

	private void Run()
	{
		while (!stopped)
		{
			IPEndPoint from = null;
			byte[] data;
			try { data = udp.Receive(ref from); }
			catch (SocketException) { continue; }
			string text = Encoding.ASCII.GetString(data);
			lock (flags)
			{
				if (text == "REQUEST")
				{
					if (!subscribers.Contains(from)) subscribers.Add(from);
					Publish();
				}
				else if (text == "RELEASE")
					subscribers.Remove(from);
				else if (data.Length > 1 && data[0] == 0xff)
				{
					int end = Array.IndexOf(data, (byte)0, 1);
					string name = Encoding.ASCII.GetString(data, 1, end - 1);
					if (name.StartsWith(FlagPrefix) && end + 1 < data.Length)
					{
						flags[name.Substring(FlagPrefix.Length)] = data[end + 1] == 0xff;
						Publish();
					}
				}
			}
		}
	}

	private void Publish()
	{
		var ms = new MemoryStream();
		foreach (KeyValuePair<string, bool> f in flags)
		{
			byte[] name = Encoding.ASCII.GetBytes(FlagPrefix + f.Key);
			ms.Write(name, 0, name.Length);
			ms.WriteByte(0);
			ms.WriteByte(f.Value ? (byte)0xff : (byte)0);
			ms.Write(new byte[3], 0, 3);
		}
		byte[] packet = ms.ToArray();
		foreach (IPEndPoint s in subscribers)
			udp.Send(packet, packet.Length, s);
	}
}
