/*
 * Extracts a range of bits from an integer, and adds up runs of bits into an integer value. Each
 * ExtractBits overload first checks low and high through CheckRange. It then shifts left by a
 * constant minus high, and right by a constant minus high plus low. BitsToInt reads bits through a
 * BitArray; its byte overload puts the byte in a new array and forwards.
 */
using System;

internal static class BitFieldMath
{
	public static uint ExtractBits(int source, int low, int high)
	{
		BitFieldMath.CheckRange(low, high, Module.aan<int>(1861023538u));
		// Right shifts on int are arithmetic, so in the int, byte and short overloads a set top
		// bit after the left shift is copied into the high bits of the result. The uint overload
		// shifts logically.
		int value = source << (Module.aan<int>(1861023538u) - high & Module.aam<int>(2757667369u));
		return (uint)(value >> (Module.aan<int>(1861023538u) - high + low & Module.aam<int>(2757667369u)));
	}

	public static uint ExtractBits(uint source, int low, int high)
	{
		BitFieldMath.CheckRange(low, high, Module.aap<int>(3716356741u));
		uint shifted = source << (Module.aan<int>(1861023538u) - high & Module.aal<int>(2828052828u));
		return shifted >> (Module.aal<int>(2828052828u) - high + low & Module.aal<int>(2828052828u));
	}

	public static int ExtractBits(byte source, int low, int high)
	{
		int size = Module.aap<int>(3716356741u);
		BitFieldMath.CheckRange(low, high, size);
		int value = source << (size - high & Module.aap<int>(3716356741u));
		return value >> (size - high + low & Module.aan<int>(1861023538u));
	}

	public static int ExtractBits(short source, int low, int high)
	{
		BitFieldMath.CheckRange(low, high, Module.aam<int>(2757667369u));
		int value = source << (Module.aal<int>(2828052828u) - high & Module.aal<int>(2828052828u));
		return value >> (Module.aap<int>(3716356741u) - high + low & Module.aal<int>(2828052828u));
	}

	public static int BitsToInt(byte[] data, int start, int count)
	{
		System.Collections.BitArray bitArray = new System.Collections.BitArray(data);
		int total = Module.aan<int>(717051545u);
		for (int i = start; i < start + count; i += Module.aap<int>(2023839182u))
		{
			bool bitSet = bitArray[i];
			if (bitSet)
			{
				// Each set bit adds a constant base raised to its distance from start. BitArray
				// numbers bits from the lowest bit of data[0] upward, and an index past its length
				// throws ArgumentOutOfRangeException.
				int bitValue = (int)Math.Pow(Module.aal<double>(567601054u), i - start);
				total += bitValue;
			}
		}
		return total;
	}

	public static int BitsToInt(byte data, int start, int count)
	{
		byte[] buffer = new byte[Module.aap<int>(2023839182u)];
		buffer[Module.aap<int>(3446130816u)] = data;
		return BitFieldMath.BitsToInt(buffer, start, count);
	}

	private static void CheckRange(int low, int high, int size)
	{
		// low equal to high passes every check.
		if (low < Module.aan<int>(717051545u))
		{
			throw new IndexOutOfRangeException(Module.aam<string>(1037860277u));
		}
		if (high > size)
		{
			throw new IndexOutOfRangeException(Module.aap<string>(389781405u));
		}
		if (low > high)
		{
			throw new IndexOutOfRangeException(Module.aan<string>(1675978009u));
		}
	}
}
