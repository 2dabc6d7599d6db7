using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using LanreTec.LVarBridge;
using LanreTec.SimConnect;
using SimulatorStandIn;
using Xunit;

public class LanreTecTests : IDisposable
{
	private readonly SimulatorServer sim = new SimulatorServer();

	public LanreTecTests()
	{
		sim.Start();
	}

	public void Dispose()
	{
		sim.Dispose();
	}

	private ClientConfig Config(int port)
	{
		return new ClientConfig { Protocol = Protocol.IPv4, Address = "127.0.0.1", Port = port.ToString(), DisableNagle = true };
	}

	/// <summary>
	/// A session opened the way Init opens one after its licence check, which no key passes:
	/// the receive types registered and the transport opened with the class's own callbacks.
	/// </summary>
	private sealed class Session : SimConnect
	{
		public readonly AutoResetEvent Signal = new AutoResetEvent(false);
		public readonly List<Exception> Errors = new List<Exception>();

		public Session(ClientConfig config) : base("LanreTecTests", IntPtr.Zero, 0, null, config, SimulatorType.FSX_SP2)
		{
			typeof(SimConnect).GetField("hEventHandle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this, Signal);
			_RealCallbackProvider.AddDispatcher<SIMCONNECT_RECV_EXCEPTION>((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EXCEPTION);
			_RealCallbackProvider.AddDispatcher<SIMCONNECT_RECV_OPEN>((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_OPEN);
			_RealCallbackProvider.AddDispatcher<SIMCONNECT_RECV_EVENT>((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT);
			_RealCallbackProvider.AddDispatcher<SIMCONNECT_RECV_SIMOBJECT_DATA>((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SIMOBJECT_DATA);
			_RealCallbackProvider.AddDispatcher<SIMCONNECT_RECV_CLIENT_DATA>((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CLIENT_DATA);
			OnInternalError += (sender, e) => { lock (Errors) Errors.Add(e); Signal.Set(); };
			_AddOnProvider = AddOnProvider.Open("LanreTecTests", config, SimulatorTypeConverter.ToNative(SimType),
				(Action)Delegate.CreateDelegate(typeof(Action), this, "ProcCallback"),
				(Action<Exception>)Delegate.CreateDelegate(typeof(Action<Exception>), this, "RaiseInternalError"));
		}

		/// <summary>
		/// Receives and dispatches until done holds, for at most five seconds.
		/// </summary>
		public bool Until(Func<bool> done)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(5);
			while (!done() && DateTime.UtcNow < end)
			{
				Signal.WaitOne(50);
				ReceiveMessage();
			}
			return done();
		}
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	private struct Position
	{
		public double Altitude;
		public int Gear;
	}

	[Fact]
	public void OpeningIsRefusedWithoutLicence()
	{
		Assert.False(SimConnect.RegisterLicense("ANY-KEY-0000"));
		var error = Assert.Throws<InvalidOperationException>(() => SimConnect.Create("LanreTecTests", IntPtr.Zero, 0, new AutoResetEvent(false), Config(sim.Port), SimulatorType.FSX_SP2));
		Assert.Equal("License Expired!", error.Message);
		Assert.False(SimConnect.IsLicensed());
		Assert.True(SimConnect.IsDemoExpired());
	}

	[Fact]
	public void OpenIsAnsweredWithTheSimulatorsName()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			SIMCONNECT_RECV_OPEN open = null;
			session.OnRecvOpen += (s, data) => open = data;
			Assert.True(session.Until(() => open != null));
			Assert.Equal("SimulatorServer", open.szApplicationName);
			Assert.Equal(10u, open.dwSimConnectVersionMajor);
		}
	}

	[Fact]
	public void DataSetOnTheUserAircraftIsReadBack()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var replies = new List<SIMCONNECT_RECV_SIMOBJECT_DATA>();
			session.OnRecvSimobjectData += (s, data) => replies.Add(data);
			session.AddToDataDefinition(1u, "PLANE ALTITUDE", "feet", SIMCONNECT_DATATYPE.FLOAT64, 0, 0);
			session.AddToDataDefinition(1u, "TITLE", null, SIMCONNECT_DATATYPE.STRING256, 0, 1);
			session.AddToDataDefinition(1u, "GEAR HANDLE POSITION", "bool", SIMCONNECT_DATATYPE.INT32, 0, 2);
			// A float given for the FLOAT64 field goes out as a double.
			session.SetDataOnSimObject(1u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, new object[] { 1500.5f, "Stand-in 172", 1 });

			// Untagged: the values in definition order.
			session.RequestDataOnSimObject(7u, 1u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.ONCE, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
			Assert.True(session.Until(() => replies.Count == 1));
			Assert.Equal(7u, replies[0].dwRequestID);
			Assert.Equal(new object[] { 1500.5, "Stand-in 172", 1 }, (object[])replies[0].dwData[0]);

			// Tagged: each value with its datum id.
			session.RequestDataOnSimObject(8u, 1u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.ONCE, SIMCONNECT_DATA_REQUEST_FLAG.TAGGED, 0, 0, 0);
			Assert.True(session.Until(() => replies.Count == 2));
			var tagged = (StructDatum[])replies[1].dwData[0];
			Assert.Equal(new uint[] { 0, 1, 2 }, tagged.Select(d => d.DatumId));
			Assert.Equal("Stand-in 172", tagged[1].Datum);

			// Cleared and defined again: only the new layout is written and read.
			session.ClearDataDefinition(1u);
			session.AddToDataDefinition(1u, "GEAR HANDLE POSITION", "bool", SIMCONNECT_DATATYPE.INT32, 0, 2);
			session.SetDataOnSimObject(1u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, new object[] { 0 });
			session.RequestDataOnSimObject(9u, 1u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.ONCE, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
			Assert.True(session.Until(() => replies.Count == 3));
			Assert.Equal(new object[] { 0 }, (object[])replies[2].dwData[0]);
		}
	}

	[Fact]
	public void RegisteredStructIsWrittenAndReadAsAWhole()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			SIMCONNECT_RECV_SIMOBJECT_DATA reply = null;
			session.OnRecvSimobjectData += (s, data) => reply = data;
			session.AddToDataDefinition(2u, "PLANE ALTITUDE", "feet", SIMCONNECT_DATATYPE.FLOAT64, 0, SimConnect.SIMCONNECT_UNUSED);
			session.AddToDataDefinition(2u, "GEAR HANDLE POSITION", "bool", SIMCONNECT_DATATYPE.INT32, 0, SimConnect.SIMCONNECT_UNUSED);
			session.RegisterDataDefineStruct<Position>(2u);
			session.SetDataOnSimObject(2u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, new Position { Altitude = 320.25, Gear = 1 });
			session.RequestDataOnSimObject(3u, 2u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.ONCE, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
			Assert.True(session.Until(() => reply != null));
			var position = (Position)reply.dwData.Single();
			Assert.Equal(320.25, position.Altitude);
			Assert.Equal(1, position.Gear);
		}
	}

	[Fact]
	public void IdsStartHighAndEqualNamesAndLayoutsShareOneId()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var ids = session.IdManager;
			Assert.Equal(0x80000001u, ids.GetNextRequestId());
			Assert.Equal(0x80000002u, ids.GetNextRequestId());
			Assert.Equal(1u, ids.GetNextGroupId());
			uint area = ids.GetClientDataNameId("LanreTecTests.A");
			Assert.Equal(area, ids.GetClientDataNameId("LanreTecTests.A"));
			Assert.NotEqual(area, ids.GetClientDataNameId("LanreTecTests.B"));
			uint layout = ids.GetClientDataDefinitionId(0, SIMCONNECT_CLIENTDATATYPE.INT32);
			Assert.Equal(layout, ids.GetClientDataDefinitionId(0, SIMCONNECT_CLIENTDATATYPE.INT32));
			Assert.NotEqual(layout, ids.GetClientDataDefinitionId(0, SIMCONNECT_CLIENTDATATYPE.INT64));
		}
	}

