using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

/// <summary>
/// The program's network links, each against a loopback peer reached through the program's own
/// host/port settings, and the servers it opens itself through a client in the test.
/// </summary>
[Collection("AppContext")]
public class LinkTests
{
	static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	/// <summary>A loopback HTTP peer: answers each request by its path and query.</summary>
	sealed class HttpPeer : IDisposable
	{
		readonly HttpListener http = new HttpListener();
		readonly Func<string, Tuple<int, string>> answer;
		public readonly System.Collections.Concurrent.ConcurrentQueue<string> Requests = new System.Collections.Concurrent.ConcurrentQueue<string>();

		public HttpPeer(int port, Func<string, Tuple<int, string>> answer)
		{
			this.answer = answer;
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			http.BeginGetContext(OnRequest, null);
		}

		void OnRequest(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try { ctx = http.EndGetContext(ar); http.BeginGetContext(OnRequest, null); }
			catch (Exception) { return; }
			Requests.Enqueue(ctx.Request.Url.PathAndQuery);
			Tuple<int, string> reply = answer(ctx.Request.Url.PathAndQuery);
			ctx.Response.StatusCode = reply.Item1;
			byte[] body = Encoding.UTF8.GetBytes(reply.Item2);
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			ctx.Response.Close();
		}

		public void Dispose() { http.Close(); }
	}

	static void PointFlagSyncAt(int port)
	{
		var entry = new ExtendedEntry(true);
		entry.Plan.EtA = "127.0.0.1";
		entry.Plan.azB = port;
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
	}

	static byte[] FlagPacket(string name, byte value)
	{
		var ms = new MemoryStream();
		byte[] n = Encoding.ASCII.GetBytes(name);
		ms.Write(n, 0, n.Length);
		ms.WriteByte(0);
		ms.WriteByte(value);
		ms.Write(new byte[3], 0, 3);
		return ms.ToArray();
	}

	// The simulator-flag link: REQUEST subscribes, the tool's flags arrive, a flag the program sets
	// reaches the tool and comes back, RELEASE unsubscribes.
	[Fact]
	public void FlagSyncReceivesFlagsAndSendsOne()
	{
		using (var server = new FlagSyncServer())
		{
			server.SetFlag("P3D", true);
			PointFlagSyncAt(server.Port);
			FlagSyncClient client = FlagSyncClient.Instance;
			var changed = new AutoResetEvent(false);
			Action onChange = () => changed.Set();
			client.FlagsChanged += onChange;
			try
			{
				client.Start();
				Assert.True(changed.WaitOne(5000), "no flags pushed");
				Assert.True(client.Flags["P3D"]);
				Assert.Equal(1, server.SubscriberCount);

				client.SendFlag("XPL", true);
				Assert.True(changed.WaitOne(5000), "set flag not echoed");
				Assert.True(server.GetFlag("XPL"));
				Assert.True(client.Flags["XPL"]);
			}
			finally
			{
				client.FlagsChanged -= onChange;
				client.Stop();
			}
			for (int i = 0; i < 50 && server.SubscriberCount > 0; i++)
				Thread.Sleep(20);
			Assert.Equal(0, server.SubscriberCount);
		}
	}

