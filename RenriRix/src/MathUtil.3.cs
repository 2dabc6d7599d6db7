/*
 * Static numeric helpers, many of them extension methods, used by geometry code such as Vector2D,
 * whose approximate tests call NearlyEqual. Each method is a pure function of its arguments,
 * except the Swap overloads, which reorder two ref variables. Many coefficients are supplied by
 * Module1 calls. LnTwo and SqrtTwo are the only mutable state.
 */
#region Using directives

using System;

#endregion

internal static class MathUtil
{
	public const double Pi = 3.1415926535897931D;

	public const double HalfPi = 1.5707963267948966D;

	public const double QuarterPi = 0.78539816339744828D;

	public const double TwoPi = 6.2831853071795862D;

	public const float PiFloat = 3.14159274F;

	public const float TwoPiFloat = 6.28318548F;

	public static int Triangular(int n)
	{
		// The product is formed in int before the division, so large n wraps around in an
		// unchecked context, and the division truncates toward zero.
		return n * (n + Module1.qa<int>(2090637408u)) / Module1.qa<int>(2114350524u);
	}

	public static int InverseTriangular(int value)
	{
		// The double result is cast to int, which truncates toward zero.
		return (int)((Math.Sqrt(Module1.qr<int>(1021959429u) * value + Module1.qr<int>(3995160915u)) - Module1.qa<double>(883438467u)) / Module1.qt<double>(627060357u));
	}

	public static double Logistic(double value, double range)
	{
		// Steepness comes from range through a log, so range sets how sharply the curve climbs; if
		// the log's argument is not positive, steepness is NaN or infinite and the result follows
		// it.
		double steepness = Module1.qr<double>(1447143405u) * Math.Log(Module1.re<double>(2055974012u) / range - Module1.qt<double>(3401852790u));
		double denominator = Module1.qt<double>(3401852790u) + Math.Exp(-steepness * (value - Module1.re<double>(23850495u)));
		return Module1.qa<double>(883438467u) / denominator;
	}

	public static double SignedPow(this double value, double root)
	{
		// Math.Pow gives NaN for a negative base with a fractional exponent, so the root is taken
		// of the magnitude and the sign is put back; zero stays zero because Math.Sign(0) is 0.
		return Math.Sign(value) * Math.Pow(Math.Abs(value), Module1.qt<double>(3401852790u) / root);
	}

	public static double ApplyPowerCurve(this double value, double root)
	{
		// Because SignedPow is odd, the curve is symmetric about the value where shifted is zero.
		double shifted = value * Module1.qa<double>(445081382u) - Module1.ra<double>(263576011u);
		shifted = MathUtil.SignedPow(shifted, root);
		return (shifted + Module1.qt<double>(3401852790u)) / Module1.re<double>(1575175011u);
	}

	public static double Clamp(this double value, double min, double max)
	{
		double result;
		// min is tested first, so when min exceeds max the order decides: with min 5 and max 3, 4
		// becomes 5 and 10 becomes 3. NaN fails both tests and is returned unchanged.
		if (value < min)
		{
			result = min;
		}
		else
		{
			if (value > max)
			{
				result = max;
			}
			else
			{
				result = value;
			}
		}
		return result;
	}

	public static float Clamp(this float value, float min, float max)
	{
		float result;
		if (value < min)
		{
			result = min;
		}
		else
		{
			if (value > max)
			{
				result = max;
			}
			else
			{
				result = value;
			}
		}
		return result;
	}

	public static int Clamp(this int value, int min, int max)
	{
		int result;
		if (value < min)
		{
			result = min;
		}
		else
		{
			if (value > max)
			{
				result = max;
			}
			else
			{
				result = value;
			}
		}
		return result;
	}

	public static void Swap(ref double first, ref double second)
	{
		// Exchanges only when first is larger, so afterwards first <= second: 7 and 2 become 2 and
		// 7. Equal or already ordered pairs, and a NaN in the double and float overloads, are left
		// alone.
		if (first > second)
		{
			double temp = first;
			first = second;
			second = temp;
		}
	}

