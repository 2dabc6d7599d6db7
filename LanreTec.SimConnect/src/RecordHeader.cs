/*
 * Packs seven uint values followed by two long stamps, 44 bytes with no padding.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct RecordHeader {
	public uint Value1;

	public uint Value2;

	public uint Value3;

	public uint Value4;

	public uint Value5;

	public uint Value6;

	public uint Value7;

	public long Stamp1;

	public long Stamp2;
}
