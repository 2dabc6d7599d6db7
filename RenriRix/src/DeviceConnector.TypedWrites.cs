using System;

/// <summary>
/// The members EntryContainer calls the offset writer by (it names it DeviceValues): whether the
/// connection is up, and writes of every width and signedness a control entry can name. Each value
/// goes out as its bytes in the width of its type (unsigned as the signed type of the same width,
/// float and double as their IEEE bits).
/// </summary>
internal partial class DeviceConnector
{
	public bool IsStarted
	{
		get { return isConnected; }
	}

	public void WriteValue(int variable, sbyte value) { Write(variable, unchecked((byte)value)); }

	public void WriteValue(int variable, byte value) { Write(variable, value); }

	public void WriteValue(int variable, short value) { Write(variable, value); }

	public void WriteValue(int variable, ushort value) { Write(variable, unchecked((short)value)); }

	public void WriteValue(int variable, int value) { Write(variable, value); }

	public void WriteValue(int variable, uint value) { Write(variable, unchecked((int)value)); }

	public void WriteValue(int variable, long value) { Write(variable, value); }

	public void WriteValue(int variable, ulong value) { Write(variable, unchecked((long)value)); }

	public void WriteValue(int variable, float value) { Write(variable, BitConverter.ToInt32(BitConverter.GetBytes(value), 0)); }

	public void WriteValue(int variable, double value) { Write(variable, BitConverter.DoubleToInt64Bits(value)); }
}
