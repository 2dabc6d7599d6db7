using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

/// <summary>
/// The online-network traffic feeds (JsonWeatherProvider, XmlWeatherProvider) against a loopback feed server reached
/// through the program's own feed address settings and their station or member list addresses.
/// </summary>
[Collection("AppContext")]
public class LinksTests2
{
	static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	/// <summary>A loopback HTTP feed: answers each path with the body set for it, or a status code.</summary>
	sealed class FeedServer : IDisposable
	{
		readonly HttpListener http = new HttpListener();
		public readonly ConcurrentDictionary<string, Tuple<int, string>> Bodies = new ConcurrentDictionary<string, Tuple<int, string>>();
		public int Served;

		public FeedServer(int port)
		{
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			http.BeginGetContext(OnRequest, null);
		}

		void OnRequest(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try { ctx = http.EndGetContext(ar); http.BeginGetContext(OnRequest, null); }
			catch (Exception) { return; }
			Tuple<int, string> reply;
			if (!Bodies.TryGetValue(ctx.Request.Url.AbsolutePath, out reply))
				reply = Tuple.Create(404, "");
			ctx.Response.StatusCode = reply.Item1;
			byte[] body = Encoding.UTF8.GetBytes(reply.Item2);
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			ctx.Response.Close();
			Interlocked.Increment(ref Served);
		}

		public void Dispose() { http.Close(); }
	}

	static bool WaitUntil(Func<bool> done, int ms = 5000)
	{
		DateTime end = DateTime.Now.AddMilliseconds(ms);
		while (!done() && DateTime.Now < end)
			Thread.Sleep(20);
		return done();
	}

