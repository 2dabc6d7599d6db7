namespace MotionControlClient
{
    /// <summary>
    /// Static logging IDs.
    /// </summary>
    public enum StaticLoggingId
    {
        // Force scale data logging ids
        LOGID_FSCALE_INPUT_X = 10000,
        /// <summary>
        /// Each force scale ID sits one above the previous, so input X, Y, Z and output X, Y, Z run
        /// 10000 to 10005 in order.
        /// </summary>
        LOGID_FSCALE_INPUT_Y = 10001,
        LOGID_FSCALE_INPUT_Z = 10002,
        LOGID_FSCALE_OUTPUT_X = 10003,
        LOGID_FSCALE_OUTPUT_Y = 10004,
        LOGID_FSCALE_OUTPUT_Z = 10005,

        // Omega scale data logging ids
        LOGID_OMEGASCALE_INPUT_X = 10006,
        /// <summary>
        /// Omega scale IDs continue right after the force block, 10006 to 10011, so no value is
        /// shared.
        /// </summary>
        LOGID_OMEGASCALE_INPUT_Y = 10007,
        LOGID_OMEGASCALE_INPUT_Z = 10008,
        LOGID_OMEGASCALE_OUTPUT_X = 10009,
        LOGID_OMEGASCALE_OUTPUT_Y = 10010,
        LOGID_OMEGASCALE_OUTPUT_Z = 10011,
    }
}
