// Stands in for the motion platform server that MotionControlClient talks to (protocol 6): the
// platform's controller program, which cannot be had. It listens on 127.0.0.1 on a control port,
// where it answers each request with exactly one reply read from and applied to a PlatformModel,
// and on a logging port, where it pushes a packet of the logging catalog's values every 50 ms.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MotionControlClient;

namespace MotionServer
{
	public class PlatformServer
	{
		public const int LogPeriodMilliseconds = 50;
		static readonly StaticLoggingId[] LoggedIds = (StaticLoggingId[])Enum.GetValues(typeof(StaticLoggingId));

		public readonly PlatformModel Model = new PlatformModel();
		/// <summary>
		/// The protocol version the server reports; the client takes only 6.
		/// </summary>
		public int ProtocolVersion = 6;

		readonly TcpListener control, logging;
		readonly List<TcpClient> connections = new List<TcpClient>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		volatile bool stopped;

		/// <summary>
		/// Port 0 takes a free port; ControlPort and LoggingPort tell which after Start.
		/// </summary>
		public PlatformServer(int controlPort, int loggingPort)
		{
			control = new TcpListener(IPAddress.Loopback, controlPort);
			logging = new TcpListener(IPAddress.Loopback, loggingPort);
		}

		public int ControlPort { get { return ((IPEndPoint)control.LocalEndpoint).Port; } }
		public int LoggingPort { get { return ((IPEndPoint)logging.LocalEndpoint).Port; } }

		public void Start()
		{
			control.Start();
			logging.Start();
			Run(() => Accept(control, Answer));
			Run(() => Accept(logging, Push));
		}

		/// <summary>
		/// Stops listening and drops every connection, as a platform that goes away.
		/// </summary>
		public void Stop()
		{
			stopped = true;
			control.Stop();
			logging.Stop();
			lock (connections)
				connections.ForEach(c => c.Close());
		}

		static void Run(ThreadStart job)
		{
			new Thread(job) { IsBackground = true }.Start();
		}

		void Accept(TcpListener listener, Action<NetworkStream> serve)
		{
			try
			{
				while (!stopped)
				{
					TcpClient client = listener.AcceptTcpClient();
					lock (connections)
						connections.Add(client);
					Run(() =>
					{
						try
						{
							serve(client.GetStream());
						}
						catch (Exception)
						{
							// the client or the server closed the connection
						}
						client.Close();
					});
				}
			}
			catch (Exception)
			{
				// the listener was stopped
			}
		}

		/// <summary>
		/// Requests are [uint length][uint command][arguments]; replies [int length][uint command]
		/// [int field at 8][body from 12].
		/// </summary>
		void Answer(NetworkStream stream)
		{
			var input = new BinaryReader(stream, Encoding.ASCII);
			while (!stopped)
			{
				var request = new BinaryReader(new MemoryStream(input.ReadBytes((int)input.ReadUInt32())), Encoding.ASCII);
				var command = (ControlCommand)request.ReadUInt32();
				var body = new BinaryWriter(new MemoryStream(), Encoding.ASCII);
				int field;
				lock (Model)
					field = Answer(command, request, body);

				var reply = new BinaryWriter(new MemoryStream());
				byte[] payload = ((MemoryStream)body.BaseStream).ToArray();
				reply.Write(8 + payload.Length);
				reply.Write((uint)command);
				reply.Write(field);
				reply.Write(payload);
				byte[] packet = ((MemoryStream)reply.BaseStream).ToArray();
				stream.Write(packet, 0, packet.Length);
			}
		}

		/// <summary>
		/// Writes the reply body and returns the field at offset 8.
		/// </summary>
		int Answer(ControlCommand command, BinaryReader request, BinaryWriter body)
		{
			switch (command)
			{
			case ControlCommand.VersionInformation:
				// program version 1.0.0, then the protocol
				body.Write((ushort)1);
				body.Write((ushort)0);
				body.Write((ushort)0);
				body.Write((ushort)ProtocolVersion);
				return 0;
			case ControlCommand.LoggingCatalog:
				foreach (StaticLoggingId id in LoggedIds)
				{
					body.Write((uint)id);
					body.Write((uint)LogDataType.Double);
					body.Write((uint)sizeof(double));
					WriteString(body, id.ToString());
				}
				return LoggedIds.Length;
			case ControlCommand.State:
				WriteState(body);
				Model.Step();
				return 0;
			case ControlCommand.Errors:
				for (int i = 0; i < PlatformModel.DriveCount; i++)
				{
					List<uint> errors = Model.DriveErrors[i];
					body.Write((short)(i + 1));
					body.Write((short)0);
					body.Write(errors.Count);
					for (int j = 0; j < 10; j++)
						body.Write(j < errors.Count ? errors[j] : 0u);
				}
				return ProtocolVersion;
			case ControlCommand.StateCommand:
				return Status(body, Model.Command((StateCommand)request.ReadUInt32()) ? ControlCommandResponse.ControlCommandResponse_Success : ControlCommandResponse.ControlCommandResponse_InvalidStateCommand);
			case ControlCommand.ManualMotionCommandBurst:
				var pose = new double[6];
				for (int i = 0; i < pose.Length; i++)
					pose[i] = request.ReadDouble();
				return Status(body, Model.ManualMotion(pose) ? ControlCommandResponse.ControlCommandResponse_Success : ControlCommandResponse.ControlCommandResponse_GeneralError);
			case ControlCommand.SetDoorLock:
				Model.DoorLockOpen = request.ReadUInt32() == (uint)ControlCommand.DoorLockOpen;
				return Status(body, ControlCommandResponse.ControlCommandResponse_Success);
			case ControlCommand.ReadPersistentSettings:
			case ControlCommand.WritePersistentSettings:
				var type = (PersistentSettingType)request.ReadUInt32();
				if (!Model.Settings.ContainsKey(type))
					return Status(body, ControlCommandResponse.ControlCommandResponse_InvalidSettingsType);
				if (command == ControlCommand.WritePersistentSettings)
				{
					Model.Settings[type] = request.ReadBytes((int)(request.BaseStream.Length - request.BaseStream.Position));
					return Status(body, ControlCommandResponse.ControlCommandResponse_Success);
				}
				body.Write(Model.Settings[type]);
				return 0;
			case ControlCommand.ProfileCommand:
				return Profile((ProfileCommands)request.ReadUInt32(), request, body);
			}
			return Status(body, ControlCommandResponse.ControlCommandResponse_GeneralError);
		}

