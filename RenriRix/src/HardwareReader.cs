/*
 * Reads a device serial through the native lc.dll. GetHardwareId opens a handle, fetches a
 * HardwareInfo struct, closes the handle and decodes the struct's eight-byte Serial field as
 * ASCII. A non-success code, a serial of unexpected length or an exception all yield null with the
 * cause logged, so callers only need to test for null.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using NLog;

internal static class HardwareReader
{
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.ws<string>(4075340175u));

    private static readonly uint SuccessCode = (uint)Module1.ws<int>(458507554u);

    [DllImport("lc.dll", EntryPoint = "LC_open")]
    private static extern int Open(int vendor, int index, ref uint handle);

    [DllImport("lc.dll", EntryPoint = "LC_close")]
    private static extern int Close(uint handle);

    [DllImport("lc.dll", EntryPoint = "LC_get_hardware_info")]
    private static extern int GetHardwareInfo(uint handle, ref HardwareReader.HardwareInfo info);

    public static string GetHardwareId()
    {
        try
        {
            uint handle = (uint)Module1.wp<int>(3761960705u);
            var result = HardwareReader.Open(Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u), ref handle);
            if (result != SuccessCode)
            {
                HardwareReader.Log.Info(Module1.wp<string>(3139136051u), result);
                return null;
            }

            HardwareReader.HardwareInfo info;
            info = default(HardwareReader.HardwareInfo);
            result = HardwareReader.GetHardwareInfo(handle, ref info);
            if (result != SuccessCode)
            {
                HardwareReader.Log.Error(Module1.xa<string>(191829595u), result);
                // Once the open has succeeded, the handle is closed on both the info-failure path
                // and the success path.
                HardwareReader.Close(handle);
                return null;
            }

            HardwareReader.Close(handle);
            // ASCII decoding gives one character per marshaled byte, including zero bytes, so the
            // length comes from the fixed array rather than from a terminator. Bytes above 127
            // become '?'.
            var serial = System.Text.Encoding.ASCII.GetString(info.Serial);
            return serial.Length == Module1.xa<int>(2592648602u) ? serial : null;
        }
        catch (System.Exception ex)
        {
            // A missing lc.dll or entry point throws here, and the exception is logged and turned
            // into the null result below.
            HardwareReader.Log.Error(ex, Module1.ws<string>(1681370810u));
        }

        return null;
    }

    /// <summary>
    /// Sequential layout marshals the fields in declaration order to match the native struct.
    /// Serial is laid out inline as eight bytes between Reserved and Revision.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct HardwareInfo
    {
        public readonly int Reserved;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public readonly byte[] Serial;

        public readonly int Revision;

        public readonly int Version;
    }
}
