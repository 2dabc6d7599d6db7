using System;
using System.Runtime.InteropServices;

internal static partial class UnsafeMemory
{
    public static void ReadStruct<T>(IntPtr ptr, out T value)
    {
        value = (T)Marshal.PtrToStructure(ptr, typeof(T));
    }
}
