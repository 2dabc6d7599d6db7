/// <summary>
/// Tests and sets one bit, with bit 0 least significant, in byte and ushort values; SetBit writes
/// the result back through ref.
/// </summary>
internal static class BitFlags
{
	public static bool TestBit(byte value, int bit)
	{
		return (value & 1 << bit) > 0;
	}

	public static bool TestBit(ushort value, int bit)
	{
		return (value & 1 << bit) > 0;
	}

	public static void SetBit(ref byte value, int bit, bool state)
	{
		if (state)
		{
			value = (byte)(value | (byte)(1 << bit));
			return;
		}

		value = (byte)(value & (byte)~(1 << bit));
	}

	public static void SetBit(ref ushort value, int bit, bool state)
	{
		if (state)
		{
			value = (ushort)(value | (ushort)(1 << bit));
			return;
		}

		// 65535 minus the mask clears only that bit, e.g. bit 3 gives 0xFFF7.
		value = (ushort)(value & (ushort)(65535 - (1 << bit)));
	}
}
