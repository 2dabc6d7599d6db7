/*
 * Reserves exactly 5 inline bytes with one-byte packing, for use inside fixed-layout structs.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal unsafe struct FixedBuffer5
{
	private fixed byte bytes[5];
}
