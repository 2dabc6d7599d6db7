using System;

internal sealed class RegistryReader
{
	private RegistryReader()
	{
	}

	public static T0 GetRegistryValue<T0>(string keyName, string valueName, T0 defaultValue = default(T0))
	{
		T0 result;
		try
		{
			result = (T0)((object)Microsoft.Win32.Registry.GetValue(keyName, valueName, defaultValue));
		}
		catch (Exception)
		{
			// Any failure, including a cast mismatch, yields the caller's defaultValue.
			result = defaultValue;
		}
		return result;
	}
}