	// A silent tool gets the request again; a packet with names outside the flag prefix, or one cut
	// short after its name, changes nothing; only a flag that differs raises the change.
	[Fact]
	public void FlagSyncRepeatsItsRequestAndSkipsBadPackets()
	{
		using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
		{
			peer.Client.ReceiveTimeout = 6000;
			PointFlagSyncAt(((IPEndPoint)peer.Client.LocalEndPoint).Port);
			FlagSyncClient client = FlagSyncClient.Instance;
			int changes = 0;
			Action onChange = () => Interlocked.Increment(ref changes);
			client.FlagsChanged += onChange;
			try
			{
				client.Start();
				IPEndPoint from = null;
				Assert.Equal("REQUEST", Encoding.ASCII.GetString(peer.Receive(ref from)));
				// no answer: the request comes again
				Assert.Equal("REQUEST", Encoding.ASCII.GetString(peer.Receive(ref from)));

				byte[] other = Encoding.ASCII.GetBytes("hello\0world\0");
				peer.Send(other, other.Length, from);
				byte[] cut = Encoding.ASCII.GetBytes("!SimConnect_isRunning_FSX\0");
				peer.Send(cut, cut.Length, from);
				byte[] stopped = FlagPacket("!SimConnect_isRunning_MSFS", 0x00);
				peer.Send(stopped, stopped.Length, from);
				byte[] running = FlagPacket("!SimConnect_isRunning_MSFS", 0x01);
				peer.Send(running, running.Length, from);
				byte[] on = FlagPacket("!SimConnect_isRunning_MSFS", 0xff);
				peer.Send(on, on.Length, from);
				for (int i = 0; i < 100 && changes == 0; i++)
					Thread.Sleep(20);
				Thread.Sleep(200);
				Assert.Equal(1, changes);
				Assert.True(client.Flags["MSFS"]);
				Assert.False(client.Flags.ContainsKey("world"));
			}
			finally
			{
				client.FlagsChanged -= onChange;
				client.Stop();
			}
		}
	}