	public static void Swap(ref float first, ref float second)
	{
		if (first > second)
		{
			float temp = first;
			first = second;
			second = temp;
		}
	}

	public static void Swap(ref byte first, ref byte second)
	{
		if (first > second)
		{
			byte temp = first;
			first = second;
			second = temp;
		}
	}

	public static void Swap(ref short first, ref short second)
	{
		if (first > second)
		{
			short temp = first;
			first = second;
			second = temp;
		}
	}

	public static void Swap(ref int first, ref int second)
	{
		if (first > second)
		{
			int temp = first;
			first = second;
			second = temp;
		}
	}

	public static void Swap(ref long first, ref long second)
	{
		if (first > second)
		{
			long temp = first;
			first = second;
			second = temp;
		}
	}

	public static bool InRange(this double value, double low, double high)
	{
		bool result;
		// Both bounds are inclusive, so 3 with low 3 and high 5 takes this branch. If low exceeds
		// high, no value does, and NaN fails every test and reaches the last branch.
		if (value >= low && value <= high)
		{
			result = (Module1.qa<int>(2090637408u) != 0);
		}
		else
		{
			if (value >= high)
			{
				result = ((!(value <= low) ? 1 : 0) == Module1.ra<int>(2231304930u));
			}
			else
			{
				result = (Module1.ra<int>(2231304930u) != 0);
			}
		}
		return result;
	}

	public static bool InRange(this float value, float low, float high)
	{
		bool result;
		if (value >= low && value <= high)
		{
			result = (Module1.qa<int>(2090637408u) != 0);
		}
		else
		{
			if (value >= high)
			{
				result = ((!(value <= low) ? 1 : 0) == Module1.qr<int>(1001712573u));
			}
			else
			{
				result = (Module1.qt<int>(3837634229u) != 0);
			}
		}
		return result;
	}

	public static bool InRange(this byte value, byte low, byte high)
	{
		bool result;
		if (value >= low && value <= high)
		{
			result = (Module1.qt<int>(1554601403u) != 0);
		}
		else
		{
			if (value >= high)
			{
				result = ((value > low ? 1 : 0) == Module1.ra<int>(2231304930u));
			}
			else
			{
				result = (Module1.qt<int>(3837634229u) != 0);
			}
		}
		return result;
	}

	public static bool InRange(this int value, int low, int high)
	{
		bool result;
		if (value >= low && value <= high)
		{
			result = (Module1.qt<int>(1554601403u) != 0);
		}
		else
		{
			if (value >= high)
			{
				result = ((value > low ? 1 : 0) == Module1.ra<int>(2231304930u));
			}
			else
			{
				result = (Module1.qa<int>(4076081430u) != 0);
			}
		}
		return result;
	}

	public static bool InRange(this long value, long low, long high)
	{
		bool result;
		if (value >= low && value <= high)
		{
			result = (Module1.ra<int>(316160316u) != 0);
		}
		else
		{
			if (value >= high)
			{
				result = ((value > low ? 1 : 0) == Module1.qa<int>(4076081430u));
			}
			else
			{
				result = (Module1.qr<int>(1001712573u) != 0);
			}
		}
		return result;
	}

	public static bool NearlyEqual(this double value, double other)
	{
		// The tolerance scales with the smaller magnitude, so it shrinks to nothing when either
		// value is 0; a NaN makes the tolerance NaN and the result false.
		double tolerance = Math.Min(Math.Abs(value), Math.Abs(other)) * Module1.re<double>(1067430446u);
		double difference = value - other;
		if (difference < Module1.qt<double>(3915016324u))
		{
			difference = -difference;
		}
		return difference <= tolerance;
	}

	public static bool NearlyEqual(this float value, float other)
	{
		float tolerance = Math.Min(Math.Abs(value), Math.Abs(other)) * Module1.qr<float>(3936172118u);
		float difference = value - other;
		if (difference < Module1.qa<float>(4076081430u))
		{
			difference = -difference;
		}
		return difference <= tolerance;
	}