	const string Feed = @"{ ""clients"": {
  ""flights"": [
    { ""cid"": 1001, ""callsign"": ""DLH12"", ""name"": ""Anna"", ""rating"": null, ""logon_time"": ""2024-05-01T10:00:00"",
      ""position"": { ""latitude"": 50.5, ""longitude"": 8.25, ""width"": 1, ""height"": 2, ""priority"": 3, ""amount"": 4, ""deptime"": ""2024-05-01T10:30:00"" },
      ""flight_plan"": { ""flight_rules"": ""Silver Wings"", ""start"": ""3600"", ""duration"": ""5400"", ""timeout"": """", ""retries"": 2 } },
    { ""cid"": 1002, ""callsign"": ""BAD1"", ""name"": ""Ben"", ""logon_time"": ""2024-05-01T10:00:00"",
      ""position"": { ""latitude"": 1, ""longitude"": 2, ""width"": 1, ""height"": 1, ""priority"": 1, ""amount"": 1, ""deptime"": ""2024-05-01T10:30:00"" },
      ""flight_plan"": { ""flight_rules"": ""I"" } }
  ],
  ""pilots"": [
    { ""cid"": 2001, ""callsign"": ""EDDF_TWR"", ""name"": ""Cleo"", ""pilot_rating"": 5, ""flight_plan"": {}, ""last_updated"": ""x"" },
    { ""cid"": 2002, ""callsign"": ""AFR7"", ""name"": ""Dan"", ""pilot_rating"": 1, ""last_updated"": { ""z"": ""2024-05-01T11:00:00"" },
      ""flight_plan"": { ""altitude"": 35000, ""flight_rules"": ""I"", ""aircraft"": ""A320"", ""deptime"": ""2024-05-01T09:00:00"", ""remarks"": [ ""A"", ""B"" ] } },
    { ""cid"": 2003, ""callsign"": ""NOPLAN"", ""name"": ""Eve"", ""pilot_rating"": 1 },
    { ""cid"": 2004, ""callsign"": ""EDDM_TWR"", ""name"": ""Flo"", ""pilot_rating"": 5, ""last_updated"": ""x"" }
  ] } }";

	const string Stations = @"[ { ""callsign"": ""EDDF_TWR"", ""cid"": 7, ""name"": ""Tower"", ""frequency"": [ ""118.1"", ""122.8"" ], ""last_updated"": ""2024-05-01T10:00:00"" },
  { ""callsign"": ""EDDM_TWR"", ""cid"": 8, ""name"": ""Tower"", ""frequency"": [ ""118.7"" ], ""last_updated"": ""2024-05-01T10:00:00"" },
  { ""callsign"": ""BROKEN"", ""cid"": ""x"" } ]";

	// The feed is fetched from the address in the settings and the station list from its address;
	// a flight entry lacking a field is dropped while the rest are published, a controller entry
	// with an empty plan or no plan member takes its station's frequencies, and a pilot entry without
	// a plan or update time is dropped.
	// Bad replies publish nothing: an empty object, text that is not JSON, a server error.
	[Fact]
	public void TrafficFeedIsFetchedParsedAndBadRepliesPublishNothing()
	{
		int port = FreePort();
		AppContext ctx = AppContext.Instance;
		ctx.Storage = new UserStorage();
		ctx.Storage.ExportSettings = new ProfileSettings();
		ctx.Storage.ExportSettings.ServerPath = "http://127.0.0.1:" + port + "/feed";
		string oldStations = JsonWeatherProvider.StationsUrl;
		JsonWeatherProvider.StationsUrl = "http://127.0.0.1:" + port + "/stations";
		JsonWeatherProvider feed = JsonWeatherProvider.Instance;
		int published = 0;
		ConnectionMonitor.StateChangedHandler onChange = n => Interlocked.Increment(ref published);
		feed.StateChanged += onChange;
		try
		{
			using (var server = new FeedServer(port))
			{
				server.Bodies["/feed"] = Tuple.Create(200, Feed);
				server.Bodies["/stations"] = Tuple.Create(200, Stations);
				feed.Start();
				Assert.True(WaitUntil(() => published == 1 && server.Served == 2));
				Assert.True(feed.IsConnected);
				Assert.True(WaitUntil(() => feed.StationCache.ContainsKey("EDDF_TWR")));
				Assert.Equal("118.1, 122.8", feed.StationCache["EDDF_TWR"].Comment);
				Assert.False(feed.StationCache.ContainsKey("BROKEN"));

				// the station cache is filled now: a second fetch gives the controller its frequencies
				feed.Start();
				Assert.True(WaitUntil(() => published == 2 && server.Served == 4));
				var list = feed.Contracts;
				Assert.Equal(new[] { "DLH12", "EDDF_TWR", "AFR7", "EDDM_TWR" }, list.Select(c => c.Name).ToArray());
				TradeContract flight = list[0];
				Assert.Equal("ID-1001", flight.Symbol);
				Assert.Equal(0, flight.Side);
				Assert.Equal(50.5, flight.Latitude);
				Assert.Equal(TradeContract.ExecutionMode.Manual, flight.Mode);
				Assert.Equal(DateTime.UtcNow.Date.AddHours(1), flight.CreatedAt);
				Assert.Equal(TimeSpan.FromMinutes(90), flight.Duration);
				Assert.Equal(TimeSpan.Zero, flight.Timeout);
				Assert.Equal(2, flight.Retries);
				Assert.Equal(TradeContract.ServiceTier.Pilot, flight.Tier);
				Assert.Equal("118.1, 122.8", list[1].Code);
				Assert.Equal(TradeContract.ServiceTier.Controller, list[1].Tier);
				TradeContract pilot = list[2];
				Assert.Equal(TradeContract.ContractClass.Ifr, pilot.Category);
				Assert.Equal(35000.0, pilot.Price);
				Assert.Equal("A320", pilot.Tag);
				Assert.Equal("A" + Environment.NewLine + "B", pilot.Code);
				Assert.Equal(new DateTime(2024, 5, 1, 11, 0, 0), pilot.OpenedAt);
				Assert.Equal("118.7", list[3].Code);

				// bad replies: nothing is published, the last list stays
				int served = server.Served;
				foreach (var bad in new[] { Tuple.Create(200, "{}"), Tuple.Create(200, "<whazzup/>"), Tuple.Create(500, "down") })
				{
					server.Bodies["/feed"] = bad;
					feed.Start();
					served += 2;
					Assert.True(WaitUntil(() => server.Served >= served));
					Thread.Sleep(200);
					Assert.Equal(2, published);
					Assert.Same(list, feed.Contracts);
				}

				// stopped: the list is dropped and a late reply is ignored
				feed.Start();
				feed.Stop();
				Assert.False(feed.IsConnected);
				Assert.True(WaitUntil(() => server.Served >= served + 2));
				Thread.Sleep(200);
				Assert.Null(feed.Contracts);
				Assert.Equal(2, published);
			}
		}
		finally
		{
			feed.Stop();
			feed.StateChanged -= onChange;
			JsonWeatherProvider.StationsUrl = oldStations;
		}
	}

	const string XmlFeed = @"<whazzup><clients>
  <client active=""true"" cid=""3001""><symbol>S1</symbol><host>h1</host><callsign>KLM9</callsign>
    <altitude type=""planned"" venue=""x"">10000</altitude><altitude type=""current"" venue=""none"">35000</altitude>
    <position amount=""1.5"" height=""2"" width=""3"" lon=""4.75"" lat=""52.25""/>
    <flightplan rules=""V"" alias=""AL""><note>n1</note><display_name>Klm nine</display_name></flightplan></client>
  <client active=""false"" cid=""3002""><symbol>S2</symbol><host>h2</host><callsign>NOPOS</callsign><flightplan/></client>
</clients></whazzup>";

	const string Members = @"[ { ""cid"": ""7"", ""404_date"": ""not a date"", ""enabled"": ""true"", ""title"": ""Ops"", ""city"": ""Graz"" },
  { ""cid"": ""8"", ""404_date"": ""2024-05-01T10:00:00"", ""enabled"": ""maybe"" },
  { ""cid"": ""9"", ""404_date"": ""2024-05-01T10:00:00"", ""enabled"": ""true"" } ]";

	// The XML client feed from the address in the settings and the member list from its address:
	// a client without a position is dropped, the current altitude is read in hundreds; a member
	// whose date does not parse still loads, one whose flag is not a boolean ends the list there.
	// A document that is not XML and a server error publish nothing.
	[Fact]
	public void XmlTrafficFeedIsFetchedParsedAndBadRepliesPublishNothing()
	{
		int port = FreePort();
		AppContext ctx = AppContext.Instance;
		ctx.Simulation = new SimulationHub();
		ctx.Storage = new UserStorage();
		ctx.Storage.ExportSettings = new ProfileSettings();
		ctx.Storage.ExportSettings.ServerName = "http://127.0.0.1:" + port + "/whazzup";
		string oldStations = XmlWeatherProvider.StationsUrl;
		XmlWeatherProvider.StationsUrl = "http://127.0.0.1:" + port + "/members";
		XmlWeatherProvider feed = XmlWeatherProvider.Instance;
		int published = 0;
		ConnectionMonitor.StateChangedHandler onChange = n => { if (n == TradeContract.NetworkKind.Secondary) Interlocked.Increment(ref published); };
		feed.StateChanged += onChange;
		try
		{
			using (var server = new FeedServer(port))
			{
				server.Bodies["/whazzup"] = Tuple.Create(200, XmlFeed);
				server.Bodies["/members"] = Tuple.Create(200, Members);
				feed.Start();
				Assert.True(WaitUntil(() => published == 1 && server.Served == 2));
				TradeContract klm = Assert.Single(feed.Contracts);
				Assert.Equal("KLM9", klm.Name);
				Assert.True(klm.IsActive);
				Assert.Equal(350.0, klm.Price);
				Assert.Null(klm.Venue);
				Assert.Equal(52.25, klm.Latitude);
				Assert.Equal(4.75, klm.Longitude);
				Assert.Equal(TradeContract.ExecutionMode.Vfr, klm.Mode);
				Assert.Equal("Klm nine", klm.DisplayName);
				Assert.Equal(TradeContract.NetworkKind.Secondary, klm.Network);
				Assert.True(WaitUntil(() => feed.ObservationCache.ContainsKey("7")));
				Assert.Equal("Graz", feed.ObservationCache["7"].City);
				Assert.Equal(default(DateTime), feed.ObservationCache["7"].CreatedAt);
				Assert.False(feed.ObservationCache.ContainsKey("8"));
				Assert.False(feed.ObservationCache.ContainsKey("9"));

				var list = feed.Contracts;
				int served = server.Served;
				foreach (var bad in new[] { Tuple.Create(200, "{ not xml"), Tuple.Create(503, "busy") })
				{
					server.Bodies["/whazzup"] = bad;
					feed.Start();
					served += 2;
					Assert.True(WaitUntil(() => server.Served >= served));
					Thread.Sleep(200);
					Assert.Equal(1, published);
					Assert.Same(list, feed.Contracts);
				}
			}
		}
		finally
		{
			feed.Stop();
			feed.StateChanged -= onChange;
			XmlWeatherProvider.StationsUrl = oldStations;
		}
	}
}
