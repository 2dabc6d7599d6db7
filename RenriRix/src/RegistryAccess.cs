using System;
using Microsoft.Win32;
using System.Windows.Forms;

static class RegistryAccess
{
    /// <summary>
    /// Get an arbitrary registry value, otherwise return a default value
    /// </summary>
    /// <param name="cEventNameID">
    /// The fully-qualified name of the key, preceded by the root key name.</param>
    /// <param name="cFullParentLogs">The name of the value.</param>
    /// <param name="pExceptionLog">The default value to return if the value was not found.</param>
    public static T ReadRegistryValue<T>(string cEventNameID, string cFullParentLogs, T pExceptionLog = default(T))
    {
        try
        {
            // A missing key makes GetValue return null, so the fallback is returned in that case too.
            object value = Microsoft.Win32.Registry.GetValue(cEventNameID, cFullParentLogs, pExceptionLog);
            return value == null ? pExceptionLog : (T)value;
        }
        catch (Exception)
        {
            return pExceptionLog;
        }
    }
    /// <summary>
    /// Opens the key given by its fully-qualified name, preceded by the root key name, and reads a value of type T from it.
    /// </summary>
    /// <param name="cEventNameID">
    /// The fully-qualified name of the key, preceded by one of the following root key names: HKEY_LOCAL_MACHINE, HKEY_CLASSES_ROOT, HKEY_CURRENT_CONFIG, HKEY_CURRENT_USER, HKEY_USERS, HKEY_PERFORMANCE_DATA.</param>
    /// <param name="cFullParentLogs">The name of the value.</param>
    /// <param name="pExceptionLog">The default value to return if the value was not found.</param>
    public static T ReadRegistryValueFromPath<T>(string cEventNameID, string cFullParentLogs, T pExceptionLog = default(T))
    {
        try
        {
            // With no backslash i is -1 and Substring throws, which ends in the fallback. For
            // example, "HKEY_CURRENT_USER\Software\X" splits into "HKEY_CURRENT_USER" and
            // "Software\X".
            int i = cEventNameID.IndexOf("\\");
            string _cNewEventsCenter = cEventNameID.Substring(0, i);
            cEventNameID = cEventNameID.Substring(i + 1);
            RegistryHive _cCenterEvent;
            switch (_cNewEventsCenter)
            {
                case "HKEY_LOCAL_MACHINE":
                    _cCenterEvent = RegistryHive.LocalMachine;
                    break;
                case "HKEY_CLASSES_ROOT":
                    _cCenterEvent = RegistryHive.ClassesRoot;
                    break;
                case "HKEY_CURRENT_CONFIG":
                    _cCenterEvent = RegistryHive.CurrentConfig;
                    break;
                case "HKEY_CURRENT_USER":
                    _cCenterEvent = RegistryHive.CurrentUser;
                    break;
                case "HKEY_USERS":
                    _cCenterEvent = RegistryHive.Users;
                    break;
                case "HKEY_PERFORMANCE_DATA":
                    _cCenterEvent = RegistryHive.PerformanceData;
                    break;
                // Root names match case-sensitively, so "hkey_local_machine" gets the fallback.
                default:
                    return pExceptionLog;
            }

            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.RegistryKey.OpenBaseKey(_cCenterEvent, RegistryView.Default);
            // A missing subkey gives null, so the fallback is returned.
            rk = rk.OpenSubKey(cEventNameID);
            if(rk != null)
            {
                object result = rk.GetValue(cFullParentLogs, pExceptionLog);
                rk.Close();
                // The stored type must unbox to T exactly; a DWORD reads as int, and a mismatch
                // ends in the fallback.
                return (T)result;
            }
        }
        catch (Exception)
        {
        }

        return pExceptionLog;
    }
}
