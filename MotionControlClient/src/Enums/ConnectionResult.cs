namespace MotionControlClient.Enums
{
	/// <summary>
	/// A list of possible results received from motion platform during connect request
	/// </summary>
	public enum ConnectionResult
	{
		/// <summary>
		/// Client is ready for operation with hardware.
		/// </summary>
		SUCCESS,
		/// <summary>
		/// Server rejected client because of incompatible protocol versions.
		/// </summary>
		WRONG_PROTOCOL_VERSION,
		/// <summary>
		/// Request timed out. No answer from hardware within given time.
		/// </summary>
		TIMEOUT
	}
}
