/*
 * A comparable value type that wraps one double and offers arithmetic and comparison helpers. Two
 * constructors combine a whole part with sub-units: each sub-unit is divided by a Module constant,
 * and the fraction is subtracted instead of added when degrees is below a Module threshold.
 */
using System;

internal struct Measure : IComparable<Measure>
{
	public double Raw
	{
		get
		{
			return rawValue;
		}
		set
		{
			rawValue = value;
		}
	}

	public double Scaled
	{
		get
		{
			// The getter multiplies and the setter divides by two separately fetched Module
			// constants, so a set followed by a get round-trips exactly only if the two are equal.
			return rawValue * Module.wt<double>(4126539082u);
		}
		set
		{
			rawValue = value / Module.ww<double>(1953777476u);
		}
	}

	private double rawValue;

	public static readonly Measure Zero = new Measure(Module.wt<double>(2234291730u));

	public static readonly Measure One = new Measure(Module.ww<double>(1721784829u));

	public Measure(double raw)
	{
		rawValue = raw;
	}

	public Measure(int degrees, double minutes)
	{
		rawValue = minutes / Module.ww<double>(3940204317u);
		if (degrees < Module.ww<int>(2001367020u))
		{
			rawValue = (double)degrees - rawValue;
		}
		else
		{
			rawValue = (double)degrees + rawValue;
		}
	}

	public Measure(int degrees, int minutes, double seconds)
	{
		// Seconds and minutes are each divided by their own constant and summed before the whole
		// part is combined with them.
		rawValue = seconds / Module.xa<double>(2015319260u) + (double)minutes / Module.ww<double>(3940204317u);
		if (degrees < Module.ww<int>(2001367020u))
		{
			rawValue = (double)degrees - rawValue;
		}
		else
		{
			rawValue = (double)degrees + rawValue;
		}
	}

	public Measure Abs()
	{
		return new Measure(Math.Abs(rawValue));
	}

	public int CompareTo(Measure other)
	{
		return rawValue.CompareTo(other.rawValue);
	}

	public override int GetHashCode()
	{
		// The hash scales rawValue and truncates it to int, so values closer together than one
		// scaled unit can share a hash. Equals still tells them apart.
		return (int)(rawValue * Module.xa<double>(237559337u));
	}

	public override bool Equals(object obj)
	{
		bool result;
		// Any non-Measure argument, including null, gives a result derived from a Module constant.
		// For a Measure the doubles are compared with ==, so NaN never equals NaN here.
		if (!(obj is Measure))
		{
			result = (Module.xd<int>(3412938579u) != 0);
		}
		else
		{
			Measure measure = (Measure)obj;
			result = (rawValue == measure.rawValue);
		}
		return result;
	}

	public override string ToString()
	{
		return rawValue.ToString();
	}

	public static Measure Add(Measure left, Measure right)
	{
		return new Measure(left.rawValue + right.rawValue);
	}

	public static Measure Subtract(Measure left, Measure right)
	{
		return new Measure(left.rawValue - right.rawValue);
	}

	public static bool GreaterThan(Measure left, Measure right)
	{
		return left.rawValue > right.rawValue;
	}

	public static bool IsNotGreaterOrEqual(Measure left, Measure right)
	{
		// The negated test is compared with a Module constant, so the result depends on that
		// constant. IsNotLessOrEqual and IsEqualTo use the same pattern.
		return (!(left.rawValue >= right.rawValue) ? 1 : 0) == Module.xa<int>(3456536567u);
	}

	public static bool LessThan(Measure left, Measure right)
	{
		return left.rawValue < right.rawValue;
	}

	public static bool IsNotLessOrEqual(Measure left, Measure right)
	{
		return (!(left.rawValue <= right.rawValue) ? 1 : 0) == Module.xt<int>(3868118078u);
	}

	public static bool ValueEquals(Measure left, Measure right)
	{
		return left.rawValue == right.rawValue;
	}

	public static bool IsEqualTo(Measure left, Measure right)
	{
		return (left.rawValue == right.rawValue ? 1 : 0) == Module.ww<int>(2001367020u);
	}

	public static Measure FromDouble(double raw)
	{
		return new Measure(raw);
	}
}
