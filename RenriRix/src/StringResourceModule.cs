/*
 * Loads a native library when constructed so that its string resources can be read by numeric id.
 * The handle stays open until ReleaseModule frees it, or until the finalizer does so if
 * ReleaseModule was never called.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class StringResourceModule
{
    public StringResourceModule(string libraryPath)
    {
        libraryHandle = LoadLibrary(libraryPath);
        if (libraryHandle == IntPtr.Zero)
        {
            throw new Win32Exception();
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public string ReadResourceString(int id)
    {
        IntPtr resourceText;
        // A buffer size of 0 asks LoadString for a read-only pointer into the resource, and length is
        // its length in characters. A zero length or a missing string gives null.
        int length = LoadString(libraryHandle, id, out resourceText, 0);
        if (length == 0)
        {
            return null;
        }

        // The string in the resource is not null-terminated, so the length from LoadString sets
        // how many characters are copied. CharSet.Auto on both calls keeps the character width the
        // same.
        return Marshal.PtrToStringAuto(resourceText, length);
    }

    [HandleProcessCorruptedStateExceptions]
    public void ReleaseModule()
    {
        FreeLibrary(libraryHandle);
        // Stops the finalizer from calling ReleaseModule again after an explicit release.
        GC.SuppressFinalize(this);
    }

    ~StringResourceModule()
    {
        ReleaseModule();
    }
    
    [DllImport("kernel32", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
    private static extern IntPtr LoadLibrary(string fileName);

    [DllImport("kernel32", EntryPoint = "FreeLibrary", CharSet = CharSet.Auto)]
    private static extern bool FreeLibrary(IntPtr module);

    [DllImport("user32", EntryPoint = "LoadString", CharSet = CharSet.Auto)]
    private static extern int LoadString(IntPtr instance, int id, out IntPtr buffer, int bufferMax);

    private IntPtr libraryHandle;
}
