/// <summary>
/// Holds three process-wide flags in static fields behind plain get/set properties; each starts
/// false and is shared by all callers.
/// </summary>
internal static class Toggles
{
	private static bool enabled;

	private static bool visible;

	private static bool locked;

	public static bool Enabled
	{
		get
		{
			return enabled;
		}
		set
		{
			enabled = value;
		}
	}

	public static bool Visible
	{
		get
		{
			return visible;
		}
		set
		{
			visible = value;
		}
	}

	public static bool Locked
	{
		get
		{
			return locked;
		}
		set
		{
			locked = value;
		}
	}
}
