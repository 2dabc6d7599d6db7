using Microsoft.Win32;

// ReSharper disable once CheckNamespace

internal static class RegistryReader
{
	/// <summary>
	/// Any exception returns defaultValue; a stored value of another type makes the cast throw and
	/// lands there too.
	/// </summary>
	public static T GetRegistryValue<T>(string keyName, string valueName, T defaultValue = default)
	{
		try
		{
			return (T)Registry.GetValue(keyName, valueName, defaultValue);
		}
		catch (System.Exception)
		{
			return defaultValue;
		}
	}
}
