using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SimulatorStandIn;
using Xunit;

/// <summary>
/// The text-line telemetry client, the simulator variable link and the plug-in multicast link,
/// each against a loopback peer reached through the program's own host/port settings; the value
/// formatter's unit rules and the map-item describer's kind rule.
/// Skipped, because their paths stop on a hidden value of the stand-in: the weather-report
/// parser (ParseResult: every token pattern, the separator and the first token index are
/// hidden), the describer's texts (templates under hidden resource names), the display-computer
/// link ComputerMonitor (Start parses its hidden version text, which is no version) with the
/// IniFileWriter only it calls, the conversions other than the identity ones (the Scale factors
/// are never assigned), the bridge choice of ServiceClient.GetInstance (a hidden header value),
/// the telemetry client's lines and reader (see its test), and everything after a licensed
/// start of either bridge (the licence refuses, as it must). The multicast link's variable table
/// is a resource not in the tree, so nothing is subscribed: only its sending and skipping paths run.
/// </summary>
[Collection("AppContext")]
public class LinksTests3
{
	// The telemetry client connects to host:port from the entry's settings when started, not
	// before, and Stop closes the connection. (Its lines are never written on the stand-in: the
	// connect wait runs a hidden number of times and the connect guard is left set by a hidden
	// value, so the socket is never seen connected.)
	[Fact]
	public void TelemetryClientConnectsToTheConfiguredHost()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var entry = new ExtendedEntry(true);
		entry.Gbe.JQb = "127.0.0.1";
		entry.Gbe.euz = ((IPEndPoint)listener.LocalEndpoint).Port;
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
		TelemetryClient client = TelemetryClient.Instance;
		try
		{
			// not started: nothing is sent
			client.RequestFlightSimControls();
			client.RequestFacilities();
			Assert.False(listener.Pending());
			client.Start();
			Assert.True(client.IsRunning);
			Assert.True(listener.Server.Poll(5000000, SelectMode.SelectRead), "no connection");
			using (Socket peer = listener.AcceptSocket())
			{
				client.Stop();
				Assert.True(peer.Poll(5000000, SelectMode.SelectRead), "not closed");
				Assert.Equal(0, peer.Receive(new byte[16]));
			}
		}
		finally
		{
			client.Stop();
			listener.Stop();
		}
	}

	// The simulator variable link with the remote-host setting: the link the program picks refuses
	// to start without a licence, and the client's own connect to the stand-in simulator is
	// refused by the library, reported to the link as an unsupported version; so is an entry that
	// is no simulator entry. Without a connection, requests and events are refused.
	[Fact]
	public void SimulatorLinkIsRefusedWithoutLicence()
	{
		using (var sim = new SimulatorServer())
		{
			sim.Start();
			var entry = new ExtendedEntry(true) { IsEnabled = true, Description = "127.0.0.1", Priority = sim.Port, Header = InstallPathFinder.SearchCategory.Category3 };
			AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
			ServiceClient link = ServiceClient.GetInstance();
			int checkedCount = 0;
			ServiceClient.VersionHandler onChecked = unsupported => Interlocked.Increment(ref checkedCount);
			link.VersionChecked += onChecked;

			SimConnectClient client = SimConnectClient.Instance;
			var refused = new System.Collections.Concurrent.ConcurrentQueue<bool>();
			var signal = new AutoResetEvent(false);
			SimConnectClient.VersionHandler onRefused = unsupported => { refused.Enqueue(unsupported); signal.Set(); };
			client.VersionUnsupported += onRefused;
			try
			{
				// the link does not even try
				link.Start();
				Assert.False(signal.WaitOne(500));
				Assert.False(link.IsConnected);

				client.Connect();
				Assert.True(signal.WaitOne(5000), "no answer from the refused connect");
				Assert.Equal(1, checkedCount);
				Assert.Equal(new[] { false }, refused.ToArray());
				Assert.False(client.IsConnected);
				Assert.False(client.RequestData("PLANE ALTITUDE", LanreTec.SimConnect.SIMCONNECT_PERIOD.ONCE));
				Assert.False(client.TransmitEvent(0, 1));
				Assert.False(client.SendClientEvent("PARKING_BRAKES"));

				AppContext.Instance.Simulation = new SimulationHub { Settings = new ExtendedOptions(true) };
				client.Connect();
				Assert.True(signal.WaitOne(5000), "no answer without a simulator entry");
				Assert.Equal(new[] { false, false }, refused.ToArray());
				Assert.Equal(2, checkedCount);
			}
			finally
			{
				client.VersionUnsupported -= onRefused;
				link.VersionChecked -= onChecked;
				client.Close();
			}
		}
	}

	// The lights helper on the simulator variable link: a state the link reports for a light marks
	// that light on and tells the page once, also after the link was re-resolved; the lights marked
	// on are sent the on value again when they are re-applied.
	[Fact]
	public void LightStatesFollowTheLinkAndAreReappliedAsOn()
	{
		var hub = new SimulationHub { Settings = new ExtendedEntry(true) { IsEnabled = true, Description = "127.0.0.1", Header = InstallPathFinder.SearchCategory.Category3 } };
		AppContext.Instance.Simulation = hub;
		ServiceClient link = ServiceClient.GetInstance();
		var lights = (FeatureManager)Activator.CreateInstance(typeof(FeatureManager), true);
		var sent = new System.Collections.Generic.List<object>();
		ServiceClient.EventCallback record = (id, value) => { sent.Add(value); return true; };
		int changes = 0;
		Action onChanged = () => changes++;
		link.AddEventHandler("beacon", record);
		try
		{
			lights.Initialize();
			hub.RaiseClientChanged();
			lights.Changed += onChanged;
			typeof(ServiceClient).GetMethod("RaiseMetric", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(link, new object[] { "beacon", 1u });
			Assert.True(lights.Entries["beacon"].IsEnabled);
			Assert.Equal(1, changes);

			lights.ReapplyEnabled();
			Assert.Equal(new object[] { 1 }, sent.ToArray());
		}
		finally
		{
			lights.Changed -= onChanged;
			link.RemoveEventHandler("beacon", record);
			lights.Teardown();
		}
	}

	// The plug-in link with the manual host setting: messages reach the peer in their fixed
	// packet; unmapped commands and values and an oversized message are refused; a reply under a
	// foreign header is skipped and the loop goes on; after Disconnect the next packet ends it.
	[Fact]
	public void MulticastLinkSendsToTheConfiguredHostAndSkipsForeignReplies()
	{
		using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
		{
			peer.Client.ReceiveTimeout = 5000;
			var options = new ExtendedOptions(true) { IsLocked = true, Name2 = "127.0.0.1", Level = ((IPEndPoint)peer.Client.LocalEndPoint).Port };
			AppContext.Instance.Simulation = new SimulationHub { Settings = options };
			MulticastSyncClient link = MulticastSyncClient.Instance;
			int groups = 0;
			var stopped = new ManualResetEvent(false);
			MulticastSyncClient.DataReceivedHandler onData = (g, d) => Interlocked.Increment(ref groups);
			Action onStopped = () => stopped.Set();
			link.GroupDataReceived += onData;
			link.Stopped += onStopped;
			try
			{
				link.Start();
				Assert.True(link.SendMessage("Hello", MulticastSyncClient.MessageKind.Acknowledge));
				IPEndPoint from = null;
				byte[] packet = peer.Receive(ref from);
				Assert.Equal(80, packet.Length);
				Assert.Equal("SMessage\0", Encoding.ASCII.GetString(packet, 0, 9));
				Assert.Equal((int)MulticastSyncClient.MessageKind.Acknowledge, BitConverter.ToInt32(packet, 9));
				Assert.Contains("Hello", Encoding.ASCII.GetString(packet, 13, 67));

				Assert.False(link.SendCommand("NO_SUCH_COMMAND"));
				link.SendValue("NO SUCH VARIABLE", 1f);
				Assert.False(link.SendMessage(new string('x', 80), MulticastSyncClient.MessageKind.Ping));
				Assert.Equal(0, peer.Available);

				// replies come from another port: the peer's own port goes to the sending socket
				using (var other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
				{
					byte[] foreign = Encoding.ASCII.GetBytes("XXXX\0\0\0\0\0\0\0\0");
					other.Send(foreign, foreign.Length, from);
					Thread.Sleep(300);
					Assert.Equal(0, groups);
					Assert.False(link.IsConnected);
					Assert.False(stopped.WaitOne(0));

					link.Disconnect();
					other.Send(foreign, foreign.Length, from);
					Assert.True(stopped.WaitOne(2000), "receive loop did not end on the next packet");
				}
			}
			finally
			{
				link.GroupDataReceived -= onData;
				link.Stopped -= onStopped;
				link.Disconnect();
			}
		}
	}

	// Pressure values follow the unit chosen in the settings: printed with the unit's suffix and
	// read back; empty text reads as 0 and text that is no number as -1 (0 for the styled reader,
	// which also rejects group separators); positions follow the chosen coordinate format; a unit
	// or format a conversion does not know is refused. (Only the identity conversions run: the
	// Scale factors are never assigned; the degrees-minutes-seconds layout is hidden.)
	[Fact]
	public void ValuesFollowTheUnitSettings()
	{
		AppContext context = AppContext.Instance;
		UserStorage saved = context.Storage;
		CultureInfo culture = CultureInfo.CurrentCulture;
		context.Storage = new UserStorage { ExportSettings = new ProfileSettings() };
		ProfileSettings settings = context.Storage.ExportSettings;
		settings.AddBinding(context.HxC(), ProfileSettings.BindingKey.InchesOfMercury);
		settings.AddBinding(context.K3B(), ProfileSettings.BindingKey.InchesOfMercury);
		try
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Assert.Equal("29.92 in.Hg", 29.921.FormatPrimaryUnit(2, true));
			Assert.Equal("29.921", 29.921.FormatPrimaryUnit(3));
			Assert.Equal("haPa 1013.2", 1013.2.FormatIdentityValue(1, true));
			Assert.Equal(29.92, "29.92".ParsePrimaryUnit());
			Assert.Equal(1013.0, "1,013".ParsePrimaryUnit());
			Assert.Equal(0.0, "".ParsePrimaryUnit());
			Assert.Equal(-1.0, "29,9x".ParsePrimaryUnit());
			Assert.Equal(0.0, "1,013".ParseWithStyles());
			Assert.Equal(29.92, "29.92".ParseWithStyles());

			// positions in decimal degrees: trailing zeros cut, one kept after the separator
			settings.AddBinding(context.Euc(), ProfileSettings.BindingKey.DecimalDegrees);
			Assert.Equal("12.5", SphericalGeoMath.CoordinateAxis.Latitude.FormatDisplayValue(12.5));
			Assert.Equal("12.0", SphericalGeoMath.CoordinateAxis.Latitude.FormatDisplayValue(12));
			Assert.Equal("-33.25", SphericalGeoMath.CoordinateAxis.Longitude.FormatDisplayValue(-33.25));

			// a value held in the base unit prints in the chosen extended unit
			settings.AddBinding("clbspd", (ProfileSettings.BindingKey)0);
			settings.AddBinding("cruspd", (ProfileSettings.BindingKey)1);
			settings.AddBinding(context.cjh(), ProfileSettings.BindingKey.Kelvin);
			Assert.EndsWith(" K", new Position { AsBase = 0 }.ToString());

			settings.KeyBindings[context.Euc()] = ProfileSettings.BindingKey.Metric;
			Assert.Throws<NotImplementedException>(() => SphericalGeoMath.CoordinateAxis.Latitude.FormatDisplayValue(12.5));
			settings.KeyBindings[context.HxC()] = ProfileSettings.BindingKey.Metric;
			settings.KeyBindings[context.K3B()] = ProfileSettings.BindingKey.Metric;
			Assert.Throws<NotImplementedException>(() => 29.92.FormatPrimaryUnit(2, true));
			Assert.Equal(-1.0, "29.92".ParsePrimaryUnit());
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = culture;
			context.Storage = saved;
		}
	}

	// The lookup's description of a map item goes by the item's kind; a kind it does not describe
	// (a bare place, as the telemetry route gives for an unknown point) is refused.
	[Fact]
	public void DescriptionOfAnUnknownItemKindIsRefused()
	{
		Assert.Throws<NotSupportedException>(() => Describer.Describe(new WeightedPlace { Label = "POINT", Ev = 1, bD = 2 }));
	}
}
