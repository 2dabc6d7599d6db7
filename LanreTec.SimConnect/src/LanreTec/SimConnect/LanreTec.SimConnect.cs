/*
 * Declares the enums, flag sets, packed structs and callback signature a SimConnect client uses.
 * Each Pack = 1 struct keeps its fields in declaration order with no padding, so its size is the
 * sum of its field sizes. The [Flags] enums are bit sets meant to be OR-ed together.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect {
	/// <summary>
	/// Sizes count down from -1 (INT8) to -6 (FLOAT64). 0 is INVALID, so a default-initialised
	/// value reads as INVALID.
	/// </summary>
	public enum SIMCONNECT_CLIENTDATATYPE
	{
		INVALID = 0,
		INT8 = -1,
		INT16 = -2,
		INT32 = -3,
		INT64 = -4,
		FLOAT32 = -5,
		FLOAT64 = -6
	}
	public enum SIMCONNECT_CLIENT_DATA_PERIOD
	{
		NEVER = 0,
		ONCE = 1,
		VISUAL_FRAME = 2,
		ON_SET = 3,
		SECOND = 4
	}
	/// <summary>
	/// The values can be combined, for example CHANGED | TAGGED gives 3.
	/// </summary>
	[Flags]
	public enum SIMCONNECT_CLIENT_DATA_REQUEST_FLAG
	{
		DEFAULT = 0,
		CHANGED = 1,
		TAGGED = 2
	}
	[Flags]
	public enum SIMCONNECT_CLIENT_DATA_SET_FLAG
	{
		DEFAULT = 0,
		TAGGED = 1
	}
	[Flags]
	public enum SIMCONNECT_CREATE_CLIENT_DATA_FLAG
	{
		DEFAULT = 0,
		READ_ONLY = 1
	}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SIMCONNECT_DATA_LATLONALT {
		public  double Latitude;
		public  double Longitude;
		public  double Altitude;
	}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SIMCONNECT_DATA_MARKERSTATE
	{
		/// <summary>
		/// Marshalled as an inline character field of 64 units. A longer string is cut short so
		/// that a terminator still fits.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string szMarkerName;

		public uint dwMarkerState;
	}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SIMCONNECT_DATA_RACE_RESULT {
		public  uint dwNumberOfRacers;
		/// <summary>
		/// The Guid takes 16 bytes inline, between the racer count and the first name field.
		/// </summary>
		public  Guid MissionGUID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public  string szPlayerName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public  string szSessionType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public  string szAircraft;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public  string szPlayerRole;
		public  double fTotalTime;
		public  double fPenaltyTime;
		public  uint dwIsDisqualified;
	}
	[Flags]
	public enum SIMCONNECT_DATA_REQUEST_FLAG
	{
		DEFAULT = 0,
		CHANGED = 1,
		TAGGED = 2
	}
	[Flags]
	public enum SIMCONNECT_DATA_SET_FLAG
	{
		DEFAULT = 0,
		TAGGED = 1
	}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SIMCONNECT_DATA_XYZ {
		public double x;
		public double y;
		public double z;
	}
	
	/// <summary>
	/// GROUPID_IS_PRIORITY uses bit 4 (0x10), apart from the two timer bits, so it can be OR-ed
	/// with either of them.
	/// </summary>
	[Flags]
	public enum SIMCONNECT_EVENT_FLAG
	{
		DEFAULT = 0,
		FAST_REPEAT_TIMER = 1,
		SLOW_REPEAT_TIMER = 2,
		GROUPID_IS_PRIORITY = 0x10
	}
	public enum SIMCONNECT_FACILITY_LIST_TYPE
	{
		AIRPORT = 0,
		WAYPOINT = 1,
		NDB = 2,
		VOR = 3,
		/// <summary>
		/// COUNT equals the number of list kinds declared above it, which is 4.
		/// </summary>
		COUNT = 4
	}
	public enum SIMCONNECT_MISSION_END
	{
		FAILED = 0,
		CRASHED = 1,
		SUCCEEDED = 2
	}
	/// <summary>
	/// Unlike SIMCONNECT_CLIENT_DATA_PERIOD, value 3 here means SIM_FRAME rather than ON_SET, so
	/// casting between the two enums changes what 3 means.
	/// </summary>
	public enum SIMCONNECT_PERIOD
	{
		NEVER = 0,
		ONCE = 1,
		VISUAL_FRAME = 2,
		SIM_FRAME = 3,
		SECOND = 4
	}
	public enum SIMCONNECT_SIMOBJECT_TYPE
	{
		USER = 0,
		ALL = 1,
		AIRCRAFT = 2,
		HELICOPTER = 3,
		BOAT = 4,
		GROUND = 5
	}
	[Flags]
	public enum SIMCONNECT_SOUND_SYSTEM_EVENT_DATA
	{
		MASTER = 1
	}
	public enum SIMCONNECT_STATE
	{
		OFF = 0,
		ON = 1
	}
	[Flags]
	public enum SIMCONNECT_VIEW_SYSTEM_EVENT_DATA
	{
		COCKPIT_2D = 1,
		COCKPIT_VIRTUAL = 2,
		ORTHOGONAL = 4
	}
	[Flags]
	public enum SIMCONNECT_VOR_FLAGS
	{
		SIMCONNECT_RECV_ID_VOR_LIST_HAS_NAV_SIGNAL = 0x1,
		SIMCONNECT_RECV_ID_VOR_LIST_HAS_LOCALIZER = 0x2,
		SIMCONNECT_RECV_ID_VOR_LIST_HAS_GLIDE_SLOPE = 0x4,
		SIMCONNECT_RECV_ID_VOR_LIST_HAS_DME = 0x8
	}
	[Flags]
	public enum SIMCONNECT_WAYPOINT_FLAGS
	{
		NONE = 0,
		SPEED_REQUESTED = 4,
		THROTTLE_REQUESTED = 8,
		COMPUTE_VERTICAL_SPEED = 16,
		ALTITUDE_IS_AGL = 32,
		/// <summary>
		/// The low flags use bits 2 to 5, and ON_GROUND, REVERSE and WRAP_TO_FIRST use bits 20 to
		/// 22, so all of them can be combined without overlap.
		/// </summary>
		ON_GROUND = 0x00100000,
		REVERSE = 0x00200000,
		WRAP_TO_FIRST = 0x00400000

	}
	public enum SIMCONNECT_WEATHER_MODE
	{
		THEME = 0,
		RWW = 1,
		CUSTOM = 2,
		GLOBAL = 3
	}

	public enum SimulatorType {
		FSX_SP2 = 0,
		FSX_RTM = 1,
		Prepar3Dv1_4 = 2,
		Prepar3Dv2_0 = 3,
		Prepar3Dv2_1 = 4,
		Prepar3Dv2_2 = 5,
		Prepar3Dv2_3 = 6,
		Prepar3Dv2_4 = 7,
		Prepar3Dv2_5 = 8,
		Prepar3Dv3_0 = 9,
		Prepar3Dv3_1 = 10,
		Prepar3Dv3_2 = 11,
		Prepar3Dv3_3 = 12,
		Prepar3Dv3_4 = 13,
		Prepar3Dv4_0 = 14,
		Prepar3Dv4_1 = 15,
		FSW = 16
	}
	/// <summary>
	/// The callback receives a record and a byte count.
	/// </summary>
	public delegate void SignalProcDelegate(SIMCONNECT_RECV pData, uint cbData);

	/// <summary>
	/// Auto and Pipe share the value 1, so they compare equal, and a switch cannot list them as
	/// separate cases.
	/// </summary>
	public enum Protocol {
		Auto = 1,
		Pipe = 1,
		IPv4 = 2,
		IPv6 = 23
	}
}
