using LanreTec.SimConnect.Common;
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.FSW
{
  /// <summary>
  /// Pack = 1 with a 16-byte Guid first and a 32-character name; the field order must match the
  /// native camera view layout exactly.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_CAMERA_VIEW
  {
    /// <summary>
    /// GUID of the custom camera, assigned using the CreateCustomCamera webservice
    /// with the config FDS file /SimObjects/Camera.xml.
    /// </summary>
    public Guid /** 	cameraDefinitionId */ cameraDefinitionId;
    /// <summary>
    /// Name of the camera that can be used with SimConnect_Set/RequestDataOnSimObject
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string /** 	szCameraName */ szCameraName;
    public uint /** 	ViewType */ ViewType;
    public uint /** 	SourceObjectID */ SourceObjectID;
    public SIMCONNECT_DATA_LATLONALT /** 	EyePosition */ EyePosition;
    public Double/** 	EyePosAGL */ EyePosAGL;
    public uint /** 	TargetObjectID */ TargetObjectID;
    public SIMCONNECT_DATA_LATLONALT /** 	TargetPosition */ TargetPosition;
    public Double /** 	TargetPosAGL */ TargetPosAGL;
    public Double /** 	OffsetPitch */ OffsetPitch;
    public Double /** 	OffsetBank */ OffsetBank;
    public Double /** 	OffsetHeading */ OffsetHeading;
    public Double /** 	AbsPitch */ AbsPitch;
    public Double /** 	AbsBank */ AbsBank;
    public Double /** 	AbsHeading */ AbsHeading;
    public SIMCONNECT_DATA_XYZ /** 	BiasOffset */ BiasOffset;
    public SIMCONNECT_DATA_XYZ /** 	TargetObjectOffset */ TargetObjectOffset;
    public Double /** 	Zoom */ Zoom;
    /// <summary>
    /// These flags are 4-byte integers to match the native layout; non-zero means true.
    /// </summary>
    public Int32 /** 	IsCinematic */ IsCinematic;
    public Int32 /** 	IsInternal */ IsInternal;
    public Int32 /** 	CanTransition */ CanTransition;
    public Int32 /** 	PlayerSelectable */ PlayerSelectable;
  }

  /// <summary>
  /// Contains latlonalt and pitch/bank/heading
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_LATLONALTPBH
  {
    /// <summary>
    /// Latitude in degrees (valid range is -90.0 to 90.0)
    /// </summary>
    public double /** 	Latitude */ Latitude;
    /// <summary>
    /// Longitude in degrees (valid range is -180.0 to 180.0)
    /// </summary>
    public double /** 	Longitude */ Longitude;
    /// <summary>
    /// Altitude in feet
    /// </summary>
    public double /** 	Altitude */ Altitude;
    /// <summary>
    /// Pitch in degrees (valid range is -90.0 to 90.0)
    /// </summary>
    public double /** 	Pitch */ Pitch;
    /// <summary>
    /// Bank in degrees (valid range is 0 to 360.0, heading)
    /// </summary>
    public double /** 	Bank */ Bank;
    /// <summary>
    /// Heading in degrees (valid range is 0 to 360.0, heading)
    /// </summary>
    public double /** 	Heading */ Heading;
  }

  /// <summary>
  /// Type of event that the mouse click intersected with.
  /// </summary>
  public enum SIMCONNECT_DETECT_TYPE
  {
    /// <summary>
    /// no detection, event should not occur.
    /// </summary>
    SIMCONNECT_DETECTED_NONE,

    /// <summary>
    /// means some terrain was clicked (water, land, etc...)
    /// </summary>
    SIMCONNECT_DETECTED_TERRAIN,

    /// <summary>
    /// means another aircraft or place in the simulation world received the click - dwData
    /// identifies which, and the other data members.
    /// </summary>
    SIMCONNECT_DETECTED_OBJECT,
  };

  /// <summary>
  /// Values are single bits, so buttons and modifier keys combine with bitwise OR, for example left
  /// with shift is 0x1 | 0x8 = 0x9.
  /// </summary>
  public enum SIMCONNECT_MOUSE_BUTTONS
  {
    /// <summary>
    /// Indicates the left mouse was clicked.
    /// </summary>
    SIMCONNECT_BTN_LEFT = 0x1,

    /// <summary>
    /// Indicates the center mouse was clicked.
    /// </summary>
    SIMCONNECT_BTN_MID = 0x2,

    /// <summary>
    /// Indicates the right mouse was clicked.
    /// </summary>
    SIMCONNECT_BTN_RIGHT = 0x4,

    /// <summary>
    /// Indicates shift was pressed while clicking the mouse.
    /// </summary>
    SIMCONNECT_KEY_SHIFT = 0x8,

    /// <summary>
    /// Indicates control was pressed while clicking the mouse.
    /// </summary>
    SIMCONNECT_KEY_CTRL = 0x10,

    /// <summary>
    /// Indicates alt was pressed while clicking the mouse.
    /// </summary>
    SIMCONNECT_KEY_ALT = 0x20,
  };

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_QMID //size=12(0xC)
  {
    public uint /** 	dwU */ dwU;
    public uint /** 	dwV */ dwV;
    public uint /** 	dwLevel */ dwLevel;
  }

  public enum SIMCONNECT_SIMOBJECT_TYPE_FSW
  {
    /// <summary>
    /// USER is 0 and ALL is 1; ALL_CRAFT is also pinned to 1, so ALL and ALL_CRAFT are the same
    /// value and members after it continue from 2.
    /// </summary>
    USER, //user plane
    ALL, //includes only two below (type is callsign)
    ALL_CRAFT = 1, //plane, heli, boat, fixed
    AIRCRAFT,
    HELICOPTER,
    BOAT,
    GROUND, //movable ground vehicles
    MISSION, //actions within missions
    MOBILE_SCENERY, //scenery situation
  };

  /// <summary>
  /// Pack = 1 gives 20 bytes per vertex: three floats, a flag and a colour.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_VERTEX3D
  {
    public float /** 	xOffset */ xOffset;
    public float /** 	yOffset */ yOffset;
    public float /** 	zOffset */ zOffset;
    /// <summary>
    /// Non-zero marks the last vertex of a segment, stored as a 4-byte integer to match the native
    /// layout.
    /// </summary>
    public Int32 /** 	LastInSegment */ LastInSegment;
    public uint /** 	colourARGB */ colourARGB;
  }
}
