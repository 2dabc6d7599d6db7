/// <summary>
/// Declares integer-backed enumerations for message codes, connection modes, value kinds,
/// orientation, device kinds, unit systems, light states, parameter kinds and transfer states, each
/// with explicit values so casts to and from int stay fixed.
/// </summary>
internal enum MessageCode : int
{
    Code0 = 0,
    Code1 = 1,
    Code2 = 2,
    Code3 = 3,
    Code4 = 4,
    Code7 = 7,
    Code8 = 8,
    Code9 = 9,
    Code12 = 12,
    Code13 = 13,
    Code14 = 14,
    Code15 = 15,
    Code16 = 16,
    Code17 = 17,
    Code18 = 18,
    Code19 = 19,
    Code20 = 20,
    Code21 = 21,
    Code22 = 22,
    Code23 = 23,
    /// <summary>
    /// None and Unknown take 254 and 255, above every numbered code, so they cannot collide with
    /// them.
    /// </summary>
    None = 254,
    Unknown = 255,
}

internal enum ConnectionMode : int
{
    None = 0,
    Primary = 1,
    Secondary = 2,
}

internal enum ValueKind : int
{
    Unknown = 0,
    Integer = 1,
    Float = 2,
    Text = 3,
}

internal enum Orientation : int
{
    Horizontal = 0,
    Vertical = 1,
}

internal enum DeviceKind : int
{
    None = 0,
    Button = 1,
    Switch = 2,
    /// <summary>
    /// Value 3 is skipped, so casting 3 to DeviceKind gives a value that matches no named member.
    /// </summary>
    Encoder = 4,
    Axis = 5,
    Led = 6,
}

/// <summary>
/// This is the only public enum here; the rest are internal to the assembly.
/// </summary>
public enum UnitSystem : int
{
    Metric = 0,
    Imperial = 1,
}

internal enum LightState : int
{
    Off = 0,
    On = 1,
    Blinking = 2,
}

internal enum ParameterKind : int
{
    Unknown = 0,
    Altitude = 1,
    Heading = 2,
    Speed = 3,
    VerticalSpeed = 4,
    Pitch = 5,
    Bank = 6,
    Latitude = 7,
    Longitude = 8,
    Throttle = 9,
    Flaps = 10,
    Gear = 11,
    Spoilers = 12,
    Trim = 13,
    Rudder = 14,
}

internal enum TransferState : int
{
    None = 0,
    Pending = 1,
    Running = 2,
    Done = 3,
}
