/// <summary>
/// Message kinds with explicit byte-range codes. The values leave gaps such as 5–6 and 10–11, and
/// None and Unknown sit at 254 and 255.
/// </summary>
internal enum MessageKind
{
    Connect = 0,
    Disconnect = 1,
    Ping = 2,
    Pong = 3,
    Data = 4,
    Request = 7,
    Response = 8,
    Error = 9,
    Subscribe = 12,
    Unsubscribe = 13,
    Event = 14,
    Command = 15,
    Status = 16,
    Settings = 17,
    Position = 18,
    Weather = 19,
    Failure = 20,
    Fuel = 21,
    Payload = 22,
    Time = 23,
    None = 254,
    Unknown = byte.MaxValue
}
