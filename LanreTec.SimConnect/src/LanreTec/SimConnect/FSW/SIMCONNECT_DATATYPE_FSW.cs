namespace LanreTec.SimConnect.FSW
{
    /// <summary>
    /// The FSX data types and the two orientation types this simulator adds after them; the
    /// shared values must stay equal to SIMCONNECT_DATATYPE.
    /// </summary>
    public enum SIMCONNECT_DATATYPE_FSW
    {
        INVALID, INT32, INT64, FLOAT32, FLOAT64, STRING8, STRING32, STRING64, STRING128, STRING256, STRING260, STRINGV,
        INITPOSITION, MARKERSTATE, WAYPOINT, LATLONALT, XYZ, PBH, LATLONALTPBH, MAX
    }
}