	// The remote-display server on the port from the settings: commands are read from
	// ";<ver>;<cmd>;a;b;c\r" lines (short, unknown and bad-number lines skipped), a frame and a
	// text are served, and a client silent longer than the client timeout is dropped.
	[Fact]
	public void RemoteDisplayReadsCommandsServesAFrameAndDropsASilentClient()
	{
		int port = FreePort();
		AppContext ctx = AppContext.Instance;
		ctx.Simulation = new SimulationHub();
		ctx.Storage = new UserStorage();
		ctx.Storage.SettingsData.WebServerPort = port;
		ctx.Storage.SettingsData.WebServerClientTimeout = 30;
		TcpRemoteServer server = TcpRemoteServer.Instance;
		var resized = new AutoResetEvent(false);
		var disconnected = new ManualResetEvent(false);
		string command = null;
		int width = 0, height = 0;
		TcpRemoteServer.ResizeHandler onResize = (w, h) => { width = w; height = h; resized.Set(); };
		TcpRemoteServer.CommandHandler onCommand = (c, x, y) => command = c + ":" + x + ":" + y;
		TcpRemoteServer.DisconnectedHandler onGone = () => disconnected.Set();
		server.Resized += onResize;
		server.Command += onCommand;
		server.Disconnected += onGone;
		try
		{
			server.StartListening();
			using (var client = new TcpClient("127.0.0.1", port))
			{
				client.ReceiveTimeout = 5000;
				NetworkStream s = client.GetStream();
				byte[] req = Encoding.ASCII.GetBytes(";1;resize;9\r;1;resize;x;480;0\r;1;bogus;1;2;3\r;1;userchange1;4;5;0\r;1;resize;640;480;0\r");
				s.Write(req, 0, req.Length);
				Assert.True(resized.WaitOne(5000), "resize not read");
				Assert.Equal(640, width);
				Assert.Equal(480, height);
				Assert.Equal("userchange1:4:5", command);
				Assert.Equal(1, server.ProtocolVersion);

				server.ImageFormat = ImageFormat.Png;
				server.FramePosition = new Point(5, 7);
				server.Frame = new Bitmap(3, 2);
				server.SendFrames = true;
				server.FrameReady = true;
				var r = new BinaryReader(s);
				Assert.Equal('\r', (char)r.ReadByte());
				Assert.Equal("ABBS", Encoding.ASCII.GetString(r.ReadBytes(4)));
				Assert.Equal(5, r.ReadInt32());
				Assert.Equal(7, r.ReadInt32());
				long length = r.ReadInt64();
				Assert.Equal('\r', (char)r.ReadByte());
				using (var image = new Bitmap(new MemoryStream(r.ReadBytes((int)length))))
					Assert.Equal(new Size(3, 2), image.Size);

				server.PendingText = "hello";
				Assert.Equal('\r', (char)r.ReadByte());
				Assert.Equal("userdata", Encoding.ASCII.GetString(r.ReadBytes(8)));
				Assert.Equal(5, r.ReadInt32());
				Assert.Equal('\r', (char)r.ReadByte());
				Assert.Equal("hello", Encoding.ASCII.GetString(r.ReadBytes(5)));

				ctx.Storage.SettingsData.WebServerClientTimeout = 0.5;
				Assert.True(disconnected.WaitOne(5000), "silent client kept");
				Assert.Equal(0, s.Read(new byte[16], 0, 16));
			}
		}
		finally
		{
			server.Resized -= onResize;
			server.Command -= onCommand;
			server.Disconnected -= onGone;
		}
	}
	// A METAR through a downloaded source list: the list (from the settings' list address) gives the
	// servers, the report is asked per station; a "no data found" body, a failed request and a list
	// that cannot be downloaded fail.
	[Fact]
	public void MetarIsDownloadedThroughTheSourceList()
	{
		int listPort = FreePort();
		AppContext ctx = AppContext.Instance;
		ctx.Simulation = new SimulationHub();
		ctx.Storage = new UserStorage();
		// as read from a settings file (the settings upgrade stops on a hidden value)
		ctx.Storage.ExportSettings = new ProfileSettings();
		ctx.Storage.ExportSettings.ServerPath = "http://127.0.0.1:" + listPort + "/servers.txt";
		// the other kind's list address, where nothing answers
		ctx.Storage.ExportSettings.ServerName = "http://127.0.0.1:" + FreePort() + "/servers.txt";
		// the list's entries get ":80/api/data/metar?ids={0}" added, so the report server is on port 80
		using (var list = new HttpPeer(listPort, q => Tuple.Create(200, "# servers\nftp://127.0.0.1\nhttp://127.0.0.1\n")))
		using (var reports = new HttpPeer(80, q =>
			q.EndsWith("EDDF") ? Tuple.Create(200, "  EDDF 121220Z 24008KT CAVOK 12/05 Q1015\r\n")
			: q.EndsWith("EGLL") ? Tuple.Create(200, "No Data Found")
			: Tuple.Create(404, "")))
		{
			MetarDownloader downloader = MetarDownloader.Instance;
			var done = new AutoResetEvent(false);
			string metar = null;
			var failed = new System.Collections.Generic.List<MetarDownloader.RequestType>();
			MetarDownloader.MetarReceivedHandler onMetar = (r, m) => { metar = r + ":" + m; done.Set(); };
			MetarDownloader.RequestFailedHandler onFail = r => { lock (failed) failed.Add(r); done.Set(); };
			downloader.MetarReceived += onMetar;
			downloader.RequestFailed += onFail;
			try
			{
				downloader.RequestMetar(MetarDownloader.RequestType.Nearest, EnvironmentSettings.SeasonKind.Summer, "EDDF");
				Assert.True(done.WaitOne(10000), "no report");
				Assert.Equal("Nearest:EDDF 121220Z 24008KT CAVOK 12/05 Q1015", metar);
				Assert.Contains("/api/data/metar?ids=EDDF", string.Join(" ", reports.Requests));

				downloader.RequestMetar(MetarDownloader.RequestType.Periodic, EnvironmentSettings.SeasonKind.Summer, "EGLL");
				Assert.True(done.WaitOne(10000), "no data found not reported");
				downloader.RequestMetar(MetarDownloader.RequestType.Prefetch, EnvironmentSettings.SeasonKind.Summer, "LFPG");
				Assert.True(done.WaitOne(10000), "failed request not reported");
				Assert.Equal("Periodic,Prefetch", string.Join(",", failed));
				Assert.Single(list.Requests);
				// a source list that cannot be downloaded fails the request as well
				downloader.RequestMetar(MetarDownloader.RequestType.Nearest, EnvironmentSettings.SeasonKind.Autumn, "EDDF");
				Assert.True(done.WaitOne(10000), "failed source list not reported");
				Assert.Equal("Periodic,Prefetch,Nearest", string.Join(",", failed));
			}
			finally
			{
				downloader.MetarReceived -= onMetar;
				downloader.RequestFailed -= onFail;
				ctx.Simulation.RaiseSaved();
			}
		}
	}