		int Profile(ProfileCommands command, BinaryReader request, BinaryWriter body)
		{
			switch (command)
			{
			case ProfileCommands.GetProfileList:
				body.Write(0);
				body.Write(Model.Profiles.Count);
				WriteString(body, Model.ActiveProfile);
				foreach (string name in Model.Profiles.Keys)
					WriteString(body, name);
				return 0;
			case ProfileCommands.GetProfileData:
				List<byte[]> profile;
				if (!Model.Profiles.TryGetValue(ReadString(request), out profile))
					return Status(body, ProfileCommandResponse.ProfileCommandResponse_ProfileNameDoesNotExist);
				Status(body, ProfileCommandResponse.ProfileCommandResponse_Success);
				profile.ForEach(body.Write);
				return 0;
			case ProfileCommands.SetProfileData:
				Model.Profiles[ReadString(request)] = PlatformModel.ReadProfile(request);
				return Status(body, ProfileCommandResponse.ProfileCommandResponse_Success);
			case ProfileCommands.SetGenericProfileData:
				return Status(body, Model.WriteSettings(ReadString(request), request));
			case ProfileCommands.RenameProfile:
				return Status(body, Model.Rename(ReadString(request), ReadString(request)));
			case ProfileCommands.DeleteProfile:
				return Status(body, Model.Delete(ReadString(request)));
			case ProfileCommands.SetActiveProfile:
				return Status(body, Model.Activate(ReadString(request)));
			}
			return Status(body, ProfileCommandResponse.ProfileCommandResponse_GeneralError);
		}

		void WriteState(BinaryWriter body)
		{
			body.Write(1);  // hardware connected
			body.Write((int)Model.PlatformState);
			body.Write((int)Model.PositionState);
			body.Write((ushort)Model.StopReason);
			body.Write((ushort)(Model.DoorLockOpen ? 1 : 0));
			body.Write(Model.Weight);
			body.Write((ushort)(Model.Weight > Model.MaxWeight ? 1 : 0));
			for (int i = 0; i < PlatformModel.DriveCount; i++)
			{
				DriveState state = Model.StateOfDrive(i);
				body.Write((short)(i + 1));
				body.Write((short)state);
				body.Write((int)state);
				body.Write(Model.DriveTemperature);
				body.Write((short)0);   // torque
				body.Write(new byte[4 * 4]);    // current/target position and speed
				body.Write(0d);     // travel
				body.Write(0);      // max latency
				body.Write(0);      // min latency
			}
		}

		/// <summary>
		/// A status code as the uint32 at offset 12; the client reads its low byte, ushort or all.
		/// </summary>
		static int Status(BinaryWriter body, Enum status)
		{
			body.Write(Convert.ToUInt32(status));
			return 0;
		}

		/// <summary>
		/// Logging packets: [uint 0xDEADBEEF][int payload length][ulong ms][id, size, value]...
		/// </summary>
		void Push(NetworkStream stream)
		{
			while (!stopped)
			{
				var packet = new BinaryWriter(new MemoryStream());
				packet.Write(MotionControlClient.MotionControlClient.LOGGING_PACKET_HEADER);
				packet.Write(LoggedIds.Length * (4 + 1 + sizeof(double)));
				packet.Write((ulong)clock.ElapsedMilliseconds);
				foreach (StaticLoggingId id in LoggedIds)
				{
					packet.Write((uint)id);
					packet.Write((byte)sizeof(double));
					// No simulator input reaches this stand-in, so the scaled forces and rates are 0.
					packet.Write(0d);
				}
				byte[] bytes = ((MemoryStream)packet.BaseStream).ToArray();
				stream.Write(bytes, 0, bytes.Length);
				Thread.Sleep(LogPeriodMilliseconds);
			}
		}

		static string ReadString(BinaryReader reader)
		{
			return Encoding.ASCII.GetString(reader.ReadBytes(reader.ReadInt32()));
		}

		static void WriteString(BinaryWriter writer, string text)
		{
			writer.Write(text.Length);
			writer.Write(Encoding.ASCII.GetBytes(text));
		}
	}
}
