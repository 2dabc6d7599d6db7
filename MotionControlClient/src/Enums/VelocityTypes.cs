namespace MotionControlClient.Enums
{
	/// <summary>
	/// Describes an axis.
	/// </summary>
	/// 
	/// <remarks>
	/// This enum describes the translational axis of the vehicle coordinate system.
	/// </remarks>
	public enum AxisPositiveDirection
	{
		/// The vehicle's positive X translational axis points forward
		Forward = 1,
		/// The vehicle's positive X translational axis points backward
		Backward = 2,
		/// The vehicle's positive Z translational axis points upwards
		Up = 3,
		/// The vehicle's positive Z translational axis points downwards
		Down = 4,
		/// The vehicle's positive Y translational axis points to the left
		Left = 5,
		/// The vehicle's positive Y translational axis points to the right
		Right = 6
	};

	/// <summary>
	/// Describes a rotational axis.
	/// </summary>
	/// 
	/// <remarks>
	/// This enum describes the rotational axis of the vehicle coordinate system.
	/// </remarks>
	public enum AxisPositiveRotation
	{
		/// Positive rotation around an axis is to the right
		Clockwise = 1,
		/// Positive rotation around an axis is to the left
		Counterclockwise = 2
	};
}
