/*
 * Holds no state of its own: numeric helpers for forecast rows, default fillers for cloud-layer
 * entries, two code-to-text mappings, and the check for whether a row still equals its reset
 * state. UpdateCalculations chains CalculateRemainingValue into SolveLogisticRate. QQA applies
 * CopyScenarioState, ResetSamplePosition, UpdateCalculations and ResetDisplayOptions to fresh
 * objects to build the baseline it compares a row against. Every constant comes from Module1
 * values, so behaviour depends on those values rather than on literals here.
 */
using System;

internal static class ParameterHelpers
{
    public static double CalculateRemainingValue(double value, double offset = 0.0, double maximum = 15.0)
    {
        // Linear fall-off: how far value lies past offset is divided and multiplied by two Module1
        // values and subtracted from maximum, and Math.Max keeps the result from dropping below a
        // Module1 floor. With the defaults and value equal to offset, the subtracted term is 0 and
        // the result is 15 unless the floor is higher.
        return Math.Max(Module1.wr<double>(413026209u), maximum - (value - offset) / Module1.wp<double>(2295474526u) * Module1.wp<double>(2755402090u));
    }

    public static double SolveLogisticRate(double value, double factor = 0.3)
    {
        // The exponent depends on value/(value + b), with b a Module1 value, so it levels off as
        // value grows; factor scales the whole term linearly. If scaled is zero or negative,
        // Math.Log gives -Infinity or NaN, and that carries into the result.
        double scaled = factor * Module1.xf<double>(1989452239u) * Math.Exp(Module1.wr<double>(4247693875u) * value / (value + Module1.xf<double>(1549783691u)));
        double numerator = Module1.xf<double>(1549783691u) * Math.Log(scaled) - Module1.xa<double>(834102847u);
        double denominator = Module1.wp<double>(2301844200u) - Math.Log(scaled);
        // Double division does not throw: when Math.Log(scaled) equals the denominator's Module1
        // value, the result is an infinity or NaN.
        return numerator / denominator;
    }

    public static double ApplyPowerScale(double value, double reference, double scale)
    {
        // reference is clamped below by the same Module1 value CalculateRemainingValue divides by,
        // so the divisor is never smaller than that value. The ratio is raised to a Module1
        // exponent and multiplied by scale.
        return scale * Math.Pow(value / Math.Max(reference, Module1.wp<double>(2295474526u)), Module1.ws<double>(1564083605u));
    }

    public static double ComputeLinearOffset(double value, double origin, double baseAngle, double direction)
    {
        // Directions at or above a Module1 threshold take one Module1 multiplier and all others
        // take the other.
        int sign = direction >= Module1.ws<double>(363988649u) ? Module1.xa<int>(2025745891u) : Module1.ws<int>(2179059372u);
        // (value - origin) times that multiplier, divided by a Module1 value, is added to
        // baseAngle, and the sum goes through SphericalGeoMath.NormalizeDegrees.
        return SphericalGeoMath.NormalizeDegrees(baseAngle + sign * (value - origin) / Module1.xa<double>(3078055011u));
    }

    public static void ResetDisplayOptions(CloudLayerEntry cloudLayer)
    {
        // Overwrites all eight display fields unconditionally. QQA builds its baseline from this
        // method, so changing these values changes what counts as an unedited row. Description and
        // Note receive the same value.
        cloudLayer.Memo = Module1.wr<string>(2525053118u);
        cloudLayer.Precision = Module1.xf<int>(887652438u);
        cloudLayer.Code = Module1.wr<string>(2753459057u);
        cloudLayer.Label = Module1.xa<string>(4002219927u);
        cloudLayer.Description = Module1.xf<string>(260394649u);
        cloudLayer.Reference = Module1.ws<string>(3107746082u);
        cloudLayer.Tag = Module1.wp<string>(783632558u);
        cloudLayer.Note = Module1.xf<string>(260394649u);
    }

    public static void FillMissingDefaults(CloudLayerEntry cloudLayer)
    {
        // Only null or empty fields are filled, and Memo, Precision and Code are never touched.
        // Label and Reference get the values ResetDisplayOptions assigns; Description, Tag and
        // Note are filled from different Module1 values.
        if (string.IsNullOrEmpty(cloudLayer.Label))
        {
            cloudLayer.Label = Module1.xa<string>(4002219927u);
        }
        if (string.IsNullOrEmpty(cloudLayer.Description))
        {
            cloudLayer.Description = Module1.wp<string>(783632558u);
        }
        if (string.IsNullOrEmpty(cloudLayer.Reference))
        {
            cloudLayer.Reference = Module1.ws<string>(3107746082u);
        }
        if (string.IsNullOrEmpty(cloudLayer.Tag))
        {
            cloudLayer.Tag = Module1.xf<string>(260394649u);
        }
        if (string.IsNullOrEmpty(cloudLayer.Note))
        {
            cloudLayer.Note = Module1.wr<string>(1071506667u);
        }
    }

    public static string GetLevelLabel(int level)
    {
        // Thresholds are tested in order, and the first one level falls below picks the label; a
        // level at or above all three gets the last label.
        if (level < Module1.wr<int>(2526492409u))
        {
            return Module1.xa<string>(2079069660u);
        }
        if (level < Module1.ws<int>(2756535324u))
        {
            return Module1.wp<string>(794875677u);
        }
        if (level < Module1.ws<int>(119611748u))
        {
            return Module1.ws<string>(3412951082u);
        }
        return Module1.wp<string>(522740943u);
    }

