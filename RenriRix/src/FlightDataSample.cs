/*
 * Holds one snapshot of flight state: a timestamp plus position, attitude, speeds, configuration,
 * environment, warning and approach values, each in a private field behind a public get/set
 * property. No member computes, validates or links values. Each setter stores its argument as
 * given and each getter returns it, so keeping related values consistent is up to whoever fills
 * the object. A new instance starts with DateTime.MinValue, zeros and false. Unlike the classes in
 * the other files, it carries no serializer attributes.
 */
using System;

class FlightDataSample
{
    /// <summary>
    /// The setter stores the DateTime with its Kind unchanged, so no time-zone conversion happens
    /// here.
    /// </summary>
    DateTime time;

    double latitude;

    double longitude;

    /// <summary>
    /// Altitude and GroundAltitude are stored independently; nothing here derives a height above
    /// ground from them or checks one against the other.
    /// </summary>
    double altitude;

    double groundAltitude;

    /// <summary>
    /// OnGround is set separately from the altitude fields, so it can disagree with them if a
    /// caller fills them from different sources.
    /// </summary>
    bool onGround;

    /// <summary>
    /// True airspeed, indicated airspeed and ground speed are three separate values; no conversion
    /// between them, and no use of the wind fields, happens in this class.
    /// </summary>
    double airspeedTrue;

    double airspeedIndicated;

    double groundSpeed;

    double headingTrue;

    double headingMagnetic;

    double geForce;

    double pitchAngle;

    double bankAngle;

    double verticalSpeed;

    bool gearDown;

    /// <summary>
    /// Flaps are held as an int while spoilers are a double, so a caller with a fractional flap
    /// value must convert it before assigning.
    /// </summary>
    int flapsCurrent;

    double spoilersCurrent;

    bool autopilotMaster;

    double fuelRemaining;

    double temperatureAmbient;

    double temperatureTotalAir;

    double windVelocity;

    double windDirection;

    bool warningStall;

    bool warningOverspeed;

    /// <summary>
    /// ApproachRecording is a plain flag; setting it neither clears nor fills
    /// DistanceToLandingPoint or the localizer fields.
    /// </summary>
    bool approachRecording;

    double distanceToLandingPoint;

    /// <summary>
    /// Deviation is stored twice, in dots and in degrees, with no conversion between them, so
    /// whoever sets one must set the other to match.
    /// </summary>
    double localizerDeviationDots;

    double localizerDeviationDegrees;

    /// <summary>
    /// Each property below passes straight through to its field, with no validation, clamping or
    /// change notification, so NaN, infinities and out-of-range angles are stored as given.
    /// </summary>
    public DateTime Time
    {
        get
        {
            return time;
        }

        set
        {
            time = value;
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
    public double GroundAltitude
    {
        get
        {
            return groundAltitude;
        }

        set
        {
            groundAltitude = value;
        }
    }
    public bool OnGround
    {
        get
        {
            return onGround;
        }

        set
        {
            onGround = value;
        }
    }
    public double AirspeedTrue
    {
        get
        {
            return airspeedTrue;
        }

        set
        {
            airspeedTrue = value;
        }
    }
    public double AirspeedIndicated
    {
        get
        {
            return airspeedIndicated;
        }

        set
        {
            airspeedIndicated = value;
        }
    }
    public double GroundSpeed
    {
        get
        {
            return groundSpeed;
        }

        set
        {
            groundSpeed = value;
        }
    }
    public double HeadingTrue
    {
        get
        {
            return headingTrue;
        }

        set
        {
            headingTrue = value;
        }
    }
    public double HeadingMagnetic
    {
        get
        {
            return headingMagnetic;
        }

        set
        {
            headingMagnetic = value;
        }
    }
    public double GeForce
    {
        get
        {
            return geForce;
        }

        set
        {
            geForce = value;
        }
    }
    public double PitchAngle
    {
        get
        {
            return pitchAngle;
        }

        set
        {
            pitchAngle = value;
        }
    }
    public double BankAngle
    {
        get
        {
            return bankAngle;
        }

        set
        {
            bankAngle = value;
        }
    }
    public double VerticalSpeed
    {
        get
        {
            return verticalSpeed;
        }

        set
        {
            verticalSpeed = value;
        }
    }
    public bool GearDown
    {
        get
        {
            return gearDown;
        }

        set
        {
            gearDown = value;
        }
    }
    public int FlapsCurrent
    {
        get
        {
            return flapsCurrent;
        }

        set
        {
            flapsCurrent = value;
        }
    }
    public double SpoilersCurrent
    {
        get
        {
            return spoilersCurrent;
        }

        set
        {
            spoilersCurrent = value;
        }
    }
    public bool AutopilotMaster
    {
        get
        {
            return autopilotMaster;
        }

        set
        {
            autopilotMaster = value;
        }
    }
    public double FuelRemaining
    {
        get
        {
            return fuelRemaining;
        }

        set
        {
            fuelRemaining = value;
        }
    }
    public double TemperatureAmbient
    {
        get
        {
            return temperatureAmbient;
        }

        set
        {
            temperatureAmbient = value;
        }
    }
    public double TemperatureTotalAir
    {
        get
        {
            return temperatureTotalAir;
        }

        set
        {
            temperatureTotalAir = value;
        }
    }
    public double WindVelocity
    {
        get
        {
            return windVelocity;
        }

        set
        {
            windVelocity = value;
        }
    }
    public double WindDirection
    {
        get
        {
            return windDirection;
        }

        set
        {
            windDirection = value;
        }
    }
    public bool WarningStall
    {
        get
        {
            return warningStall;
        }

        set
        {
            warningStall = value;
        }
    }
    public bool WarningOverspeed
    {
        get
        {
            return warningOverspeed;
        }

        set
        {
            warningOverspeed = value;
        }
    }
    public bool ApproachRecording
    {
        get
        {
            return approachRecording;
        }

        set
        {
            approachRecording = value;
        }
    }
    public double DistanceToLandingPoint
    {
        get
        {
            return distanceToLandingPoint;
        }

        set
        {
            distanceToLandingPoint = value;
        }
    }
    public double LocalizerDeviationDots
    {
        get
        {
            return localizerDeviationDots;
        }

        set
        {
            localizerDeviationDots = value;
        }
    }
    public double LocalizerDeviationDegrees
    {
        get
        {
            return localizerDeviationDegrees;
        }

        set
        {
            localizerDeviationDegrees = value;
        }
    }
}
