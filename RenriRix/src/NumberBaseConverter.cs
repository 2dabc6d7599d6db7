using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal static class NumberBaseConverter
{
	public static uint Qib(uint value)
	{
		return NumberBaseConverter.ConvertBase(value, (uint)Module1.qc<int>(3913512966u), (uint)Module1.qn<int>(2462434310u));
	}

	public static uint Glb(uint value)
	{
		return NumberBaseConverter.ConvertBase(value, (uint)Module1.qi<int>(3661479652u), (uint)Module1.py<int>(467630161u));
	}

	/// <summary>
	/// Reads the digits of value in sourceBase and reassembles them with the same digit values in
	/// targetBase; a digit not below targetBase carries into the next place.
	/// </summary>
	private static uint ConvertBase(uint value, uint sourceBase, uint targetBase)
	{
		uint remainder = value % sourceBase;
		uint quotient = value / sourceBase;
		uint result;
		if (quotient != 0u || remainder != 0u)
		{
			// Recurses on the higher-order digits first, then shifts them one place in targetBase;
			// uint arithmetic wraps silently on overflow.
			result = NumberBaseConverter.ConvertBase(quotient, sourceBase, targetBase) * targetBase + remainder;
		}
		else
		{
			result = (uint)Module1.qn<int>(1885848116u);
		}
		return result;
	}
}
