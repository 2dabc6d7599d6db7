/*
 * Holds an on/off flag and three doubles for latitude, longitude and altitude behind plain get/set
 * properties; nothing validates or converts the values, so any double, including NaN or an
 * out-of-range angle, is stored as given.
 */
using System.Xml.Serialization;

internal class CameraState
{
    private bool isActive;
    private double latitude;
    private double longitude;
    private double altitude;
    public bool IsActive
    {
        get
        {
            return isActive;
        }
        set
        {
            isActive = value;
        }
    }

    public double Latitude
    {
        get
        {
            return latitude;
        }
        set
        {
            latitude = value;
        }
    }

    public double Longitude
    {
        get
        {
            return longitude;
        }
        set
        {
            longitude = value;
        }
    }

    public double Altitude
    {
        get
        {
            return altitude;
        }
        set
        {
            altitude = value;
        }
    }
}
