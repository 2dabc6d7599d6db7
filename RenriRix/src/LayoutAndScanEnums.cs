/*
 * Declares a group of internal enumerations plus the public ButtonKind, each with explicit integer
 * values; several use negative numbers or leave gaps.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum LayoutMode
{
    Auto = 0,
    Fixed = 1,
    Stretch = 2,
    Wrap = 3,
    Center = 4
}

internal enum TrackState
{
    /// <summary>
    /// TrackState starts at 5, so its default value 0 matches no named member.
    /// </summary>
    Queued = 5,
    Started = 6,
    Running = 7,
    Paused = 8,
    Resumed = 9,
    Blocked = 10,
    Failed = 11,
    Retrying = 12,
    Succeeded = 13,
    Skipped = 14,
    Deferred = 15,
    Archived = 16
}

internal enum StepDirection
{
    Neutral = 0,
    Forward = 1,
    /// <summary>
    /// Backward is -2 and Reverse is -1, so numeric order differs from declaration order, and
    /// comparisons with &lt; or &gt; follow the numbers.
    /// </summary>
    Backward = -2,
    Reverse = -1
}

internal enum PanelSide
{
    None = 0,
    Left = 1,
    Top = 2,
    Right = 3
}

internal enum ShapeType
{
    Point = 0,
    Line = 1,
    Rectangle = 2,
    Ellipse = 3,
    Polygon = 4,
    Arc = 5,
    Path = 6
}

public enum ButtonKind
{
    Normal = 0,
    Primary = 1,
    Secondary = 2,
    Danger = 3,
    Link = 4
}


internal enum ScanPhase
{
    Idle = 0,
    Scanning = 1,
    Aborted = -2,
    Cancelled = -1
}

/// <summary>
/// Values 1 and 7 are skipped; casting those integers still succeeds, but Enum.IsDefined returns
/// false for them.
/// </summary>
internal enum TextAlign
{
    Leading = 0,
    Centered = 0x02,
    Trailing = 0x03,
    Justified = 0x04,
    Baseline = 0x05,
    Top = 0x06,
    Bottom = 0x08,
    Middle = 0x09
}

internal enum CommandId
{
    New = 0,
    Edit = 1,
    Delete = 2,
    Rename = 3,
    Duplicate = 4,

    Group = 5,
    Ungroup = 6,
    Lock = 7,
    Unlock = 8,
    Hide = 9,
    Show = 10,
    Pin = 11,
    Unpin = 12,
    Select = 13,
    Move = 14,
    Rotate = 15,
    Scale = 16,
    Align = 17
}

internal enum RenderPass
{
    Background = 0,
    Shadow = 1,
    Fill = 2,
    Stroke = 3,
    Overlay = 4,
    Foreground = 5
}

internal enum SignalLevel
{
    Zero = 0,
    Low = 1,
    Medium = 2,
    High = 3,
    Peak = 4,
    Overload = 5,
    Clip = 6,
    Mute = 7,
    /// <summary>
    /// Negative members run from -8 up to -3 and are declared after the non-negative ones.
    /// </summary>
    Minimum = -8,
    Floor = -7,
    Trough = -6,
    Valley = -5,
    Depth = -4,
    Deep = -3
}


internal enum ParseStep
{
    Start = 0,
    Token = 1,
    Value = 2,
    End = 3
}

internal enum CacheKind
{
    Memory = 0,
    Disk = 1
}