	// The remote-weather simulator's real-time request to host:port from the settings: a /METAR
	// reply with its time offset is a report; one without the offset is dropped; no answer fails.
	[Fact]
	public void RemoteWeatherReportIsRequestedAndParsed()
	{
		int port = FreePort();
		var entry = new ExtendedEntry(true);
		entry.Plan.eve = "127.0.0.1";
		entry.Plan.evf = port;
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
		using (var peer = new HttpPeer(port, q =>
			q == "/GetRealTime?t=UUEE" ? Tuple.Create(200, "<METAR YOffset=\"3\"><WIND/></METAR>")
			: q == "/GetRealTime?t=UUDD" ? Tuple.Create(200, "<METAR><WIND/></METAR>")
			: Tuple.Create(500, "")))
		{
			RenriRix.MetarController controller = RenriRix.MetarController.Instance;
			var received = new AutoResetEvent(false);
			var failed = new AutoResetEvent(false);
			ParseResult report = null;
			RenriRix.MetarController.MetarHandler onMetar = m => { report = m; received.Set(); };
			Action onFail = () => failed.Set();
			controller.MetarReceived += onMetar;
			controller.MetarFailed += onFail;
			try
			{
				controller.RequestMetar("UUEE");
				Assert.True(received.WaitOne(10000), "no report");
				Assert.Equal("UUEE", report.Code);
				Assert.Equal(3, (int)report.Base.Primary);

				controller.RequestMetar("UUDD");
				controller.RequestMetar("XXXX");
				Assert.True(failed.WaitOne(10000), "failed request not reported");
				Assert.False(received.WaitOne(500));
				Assert.Equal(3, peer.Requests.Count);
			}
			finally
			{
				controller.MetarReceived -= onMetar;
				controller.MetarFailed -= onFail;
			}
		}
	}
	// The status export as an HTTP server on the port from the settings: any request is answered
	// with the headers and, before any reading has come in, the fallback body with its length; the
	// file export writes nothing while there is no output.
	[Fact]
	public void StatusExportAnswersHttpAndSkipsAnEmptyFile()
	{
		int port = FreePort();
		AppContext ctx = AppContext.Instance;
		// an active entry, as the start leaves it (the flight-plan side the export reads needs one)
		ctx.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) };
		ctx.Storage = new UserStorage();
		ctx.Storage.Theme = new SessionConfig(true);
		ctx.Storage.Theme.Mode = SessionConfig.DisplayMode.Off;
		ctx.Storage.Theme.Duration = port;
		StatusReporter reporter = StatusReporter.Instance;
		string file = Path.Combine(Path.GetTempPath(), "tlinks-status-" + port + ".txt");
		try
		{
			reporter.Start();
			using (var c = new TcpClient("127.0.0.1", port))
			{
				c.ReceiveTimeout = 5000;
				byte[] req = Encoding.ASCII.GetBytes("GET / HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n");
				c.GetStream().Write(req, 0, req.Length);
				c.Client.Shutdown(SocketShutdown.Send);
				string end = TDB.cVB + CDB.CTC.Length + TDB.oVB + CDB.CTC;
				string reply = "";
				var buffer = new byte[1024];
				int n;
				while (!reply.EndsWith(end) && (n = c.GetStream().Read(buffer, 0, buffer.Length)) > 0)
					reply += Encoding.UTF8.GetString(buffer, 0, n);
				Assert.StartsWith(TDB.qSB + TDB.ySB + TDB.QUB, reply);
			}
			reporter.SaveToFile(file);
			Assert.False(File.Exists(file));
		}
		finally
		{
			reporter.Stop();
			File.Delete(file);
		}
		// stopped: the port is closed
		Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
	}
	// The simulator plug-in link with the manual server setting: the subscription packets and a
	// mode packet reach the peer, the peer's first reply makes the link active, a changed
	// "aircraft loaded" value raises the status change; ids nobody asked for and packets too
	// short for a value change nothing.
	[Fact]
	public void PluginLinkGoesActiveOnTheFirstReplyAndReportsChanges()
	{
		using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
		{
			peer.Client.ReceiveTimeout = 5000;
			var options = new ExtendedOptions(true) { IsLocked = true, Name2 = "127.0.0.1", Level = ((IPEndPoint)peer.Client.LocalEndPoint).Port };
			AppContext.Instance.Simulation = new SimulationHub { Settings = options };
			UdpSyncClient link = UdpSyncClient.Instance;
			var connected = new ManualResetEvent(false);
			var changed = new ManualResetEvent(false);
			var groups = new System.Collections.Concurrent.ConcurrentQueue<string>();
			Action onConnected = () => connected.Set();
			Action onChanged = () => changed.Set();
			UdpSyncClient.GroupDataHandler onData = (g, d) => groups.Enqueue(g + "=" + string.Join(",", d.Values));
			link.Connected += onConnected;
			link.StatusChanged += onChanged;
			link.GroupDataReceived += onData;
			try
			{
				link.Restart();
				Assert.True(link.SendStatus("AB", UdpSyncClient.MessageKind.Primary));
				IPEndPoint from = null;
				// The "aircraft loaded" subscription (id 0) comes first: its 14-character address
				// does not fit a 30-byte packet, so the packet grows to hold it.
				byte[] subscription = peer.Receive(ref from);
				Assert.Equal(38, subscription.Length);
				Assert.Equal("ADDCLIENTEVENT\0", Encoding.ASCII.GetString(subscription, 0, 15));
				Assert.Equal(0, BitConverter.ToInt32(subscription, 19));
				Assert.Equal("AircraftLoaded\0", Encoding.ASCII.GetString(subscription, 23, 15));
				byte[] crashed = peer.Receive(ref from);
				Assert.Equal("ADDCLIENTEVENT\0", Encoding.ASCII.GetString(crashed, 0, 15));
				byte[] mode = peer.Receive(ref from);
				Assert.Equal(22, mode.Length);
				Assert.Equal("SETMODE\0", Encoding.ASCII.GetString(mode, 0, 8));
				Assert.Equal(1, BitConverter.ToInt32(mode, 8));
				// A name longer than the 22-byte packet holds still goes out, in a longer packet.
				Assert.True(link.SendStatus("_EGLL_PDF.xml", UdpSyncClient.MessageKind.Secondary));
				mode = peer.Receive(ref from);
				Assert.Equal("_EGLL_PDF.xml", Encoding.ASCII.GetString(mode, 12, mode.Length - 12));

				Func<int, float, byte[]> reply = (id, value) =>
				{
					var ms = new MemoryStream();
					var w = new BinaryWriter(ms);
					w.Write(Encoding.ASCII.GetBytes("DATA\0"));
					w.Write(id);
					w.Write(value);
					return ms.ToArray();
				};
				byte[] first = reply(0, 1f);
				peer.Send(first, first.Length, from);
				Assert.True(connected.WaitOne(5000), "no first reply");
				Assert.True(link.IsActive);

				byte[] unknown = reply(77, 5f);
				peer.Send(unknown, unknown.Length, from);
				byte[] shortOne = Encoding.ASCII.GetBytes("DATA\0\u0001\0\0\0");
				peer.Send(shortOne, shortOne.Length, from);
				byte[] same = reply(0, 1f);
				peer.Send(same, same.Length, from);
				Assert.False(changed.WaitOne(300));
				byte[] other = reply(0, 0f);
				peer.Send(other, other.Length, from);
				Assert.True(changed.WaitOne(5000), "change not reported");
				for (int k = 0; k < 100 && groups.Count < 3; k++)
					Thread.Sleep(20);
				Assert.Equal(new[] { "AircraftLoaded=1", "AircraftLoaded=1", "AircraftLoaded=0" }, groups.ToArray());
			}
			finally
			{
				link.Connected -= onConnected;
				link.StatusChanged -= onChanged;
				link.GroupDataReceived -= onData;
				// Going active reloads the channel table from a resource the build lacks (empty), so
				// the pending "AircraftLoaded" request has no channel left and ClearPending stops on it.
				try { link.ResetState(); } catch (NullReferenceException) { }
			}
		}
	}
	// The motion-cue feed with the manual server setting: both platform values are registered
	// with the peer; a reply under another header is skipped; the first reply holding both makes
	// the feed ready and gives the peer's version.
	[Fact]
	public void MotionFeedRegistersAndBecomesReadyOnTheFirstReply()
	{
		using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
		{
			peer.Client.ReceiveTimeout = 5000;
			var options = new ExtendedOptions(true) { IsLocked = true, Name2 = "127.0.0.1", Level = ((IPEndPoint)peer.Client.LocalEndPoint).Port };
			AppContext.Instance.Simulation = new SimulationHub { Settings = options };
			UdpDataClient feed = UdpDataClient.Instance;
			var ready = new ManualResetEvent(false);
			Action onReady = () => ready.Set();
			feed.DataReady += onReady;
			try
			{
				feed.Restart();
				IPEndPoint from = null;
				var registered = new System.Collections.Generic.List<string>();
				for (int k = 0; k < 2; k++)
				{
					byte[] reg = peer.Receive(ref from);
					Assert.Equal("RGRG\0", Encoding.ASCII.GetString(reg, 0, 5));
					string path = Encoding.ASCII.GetString(reg, 13, Array.IndexOf(reg, (byte)0, 13) - 13);
					registered.Add(BitConverter.ToInt32(reg, 5) + ":" + BitConverter.ToInt32(reg, 9) + ":" + path);
				}
				Assert.Equal(new[] { "10:0:ControlListener", "20:1:MotionListener" }, registered.ToArray());
				// A control message goes out whole: header, magic, window, plug-in name, two zeros, five doubles.
				feed.SendControl(1, 1, 2, 3, 4, 5);
				byte[] control = peer.Receive(ref from);
				Assert.Equal("SP1\0", Encoding.ASCII.GetString(control, 0, 4));
				Assert.Equal(83, control.Length);
				// A position goes out whole: header, window, three doubles, three floats.
				feed.SendPosition(1, 1, 2, 3, 4, 5, 6);
				byte[] position = peer.Receive(ref from);
				Assert.Equal("SPO\0", Encoding.ASCII.GetString(position, 0, 4));
				Assert.Equal(44, position.Length);
				// A vector goes out whole: header, window, three doubles, three floats.
				feed.SendVector(1, 1, 2, 3, 4f, 5f, 6f);
				byte[] vector = peer.Receive(ref from);
				Assert.Equal("SP2\0", Encoding.ASCII.GetString(vector, 0, 4));
				Assert.Equal(44, vector.Length);
				// A button message goes out whole: 13 bytes of header, action and button, then the plug-in block.
				feed.SendStringWithValues(1, "B1", 1, 2, 3, 4, 5);
				byte[] button = peer.Receive(ref from);
				Assert.Equal("B8B\0", Encoding.ASCII.GetString(button, 0, 4));
				Assert.Equal(92, button.Length);

				Func<string, byte[]> reply = header =>
				{
					var ms = new MemoryStream();
					var w = new BinaryWriter(ms);
					w.Write(Encoding.ASCII.GetBytes(header + "\0"));
					w.Write(0); w.Write(1f);
					w.Write(1); w.Write(12f);
					return ms.ToArray();
				};
				byte[] other = reply("XXXX");
				peer.Send(other, other.Length, from);
				Assert.False(ready.WaitOne(300));
				byte[] good = reply("LOCL");
				peer.Send(good, good.Length, from);
				Assert.True(ready.WaitOne(5000), "feed not ready");
				Assert.True(feed.IsReady);
				Assert.Equal(12, feed.RemoteVersion);
			}
			finally
			{
				feed.DataReady -= onReady;
				// Getting ready reloads the value table from a resource the build lacks (empty), so
				// the registered platform values have no entry left and UnsubscribeAll stops on them.
				try { feed.Stop(); } catch (NullReferenceException) { }
			}
		}
	}
}
