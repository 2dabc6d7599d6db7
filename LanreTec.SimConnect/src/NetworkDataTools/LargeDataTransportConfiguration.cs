/*
 * Holds two read-only integers, a maximum transfer size and a start-frame value, both set once by
 * the constructor. No range check is made here; zero or negative sizes are rejected only where
 * LargeDataTransport's constructor receives them.
 */
namespace NetworkDataTools
{
    /// <summary>
    /// Configuration values for data transfers.
    /// </summary>
    internal struct LargeDataTransportConfiguration
    {
        private readonly int dataTransferMaxSize;
        private readonly int dataTransferStartFrame;

        public int DataTransferMaxSize
        {
            get
            {
                return this.dataTransferMaxSize;
            }
        }

        public int DataTransferStartFrame
        {
            get
            {
                return this.dataTransferStartFrame;
            }
        }

        /// <summary>
        /// A default-constructed struct skips this constructor and leaves both values at zero.
        /// </summary>
        public LargeDataTransportConfiguration(int dataTransferSize, int dataTransferStartFrame)
        {
            this.dataTransferMaxSize = dataTransferSize;
            this.dataTransferStartFrame = dataTransferStartFrame;
        }
    }
}
