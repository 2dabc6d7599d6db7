// Part of the stand-in motion platform server (see PlatformServer.cs): the platform it stands in
// for. Platform and position state, six drives with their error codes, the stored motion profiles
// and the persistent settings; every reply of the server is read from here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MotionControlClient;

namespace MotionServer
{
	public class PlatformModel
	{
		public const int DriveCount = 6;
		/// <summary>
		/// A profile body is the field sequence the client's WriteProfile sends: runs of
		/// (count, size) with size -1 for a double list. Field 11 + k holds ProfileSettingType k.
		/// </summary>
		static readonly int[] ProfileRuns = { 12, 4, 22, 8, 12, -1, 3, 8, 3, 4, 11, -1, 6, 8 };
		const int FirstSettingField = 11;

		public PlatformState PlatformState = PlatformState.Stopped;
		public PositionState PositionState = PositionState.Park;
		public EnforcedStopReason StopReason = EnforcedStopReason.None;
		public bool DoorLockOpen;
		public ushort Weight;
		public ushort MaxWeight = 150;
		public short DriveTemperature = 25;
		/// <summary>
		/// The last manual motion taken: rotation X, Y, Z, then translation X, Y, Z.
		/// </summary>
		public double[] Pose = new double[6];
		public readonly List<uint>[] DriveErrors = new List<uint>[DriveCount];
		/// <summary>
		/// Profile name to its body, one byte array per field as it travels on the wire.
		/// </summary>
		public readonly Dictionary<string, List<byte[]>> Profiles = new Dictionary<string, List<byte[]>>();
		public string ActiveProfile;
		/// <summary>
		/// Each persistent setting as its wire body: platform = address string + port, display =
		/// two address strings + port, data = four flag bytes.
		/// </summary>
		internal readonly Dictionary<PersistentSettingType, byte[]> Settings = new Dictionary<PersistentSettingType, byte[]>
		{
			{ PersistentSettingType.PlatformConnectionSettings, new byte[4 + 2] },
			{ PersistentSettingType.DisplayServerSettings, new byte[4 + 4 + 2] },
			{ PersistentSettingType.DataSettings, new byte[] { 0, 1, 0, 0 } }
		};

		public PlatformModel()
		{
			for (int i = 0; i < DriveCount; i++)
				DriveErrors[i] = new List<uint>();
			ActiveProfile = "Default";
			Profiles[ActiveProfile] = Enumerable.Range(0, ProfileRuns.Where((n, i) => i % 2 == 0).Sum())
				.Select(f => new byte[Math.Max(FieldSize(f), 4)]).ToList();
		}

		public DriveState StateOfDrive(int drive)
		{
			// Drive states share the platform's numbering; a drive with errors is in fault.
			return DriveErrors[drive].Count > 0 ? DriveState.Fault : (DriveState)(int)PlatformState;
		}

		/// <summary>
		/// Takes a state command; false where the platform cannot take it in its state.
		/// </summary>
		public bool Command(StateCommand command)
		{
			switch (command)
			{
			case StateCommand.Stop:
				PlatformState = PlatformState.Stopped;
				return true;
			case StateCommand.Init:
				if (PlatformState == PlatformState.Initializing || PlatformState == PlatformState.Operational)
					return false;
				PlatformState = PlatformState.Initializing;
				return true;
			case StateCommand.ParkingPos:
				return MoveTo(PositionState.PrePark);
			case StateCommand.SimMode:
				return MoveTo(PositionState.PreSim);
			case StateCommand.ManualMode:
				return MoveTo(PositionState.PreManual);
			}
			return false;
		}

		bool MoveTo(PositionState preparing)
		{
			if (PlatformState != PlatformState.Operational)
				return false;
			PositionState = preparing;
			return true;
		}

		/// <summary>
		/// One step of the platform, taken after each state report: initializing ends operational,
		/// a preparing position (even value) reaches the one above it, drive errors fault the
		/// platform.
		/// </summary>
		public void Step()
		{
			if (DriveErrors.Any(e => e.Count > 0))
				PlatformState = PlatformState.Fault;
			if (PlatformState == PlatformState.Initializing)
				PlatformState = PlatformState.Operational;
			else if (PlatformState == PlatformState.Operational && (int)PositionState % 2 == 0)
				PositionState += 1;
		}

		public bool ManualMotion(double[] pose)
		{
			if (PlatformState != PlatformState.Operational || PositionState != PositionState.Manual)
				return false;
			Pose = pose;
			return true;
		}

		public ProfileCommandResponse Rename(string from, string to)
		{
			List<byte[]> body;
			if (!Profiles.TryGetValue(from, out body))
				return ProfileCommandResponse.ProfileCommandResponse_ProfileNameDoesNotExist;
			if (Profiles.ContainsKey(to))
				return ProfileCommandResponse.ProfileCommandResponse_InvalidData;
			Profiles.Remove(from);
			Profiles[to] = body;
			if (ActiveProfile == from)
				ActiveProfile = to;
			return ProfileCommandResponse.ProfileCommandResponse_Success;
		}

		public ProfileCommandResponse Delete(string name)
		{
			if (!Profiles.ContainsKey(name))
				return ProfileCommandResponse.ProfileCommandResponse_ProfileNameDoesNotExist;
			// The active profile drives the platform and stays.
			if (name == ActiveProfile)
				return ProfileCommandResponse.ProfileCommandResponse_GeneralError;
			Profiles.Remove(name);
			return ProfileCommandResponse.ProfileCommandResponse_Success;
		}

		public ProfileCommandResponse Activate(string name)
		{
			if (!Profiles.ContainsKey(name))
				return ProfileCommandResponse.ProfileCommandResponse_ProfileNameDoesNotExist;
			ActiveProfile = name;
			return ProfileCommandResponse.ProfileCommandResponse_Success;
		}

		/// <summary>
		/// Stores single settings of a profile: a count, then per entry a ushort key, two bytes of
		/// padding and the value in the wire form of its field.
		/// </summary>
		public ProfileCommandResponse WriteSettings(string name, BinaryReader request)
		{
			List<byte[]> body;
			if (!Profiles.TryGetValue(name, out body))
				return ProfileCommandResponse.ProfileCommandResponse_ProfileNameDoesNotExist;
			int count = request.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				int key = request.ReadUInt16();
				request.ReadUInt16();
				// A key the client has no value form for arrives without a value.
				if (Enum.IsDefined(typeof(ProfileSettingType), key))
					body[FirstSettingField + key] = ReadField(request, FirstSettingField + key);
			}
			return ProfileCommandResponse.ProfileCommandResponse_Success;
		}

		public static List<byte[]> ReadProfile(BinaryReader request)
		{
			var body = new List<byte[]>();
			for (int field = 0; FieldSize(field) != 0; field++)
				body.Add(ReadField(request, field));
			return body;
		}

		static byte[] ReadField(BinaryReader request, int field)
		{
			int size = FieldSize(field);
			if (size > 0)
				return request.ReadBytes(size);
			int count = request.ReadInt32();
			return BitConverter.GetBytes(count).Concat(request.ReadBytes(count * sizeof(double))).ToArray();
		}

		/// <summary>
		/// 4 or 8 for a number, -1 for a double list, 0 past the last field.
		/// </summary>
		static int FieldSize(int field)
		{
			for (int run = 0; run < ProfileRuns.Length; run += 2)
			{
				if (field < ProfileRuns[run])
					return ProfileRuns[run + 1];
				field -= ProfileRuns[run];
			}
			return 0;
		}
	}
}