	public static double WrapAngle(this double angle)
	{
		// C#'s % keeps the sign of angle, so the remainder may be negative; a single add or
		// subtract then moves it into range.
		double wrapped = angle % Module1.qa<double>(2054523361u);
		if (wrapped > Module1.qa<double>(527943022u))
		{
			wrapped -= Module1.ra<double>(2612022817u);
		}
		else if (wrapped < Module1.re<double>(3394417220u))
		{
			wrapped += Module1.qt<double>(764999904u);
		}
		return wrapped;
	}

	public static float WrapAngle(this float angle)
	{
		float wrapped = angle % Module1.re<float>(2618754962u);
		if (wrapped > Module1.qt<float>(1871512089u))
		{
			wrapped -= Module1.re<float>(2618754962u);
		}
		else if (wrapped < Module1.re<float>(650774440u))
		{
			wrapped += Module1.qa<float>(2677208881u);
		}
		return wrapped;
	}

	public static float Lerp(float from, float to, float amount)
	{
		float span = to - from;
		// amount is not clamped: from 10, to 20 and amount 2 give 30, and amount 0 returns from
		// exactly.
		return amount * span + from;
	}

	public static double Lerp(double from, double to, double amount)
	{
		double span = to - from;
		return amount * span + from;
	}

	public static bool SolveQuadratic(double quadratic, double linear, double constant, out double firstRoot, out double secondRoot)
	{
		bool result;
		// The same ra value is compared with quadratic here and with the discriminant below.
		if (quadratic == Module1.ra<double>(350394573u))
		{
			if (linear == Module1.qa<double>(2992459141u))
			{
				firstRoot = (secondRoot = Module1.qa<double>(509964303u));
				result = (Module1.qr<int>(1001712573u) != 0);
			}
			else
			{
				// Both outs get the same root: linear 2 and constant -6 give 3 for each.
				firstRoot = (secondRoot = -constant / linear);
				result = (Module1.re<int>(1659040221u) != 0);
			}
		}
		else
		{
			double discriminant = linear * linear - Module1.qt<double>(162767787u) * quadratic * constant;
			if (discriminant < Module1.ra<double>(350394573u))
			{
				firstRoot = (secondRoot = Module1.qr<double>(4211192800u));
				result = (Module1.re<int>(3511721235u) != 0);
			}
			else
			{
				discriminant = Math.Sqrt(discriminant);
				double denominator = Module1.qr<double>(1447143405u) * quadratic;
				// firstRoot takes the added square root and secondRoot the subtracted one; they
				// coincide when that root is zero.
				firstRoot = (-linear + discriminant) / denominator;
				secondRoot = (-linear - discriminant) / denominator;
				result = (Module1.qt<int>(1554601403u) != 0);
			}
		}
		return result;
	}

	public static int Log2Floor(this int value)
	{
		int result = Module1.ra<int>(2231304930u);
		int remaining = value;
		// Each stage compares remaining with a threshold and, when above it, shifts remaining
		// right and ORs a value into result, so later stages test the reduced number. The first
		// stage assigns rather than ORs.
		if (remaining > Module1.qt<int>(2019736613u))
		{
			remaining >>= Module1.qr<int>(2376955608u);
			result = Module1.re<int>(675049960u);
		}
		if (remaining > Module1.ra<int>(1393898072u))
		{
			remaining >>= Module1.qr<int>(1021959429u);
			result |= Module1.re<int>(409072203u);
		}
		if (remaining > Module1.ra<int>(1199246023u))
		{
			remaining >>= Module1.qr<int>(482557660u);
			result |= Module1.ra<int>(883541155u);
		}
		if (remaining > Module1.ra<int>(1762187245u))
		{
			remaining >>= Module1.qa<int>(2114350524u);
			result |= Module1.re<int>(3210364737u);
		}
		if (remaining > Module1.qr<int>(3995160915u))
		{
			result |= Module1.re<int>(1659040221u);
		}
		return result;
	}

	/// <summary>
	/// Computed once at type initialization; because these are public non-readonly statics, any
	/// code can reassign them for every caller.
	/// </summary>
	public static double LnTwo = Math.Log(Module1.qa<double>(445081382u));

	public static double SqrtTwo = Math.Sqrt(Module1.qr<double>(1447143405u));
}
