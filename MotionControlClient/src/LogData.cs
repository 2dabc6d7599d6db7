/*
 * Pairs a uint id with a byte array; neither can be reassigned outside the class, but the array is
 * stored by reference, not copied.
 */
namespace MotionControlClient
{
    public class LogData
    {
        public uint Id { get; private set; }
        public byte[] RawBytes { get; private set; }

        public LogData(uint id, byte[] data)
        {
            Id = id;
            RawBytes = data;
        }
    }
}
