using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>
/// The network system client behind the motion control form's network page, called as the page
/// (Start, its request button) and the options page (Restart after the link changed) call it. The
/// form itself cannot be built under the hidden-value stand-in: its designer fonts take their unit
/// from a hidden value, which GDI+ refuses. The platform page's service stops on a hidden value too
/// (see MotionProgramTests).
/// </summary>
[Collection("AppContext")]
public class MotionFormTests
{
	static bool WaitFor(Func<bool> done, int timeoutMs = 10000)
	{
		DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
		while (!done() && DateTime.Now < end)
		{
			Thread.Sleep(20);
		}
		return done();
	}

	[Fact]
	public void ClientConnectsWhereTheLinkSaysAndNoticesTheSystemClosing()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		var entry = new ExtendedEntry(true);
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
		NetworkClient client = NetworkClient.Instance;
		int changes = 0;
		Action onChange = () => Interlocked.Increment(ref changes);
		client.ConnectionChanged += onChange;
		try
		{
			// A restart of a stopped client leaves it stopped.
			client.Restart();
			Assert.False(client.IsRunning);

			// Started with no host or port set: nothing to connect to.
			client.Start();
			Thread.Sleep(300);
			Assert.False(client.IsConnected);

			// The options page sets the link and restarts the client: it connects there.
			entry.Link.Label = "127.0.0.1";
			entry.Link.Threshold = port;
			client.Restart();
			Socket accepted = listener.AcceptSocket();
			Assert.True(WaitFor(() => client.IsConnected));
			Assert.True(WaitFor(() => changes == 1));

			// The page's request goes to the client's queue; the system closing its side is seen as a
			// lost connection, and the client then connects again.
			client.EnqueueRequest(NetworkClient.ClientId, RequestKind.Request1);
			accepted.Close();
			Assert.True(WaitFor(() => !client.IsConnected));
			listener.AcceptSocket().Close();
			Assert.True(WaitFor(() => changes >= 3));

			// Stopped: back to nothing reported.
			client.Stop();
			Assert.False(client.IsRunning);
			Assert.False(client.IsConnected);
			Assert.Empty(client.Names);
			Assert.Empty(client.Entries);
		}
		finally
		{
			client.ConnectionChanged -= onChange;
			client.Stop();
			listener.Stop();
		}
	}

	[Fact]
	public void ClientStaysDisconnectedWhenNothingListensThere()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		var entry = new ExtendedEntry(true);
		entry.Link.Label = "127.0.0.1";
		entry.Link.Threshold = port;
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
		NetworkClient client = NetworkClient.Instance;
		try
		{
			client.Start();
			Thread.Sleep(1500);
			Assert.True(client.IsRunning);
			Assert.False(client.IsConnected);
		}
		finally
		{
			client.Stop();
		}
	}
}
