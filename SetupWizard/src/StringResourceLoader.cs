/*
 * Loads a native module by path and reads string-table resources from it by numeric id. The
 * constructor holds the module handle, GetString reads through it, and Release or the finalizer
 * frees it, so strings must be read before Release.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

internal class StringResourceLoader
{
    private readonly IntPtr moduleHandle;

    [DllImport("kernel32", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
    private static extern IntPtr LoadLibrary(string fileName);

    [DllImport("kernel32", EntryPoint = "FreeLibrary", CharSet = CharSet.Auto)]
    private static extern bool FreeLibrary(IntPtr module);

    [DllImport("user32", EntryPoint = "LoadString", CharSet = CharSet.Auto)]
    private static extern int LoadString(IntPtr module, int id, out IntPtr buffer, int bufferMax);

    public StringResourceLoader(string libraryPath)
    {
        moduleHandle = LoadLibrary(libraryPath);
        if (moduleHandle == IntPtr.Zero)
        {
            throw new Win32Exception();
        }
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public string GetString(int id)
    {
        const int bufferMax = 0;
        IntPtr text;
        int c;
        // With a buffer size of 0, LoadString stores a read-only pointer into the module and
        // returns the length, so exactly that many characters are copied. A return of 0, for a
        // missing or empty resource, gives null.
        c = LoadString(moduleHandle, id, out text, bufferMax);
        if (c != 0)
        {
            return Marshal.PtrToStringAuto(text, c);
        }
        return null;

    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public void Release()
    {
        FreeLibrary(moduleHandle);
        // Once the module is freed, the finalizer is skipped so it does not free the handle again.
        GC.SuppressFinalize(this);
    }

    // Destructor
    ~StringResourceLoader()
    {
        if (moduleHandle != IntPtr.Zero) Release();
    }
}
