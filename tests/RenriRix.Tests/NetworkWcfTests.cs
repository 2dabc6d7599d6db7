using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The wireless data channel (SdkConnection) against the stand-in host on 127.0.0.1.
public class NetworkWcfTests
{
	static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	static T WaitFor<T>(Func<T> read, Func<T, bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(5);
		T v = read();
		while (!done(v) && DateTime.Now < end)
		{
			Thread.Sleep(20);
			v = read();
		}
		return v;
	}

	static string Url(int port)
	{
		return "net.tcp://127.0.0.1:" + port + "/WirelessDataChannel";
	}

	[Fact]
	public void DatarefIsReadWrittenAndPushed()
	{
		int port = FreePort();
		using (var host = new WirelessDataHost(port))
		{
			host.SetValue("sim/altitude", 1200.0);
			var sdk = new SdkConnection();
			try
			{
				sdk.Connect(Url(port));
				Assert.True(sdk.IsConnected);
				Assert.Equal(1200.0, WaitFor(() => sdk.GetDataRef("sim/altitude"), v => v != null));
				// an update for an id the connection holds no dataref for is passed over; later ones apply
				sdk.UpdateDataRefValue(new Dictionary<int, object> { { 999, 5.0 } });
				host.SetValue("sim/altitude", 1300.0);
				Assert.Equal(1300.0, WaitFor(() => sdk.GetDataRef("sim/altitude"), v => 1300.0.Equals(v)));
				Assert.True(sdk.SetDataRef("sim/altitude", 50.0));
				Assert.Equal(50.0, host.GetValue("sim/altitude"));
				Assert.Contains(sdk.GetAllDescriptions(), d => d.name == "sim/altitude");
				// a name the host does not know is refused and reads as null
				Assert.Null(sdk.GetDataRef("sim/unknown"));
			}
			finally { sdk.Dispose(); }
		}
	}

	[Fact]
	public void ArmedFailureIsCreatedTriggeredAndReset()
	{
		int port = FreePort();
		using (var host = new WirelessDataHost(port))
		{
			host.AddFailure("engine1");
			var sdk = new SdkConnection();
			try
			{
				sdk.Connect(Url(port));
				Failure engine = WaitFor(() => sdk.GetFailures().FirstOrDefault(), f => f != null);
				Assert.Equal("engine1", engine.id);
				ArmedFailure armed = sdk.CreateArmedFailure(new FailureCondition { time = DateTime.Now.AddMinutes(1) }, new[] { engine });
				Assert.Equal(1, host.ArmedCount);
				host.Trigger(armed.id);
				Assert.True(WaitFor(() => armed._triggered, t => t));
				sdk.ResetArmedFailure(armed);
				Assert.True(WaitFor(() => armed.finalized, f => f));
				Assert.Empty(sdk.GetArmedFailures());
			}
			finally { sdk.Dispose(); }
		}
	}

	[Fact]
	public void NoHostMeansInstanceNotFound()
	{
		var sdk = new SdkConnection();
		try
		{
			Assert.Null(sdk.GetDataRef("sim/altitude"));
			Assert.Throws<InstanceNotFoundException>(() => sdk.GetFailures());
			Assert.Throws<InstanceNotFoundException>(() => sdk.Connect(Url(FreePort())));
			Assert.False(sdk.IsConnected);
		}
		finally { sdk.Dispose(); }
	}
}
