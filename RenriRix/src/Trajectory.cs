/*
 * Advances two angular coordinates. AdvanceClamped adds distance times 60/UnitScale and clamps the
 * result to ±90. AdvanceWithin adds distance times 60/(CosineScale·cos of
 * GeoMath.ToRadians(angle)) and wraps the result once into ±180. Each result depends on one of the
 * two static scales.
 */
using System;

internal static class Trajectory
{
    public static double GetScale()
    {
        return UnitScale;
    }

    public static double HorizontalComponent(double angle)
    {
        return CosineScale * Math.Cos(GeoMath.ToRadians(angle));
    }

    public static double ComputeStep()
    {
        // With UnitScale at 360 the step is 1/6, e.g. a distance of 6 moves the value by 1.
        return 60.0 / GetScale();
    }

    public static double InverseScale(double angle)
    {
        // At angle 60 the cosine is 0.5, so the factor is about 60/28.65 ≈ 2.09; it grows without
        // bound as the angle nears ±90.
        return 60.0 / HorizontalComponent(angle);
    }

    public static double AdvanceClamped(double value, double distance)
    {
        var next = value + distance * ComputeStep();
        double result;
        if (next > 90.0)
        {
            result = 90.0;
        }
        else if (next < -90.0)
        {
            result = -90.0;
        }
        else
        {
            result = next;
        }

        return result;
    }

    public static double AdvanceWithin(double value, double distance, double angle)
    {
        var next = value + distance * InverseScale(angle);
        double result;
        if (next > 180.0)
        {
            // Only one 360 step is applied, e.g. 190 becomes -170.
            result = next - 360.0;
        }
        else if (next < -180.0)
        {
            result = next + 360.0;
        }
        else
        {
            result = next;
        }

        return result;
    }

    public static readonly double UnitScale = 360.0;

    public static readonly double CosineScale = 57.2957795130823;
}
