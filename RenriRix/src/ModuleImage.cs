using System;
using System.Runtime.InteropServices;
using System.Text;

internal class ModuleImage
{
    private readonly IntPtr imageBase;

    private IntPtr imageEnd;

    private IntPtr sectionTable;

    private int sectionCount;

    [DllImport("kernel32", CharSet = CharSet.Auto)]
    private static extern IntPtr GetModuleHandle(string name);

    public static ModuleImage Load()
    {
        IntPtr handle = GetRuntimeModuleHandle();
        if (handle != IntPtr.Zero)
            return new ModuleImage(handle);
        return null;
    }

    private static IntPtr GetRuntimeModuleHandle()
    {
        return GetModuleHandle((Environment.Version.Major == 4) ? "clr.dll" : "mscorwks.dll");
    }

    public ModuleImage(IntPtr baseAddress)
    {
        imageBase = baseAddress;
        ReadHeaders();
    }

    private unsafe void ReadHeaders()
    {
        byte* ptr = (byte*)(void*)imageBase;
        ptr += *(uint*)(ptr + 60);
        ptr += 6;
        sectionCount = *(ushort*)ptr;
        ptr += 18;
        bool isPe32Plus = *(ushort*)ptr == 523;
        uint sizeOfImage = *(uint*)(ptr + 56);
        imageEnd = (IntPtr)((byte*)(void*)imageBase + sizeOfImage);
        ptr += isPe32Plus ? 112 : 96;
        ptr += 128;
        sectionTable = (IntPtr)ptr;
    }

    public unsafe bool ContainsAddress(IntPtr address)
    {
        return ContainsAddress((void*)address, 0u);
    }

    public unsafe bool ContainsAddress(IntPtr address, uint size)
    {
        return ContainsAddress((void*)address, size);
    }

    public unsafe bool ContainsAddress(void* address)
    {
        return ContainsAddress(address, 0u);
    }

    public unsafe bool ContainsAddress(void* address, uint size)
    {
        if (address < (void*)imageBase)
            return false;

        if (address >= (void*)imageEnd)
            return false;

        if (size == 0)
            return true;

        void* ptr = (byte*)address + size;
        if (ptr < address)
            return false;

        if (ptr > (void*)imageEnd)
            return false;

        return true;
    }

    public unsafe bool FindExport(string name, out IntPtr address, out uint size)
    {
        byte[] nameBytes = Encoding.UTF8.GetBytes(name + "\0\0");
        for (int i = 0; i < sectionCount; i++)
        {
            byte* ptr = (byte*)(void*)sectionTable + i * 40;
            if (NameMatches(ptr, nameBytes))
            {
                address = (IntPtr)((byte*)(void*)imageBase + *(uint*)(ptr + 12));
                size = Math.Max(*(uint*)(ptr + 8), *(uint*)(ptr + 16));
                return true;
            }
        }
        address = IntPtr.Zero;
        size = 0u;
        return false;
    }

    private static unsafe bool NameMatches(byte* pBytes, byte[] expectedBytes)
    {
        for (int i = 0; i < 8; i++)
        {
            if (*pBytes != expectedBytes[i])
                return false;

            pBytes++;
        }
        return true;
    }

    public static bool IsAligned(IntPtr p)
    {
        return ((int)p.ToInt64() & (IntPtr.Size - 1)) == 0;
    }

    public static bool IsAlignedTo(IntPtr p, uint granularity)
    {
        return ((uint)p.ToInt64() & (granularity - 1)) == 0;
    }

    public override string ToString()
    {
        return $"0x{(ulong)imageBase.ToInt64():X16} - 0x{(ulong)imageEnd.ToInt64():X16}";
    }
}