    public static void CopyScenarioState(ForecastPeriod target, ForecastPeriod source = null)
    {
        // Without a source the row gets Module1 defaults, with StartTime and LowRange.Step sharing
        // one value. With a source the five values are copied. Either way, values are written into
        // the target's existing StartTime, EndTime and LowRange objects, so those must be
        // non-null.
        if (source == null)
        {
            target.StartTime.Value = Module1.ws<double>(363988649u);
            target.EndTime.Value = Module1.wr<double>(1299026729u);
            target.LowRange.Step = Module1.ws<double>(363988649u);
            target.Summary = Module1.wr<string>(1071506667u);
            target.Icon = Module1.ws<string>(2026113809u);
        }
        else
        {
            target.StartTime.Value = source.StartTime.Value;
            target.EndTime.Value = source.EndTime.Value;
            target.LowRange.Step = source.LowRange.Step;
            target.Summary = source.Summary;
            target.Icon = source.Icon;
        }
    }

    /// <summary>
    /// Written from its callers (the schedule/weather page's RefreshScreen and its two leg
    /// selections): whether a row still holds what the reset gives it, that is CopyScenarioState
    /// from the reference leg, ResetSamplePosition, UpdateCalculations and ResetDisplayOptions.
    /// True while nothing of those was edited; false once one value differs, which is when the
    /// page locks the row and saves.
    /// </summary>
    public static bool QQA(ForecastPeriod leg, Sample sample, SortableReading reading, CloudLayerEntry segment, ForecastPeriod reference)
    {
        // Each baseline is built on a new object, so the caller's leg, sample, reading and segment
        // are only read.
        ForecastPeriod legReset = new ForecastPeriod();
        CopyScenarioState(legReset, reference);
        Sample sampleReset = new Sample();
        ResetSamplePosition(sampleReset);
        SortableReading readingReset = new SortableReading();
        // The baseline takes the row's own Rank.Amount because UpdateCalculations derives both
        // temperatures from it; Rank.Amount itself is therefore never compared.
        readingReset.Rank.Amount = reading.Rank.Amount;
        UpdateCalculations(readingReset);
        CloudLayerEntry segmentReset = new CloudLayerEntry();
        ResetDisplayOptions(segmentReset);
        // Doubles are compared with exact ==, so recomputed temperatures count as unedited only if
        // they come out bit-for-bit equal; strings compare by ordinal value.
        return leg.StartTime.Value == legReset.StartTime.Value
            && leg.EndTime.Value == legReset.EndTime.Value
            && leg.LowRange.Step == legReset.LowRange.Step
            && leg.Summary == legReset.Summary
            && leg.Icon == legReset.Icon
            && sample.Position.Value == sampleReset.Position.Value
            && reading.MinTemperature.RawValue == readingReset.MinTemperature.RawValue
            && reading.MaxTemperature.RawValue == readingReset.MaxTemperature.RawValue
            && segment.Memo == segmentReset.Memo
            && segment.Precision == segmentReset.Precision
            && segment.Code == segmentReset.Code
            && segment.Label == segmentReset.Label
            && segment.Description == segmentReset.Description
            && segment.Reference == segmentReset.Reference
            && segment.Tag == segmentReset.Tag
            && segment.Note == segmentReset.Note;
    }

    public static void ResetSamplePosition(Sample sample)
    {
        sample.Position.Value = Module1.ws<double>(2463988339u);
    }

    public static void UpdateCalculations(SortableReading reading)
    {
        // Order matters: MaxTemperature is computed from the MinTemperature written just before,
        // so swapping the two lines would feed SolveLogisticRate the previous value.
        reading.MinTemperature.RawValue = CalculateRemainingValue(reading.Rank.Amount, Module1.wr<double>(1299026729u), Module1.ws<double>(2063815423u));
        reading.MaxTemperature.RawValue = SolveLogisticRate(reading.MinTemperature.RawValue, Module1.xa<double>(1305208725u));
    }

    public static int ParseStatusCode(string code)
    {
        // String comparisons are ordinal and case-sensitive, so a code that differs only in case
        // falls through to the final default. Two distinct strings share one result below.
        if (!(code == Module1.wr<string>(1071506667u)))
        {
            if (code == Module1.xa<string>(633534804u) || code == Module1.ws<string>(3107746082u))
            {
                return Module1.xf<int>(2291145673u);
            }
            if (code == Module1.wp<string>(1950979319u))
            {
                return Module1.wr<int>(916024996u);
            }
            if (code == Module1.ws<string>(2316531784u))
            {
                return Module1.ws<int>(2398735737u);
            }
            if (code == Module1.ws<string>(1148614118u))
            {
                return Module1.xa<int>(288298111u);
            }
            return Module1.xa<int>(3702629010u);
        }
        return Module1.wp<int>(3761960705u);
    }

    public static string GetOrdinalSuffix(int number)
    {
        // Numbers at or below a Module1 bound get a fixed string. Otherwise the switch uses the
        // offset from a second Module1 base: the base itself gives case 0, base + 1 gives case 1,
        // base + 2 gives case 2, and anything else gets the default string.
        if (number <= Module1.xf<int>(887652438u))
        {
            return Module1.xa<string>(1593663251u);
        }
        switch (number - Module1.xf<int>(2291145673u))
        {
            case 0:
                return Module1.xa<string>(4132255378u);
            case 1:
                return Module1.xa<string>(2523953928u);
            case 2:
                return Module1.xa<string>(2226028248u);
            default:
                return Module1.wp<string>(3327084237u);
        }
    }
}
