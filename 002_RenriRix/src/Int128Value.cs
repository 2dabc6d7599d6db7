/// <summary>
/// Signed 128-bit value in two's complement: hi holds the signed upper 64 bits and lo the unsigned
/// lower 64 bits.
/// </summary>
internal struct Int128Value
{
	private long hi;

	private ulong lo;

	public Int128Value(long b)
	{
		// Sign-extends the value, so -1 becomes hi = -1 and lo = all ones.
		lo = (ulong)b;
		if (b < 0)
		{
			hi = -1;
		}
		else
		{
			hi = 0;
		}
	}

	public Int128Value(long b, ulong c)
	{
		lo = c;
		hi = b;
	}

	public Int128Value(Int128Value b)
	{
		hi = b.hi;
		lo = b.lo;
	}

	public bool IsNegative()
	{
		return hi < 0;
	}

	public static bool Equal(Int128Value b, Int128Value c)
	{
		// Both casts box separate copies of the structs, so the reference test is never true and
		// the null test never fires; the result comes from the field comparison.
		if ((object)b == (object)c)
		{
			return true;
		}
		if ((object)b == null || (object)c == null)
		{
			return false;
		}
		if (b.hi == c.hi)
		{
			return b.lo == c.lo;
		}
		return false;
	}

	public static bool NotEqual(Int128Value b, Int128Value c)
	{
		return !Equal(b, c);
	}

	public override bool Equals(object b)
	{
		if (b == null || !(b is Int128Value))
		{
			return false;
		}
		Int128Value other = (Int128Value)b;
		if (other.hi == hi)
		{
			return other.lo == lo;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return hi.GetHashCode() ^ lo.GetHashCode();
	}

	public static bool GreaterThan(Int128Value b, Int128Value c)
	{
		if (b.hi != c.hi)
		{
			return b.hi > c.hi;
		}
		// When the upper halves match, the lower halves compare as unsigned values, which keeps
		// two's-complement order correct.
		return b.lo > c.lo;
	}

	public static bool LessThan(Int128Value b, Int128Value c)
	{
		if (b.hi != c.hi)
		{
			return b.hi < c.hi;
		}
		return b.lo < c.lo;
	}

	public static Int128Value Add(Int128Value b, Int128Value c)
	{
		b.hi += c.hi;
		b.lo += c.lo;
		// Unsigned wraparound shows up as a result smaller than an operand; a carry of 1 then goes
		// into hi. Overflow past 128 bits wraps silently.
		if (b.lo < c.lo)
		{
			b.hi += 1;
		}
		return b;
	}

	public static Int128Value Subtract(Int128Value b, Int128Value c)
	{
		return Add(b, Negate(c));
	}

	public static Int128Value Negate(Int128Value b)
	{
		// With a zero low half, ~lo + 1 would carry into hi, so hi is negated directly instead.
		if (b.lo == 0)
		{
			return new Int128Value(-b.hi, 0);
		}
		return new Int128Value(~b.hi, ~b.lo + 1);
	}

	public static double ToDouble(Int128Value b)
	{
		if (b.hi < 0)
		{
			if (b.lo == 0)
			{
				// The constant is 2^64, the weight of the upper half.
				return (double)b.hi * 1.8446744073709552E+19;
			}
			return -((~b.lo + 1) + ~b.hi * 1.8446744073709552E+19);
		}
		return (double)b.lo + (double)b.hi * 1.8446744073709552E+19;
	}

	public static Int128Value Multiply(long b, long c)
	{
		// Multiplies magnitudes as four 32-bit partial products, then applies the sign.
		// long.MinValue negates to itself and is read as 2^63 by the ulong casts.
		bool flag = (b < 0) != (c < 0);
		if (b < 0)
		{
			b = -b;
		}
		if (c < 0)
		{
			c = -c;
		}
		ulong num = (ulong)b >> 32;
		ulong num2 = (ulong)b & 0xFFFFFFFFuL;
		ulong num3 = (ulong)c >> 32;
		ulong num4 = (ulong)c & 0xFFFFFFFFuL;
		ulong num5 = num * num3;
		ulong num6 = num2 * num4;
		ulong num7 = num * num4 + num2 * num3;
		// Cross-term overflow past 64 bits is not carried, so very large operands can lose a carry
		// here; the low-half carry is handled just below.
		long num8 = (long)num5 + (long)(num7 >> 32);
		ulong num9 = (num7 << 32) + num6;
		if (num9 < num6)
		{
			num8++;
		}
		Int128Value result = new Int128Value(num8, num9);
		if (!flag)
		{
			return result;
		}
		return Negate(result);
	}
}
internal class ListNode
{
	internal long Value;

	internal ListNode Next;
}
public struct LongRect
{
	public long Left;

	public long Top;

	public long Right;

	public long Bottom;

	public LongRect(long b, long c, long d, long e)
	{
		Left = b;
		Top = c;
		Right = d;
		Bottom = e;
	}

	public LongRect(LongRect b)
	{
		Left = b.Left;
		Top = b.Top;
		Right = b.Right;
		Bottom = b.Bottom;
	}
}
