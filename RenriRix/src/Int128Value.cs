/// <summary>
/// Holds a signed 128-bit integer in two's complement as a signed high word and an unsigned low
/// word, so its value is hi times 2^64 plus lo. Comparison, addition, subtraction through negation,
/// conversion to double and a full 64-by-64-bit multiply all work on that pair. ListNode is a
/// singly linked node holding one long, and LongRect stores four 64-bit edges.
/// </summary>
internal struct Int128Value
{
	private long hi;

	private ulong lo;

	public Int128Value(long value)
	{
		// The cast keeps all 64 bits, and filling hi with ones for a negative value sign-extends
		// it, so -1 becomes hi -1 with lo ulong.MaxValue.
		lo = (ulong)value;
		if (value < 0)
		{
			hi = -1;
		}
		else
		{
			hi = 0;
		}
	}

	public Int128Value(long high, ulong low)
	{
		lo = low;
		hi = high;
	}

	public Int128Value(Int128Value source)
	{
		hi = source.hi;
		lo = source.lo;
	}

	public bool IsNegative()
	{
		return hi < 0;
	}

	public static bool Equal(Int128Value left, Int128Value right)
	{
		if ((object)left == (object)right)
		{
			return true;
		}
		if ((object)left == null || (object)right == null)
		{
			return false;
		}
		if (left.hi == right.hi)
		{
			return left.lo == right.lo;
		}
		return false;
	}

	public static bool NotEqual(Int128Value left, Int128Value right)
	{
		return !Equal(left, right);
	}

	public override bool Equals(object obj)
	{
		if (obj == null || !(obj is Int128Value))
		{
			return false;
		}
		Int128Value other = (Int128Value)obj;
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

	public static bool GreaterThan(Int128Value left, Int128Value right)
	{
		// hi is compared as signed and lo as unsigned, matching two's complement; for example, -1
		// (hi -1) ranks below 0 (hi 0).
		if (left.hi != right.hi)
		{
			return left.hi > right.hi;
		}
		return left.lo > right.lo;
	}

	public static bool LessThan(Int128Value left, Int128Value right)
	{
		if (left.hi != right.hi)
		{
			return left.hi < right.hi;
		}
		return left.lo < right.lo;
	}

	public static Int128Value Add(Int128Value left, Int128Value right)
	{
		left.hi += right.hi;
		left.lo += right.lo;
		// lo wrapped past 2^64 exactly when the sum is smaller than an addend, and that carry goes
		// into hi. Example: -1 + 1 gives lo 0 and hi -1 + 0 + 1 = 0.
		if (left.lo < right.lo)
		{
			left.hi += 1;
		}
		return left;
	}

	public static Int128Value Subtract(Int128Value left, Int128Value right)
	{
		return Add(left, Negate(right));
	}

	public static Int128Value Negate(Int128Value value)
	{
		// Computes ~x + 1 across 128 bits; the +1 carries into hi only when lo is 0, and there ~hi
		// + 1 equals -hi.
		if (value.lo == 0)
		{
			return new Int128Value(-value.hi, 0);
		}
		return new Int128Value(~value.hi, ~value.lo + 1);
	}

	public static double ToDouble(Int128Value value)
	{
		if (value.hi < 0)
		{
			if (value.lo == 0)
			{
				// The constant is 2^64 as a double, the weight of hi.
				return value.hi * 1.8446744073709552E+19;
			}
			// With lo nonzero the magnitude is (~lo + 1) + ~hi times 2^64; for -1 that is 1 + 0,
			// giving -1.
			return -((~value.lo + 1) + ~value.hi * 1.8446744073709552E+19);
		}
		return value.lo + value.hi * 1.8446744073709552E+19;
	}

	public static Int128Value Multiply(long left, long right)
	{
		bool negative = (left < 0) != (right < 0);
		if (left < 0)
		{
			left = -left;
		}
		if (right < 0)
		{
			right = -right;
		}
		// The magnitudes are split into 32-bit halves, so each product of two halves fits in a
		// ulong.
		ulong leftHigh = (ulong)left >> 32;
		ulong leftLow = (ulong)left & 0xFFFFFFFFuL;
		ulong rightHigh = (ulong)right >> 32;
		ulong rightLow = (ulong)right & 0xFFFFFFFFuL;
		ulong highProduct = leftHigh * rightHigh;
		ulong lowProduct = leftLow * rightLow;
		ulong crossProduct = leftHigh * rightLow + leftLow * rightHigh;
		long resultHigh = (long)highProduct + (long)(crossProduct >> 32);
		// The cross product's low 32 bits shift into lo, and a wrap there carries into hi.
		// Example: 2^32 times 2^32 gives highProduct 1, so hi 1 and lo 0, which is 2^64.
		ulong resultLow = (crossProduct << 32) + lowProduct;
		if (resultLow < lowProduct)
		{
			resultHigh++;
		}
		Int128Value result = new Int128Value(resultHigh, resultLow);
		if (!negative)
		{
			return result;
		}
		// The sign is applied last, by negating the unsigned product.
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

	public LongRect(long left, long top, long right, long bottom)
	{
		Left = left;
		Top = top;
		Right = right;
		Bottom = bottom;
	}

	public LongRect(LongRect source)
	{
		Left = source.Left;
		Top = source.Top;
		Right = source.Right;
		Bottom = source.Bottom;
	}
}
