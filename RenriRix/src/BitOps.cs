/*
 * Extracts bit fields and sums bit runs. Each RotateBits shifts left so endBit lands at bit 31,
 * then right so startBit lands at bit 0, leaving bits startBit..endBit. CountBits reads a run of
 * bits as an unsigned number, least significant bit first.
 */
using System;
using System.Collections;
using System.Diagnostics;

internal static class BitOps
{
	public static uint RotateBits(int value, int startBit, int endBit)
	{
		ValidateBitRange(startBit, endBit, 32);
		// The value is shifted as a uint, so the bits above the field come
		// out as zeros.
		var shifted = (uint)value << (31 - endBit & 31);
		// e.g. 0xF0 with start 4 and end 7: shifting left 24 gives 0xF0000000, then shifting right
		// 28 gives 0xF.
		return shifted >> (31 - endBit + startBit & 31);
	}

	public static uint RotateBits(uint value, int startBit, int endBit)
	{
		ValidateBitRange(startBit, endBit, 32);
		var shifted = value << (31 - endBit & 31);
		return shifted >> (31 - endBit + startBit & 31);
	}

	/// <summary>
	/// The widened value is shifted as a uint, so no sign fill applies when bit endBit is
	/// set.
	/// </summary>
	public static int RotateBits(byte value, int startBit, int endBit)
	{
		ValidateBitRange(startBit, endBit, 8);
		int result = value;
		return (int)((uint)result << (31 - endBit & 31) >> (31 - endBit + startBit & 31));
	}

	public static int RotateBits(short value, int startBit, int endBit)
	{
		ValidateBitRange(startBit, endBit, 16);
		int result = value;
		// The shift is on int here, so the right shift copies bit endBit downward: 0x0080 with
		// start 4 and end 7 gives -8.
		return result << (31 - endBit & 31) >> (31 - endBit + startBit & 31);
	}

	public static int CountBits(byte[] bytes, int start, int count)
	{
		var bitArray = new BitArray(bytes);
		var total = 0;
		for (var k = start; k < start + count; k += 1)
			if (bitArray[k])
			{
				// Bit k adds 2^(k-start), e.g. byte 0b00101100 with start 2 and count 3 gives 1+2
				// = 3.
				total += (int)Math.Pow(2.0, k - start);
			}

		return total;
	}

	public static int CountBits(byte value, int start, int count)
	{
		var bytes = new[] { (byte)0 };
		bytes[0] = value;
		return CountBits(bytes, start, count);
	}

	/// <summary>
	/// Compiled only in DEBUG builds; it rejects a negative start, an end above maxSize, or a start
	/// past the end.
	/// </summary>
	[Conditional("DEBUG")]
	private static void ValidateBitRange(int bitPosition, int size, int maxSize)
	{
		if (bitPosition < 0)
		{
			throw new IndexOutOfRangeException("rBitPosition can’t be negative");
		}

		if (size > maxSize)
		{
			throw new IndexOutOfRangeException("rMaxSize must be equal or greater than rSize");
		}

		if (bitPosition > size)
		{
			throw new IndexOutOfRangeException("rBitPosition can’t be bigger than rMaxSize");
		}
	}
}
