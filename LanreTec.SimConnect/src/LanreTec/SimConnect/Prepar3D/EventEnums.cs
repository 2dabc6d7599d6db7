using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
  /// <summary>
  /// Pack = 1 gives three 4-byte IDs, 12 bytes in all.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_OBJECT_DAMAGED_BY_WEAPON
  {
    /// <summary>
    /// ID of the weapon that inflicted the damage. Warning: If the damage was done
    /// by a torpedo this ID may not be unique, because Prepar3D spawns more than one
    /// instance of torpedo with different IDs at the moment the event SIMCONNECT_EVENT_VESSEL_ACQUIRE_TARGET
    /// is triggered.
    /// </summary>
    public uint /** 	dwWeaponID */ dwWeaponID;
    /// <summary>
    /// The simobject id of the entity that shot the weapon. If this entity doesn't
    /// exist any more or the id is unknown 0 is returned.
    /// </summary>
    public uint /** 	dwAttackerID */ dwAttackerID;
    /// <summary>
    /// SimObject ID of the damaged object.
    /// </summary>
    public uint /** 	dwDamagedObjectID */ dwDamagedObjectID;
  };

  /// <summary>
  /// Fields are laid end to end with Pack = 1; their order must match the native observer layout
  /// exactly.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_OBSERVER
  {
    /// <summary>
    /// Position Lla
    /// </summary>
    public SIMCONNECT_DATA_LATLONALT /** 	Position */ Position;
    /// <summary>
    /// Rotation rad, pitch bank heading.
    /// </summary>
    public LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH /** 	Rotation */ Rotation;
    public uint /** 	Regime */ Regime;
    /// <summary>
    /// These flags are 4-byte integers to match the native layout; non-zero means on.
    /// </summary>
    public Int32 /** 	RotateOnTarget */ RotateOnTarget;
    public Int32 /** 	FocusFixed */ FocusFixed;
    /// <summary>
    /// Focal length in mm
    /// </summary>
    public float /** 	FocalLength */ FocalLength;
    /// <summary>
    /// Field of view horizontal, in degree.
    /// </summary>
    public float /** 	FieldOfViewH */ FieldOfViewH;
    /// <summary>
    /// Field of View vertical, in degree.
    /// </summary>
    public float /** 	FieldOfViewV */ FieldOfViewV;
    /// <summary>
    /// Linear Step in meters. Move linearly in the X or Y plane by this distance.
    /// </summary>
    public float /** 	LinearStep */ LinearStep;
    /// <summary>
    ///  Angular Step in degrees. Rotate in Pitch or Bank by this angle.
    /// </summary>
    public float /** 	AngularStep */ AngularStep;
  };

  [Flags]
  public enum SIMCONNECT_DATA_REQUEST_FLAG_P3D
  {
    /// <summary>
    /// Same bit values as the client data request flags: CHANGED 1, TAGGED 2, BLOCK 4, and DEFAULT
    /// 0 means none.
    /// </summary>
    DEFAULT,
    CHANGED,
    TAGGED, //data requests in a GROUP ID can use this to identify what to copy back
    BLOCK = 4, //This prevents the requested values from changing their position in frame
          //updates. For example, if you were mapping information from two different
          //SimObjects into client data and intended to use that data together, using
          //SIMCONNECT_CLIENT_BLOCK will guarantee that the requested data will include
          //values from the same exact frame.
  }

  [Flags]
  public enum SIMCONNECT_DATA_SET_FLAG_P3D
  {
    /// <summary>
    /// DEFAULT is 0, TAGGED 1 and UNBLOCK 2 by position, each a separate bit.
    /// </summary>
    DEFAULT,
    TAGGED, //data sets in a GROUP ID that can use this to identify what to copy back
    UNBLOCK, //This is the default - allows the data set values to change position in the frame
  }

  /// <summary>
  /// Both address strings are fixed 48-character inline buffers, so longer text cannot be
  /// marshalled whole.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct SIMCONNECT_DATA_VIDEO_STREAM_INFO
  {
    //Source Ip and Port number: The IP and port number should be defined as i.e. 127.0.0.1:48000
    //Dest Ip and Port number: The IP and port number should be defined as i.e. 127.0.0.1:48000
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
    public string /** 	szSourceAddress */ szSourceAddress;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
    public string /** 	szDestinationAddress */ szDestinationAddress;
    /// <summary>
    /// Each of these is a 4-byte unsigned value laid out directly after the two address buffers.
    /// </summary>
    public uint /** 	uPort */ uPort;
    public uint /** 	uWidth */ uWidth;
    public uint /** 	uHeight */ uHeight;
    public uint /** 	uFramerate */ uFramerate;
    public uint /** 	uBitRate */ uBitRate;
    //Note: Use SIMCONNECT_CAMERA_COLORIZATION_MODE enum for this bit wise field
    public uint /** 	uFormat */ uFormat;
  }

  /// <summary>
  /// Frequency, or mode, that the system needs to notify the client.
  /// </summary>
  public enum SIMCONNECT_DYNAMIC_FREQUENCY
  {
    /// <summary>
    /// VERY_SPARSE is 0 and each step up adds one, so the order runs from least to most frequent.
    /// </summary>
    VERY_SPARSE,
    SPARSE,
    NORMAL,
    DENSE,
    VERY_DENSE,
    EXTREMELY_DENSE
  };

  /// <summary>
  /// 	This flag is currently unused.
  /// </summary>
  [Flags]
  public enum SIMCONNECT_EVENT_SUBSCRIPTION_FLAG
  {
    /// <summary>
    /// DEFAULT is 0 and BLOCK is 1 by position.
    /// </summary>
    DEFAULT,
    BLOCK,
  };
}
