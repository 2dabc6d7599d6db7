/*
 * Pairs a numeric log id with its raw bytes. Both values are set once, in the constructor.
 */
namespace MotionControlClient
{
    public class LogData
    {

        public LogData(uint id, byte[] data)
            : base()
        {
            this.Id = id;
            this.RawBytes = data;
        }

        public uint Id { get; private set; }
        public byte[] RawBytes { get; private set; }
    }
}
