/*
 * Reads typed registry values and returns a default instead of throwing when the key or value is
 * missing or the cast fails.
 */
using System;
using Microsoft.Win32;

internal static class RegistryReader
{
    /// <summary>
    /// keyName must be a full key name starting with the hive. A missing value returns
    /// defaultValue. A missing key returns null, which stays null for reference types but makes the
    /// cast fail for value types, so that case also gives defaultValue.
    /// </summary>
    public static T GetRegistryValue<T>(string keyName, string valueName, T defaultValue = default(T))
    {
        try
        {
            return (T)Registry.GetValue(keyName, valueName, defaultValue);
        }
        catch (Exception)
        {

        }
        return defaultValue;
    }

    /// <summary>
    /// Splits at the first backslash, so HKEY_LOCAL_MACHINE\SOFTWARE\Foo opens SOFTWARE\Foo under
    /// LocalMachine. A path with no backslash throws inside the try and gives defaultValue. An
    /// unrecognised hive name gives default(T), not defaultValue.
    /// </summary>
    public static T GetRegistryValueByPath<T>(string keyPath, string valueName, T defaultValue= default(T))
    {
        try
        {
            int separatorIndex = keyPath.IndexOf("\\");
            string hiveName = keyPath.Substring(0, separatorIndex);
            keyPath = keyPath.Substring(separatorIndex + 1);
            RegistryHive hive;
            switch (hiveName)
            {
                case "HKEY_CLASSES_ROOT":
                    hive = RegistryHive.ClassesRoot;
                    break;
                case "HKEY_CURRENT_USER":
                    hive = RegistryHive.CurrentUser;
                    break;
                case "HKEY_LOCAL_MACHINE":
                    hive = RegistryHive.LocalMachine;
                    break;
                case "HKEY_USERS":
                    hive = RegistryHive.Users;
                    break;
                case "HKEY_CURRENT_CONFIG":
                    hive = RegistryHive.CurrentConfig;
                    break;
                default:
                    return default(T);
            }
            // Always opens the 32-bit registry view, so on 64-bit Windows the redirected
            // WOW6432Node keys are the ones read.
            RegistryKey registryKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32);
            registryKey = registryKey.OpenSubKey(keyPath);

            if (registryKey != null)
            {
                object value = registryKey.GetValue(valueName, defaultValue);
                registryKey.Close();
                return (T)value;
            }
        }
            catch (Exception)
        {

        }
        return defaultValue;
    }
}
