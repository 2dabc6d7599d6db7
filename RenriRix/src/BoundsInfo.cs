/*
 * Sequential-layout record holding a 16-bit left and top with 32-bit width and height.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
internal struct BoundsInfo {

    public short Left;

    public short Top;

    public int Width;

    public int Height;
}
