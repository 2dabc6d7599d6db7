namespace LanreTec.SimConnect.FSW
{
    /// <summary>
    /// The runway number of SIMCONNECT_ATC_TAXI_DESTINATION: 0 for none, 1 to 36 the runway
    /// heading in tens of degrees, then the named directions.
    /// </summary>
    public enum SIMCONNECT_ATC_RUNWAY_NUMBER
    {
        NONE = 0,
        NORTH = 37,
        NORTHEAST,
        EAST,
        SOUTHEAST,
        SOUTH,
        SOUTHWEST,
        WEST,
        NORTHWEST,
        LAST
    }
}
