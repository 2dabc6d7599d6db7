/*
 * Stores environment and weather settings as flat serializable properties: seven GridCell
 * positions, weather flags, a season, wind and rain amounts, a time of day, a station list and a
 * seed. The constructor either fills every member except WeatherEngine with fixed defaults or
 * leaves all of them at their type defaults. No other member runs any logic, so values pass
 * unchanged between callers and the serializer.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using AqlaSerializer;
using Ionic.Zip;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class EnvironmentSettings
{
    /// <summary>
    /// Passing true gives a ready-made configuration. With the default false nothing is assigned,
    /// so the GridCell members and Stations are null, numbers are zero and flags are false until
    /// they are set or filled by deserialization.
    /// </summary>
    public EnvironmentSettings(Boolean initDefaults = false)
    {
        if (initDefaults == true)
        {
        Temperature = new GridCell(3, 87);
        Humidity = new GridCell(525, 89);
        Wind = new GridCell(433, 936);
        Pressure = new GridCell(931, 618);
        Visibility = new GridCell(920, 898);
        Precipitation = new GridCell(764, 528);
        Cloudiness = new GridCell(304, 661);
        HasFog = false;
        HasRain = false;
        HasWind = true;
        IsNight = false;
        UseRealTime = true;
        CurrentSeason = SeasonKind.Spring;
        HasSnow = false;
        WindSpeed = 235;
        RainAmount = 451.18;
        TimeOfDay = 0;
        // Stations starts as an empty list rather than null, so entries can be added without
        // creating the list first.
        Stations = new List<NamedEntry>();
        Seed = 0;
        IsDeterministic = false;
        }
    }

    private GridCell temperature;

    /// <summary>
    /// Member numbers are not in declaration order here (Humidity is 6, Wind is 2) and skip values.
    /// Only the uniqueness and stability of each number matter, not the order of the members.
    /// </summary>
    [SerializableMember(1)]
    public GridCell Temperature
    {
        get { return temperature; }
        set { temperature = value; }
    }


    private GridCell humidity;

    [SerializableMember(6)]
    public GridCell Humidity
    {
        get { return humidity; }
        set { humidity = value; }
    }


    private GridCell wind;

    [SerializableMember(2)]
    public GridCell Wind
    {
        get { return wind; }
        set { wind = value; }
    }

    private GridCell pressure;

    [SerializableMember(3)]
    public GridCell Pressure
    {
        get { return pressure; }
        set { pressure = value; }
    }

    private GridCell visibility;

    [SerializableMember(4)]
    public GridCell Visibility
    {
        get { return visibility; }
        set { visibility = value; }
    }

    private GridCell precipitation;

    [SerializableMember(5)]
    public GridCell Precipitation
    {
        get { return precipitation; }
        set { precipitation = value; }
    }


    private GridCell cloudiness;

    [SerializableMember(10)]
    public GridCell Cloudiness
    {
        get { return cloudiness; }
        set { cloudiness = value; }
    }

    /// <summary>
    /// Marked obsolete, so any use raises a compiler warning. Its values are stored as numbers, so
    /// Basic and Advanced must keep 0 and 1 for saved data to be read the same way.
    /// </summary>
    [Obsolete("use Simulator.WeatherEngineType instead")]
    public enum WeatherEngineType
    {
        Basic = 0,
        Advanced = 1
    }


    private WeatherEngineType weatherEngine;

    /// <summary>
    /// The constructor never sets this, so it stays Basic, the zero value, in both construction
    /// modes. It is still a serialized member under number 11.
    /// </summary>
    [Obsolete("use Simulator.WeatherEngine instead")]
    [SerializableMember(11)]
    public WeatherEngineType WeatherEngine
    {
        get { return weatherEngine; }
        set { weatherEngine = value; }
    }

    private bool hasFog;

    [SerializableMember(21)]
    public bool HasFog
    {
        get { return hasFog; }
        set { hasFog = value; }
    }

    private bool hasRain;

    [SerializableMember(22)]
    public bool HasRain
    {
        get { return hasRain; }
        set { hasRain = value; }
    }

    private bool hasWind;

    [SerializableMember(31)]
    public bool HasWind
    {
        get { return hasWind; }
        set { hasWind = value; }
    }

    private bool isNight;

    [SerializableMember(101)]
    public bool IsNight
    {
        get { return isNight; }
        set { isNight = value; }
    }

    private bool useRealTime;

    [SerializableMember(102)]
    public bool UseRealTime
    {
        get { return useRealTime; }
        set { useRealTime = value; }
    }

    /// <summary>
    /// Spring is 0, the enum's default, so CurrentSeason reads Spring even when defaults were not
    /// requested.
    /// </summary>
    public enum SeasonKind
    {
        Spring = 0,
        Summer = 1,
        Autumn = 2,
        Winter = 3
    }


    private SeasonKind currentSeason;

    [SerializableMember(111)]
    public SeasonKind CurrentSeason
    {
        get { return currentSeason; }
        set { currentSeason = value; }
    }

    private bool hasSnow;

    [SerializableMember(112)]
    public bool HasSnow
    {
        get { return hasSnow; }
        set { hasSnow = value; }
    }

    private int windSpeed;

    [SerializableMember(113)]
    public int WindSpeed
    {
        get { return windSpeed; }
        set { windSpeed = value; }
    }


    private double rainAmount;

    [SerializableMember(114)]
    public double RainAmount
    {
        get { return rainAmount; }
        set { rainAmount = value; }
    }


    private int timeOfDay;

    [SerializableMember(115)]
    public int TimeOfDay
    {
        get { return timeOfDay; }
        set { timeOfDay = value; }
    }

    private List<NamedEntry> stations;

    [SerializableMember(121)]
    public List<NamedEntry> Stations
    {
        get { return stations; }
        set { stations = value; }
    }


    private int seed;

    [SerializableMember(131)]
    public int Seed
    {
        get { return seed; }
        set { seed = value; }
    }

    private bool isDeterministic;

    [SerializableMember(132)]
    public bool IsDeterministic
    {
        get { return isDeterministic; }
        set { isDeterministic = value; }
    }
}
