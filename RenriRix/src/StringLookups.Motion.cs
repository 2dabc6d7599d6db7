/// <summary>
/// The motion platform's state labels of StringLookups (moved here unchanged from StringLookups.cs,
/// which stays out of the build, so the motion control form that calls them is built).
/// </summary>
internal static partial class StringLookups
{
	public static string GetPlatformStateLabel(MotionControlClient.PlatformState value)
	{
		switch (value)
		{
		case MotionControlClient.PlatformState.CommLost:
			return Module1.pl<string>(3093982357u);
		case MotionControlClient.PlatformState.Fault:
			return Module1.pp<string>(2576942855u);
		case MotionControlClient.PlatformState.Stopped:
			return Module1.pl<string>(468713740u);
		case MotionControlClient.PlatformState.Initializing:
			return Module1.po<string>(668527611u);
		case MotionControlClient.PlatformState.Operational:
			return Module1.pm<string>(1692407249u);
		default:
			// The three motion-platform state methods return an empty string for unlisted values,
			// so a new client enum value shows blank instead of failing. Emergency uses the same
			// key in both the platform and drive state methods.
			return string.Empty;
		}
	}

	public static string GetPositionStateLabel(MotionControlClient.PositionState value)
	{
		switch (value)
		{
		case MotionControlClient.PositionState.PrePark:
			return Module1.pm<string>(1928470429u);
		case MotionControlClient.PositionState.Park:
			return Module1.pp<string>(2444602558u);
		case MotionControlClient.PositionState.PreSim:
			return Module1.pm<string>(2825164868u);
		case MotionControlClient.PositionState.Sim:
			return Module1.pk<string>(727734155u);
		case MotionControlClient.PositionState.PreManual:
			return Module1.pm<string>(1456344069u);
		case MotionControlClient.PositionState.Manual:
			return Module1.po<string>(2094304190u);
		case MotionControlClient.PositionState.PreWeightMeasurement:
			return Module1.po<string>(998599447u);
		case MotionControlClient.PositionState.WeightMeasurement:
			return Module1.pl<string>(2499718098u);
		default:
			return string.Empty;
		}
	}

	public static string GetDriveStateLabel(MotionControlClient.DriveState value)
	{
		switch (value)
		{
		case MotionControlClient.DriveState.NotConnected:
			return Module1.pp<string>(657567465u);
		case MotionControlClient.DriveState.Fault:
			return Module1.pl<string>(1127380219u);
		case MotionControlClient.DriveState.Stopped:
			return Module1.pk<string>(2356890443u);
		case MotionControlClient.DriveState.Initializing:
			return Module1.pl<string>(688269233u);
		case MotionControlClient.DriveState.Operational:
			return Module1.pm<string>(1692407249u);
		default:
			return string.Empty;
		}
	}
}
