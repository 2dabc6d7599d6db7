namespace MotionControlClient.Enums
{
	/// <summary>
	/// Represents unit of translational errors.
	/// </summary>
	public enum TranslationUnit
	{
		/// <summary>
		/// Translational errors are represented in <c>m/s^2</c>. 
		/// </summary>
		MeterPerSecondSquared = 1,

		/// <summary>
		/// Translational errors are represented in <c>G</c>.
		/// </summary>
		GForce = 2
	};

	/// <summary>
	/// Represents unit of rotational errors.
	/// </summary>
	public enum RotationUnit
	{
		/// <summary>
		/// Rotational errors are represented in <c>rad/s</c>.
		/// </summary>
		RadPerSec = 1,

		/// <summary>
		/// Rotational errors are represented in <c>deg/s</c>.
		/// </summary>
		DegPerSec = 2
	};
}