	[Fact]
	public void TransmittedEventComesBackToItsGroup()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			SIMCONNECT_RECV_EVENT received = null;
			session.OnRecvEvent += (s, data) => received = data;
			uint eventId = session.IdManager.GetNextEventId(), groupId = session.IdManager.GetNextGroupId();
			session.MapClientEventToSimEvent(eventId, "PARKING_BRAKES");
			session.AddClientEventToNotificationGroup(groupId, eventId, false);
			session.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, eventId, 5u, groupId, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
			Assert.True(session.Until(() => received != null));
			Assert.Equal(eventId, received.uEventID);
			Assert.Equal(groupId, received.uGroupID);
			Assert.Equal(5u, received.dwData);
		}
	}

	[Fact]
	public void ClientDataSetIsDeliveredToAnOnSetRequest()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var replies = new List<object[]>();
			session.OnRecvClientData += (s, data) => replies.Add((object[])data.dwData[0]);
			uint areaId = session.IdManager.GetClientDataNameId("LanreTecTests.Area");
			session.CreateClientData(areaId, 16, SIMCONNECT_CREATE_CLIENT_DATA_FLAG.DEFAULT);
			uint defineId = session.IdManager.GetClientDataDefinitionId(new List<LanreTec.Helper.ClientDataDefinitionEntry>
			{
				new LanreTec.Helper.ClientDataDefinitionEntry(0, SIMCONNECT_CLIENTDATATYPE.INT32),
				new LanreTec.Helper.ClientDataDefinitionEntry(4, SIMCONNECT_CLIENTDATATYPE.FLOAT64),
			});
			session.RequestClientData(areaId, 4u, defineId, SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
			session.SetClientData(areaId, defineId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, new object[] { 42, 2.5 });
			Assert.True(session.Until(() => replies.Count == 2));
			Assert.Equal(new object[] { 0, 0.0 }, replies[0]);
			Assert.Equal(new object[] { 42, 2.5 }, replies[1]);
			session.ClearClientDataDefinition(defineId);
			session.AddToClientDataDefinition(defineId, 0, SIMCONNECT_CLIENTDATATYPE.INT32);
			session.SetClientData(areaId, defineId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, new object[] { 7 });
			Assert.True(session.Until(() => replies.Count == 3));
			Assert.Equal(new object[] { 7 }, replies[2]);
		}
	}

	[Fact]
	public void LargeDataIsSplitIntoChunksAndRebuilt()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var channel = new ChunkedDataChannel(session, "LanreTecTests.Chunks", 16, 20);
			byte[] received = null;
			channel.MessageRecv += bytes => received = bytes;
			channel.SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET);
			byte[] sent = Enumerable.Range(0, 40).Select(i => (byte)(i + 1)).ToArray();
			channel.Transmit(sent);
			Assert.True(session.Until(() => received != null));
			Assert.Equal(sent, received);
		}
	}

	// A payload that fills its last chunk exactly (32 bytes in 16-byte chunks) is delivered too.
	[Fact]
	public void LargeDataFillingItsLastChunkIsRebuilt()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var channel = new ChunkedDataChannel(session, "LanreTecTests.FullChunks", 16, 20);
			byte[] received = null;
			channel.MessageRecv += bytes => received = bytes;
			channel.SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET);
			byte[] sent = Enumerable.Range(0, 32).Select(i => (byte)(i + 1)).ToArray();
			channel.Transmit(sent);
			Assert.True(session.Until(() => received != null));
			Assert.Equal(sent, received);
		}
	}

	[Fact]
	public void LVarBridgeConnectsAndReceivesNamesAndValues()
	{
		using (var gauge = new Session(Config(sim.Port)))
		using (var session = new Session(Config(sim.Port)))
		{
			// The bridge's side: its handshake (protocol 2, 32-byte chunks), then its names.
			uint areaId = gauge.IdManager.GetClientDataNameId("LVM_RECV_HANDSHAKE");
			uint defineId = gauge.IdManager.GetClientDataDefinitionId(new List<LanreTec.Helper.ClientDataDefinitionEntry>
			{
				new LanreTec.Helper.ClientDataDefinitionEntry(SimConnect.SIMCONNECT_CLIENTDATAOFFSET_AUTO, SIMCONNECT_CLIENTDATATYPE.INT32),
				new LanreTec.Helper.ClientDataDefinitionEntry(SimConnect.SIMCONNECT_CLIENTDATAOFFSET_AUTO, SIMCONNECT_CLIENTDATATYPE.INT32),
			});
			object[] written = null;
			gauge.OnRecvClientData += (s, data) => written = (object[])data.dwData[0];
			gauge.SetClientData(areaId, defineId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, new object[] { LvarBridgeHandler.ProtocolVersion, 32 });
			gauge.RequestClientData(areaId, 1u, defineId, SIMCONNECT_CLIENT_DATA_PERIOD.ONCE, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
			Assert.True(gauge.Until(() => written != null));

			var bridge = new LvarBridgeHandler(session);
			bool connected = false;
			List<string> names = null;
			bridge.Connected += () => connected = true;
			bridge.RecvNames += list => names = list;
			bridge.Connect(5000);
			Assert.True(session.Until(() => connected));

			new ChunkedDataChannel(gauge, "LVM_RECV_OMNAMES", 32, 20).Transmit(Encoding.UTF8.GetBytes("L:GEAR\0L:FLAPS\0"));
			Assert.True(session.Until(() => names != null));
			Assert.Equal(new[] { "L:GEAR", "L:FLAPS" }, names);

			// Values: the bridge writes them under a send counter and announces the counter.
			List<VarValue> values = null;
			bridge.RecvValues += list => values = list;
			bridge.AddSubscription(new VarSubscription { Name = "L:GEAR", Type = VarType.Float64, Mode = SubscriptionMode.OnChanged });
			int clientId = (int)typeof(LvarBridgeHandler).GetField("m_clientId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bridge);
			var record = new MemoryStream();
			var writer = new BinaryWriter(record);
			writer.Write(clientId);
			writer.Write(0);
			writer.Write(3.5);
			var counter = new ChunkedDataChannel(gauge, "LVM_SEND_SENDCOUNTER30", 32, 20);
			counter.Transmit(record.ToArray());
			gauge.SetClientData(gauge.IdManager.GetClientDataNameId("LVM_RECV_SIZE"), defineId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, new object[] { clientId, 30 });
			Assert.True(session.Until(() => values != null));
			Assert.Equal("L:GEAR", values.Single().Name);
			Assert.Equal(3.5, values.Single().Value);
			// Later values under the same counter keep arriving.
			values = null;
			record.Position = 8;
			writer.Write(4.5);
			counter.Transmit(record.ToArray());
			Assert.True(session.Until(() => values != null));
			Assert.Equal(4.5, values.Single().Value);
			bridge.Dispose();
		}
	}

	[Fact]
	public void ResponseTimesAreMeasuredAgainstTheSimulator()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var times = new float[5];
			Assert.True(System.Threading.Tasks.Task.Run(() => session.RequestResponseTimes(times)).Wait(5000));
			Assert.True(times[0] >= times[1] && times[1] >= 0);
			Assert.True(times[0] >= times[3]);
		}
	}

	[Fact]
	public void LVarBridgeRefusesAnotherProtocolVersion()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			var bridge = new LvarBridgeHandler(session);
			ConnectFailedReason? reason = null;
			bridge.ConnectFailed += r => reason = r;
			bridge.Connect(5000);
			Assert.True(session.Until(() => reason != null));
			Assert.Equal(ConnectFailedReason.VersionMismatch, reason);
			Assert.False(bridge.IsConnected);
		}
	}

	[Fact]
	public void RequestOnAnUnknownDefinitionIsAnsweredWithAnException()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			SIMCONNECT_RECV_EXCEPTION exception = null;
			session.OnRecvException += (s, data) => exception = data;
			session.RequestDataOnSimObject(1u, 99u, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.ONCE, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
			Assert.True(session.Until(() => exception != null));
			Assert.Equal((uint)SIMCONNECT_EXCEPTION.UNRECOGNIZED_ID, exception.dwException);
		}
	}

	[Fact]
	public void NoSimulatorListeningFailsTheOpen()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		Assert.ThrowsAny<SocketException>(() => new Session(Config(port)));
	}

	[Fact]
	public void SimulatorGoneIsReportedAsInternalError()
	{
		using (var session = new Session(Config(sim.Port)))
		{
			bool open = false;
			session.OnRecvOpen += (s, data) => open = true;
			Assert.True(session.Until(() => open));
			sim.Dispose();
			// The error arrives on the reader thread: the list is read under its lock.
			Exception first = null;
			Assert.True(session.Until(() => { lock (session.Errors) return (first = session.Errors.FirstOrDefault()) != null; }));
			Assert.IsType<EndOfStreamException>(first);
		}
	}

	private static byte[] Frame(uint id, params uint[] fields)
	{
		var bytes = new List<byte>();
		foreach (uint value in new[] { (uint)(12 + fields.Length * 4), 4u, id }.Concat(fields))
		{
			bytes.AddRange(BitConverter.GetBytes(value));
		}
		return bytes.ToArray();
	}

	[Fact]
	public void FramesSplitAcrossReadsOrSharingOneAreEachDispatched()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var peer = new Thread(() =>
		{
			using (var client = listener.AcceptTcpClient())
			{
				var stream = client.GetStream();
				byte[] first = Frame((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT, 1, 10, 100);
				stream.Write(first, 0, 10);
				Thread.Sleep(200);
				byte[] rest = first.Skip(10).Concat(Frame((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT, 1, 11, 101)).Concat(Frame((uint)SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT, 1, 12, 102)).ToArray();
				stream.Write(rest, 0, rest.Length);
				Thread.Sleep(2000);
			}
		});
		peer.IsBackground = true;
		peer.Start();
		try
		{
			using (var session = new Session(Config(((IPEndPoint)listener.LocalEndpoint).Port)))
			{
				var events = new List<uint>();
				session.OnRecvEvent += (s, data) => events.Add(data.uEventID);
				Assert.True(session.Until(() => events.Count == 3));
				Assert.Equal(new uint[] { 10, 11, 12 }, events);
			}
		}
		finally
		{
			listener.Stop();
		}
	}

	[Fact]
	public void ReplyWithABadSizeIsReportedAsInternalError()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var peer = new Thread(() =>
		{
			using (var client = listener.AcceptTcpClient())
			{
				client.GetStream().Write(new byte[24], 0, 24);
				Thread.Sleep(2000);
			}
		});
		peer.IsBackground = true;
		peer.Start();
		try
		{
			using (var session = new Session(Config(((IPEndPoint)listener.LocalEndpoint).Port)))
			{
				Exception first = null;
				Assert.True(session.Until(() => { lock (session.Errors) return (first = session.Errors.FirstOrDefault()) != null; }));
				Assert.IsType<InvalidDataException>(first);
			}
		}
		finally
		{
			listener.Stop();
		}
	}
}
