namespace MotionControlClient
{
    /// <summary>
    /// Status messages.
    /// </summary>
    internal enum StatusMsg
    {
        /// <summary>
        /// Ok is the first member with no set value, so it is 0 and is the default.
        /// </summary>
        Ok,
        Error

    }
}
