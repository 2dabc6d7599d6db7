namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// The FSX data types and the types Prepar3D adds after them; the shared values must stay
    /// equal to SIMCONNECT_DATATYPE.
    /// </summary>
    public enum SIMCONNECT_DATATYPE_P3D
    {
        INVALID, INT32, INT64, FLOAT32, FLOAT64, STRING8, STRING32, STRING64, STRING128, STRING256, STRING260, STRINGV,
        INITPOSITION, MARKERSTATE, WAYPOINT, LATLONALT, XYZ, PBH, OBSERVER, OBJECT_DAMAGED_BY_WEAPON, VIDEO_STREAM_INFO,
        WSTRING8, WSTRING32, WSTRING64, WSTRING128, WSTRING256, WSTRING260, WSTRINGV, MAX
    }
}
