/*
 * Command codes with explicit numeric values, written partly in hex; the codes 5, 6, 10 and 11 are
 * left unassigned.
 */
namespace DalviRio
{
    internal enum ClientCommand
    {
        None = 0,
        Hello = 1,
        Goodbye = 2,
        Ping = 3,
        Pong = 4,
        Position = 7,
        Attitude = 8,
        Speed = 9,
        Weather = 12,
        Fuel = 13,
        Payload = 14,
        Failure = 15,
        /// <summary>
        /// The hex literals are decimal 16, 18, 19, 21, 22 and 23, so Repair through Message form
        /// the unbroken run 16 to 23.
        /// </summary>
        Repair = 0x10,
        Time = 17,
        Pause = 0x12,
        Resume = 0x13,
        Slew = 20,
        Freeze = 0x15,
        Reset = 0x16,
        Message = 0x17,
        /// <summary>
        /// 0xfe is 254.
        /// </summary>
        Error = 0xfe
    }
}
