//using Module1 = mMmXq6htoP4vbyvGQaVuoylG89x.mMmXq6htoP4vbyvGQaVuoylG89x;

internal partial class SettingsForm : ThemedControl
{
	/// <summary>
	/// Read once at type initialisation and shared by all SettingsForm instances.
	/// </summary>
	private static readonly int ControlKey = Module1.wp<int>(1841256002u);
}
