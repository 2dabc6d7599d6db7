/*
 * Command codes matching ClientCommand in every shared name and value, plus Unknown.
 */
namespace DalviRio
{
    internal enum ServerCommand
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
        Repair = 0x10,
        Time = 17,
        Pause = 0x12,
        Resume = 0x13,
        Slew = 20,
        Freeze = 0x15,
        Reset = 0x16,
        Message = 0x17,
        Error = 0xfe,
        /// <summary>
        /// 0xff is 255, one above Error at 0xfe.
        /// </summary>
        Unknown = 0xff
    }
}
