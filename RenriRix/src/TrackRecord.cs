/*
 * Plain data record, derived from RecordBase, that stores descriptive text, numeric tuning values,
 * counters, timestamps and status flags. It has no behaviour beyond storage. Most values are
 * auto-properties, while span and offset sit in private fields reached only through read/write
 * method pairs. Nested enums type the Kind, Mode, Status and Phase properties, and each enum has a
 * zero member that an unset property holds.
 */
using System;
using System.Drawing;

internal class TrackRecord : RecordBase
{
    /// <summary>
    /// Span and offset have no property wrappers. Callers use ReadSpan/WriteSpan and
    /// ReadOffset/WriteOffset, which store and return the value as given with no validation.
    /// </summary>
    private double span;
    private double offset;

    public RecordKind Kind { get; set; }

    public string Label { get; set; }

    public int Level { get; set; }

    public string Code { get; set; }

    public RecordMode Mode { get; set; }

    public double Weight { get; set; }

    public string Alias { get; set; }

    public double ReadSpan()
    {
        return span;
    }

    public void WriteSpan(double value)
    {
        span = value;
    }

    public double ReadOffset()
    {
        return offset;
    }

    public void WriteOffset(double value)
    {
        offset = value;
    }

    public double Ratio { get; set; }

    public double Margin { get; set; }

    public string Title { get; set; }

    public string Subtitle { get; set; }

    public string Footer { get; set; }

    public string Prefix { get; set; }

    public string Suffix { get; set; }

    public string Channel { get; set; }

    public string Tag { get; set; }

    public int Index { get; set; }

    public int Stride { get; set; }

    public RecordStatus Status { get; set; }

    public int Priority { get; set; }

    public int Retries { get; set; }

    public RecordPhase Phase { get; set; }

    /// <summary>
    /// DateTime properties hold DateTime.MinValue until assigned.
    /// </summary>
    public DateTime StartedAt { get; set; }

    public DateTime EndedAt { get; set; }

    public int Sequence { get; set; }

    public int Depth { get; set; }

    public int Rank { get; set; }

    public int Version { get; set; }

    public string Owner { get; set; }

    public string Region { get; set; }

    public string Source { get; set; }

    public double Scale { get; set; }

    public double Skew { get; set; }

    public double Gain { get; set; }

    public double Bias { get; set; }

    public string Note { get; set; }

    public DateTime Created { get; set; }

    public DateTime Modified { get; set; }

    public string Host { get; set; }

    public string Path { get; set; }

    public int Columns { get; set; }

    public int Rows { get; set; }

    public string Culture { get; set; }

    public string Format { get; set; }

    public int Retained { get; set; }

    public double Length { get; set; }

    public double Tolerance { get; set; }

    public int Bucket { get; set; }

    public bool IsActive { get; set; }

    public double Threshold { get; set; }

    /// <summary>
    /// Lower and Upper start at 0 and 100. The setters accept any values, including a Lower above
    /// Upper.
    /// </summary>
    public int Lower { get; set; } = 0;

    public int Upper { get; set; } = 100;

    public string Signature { get; set; }

    public bool IsLocked { get; set; }

    /// <summary>
    /// PointF is a value type, so Anchor starts at (0, 0) and the getter returns a copy.
    /// </summary>
    public PointF Anchor { get; set; }

    /// <summary>
    /// Values are explicit from Idle = 0, so a new record's Status is Idle until set.
    /// </summary>
    public enum RecordStatus
    {
        Idle = 0,
        Starting = 1,
        Running = 2,
        Paused = 3,
        Stopped = 4,
        Failed = 5,
        Cancelled = 6,
        Closed = 7,
    }

    public enum RecordMode
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3,
    }

    public enum RecordKind
    {
        Default = 0,
        Alpha = 1,
        Beta = 2,
    }

    /// <summary>
    /// RecordPhase.Closed and RecordStatus.Closed belong to separate enum types and do not compare
    /// across them.
    /// </summary>
    public enum RecordPhase
    {
        None = 0,
        Open = 1,
        Closed = 2,
    }
}
