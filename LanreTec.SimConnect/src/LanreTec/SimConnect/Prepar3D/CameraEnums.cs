using System;

namespace LanreTec.SimConnect.Prepar3D
{
  /// <summary>
  /// This is specifying <see cref="SIMCONNECT_DATA_VIDEO_STREAM_INFO.uFormat"/>.
  /// </summary>
  public enum SIMCONNECT_CAMERA_COLORIZATION_MODE
  {
    /// <summary>
    /// NORMAL is 0, so a zeroed format reads as normal colour; the positional order must match the
    /// native modes.
    /// </summary>
    SIMCONNECT_CAMERA_COLORIZE_NORMAL,
    SIMCONNECT_CAMERA_COLORIZE_GRAYSCALE,
    SIMCONNECT_CAMERA_COLORIZE_GREENSCALE,
    SIMCONNECT_CAMERA_COLORIZE_BLACK_HOT,
    SIMCONNECT_CAMERA_COLORIZE_WHITE_HOT,
    SIMCONNECT_CAMERA_COLORIZE_BLACK_GREEN_HOT,
    SIMCONNECT_CAMERA_COLORIZE_WHITE_GREEN_HOT,
  };

  /// <summary>
  /// This is the desired sensor mode the camera's PostEffect should be set at.
  /// </summary>
  public enum SIMCONNECT_CAMERA_SENSOR_MODE
  {
    /// <summary>
    /// NONE is pinned to 0 and later members follow in order from 1.
    /// </summary>
    NONE = 0,
    IR,
    IR_BLACK_HOT,
    GDATA,
  }

  /// <summary>
  /// Defines the behavior of the additional camera. See the definition of type 
  /// SIMCONNECT_CAMERA_TYPE in "facilities\Camera.h".
  /// </summary>
  public enum SIMCONNECT_CAMERA_TYPE
  {
    OBJECT_PANEL,
    OBJECT_VIRTUAL, //Object Virtual camera.
    OBJECT_CENTER, //Object Center
    OBJECT_PILOT, //Object Pilot
    TOWER, //Tower
    FIXED, //Fixed
    WORLD_OBJECT, //World Object
    LATLONALT_ORTHOGONAL, //LatLonAltOrthogonal - object under test
    OBJECT_AI_VIRTUAL, //This is AI version of PANEL
  };

  [Flags]
  public enum SIMCONNECT_CLIENT_DATA_REQUEST_FLAG_P3D
  {
    /// <summary>
    /// Under [Flags] only BLOCK has an explicit value; CHANGED is 1 and TAGGED is 2 by position, so
    /// combining them by bitwise OR works, with DEFAULT as 0 meaning none.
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
  /// <summary>
  /// Cast this type onto UInt32 in order to apply the bit flag.
  /// </summary>
  [Flags]
  public enum SIMCONNECT_CLIENT_DATA_SET_FLAG_P3D
  {
    /// <summary>
    /// DEFAULT is 0, TAGGED 1 and UNBLOCK 2 by position, so each non-default member is a separate
    /// bit.
    /// </summary>
    DEFAULT,
    TAGGED, //data sets in a GROUP ID that can use this to identify what to copy back
    UNBLOCK, //This is the default - allows the data set values to change position in the frame
  };
}
