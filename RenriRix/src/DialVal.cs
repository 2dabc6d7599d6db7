/*
 * Holds one double and presents it as a float, rounded to two decimals, or multiplied by
 * Global.ZeroOffset. ActiveValue and ActiveUnitName choose between the rounded and the scaled
 * views from the global ScaleSettings.Mode.
 */
using System;
using System.Collections.Concurrent;

internal struct DialVal
{
    private double _val;
    public float FloatValue
    {
        get
        {
            return (float)_val;
        }
        set
        {
            _val = value;
        }
    }

    public double RoundedValue
    {
        get
        {
            // Uses banker's rounding, applied on read only: a stored 0.125 reads as 0.12, while
            // the setter keeps full precision.
            return Math.Round(_val, 2, MidpointRounding.ToEven);
        }
        set
        {
            _val = value;
        }
    }

    public double ScaledValue
    {
        get
        {
            // The setter divides by ZeroOffset and the getter multiplies, so a value written here
            // reads back unchanged apart from rounding to two decimals.
            return Math.Round(_val * Global.ZeroOffset, 2, MidpointRounding.ToEven);
        }
        set
        {
            _val = value / Global.ZeroOffset;
        }
    }

    public static string ActiveUnitName
    {
        get {
            switch (ScaleSettings.Mode) {
                case ScaleMode.Simple:
                    return "(Simple)";
                case ScaleMode.Advanced:
                    return "(Advanced)";
            }
            // Any mode other than the two handled ends in an exception; the getter and setter of
            // ActiveValue do the same.
            throw new Exception("Invalid DialValMode has been choosen.");
        }
    }

    public double ActiveValue
    {
        get
        {
            switch (ScaleSettings.Mode)
            {
                case ScaleMode.Simple:
                    return RoundedValue;
                case ScaleMode.Advanced:
                    return ScaledValue;
            }
            throw new Exception("Invalid DialValMode has been choosen.");
        }

        set
        {
            switch (ScaleSettings.Mode)
            {
                case ScaleMode.Simple:
                    RoundedValue = value;
                    break;
                case ScaleMode.Advanced:
                    ScaledValue = value;
                    break;
                default:
                    throw new Exception("Invalid DialValMode has been choosen.");
            }
        }
    }
}
