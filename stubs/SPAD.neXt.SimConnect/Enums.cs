// Stands in for the enums of the SPAD.neXt SimConnect add-on SDK (not served). The SIMCONNECT_*
// ones keep the numbering of the SimConnect SDK, as the link library's do, so values pass across.
namespace SPAD.neXt.SimConnect
{
    public enum LICENSE_RESULT
    {
        SUCCESS = 0,
        INVALID = 1
    }

    public enum SimConnectMode
    {
        Local = 0
    }
}

namespace SPAD.neXt.SimConnect.Interfaces
{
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

    public enum SIMCONNECT_DATA_SET_FLAG
    {
        DEFAULT = 0
    }
}
