/*
 * Connects a client to a flight simulator over a named pipe or a TCP socket and moves packets both
 * ways through a background pump. SimulatorProfile.ForSimulator picks the per-simulator values
 * that go into every packet header and into the open request. AddOnProvider.Create builds a
 * client, connects its transport, starts a StreamPump on it and sends the open request. Outgoing
 * packets are queued to the pump's writer task, while its reader task cuts the incoming byte
 * stream into size-prefixed packets and hands each one to OnPacket. Performance-counter replies go
 * to a separate queue that FillTimings waits on; all other packets are queued for TryReceive and
 * announced through DataReceived, and an error from either pump task disposes the client before
 * reaching the error callback.
 */
using LanreTec.SimConnect;
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

#region LanreTec.SimConnect.cs
	/// <summary>
	/// Plain holder of per-simulator values: AddOnProvider copies ChannelId into each packet
	/// header, and the other numbers into the open request, alongside a fallback pipe name and a
	/// list of registry paths to search.
	/// </summary>
	class SimulatorProfile {
		uint channelId;

		public uint ChannelId {
			get { return channelId; }
			set { channelId = value; }
		}

		uint protocolVersion;

		public uint ProtocolVersion {
			get { return protocolVersion; }
			set { protocolVersion = value; }
		}

		uint packetSize;

		public uint PacketSize {
			get { return packetSize; }
			set { packetSize = value; }
		}

		uint clientId;

		public uint ClientId {
			get { return clientId; }
			set { clientId = value; }
		}

		uint options;

		public uint Options {
			get { return options; }
			set { options = value; }
		}

		uint timeout;

		/// <summary>
		/// No case in ForSimulator sets Timeout, so it stays 0 unless a caller assigns it; SendOpen
		/// sends it as the last open parameter.
		/// </summary>
		public uint Timeout {
			get { return timeout; }
			set { timeout = value; }
		}

		string pipeName;

		public string PipeName {
			get { return pipeName; }
			set { pipeName = value; }
		}

		/// <summary>
		/// ReadInstallPath searches these in list order, and the first non-null result wins.
		/// </summary>
		List<string> registryPaths;

		public List<string> RegistryPaths {
			get { return registryPaths; }
			set { registryPaths = value; }
		}

		/// <summary>
		/// Returns a new profile on each call, so callers may change it freely. An enum value with
		/// no case falls through the switch and gets a profile whose numbers are all 0, with
		/// PipeName and RegistryPaths left null.
		/// </summary>
		public static SimulatorProfile ForSimulator(SimulatorType simulator) {
			SimulatorProfile profile = new SimulatorProfile();
			switch (simulator) {
				#region case SimulatorType.FSX_RTM:
				case SimulatorType.FSX_RTM:
					profile.ChannelId = 0xA25B7C65;

					profile.ProtocolVersion = 0x10266213;

					profile.PacketSize = 0x950535A7;

					profile.ClientId = 0;

					profile.Options = 0x3D01DB02;

					// Every case sets an empty PipeName, so ConnectPipe only reaches a nonempty
					// pipe name through Config.Port.
					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										string.Empty,
									};

					break;
				#endregion

				#region case SimulatorType.FSX_SP2:
				case SimulatorType.FSX_SP2:
					profile.ChannelId = 0x1E57A530;

					profile.ProtocolVersion = 0x10266213;

					profile.PacketSize = 0x064F88DB;

					profile.ClientId = 0;

					profile.Options = 0xFB18B201;

					profile.PipeName = string.Empty;

					profile.RegistryPaths = new List<string>
									{
										string.Empty,
									};

					break;
				#endregion

				#region case SimulatorType.FSW:
				case SimulatorType.FSW:
					profile.ChannelId = 0x671D7126;

					profile.ProtocolVersion = 0xEAB6CCE1;

					profile.PacketSize = 0x838E3C62;

					profile.ClientId = 0xF9CA3DB6;

					profile.Options = 0xE6B1D5C2;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										string.Empty,
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv4_1:
				case SimulatorType.Prepar3Dv4_1:
					profile.ChannelId = 0xFF9E726B;

					profile.ProtocolVersion = 0xEC0E8F63;

					profile.PacketSize = 24;

					profile.ClientId = 0x838E3C62;

					profile.Options = 0;

					profile.PipeName = string.Empty;

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv4_0:
				case SimulatorType.Prepar3Dv4_0:
					profile.ChannelId = 0x6E0186C1;

					profile.ProtocolVersion = 0xF505DADD;

					profile.PacketSize = 0x51E97CF4;

					profile.ClientId = 0;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv3_4:
				case SimulatorType.Prepar3Dv3_4:
					profile.ChannelId = 0x5588156E;

					profile.ProtocolVersion = 0xF505DADD;

					profile.PacketSize = 0xF9CA3DB6;

					profile.ClientId = 24;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3_4",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv3_3:
				case SimulatorType.Prepar3Dv3_3:
					profile.ChannelId = 0x6AF9115F;

					profile.ProtocolVersion = 0xEC0E8F63;

					profile.PacketSize = 3;

					profile.ClientId = 0x2FE12531;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3_4",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv3_2:
				case SimulatorType.Prepar3Dv3_2:
					profile.ChannelId = 0xAD32F67C;

					profile.ProtocolVersion = 0xBF2442F7;

					profile.PacketSize = 0xF9CA3DB6;

					profile.ClientId = 0xA25B7C65;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3_2",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv3_1:
				case SimulatorType.Prepar3Dv3_1:
					profile.ChannelId = 0x97BFC89B;

					profile.ProtocolVersion = 0xBF2442F7;

					profile.PacketSize = 3;

					profile.ClientId = 0xE6B1D5C2;

					profile.Options = 0x355266C7;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"Lockheed_Martin-Prepar3D-v3_1",
										"Lockheed_Martin-Prepar3D-v3_4",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv3_0:
				case SimulatorType.Prepar3Dv3_0:
					profile.ChannelId = 0x29F3AF9D;

					profile.ProtocolVersion = 0xEC0E8F63;

					profile.PacketSize = 3;

					profile.ClientId = 0x355266C7;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv2_5:
				case SimulatorType.Prepar3Dv2_5:
					profile.ChannelId = 0xCDEF5B22;

					profile.ProtocolVersion = 0xEC0E8F63;

					profile.PacketSize = 0x14F93D8B;

					profile.ClientId = 0x355266C7;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3",
										"c5f624dd43c0ec3a49b8fc6dbe7de5d8",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv2_4:
				case SimulatorType.Prepar3Dv2_4:
					profile.ChannelId = 0xFD1676BA;

					profile.ProtocolVersion = 0xBF2442F7;

					profile.PacketSize = 2;

					profile.ClientId = 24;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"prepar3|d_e|4|5/a|3|b8|df|76|406cd",
										"prepar3|d_|a3|4|5/a3|f|b8|df|c|7|64",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv2_3:
				case SimulatorType.Prepar3Dv2_3:
					profile.ChannelId = 0x38843FB4;

					profile.ProtocolVersion = 0xEC0E8F63;

					profile.PacketSize = 2;

					profile.ClientId = 0x2FE12531;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3",
										"c5f624dd43c0ec3a49b8fc6dbe7de5d8",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv2_2:
				case SimulatorType.Prepar3Dv2_2:
					profile.ChannelId = 0x395F035D;

					profile.ProtocolVersion = 0xBF2442F7;

					profile.PacketSize = 2;

					profile.ClientId = 0x14F93D8B;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3_4",
										"prepar3|d_|a3|4|5/a3|f|b8|df|c|7|64",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv2_1:
				case SimulatorType.Prepar3Dv2_1:
					profile.ChannelId = 0xA123037D;

					profile.ProtocolVersion = 0xE9B1F618;

					profile.PacketSize = 0x4934B24F;

					profile.ClientId = 1;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v2",
										"c5f624dd43c0ec3a49b8fc6dbe7de5d8",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv2_0:
				case SimulatorType.Prepar3Dv2_0:
					profile.ChannelId = 0x2A935605;

					profile.ProtocolVersion = 0xEC0E8F63;

					profile.PacketSize = 0x4934B24F;

					profile.ClientId = 0;

					profile.Options = 0x355266C7;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"prepar3d.exe",
										"Lockheed_Martin-Prepar3D-v3_2",
										"prepar3|d_|a3|4|5/a3|f|b8|df|c|7|64",
									};

					break;
				#endregion

				#region case SimulatorType.Prepar3Dv1_4:
				case SimulatorType.Prepar3Dv1_4:
					profile.ChannelId = 0xAE1958D2;

					profile.ProtocolVersion = 0xF505DADD;

					profile.PacketSize = 0xE6B1D5C2;

					profile.ClientId = 4;

					profile.Options = 0;

					profile.PipeName = "";

					profile.RegistryPaths = new List<string>
									{
										"Lockheed_Martin-Prepar3D-v3_1",
										"Lockheed_Martin-Prepar3D-v3_2",
										"c5f624dd43c0ec3a49b8fc6dbe7de5d8",
										"Lockheed_Martin-Prepar3D-v1",
									};

					break;
				#endregion
			}

			// The same object comes back whether or not a case matched; nothing here rejects an
			// unknown simulator.
			return profile;
		}
	}

	partial class AddOnProvider : IDisposable {
		/// <summary>
		/// Host is the client name sent in the open request. Connecting does not use it:
		/// ConnectPipe reads Config.Address, and ConnectSocket takes its own hostName.
		/// </summary>
		readonly string host;

		public string Host {
			get { return host; }
		}

		readonly ClientConfig config;

		public ClientConfig Config {
			get { return config; }
		}

		readonly SimulatorProfile profile;

		public SimulatorProfile Profile {
			get { return profile; }
		}

		/// <summary>
		/// Raised on the pump's reader thread after each non-timing packet is queued. A handler can
		/// call TryReceive at once, but no further bytes are read until it returns.
		/// </summary>
		readonly Action dataReceived;

		public Action DataReceived {
			get { return dataReceived; }
		}

		/// <summary>
		/// Invoked from a pump task after the client has already been disposed, so the handler sees
		/// a closed connection.
		/// </summary>
		readonly Action<Exception> errorCallback;

		public Action<Exception> ErrorCallback {
			get { return errorCallback; }
		}

		/// <summary>
		/// Set by ConnectPipe or ConnectSocket. It must be in place before StartPump, which hands
		/// it to the pump, and DisposeManaged disposes and clears it.
		/// </summary>
		Stream transport;

		public Stream Transport {
			get { return transport; }
			private set { transport = value; }
		}

		/// <summary>
		/// One token shared by both pump tasks; cancelling it is what lets their loops exit.
		/// </summary>
		CancellationTokenSource cancellation;

		StreamPump pump;

		/// <summary>
		/// Incoming non-timing packets, filled by OnPacket on the reader thread and drained by
		/// TryReceive from any thread.
		/// </summary>
		ConcurrentQueue<byte[]> packets;

		/// <summary>
		/// Only performance-counter replies go here, so FillTimings never sees ordinary packets and
		/// TryReceive never sees timing replies.
		/// </summary>
		ConcurrentQueue<RecordHeader> timingReplies;

		/// <summary>
		/// Auto-reset, so each Set wakes one waiting FillTimings call. A Set that comes before the
		/// wait leaves the event signaled, so a reply that arrives early is not missed.
		/// </summary>
		AutoResetEvent timingSignal;

		/// <summary>
		/// Private, so clients come only from Create, which also runs Initialize. The queues and
		/// the event are made here, before any transport exists, so OnPacket has somewhere to put
		/// data from the first read.
		/// </summary>
		AddOnProvider(string hostName, ClientConfig clientConfig, SimulatorProfile simulatorProfile, Action onData, Action<Exception> onError) {
			packets = new ConcurrentQueue<byte[]>();
			timingReplies = new ConcurrentQueue<RecordHeader>();
			timingSignal = new AutoResetEvent(false);

			host = hostName;
			config = clientConfig;
			profile = simulatorProfile;
			dataReceived = onData;
			errorCallback = onError;
		}

		/// <summary>
		/// Needs the pump to exist because Send queues through it, which is why Initialize calls
		/// this last. Host goes into a fixed 256-byte name buffer, followed by a constant and then
		/// the profile's ProtocolVersion, PacketSize, ClientId, Options and Timeout in that order.
		/// </summary>
		private void SendOpen() {
			Send(ReservedId.Id01, ParameterPack.Create(new NameBuffer256(Host), 0x355266C7, Profile.ProtocolVersion, Profile.PacketSize, Profile.ClientId, Profile.Options, Profile.Timeout));
		}

		/// <summary>
		/// Shared by all Send overloads and changed only through Interlocked, so calls from several
		/// threads still get distinct ids.
		/// </summary>
		int packetCounter = 0;

		/// <summary>
		/// The first call returns 1. After int.MaxValue the counter wraps to int.MinValue, which
		/// the cast turns into 0x80000000, so ids keep rising as unsigned values until they wrap to
		/// 0.
		/// </summary>
		uint NextPacketId() {
			return (uint)(Interlocked.Increment(ref packetCounter));
		}

		/// <summary>
		/// Each header carries the profile's ChannelId, the command and a fresh id. The three
		/// overloads differ only in whether a body, and then a raw payload, follow the header.
		/// </summary>
		internal void Send<T0>(T0 command) {
			PacketHeader<T0> header = new PacketHeader<T0>(Profile.ChannelId, command, NextPacketId());
			pump.QueuePacket(header);
		}

		internal void Send<T0, T1>(T0 command, T1 body) {
			PacketHeader<T0> header = new PacketHeader<T0>(Profile.ChannelId, command, NextPacketId());
			pump.QueuePacket(header, body);
		}

		internal void Send<T0, T1>(T0 command, T1 body, byte[] payload) {
			PacketHeader<T0> header = new PacketHeader<T0>(Profile.ChannelId, command, NextPacketId());
			pump.QueuePacket(header, body, payload);
		}

		/// <summary>
		/// Measures one round trip in seconds using the performance counter. With a frequency of
		/// 10,000,000 ticks per second, end - start = 25,000 ticks gives timings[0] = 0.0025. The
		/// slots are filled in this order: total time, time to send, two times taken from the
		/// reply's counter values measured from start, and time from reply.Stamp2 to end. Slots beyond
		/// the array length are skipped. An empty array, or a missing counter frequency, returns
		/// without sending anything.
		/// </summary>
		public void FillTimings(float[] timings) {
			long frequency, start;
			if (timings.Length == 0 || !PerformanceTimer.QueryPerformanceFrequency(out frequency)) {
				return;
			}

			PerformanceTimer.QueryPerformanceCounter(out start);

			// The request carries the slot count, timings.Length, as its body.
			Send(ReservedId.Id02, ((uint)timings.Length));

			long sent;

			PerformanceTimer.QueryPerformanceCounter(out sent);

			RecordHeader reply;
			// WaitOne has no timeout, so this blocks until OnPacket queues a performance-counter
			// reply. Looping on TryDequeue covers a wake-up whose reply another waiting caller
			// already took.
			while (!timingReplies.TryDequeue(out reply)) {
				timingSignal.WaitOne();
			}

			long end;

			PerformanceTimer.QueryPerformanceCounter(out end);

			timings[0] = (float)((double)(end - start) / frequency);

			if (timings.Length > 1) {
				timings[1] = (float)((double)(sent - start) / frequency);
			}

			if (timings.Length > 2) {
				timings[2] = (float)((double)(reply.Stamp1 - start) / frequency);
			}

			if (timings.Length > 3) {
				timings[3] = (float)((double)(reply.Stamp2 - start) / frequency);
			}

			if (timings.Length > 4) {
				timings[4] = (float)((double)(end - reply.Stamp2) / frequency);
			}
		}

		/// <summary>
		/// Runs on the pump's reader thread once per complete packet, and the header's dwID decides
		/// the route. Performance-counter replies are parsed as RecordHeader and handed to
		/// FillTimings; every other packet is queued whole.
		/// </summary>
		private void OnPacket(byte[] packet) {
			SIMCONNECT_RECV header = this.ReadPacketAs<SIMCONNECT_RECV>(packet);
			if (header.dwID == (uint)SIMCONNECT_RECV_ID.QUERY_PERFORMANCE_COUNTER) {
				RecordHeader reply = this.ReadPacketAs<RecordHeader>(packet);
				// The reply is enqueued before Set, so the woken waiter finds it on its first
				// TryDequeue.
				timingReplies.Enqueue(reply);
				timingSignal.Set();

				return;
			}

			// The packet is queued before DataReceived fires, so the handler can already dequeue
			// it.
			packets.Enqueue(packet);
			DataReceived?.Invoke();
		}

		/// <summary>
		/// Does not block; it returns false and a null packet when the queue is empty.
		/// </summary>
		public bool TryReceive(out byte[] packet) {
			return packets.TryDequeue(out packet);
		}

		/// <summary>
		/// The order matters: the pump needs the connected Transport, and SendOpen needs the pump.
		/// An exception from any step propagates out of Create, and no client is returned.
		/// </summary>
		private void Initialize() {
			ConnectTransport();
			StartPump();
			SendOpen();
		}

		/// <summary>
		/// Creates a fresh token source for each start. StreamPump starts its reader and writer
		/// tasks inside its constructor, so reading begins before SendOpen queues anything.
		/// </summary>
		void StartPump() {
			cancellation = new CancellationTokenSource();
			pump = new StreamPump(Transport, OnPacket, OnPumpError, Config.MaxReceiveSize, cancellation.Token);
		}

		/// <summary>
		/// Disposing first cancels the token and closes the transport, so the other pump task stops
		/// as well before the callback runs. DisposeManaged's flag makes a second error, reported
		/// by the other task, skip the disposal.
		/// </summary>
		private void OnPumpError(Exception error) {
			Dispose();
			ErrorCallback?.Invoke(error);
		}

		/// <summary>
		/// Tries each profile registry path in order and returns the first non-null result. Each
		/// lookup passes the previous result as its default. If the first path's key exists but
		/// lacks the value, "" comes back and ends the loop; a missing key gives null, and the
		/// search goes on with null as the default. With no paths at all the result is "".
		/// </summary>
		private string ReadInstallPath(bool is64Bit) {
			string valueName = is64Bit
					? @"Locator\0x64bit\MSFSLocal"
					: @"Locator\0x32bit\MSFSLocal";
			string value = string.Empty;
			foreach (string path in Profile.RegistryPaths) {
				value = (string)Registry.GetValue(path, valueName, value);
				if (value != null) {
					return value;
				}
			}

			return value;
		}

		/// <summary>
		/// Config.Address names the pipe server, and "." means the local machine when it is empty.
		/// Config.Port holds the pipe name and falls back to the profile's. Connect waits up to
		/// 2000 ms and throws if no server answers, in which case Transport is not assigned.
		/// </summary>
		public void ConnectPipe() {
			string server = Config.Address;
			if (string.IsNullOrEmpty(server)) {
				server = ".";
			}

			string pipeName = Config.Port;
			if (string.IsNullOrEmpty(pipeName)) {
				pipeName = Profile.PipeName;
			}

			// Opened for both directions, since the pump reads and writes this same stream from
			// two separate tasks.
			NamedPipeClientStream pipe = new NamedPipeClientStream(server, pipeName,
																  PipeDirection.InOut,
																  PipeOptions.WriteThrough
																  | PipeOptions.Asynchronous);

			pipe.Connect(2 * 1000);

			Transport = pipe;
		}

		/// <summary>
		/// A literal IP address is used as is. Any other name is resolved, and the first address of
		/// the requested family is taken; First throws InvalidOperationException when DNS returns
		/// none of that family. The socket's family follows the chosen address, so family has no
		/// effect for a literal address.
		/// </summary>
		public void ConnectSocket(string hostName, int port, AddressFamily family) {
			IPAddress address;
			if (!IPAddress.TryParse(hostName, out address)) {
				IPHostEntry entry = Dns.GetHostEntry(hostName);
				address = entry.AddressList.First((candidate) => candidate.AddressFamily == family);
			}

			IPEndPoint endPoint = new IPEndPoint(address, port);
			Socket socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			// Nagle's algorithm stays on unless the config turns it off. With NoDelay set, small
			// packets go out without waiting to be coalesced.
			if (Config.DisableNagle) {
				socket.NoDelay = true;
			}

			SocketExtensions.ConnectWithTimeout(socket, endPoint, 100);

			// Wrapping the socket as a Stream lets the pump treat pipes and sockets alike.
			NetworkStream stream = new NetworkStream(socket);

			Transport = stream;
		}

		/// <summary>
		/// On return the transport is connected, both pump tasks are running, and the open request
		/// is queued but not necessarily sent yet.
		/// </summary>
		public static AddOnProvider Create(string hostName, ClientConfig clientConfig, SimulatorProfile simulatorProfile, Action onData,
							Action<Exception> onError) {
			AddOnProvider client = new AddOnProvider(hostName, clientConfig, simulatorProfile, onData, onError);
			client.Initialize();

			return client;
		}

		bool disposed;

		/// <summary>
		/// Returns at once when disposing is false. The disposed flag is set before any cleanup, so
		/// repeated calls do nothing, including one from OnPumpError after a user Dispose.
		/// Cancellation comes first so both pump loops see the token set; the pump's Dispose then
		/// wakes the waiting writer, and only after that is the transport closed.
		/// </summary>
		protected virtual void DisposeManaged(bool disposing) {
			if (!disposing) {
				return;
			}

			if (disposed) {
				return;
			}

			disposed = true;

			// Any cleanup failure is swallowed so that Dispose does not throw, even when it is
			// reached from a pump task through OnPumpError. Steps after the failing one are
			// skipped.
			try {
				cancellation?.Cancel();
				cancellation?.Dispose();
				cancellation = null;

				pump?.Dispose();
				pump = null;

				Transport?.Dispose();
				Transport = null;
			} catch (Exception) {
				// Ignored
			}
		}

		public void Dispose() {
			DisposeManaged(true);
			GC.SuppressFinalize(this);
		}
	}

	sealed partial class StreamPump : IDisposable {
		/// <summary>
		/// Called on the reader task for each complete packet, with a new array holding exactly
		/// that packet's bytes.
		/// </summary>
		readonly Action<byte[]> onPacket;

		/// <summary>
		/// Shared by both tasks, and each loop reports at most one error before it ends.
		/// </summary>
		readonly Action<Exception> onError;

		/// <summary>
		/// Filled by Enqueue from any thread and drained in order by the writer task.
		/// </summary>
		ConcurrentQueue<byte[]> outgoing;

		Task readerTask;

		Task writerTask;

		/// <summary>
		/// Number of received bytes at the start of buffer that do not yet form a whole packet;
		/// only the reader task touches it.
		/// </summary>
		int filled;

		byte[] buffer;

		/// <summary>
		/// Wakes the writer when Enqueue adds data or when Dispose runs.
		/// </summary>
		AutoResetEvent signal;

		/// <summary>
		/// Reading and writing start immediately. If token is already cancelled, StartNew never
		/// runs the loops.
		/// </summary>
		public StreamPump(Stream stream, Action<byte[]> packetHandler, Action<Exception> errorHandler,
				  int maxReceiveSize, CancellationToken token) {
			signal = new AutoResetEvent(false);

			onPacket = packetHandler;
			onError = errorHandler;

			// The receive buffer holds at least 2 MiB: maxReceiveSize 65,536 gives 2,097,152
			// bytes, while 4,000,000 is used as is. Because TryDispatch rejects larger sizes, this
			// is also the largest packet accepted.
			int size = Math.Max(maxReceiveSize, 2 * 1024 * 1024);
			buffer = new byte[size];
			outgoing = new ConcurrentQueue<byte[]>();

			readerTask = Task.Factory.StartNew(() => {
										   ReadLoop(stream, token);
									   },
									   token);
			writerTask = Task.Factory.StartNew(() => {
										   WriteLoop(stream, token);
									   },
									   token);
		}

		/// <summary>
		/// Sends queued chunks in order and sleeps on signal while the queue is empty. Cancellation
		/// is noticed only after a wake-up, which is why Dispose sets the signal. Any exception,
		/// such as a failed write, is reported once and ends the loop for good.
		/// </summary>
		private void WriteLoop(Stream stream, CancellationToken token) {
			try {
				while (!token.IsCancellationRequested) {
					if (outgoing.TryDequeue(out byte[] data)) {
						WriteChunk(stream, data, token);
						continue;
					}

					// Data enqueued between the failed TryDequeue and this wait is not lost,
					// because Enqueue's Set leaves the event signaled.
					signal.WaitOne();
				}
			} catch (Exception error) {
				onError?.Invoke(error);
			}
		}

		/// <summary>
		/// Writes the whole chunk in a single call; token is not consulted here.
		/// </summary>
		private void WriteChunk(Stream stream, byte[] data, CancellationToken token) {
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Starts with an empty buffer and reads until cancelled or failed. Cancellation exceptions
		/// end the loop quietly, while any other exception goes to onError first.
		/// </summary>
		private void ReadLoop(Stream stream, CancellationToken token) {
			filled = 0;

			while (!token.IsCancellationRequested) {
				try {
					ReadOnce(stream, token);
				} catch (TaskCanceledException) {
					break;
				} catch (OperationCanceledException) {
					break;
				} catch (Exception error) {
					onError?.Invoke(error);
					break;
				}
			}
		}

		public void Enqueue(byte[] data) {
			outgoing.Enqueue(data);

			signal.Set();
		}

		/// <summary>
		/// Appends whatever the stream returns after the bytes already held, then dispatches as
		/// many complete packets as the buffer now contains.
		/// </summary>
		private void ReadOnce(Stream stream, CancellationToken token) {
			token.ThrowIfCancellationRequested();

			int read = stream.Read(buffer, filled, buffer.Length - filled);
			// A zero-byte read means the other side closed the stream. The token is checked first,
			// so a read that ends during shutdown becomes a quiet cancellation instead of an error
			// report.
			if (read == 0) {
				token.ThrowIfCancellationRequested();
				throw new EndOfStreamException("The simulator closed the connection.");
			}
			filled += read;

			// The token is checked before each dispatch, so a cancel stops dispatching even when
			// packets are still waiting in the buffer.
			do {
				token.ThrowIfCancellationRequested();
			} while (TryDispatch(buffer, ref filled));
		}

		/// <summary>
		/// Each packet starts with its total size as a little-endian Int32 that counts those four
		/// bytes. Fewer than 24 bytes held, or fewer than size, means waiting for more data.
		/// Example: with length 100 and size 60, bytes 0-59 become the packet, the other 40 move to
		/// the front and length becomes 40; the next call then reads the size at the new front.
		/// </summary>
		private bool TryDispatch(byte[] data, ref int length) {
			if (length < 24) {
				return false;
			}

			using (MemoryStream memory = new MemoryStream(data, 0, length, false)) {
				using (BinaryReader reader = new BinaryReader(memory)) {
					int size = reader.ReadInt32();
					// A size that is zero, negative or larger than the whole buffer can never
					// complete, so the stream is treated as corrupt and the reader stops through
					// onError.
					if (size <= 0 || size > data.Length) {
						throw new InvalidDataException("Packet size " + size + " is out of range.");
					}

					if (length < size) {
						return false;
					}

					// Steps back over the size field so the copied packet includes it.
					memory.Position -= 4;

					byte[] packet = reader.ReadBytes(size);

					// Shifts the leftover bytes of later packets to the front, so the next read
					// appends after them.
					Buffer.BlockCopy(data, size, data, 0, length - size);
					length = length - size;

					// The handler gets its own array, which later reads into buffer cannot change.
					onPacket?.Invoke(packet);
				}
			}

			return true;
		}

		/// <summary>
		/// Only wakes the writer so it can see a cancelled token and exit. It neither cancels nor
		/// waits for the tasks, so callers cancel the token first, as DisposeManaged does.
		/// </summary>
		public void Dispose() {
			signal.Set();

			readerTask = null;
			writerTask = null;
		}
	}

	/// <summary>
	/// Sixty-nine consecutive codes: CommandN equals 0xF0000000 plus N, from Command00 = 0xF0000000
	/// up to Command68 = 0xF0000044.
	/// </summary>
	enum CommandId : uint {
		Command00 = 0xF0000000,
		Command01 = 0xF0000001,
		Command02 = 0xF0000002,
		Command03 = 0xF0000003,
		Command04 = 0xF0000004,
		Command05 = 0xF0000005,
		Command06 = 0xF0000006,
		Command07 = 0xF0000007,
		Command08 = 0xF0000008,
		Command09 = 0xF0000009,

		Command10 = 0xF000000A,
		Command11 = 0xF000000B,
		Command12 = 0xF000000C,
		Command13 = 0xF000000D,
		Command14 = 0xF000000E,
		Command15 = 0xF000000F,
		Command16 = 0xF0000010,
		Command17 = 0xF0000011,
		Command18 = 0xF0000012,
		Command19 = 0xF0000013,

		Command20 = 0xF0000014,
		Command21 = 0xF0000015,
		Command22 = 0xF0000016,
		Command23 = 0xF0000017,
		Command24 = 0xF0000018,
		Command25 = 0xF0000019,
		Command26 = 0xF000001A,
		Command27 = 0xF000001B,
		Command28 = 0xF000001C,
		Command29 = 0xF000001D,

		Command30 = 0xF000001E,
		Command31 = 0xF000001F,
		Command32 = 0xF0000020,
		Command33 = 0xF0000021,
		Command34 = 0xF0000022,
		Command35 = 0xF0000023,
		Command36 = 0xF0000024,
		Command37 = 0xF0000025,
		Command38 = 0xF0000026,
		Command39 = 0xF0000027,

		Command40 = 0xF0000028,
		Command41 = 0xF0000029,
		Command42 = 0xF000002A,
		Command43 = 0xF000002B,
		Command44 = 0xF000002C,
		Command45 = 0xF000002D,
		Command46 = 0xF000002E,
		Command47 = 0xF000002F,
		Command48 = 0xF0000030,
		Command49 = 0xF0000031,

		Command50 = 0xF0000032,
		Command51 = 0xF0000033,
		Command52 = 0xF0000034,
		Command53 = 0xF0000035,
		Command54 = 0xF0000036,
		Command55 = 0xF0000037,
		Command56 = 0xF0000038,
		Command57 = 0xF0000039,
		Command58 = 0xF000003A,
		Command59 = 0xF000003B,

		Command60 = 0xF000003C,
		Command61 = 0xF000003D,
		Command62 = 0xF000003E,
		Command63 = 0xF000003F,
		Command64 = 0xF0000040,
		Command65 = 0xF0000041,
		Command66 = 0xF0000042,
		Command67 = 0xF0000043,
		Command68 = 0xF0000044
	}

	/// <summary>
	/// A fixed 12-byte inline block. The inner struct's Size attribute pads a single byte field out
	/// to 12 bytes, and Pack = 1 keeps the outer struct at exactly that size. The buffer structs
	/// below follow the same pattern.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	struct Block12 {
		Block12Bytes bytes;

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[UnsafeValueType]
		public struct Block12Bytes {
			public byte Value;
		}
	}

	/// <summary>
	/// A fixed 260-byte inline block, built the same way.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	struct PathBuffer260 {
		PathBytes bytes;

		[StructLayout(LayoutKind.Sequential, Size = 260)]
		[UnsafeValueType]
		public struct PathBytes {
			public byte Value;
		}
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	partial struct NameBuffer256 {
		/// <summary>
		/// A fixed 256-byte inline block; SendOpen builds one from Host.
		/// </summary>
		NameBytes bytes;

		[StructLayout(LayoutKind.Sequential, Size = 256)]
		[UnsafeValueType]
		public struct NameBytes {
			public byte Value;
		}
	}

	/// <summary>
	/// A fixed 128-byte inline block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	struct Buffer128 {
		Buffer128Bytes bytes;

		[StructLayout(LayoutKind.Sequential, Size = 128)]
		[UnsafeValueType]
		public struct Buffer128Bytes {
			public byte Value;
		}
	}

	/// <summary>
	/// A fixed 2048-byte inline block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	struct Buffer2048 {
		Buffer2048Bytes bytes;

		[StructLayout(LayoutKind.Sequential, Size = 2048)]
		[UnsafeValueType]
		public struct Buffer2048Bytes {
			public byte Value;
		}
	}

#endregion
