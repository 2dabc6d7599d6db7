/*
 * Describes one log item by id, type, size and text, all set once in the constructor and read-only
 * from outside.
 */
namespace MotionControlClient
{
    public class LogDataDescription
    {
        public string Description { get; private set; }
        public uint Id { get; private set; }
        public LogDataType LogDataType { get; private set; }
        public uint Size { get; private set; }

        /// <summary>
        /// Arguments come in id, type, size, description order, which differs from the order the
        /// properties are declared in.
        /// </summary>
        public LogDataDescription(
            uint id,
            LogDataType logDataType,
            uint size,
            string description
        )
        {
            Id = id;
            LogDataType = logDataType;
            Size = size;
            Description = description;
        }
    }
}
