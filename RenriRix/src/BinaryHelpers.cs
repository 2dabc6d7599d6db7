/*
 * Static helpers for turning raw numbers and bytes into usable values. MapKey sends a key either
 * through an offset-and-modulo formula or through a fixed table. Three one-line functions scale a
 * value by a Module constant. ReadAsciiString decodes a slice of a byte array as ASCII and adjusts
 * its tail.
 */
using System.Text;

internal static class BinaryHelpers
{
	public static int MapKey(int key)
	{
		// This default stands when no branch below assigns, for example a key whose offset from
		// the switch base falls outside 0 to 7.
		int result = Module.ww<int>(2001367020u);
		// Keys up to a bound, except one excluded value, are computed by formula rather than taken
		// from the table.
		if (key <= Module.xd<int>(216857125u) && key != Module.wt<int>(2421254372u))
		{
			result = (key + Module.xd<int>(3518160685u)) % Module.xa<int>(2655130033u);
		}
		else if (key != Module.xt<int>(1306326228u))
		{
			// The switch works on the key's offset from a base constant, and each offset from 0
			// through 7 selects one fixed result.
			switch (key - Module.xt<int>(4214339155u))
			{
			case 0:
				result = Module.xa<int>(2632002460u);
				break;
			case 1:
				result = Module.ww<int>(1726842950u);
				break;
			case 2:
				result = Module.wt<int>(347554780u);
				break;
			case 3:
				result = Module.ww<int>(3019550640u);
				break;
			case 4:
				result = Module.xa<int>(1611895394u);
				break;
			case 5:
				result = Module.ww<int>(3793671035u);
				break;
			case 6:
				result = Module.xa<int>(4136211611u);
				break;
			case 7:
				result = Module.wt<int>(3902745010u);
				break;
			}
		}
		else
		{
			result = Module.xa<int>(2655130033u);
		}
		return result;
	}

	public static double IntToRatio(int value)
	{
		return (double)value / Module.xd<double>(3253293508u);
	}

	public static double ScaleDown(double value)
	{
		return value / Module.xt<double>(1085443763u);
	}

	public static double ScaleUp(double value)
	{
		return value * Module.xa<double>(1983745218u);
	}

	public static string ReadAsciiString(byte[] data, int index, int count)
	{
		string text = Encoding.ASCII.GetString(data, index, count);
		if (text.EndsWith(Module.xt<string>(4069543825u)))
		{
			// String.Remove with a single index drops every character from that index on, so this
			// cuts the last n characters, where n is a Module constant.
			text = text.Remove(text.Length - Module.wt<int>(2935319768u));
		}
		// This check runs on the already-trimmed text, so both adjustments can apply in turn.
		if (text.EndsWith(Module.xa<string>(25049417u)))
		{
			text = TextReplacer.ciq(text, Module.xt<string>(2568814740u), Module.xa<int>(3238133285u));
		}
		return text;
	}
}
