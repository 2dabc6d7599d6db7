/*
 * Pure numeric helpers, mostly extension methods on primitive types, that share no state beyond
 * constant-like fields. Vector2 builds its comparisons on NearlyEqual, whose tolerance is relative
 * to the smaller operand.
 */
using System;

internal static class MathUtil
{
	public const double Pi = 3.141592653589793;
	public const double HalfPi = 1.5707963267948966;
	public const double QuarterPi = 0.7853981633974483;
	public const double TwoPi = 6.283185307179586;
	public const float PiFloat = 3.1415927F;
	public const float TwoPiFloat = 6.2831855F;
	/// <summary>
	/// n * (n + 1) overflows int for n of 46341 and above, since 46341 * 46342 exceeds
	/// int.MaxValue; n = 4 gives 10.
	/// </summary>
	public static int TriangularNumber(int n) => n * (n + 1) / 2;
	/// <summary>
	/// Returns the largest k with k(k+1)/2 ≤ n, floored by the cast: n = 12 gives (√97 − 1)/2 ≈
	/// 4.42, so 4.
	/// </summary>
	public static int InverseTriangularNumber(int n) =>
		(int) ((Math.Sqrt(8 * n + 1) - 1) / 2);
	/// <summary>
	/// The curve passes through (0, factor), (0.5, 0.5) and (1, 1 − factor). Factor 0.1 gives
	/// steepness 2·ln 9 ≈ 4.39, factor 0.5 makes it flat at 0.5, and factors below 0 or above 1
	/// give NaN.
	/// </summary>
	public static double Logistic(double value, double factor)
	{
		var x = 2 *
		        Math.Log(1 / factor - 1);
		var x0 = 0.5;
		var val = 1 + Math.Exp(-x * (value - x0));
		return 1 / val;
	}

	/// <summary>
	/// Takes the power-th root, not the power, and keeps the sign: (-8).SignedPow(3) is -2.
	/// </summary>
	public static double SignedPow(this double value, double power) =>
		Math.Sign(value) * Math.Pow(Math.Abs(value), 1 / power);

	public static double SignedRoot(this double value, double power)
	{
		var val = value * 20 - 10;
		val = val.SignedPow(power);
		return (val + 1) / 2;
	}

	#region Clamp

	public static double Clamp(this double value, double min, double max) =>
		value < min ? min : (value > max ? max : value);

	public static float Clamp(this float value, float min, float max) =>
		value < min ? min : (value > max ? max : value);

	public static int Clamp(this int value, int min, int max) =>
		value < min ? min : (value > max ? max : value);

	#endregion

	#region Swap

	/// <summary>
	/// Swaps only when first &gt; second, which leaves the pair in ascending order; a NaN never
	/// triggers the swap.
	/// </summary>
	public static void Swap(ref double first, ref double second)
	{
		if (!(first > second))
			return;
		var temp = first;
		first = second;
		second = temp;
	}

	public static void Swap(ref float first, ref float second)
	{
		if (!(first > second))
			return;
		var temp = first;
		first = second;
		second = temp;
	}

	public static void Swap(ref byte first, ref byte second)
	{
		if (first <= second)
			return;
		var temp = first;
		first = second;
		second = temp;
	}

	public static void Swap(ref short first, ref short second)
	{
		if (first <= second)
			return;
		var temp = first;
		first = second;
		second = temp;
	}

	public static void Swap(ref int first, ref int second)
	{
		if (first <= second)
			return;
		var temp = first;
		first = second;
		second = temp;
	}

	public static void Swap(ref long first, ref long second)
	{
		if (first <= second)
			return;
		var temp = first;
		first = second;
		second = temp;
	}

	#endregion

	#region InRange

	public static bool InRange(this double value, double min, double max)
	{
		// Bounds may be given either way round: 5 with (10, 0) fails the first test, then 5 ≥ 0
		// and 5 ≤ 10 give true. Both ends are inclusive.
		if (value >= min && value <= max)
			return true;
		if (value >= max) return value <= min;
		return false;
	}

	public static bool InRange(this float value, float min, float max)
	{
		if (value >= min && value <= max)
			return true;
		if (value >= max) return value <= min;
		return false;
	}

	public static bool InRange(this byte value, byte min, byte max)
	{
		if (value >= min && value <= max)
			return true;
		// Because > binds tighter than ==, this reads (value > min) == false, that is value ≤ min.
		if (value >= max) return value > min == false;
		return false;
	}

	public static bool InRange(this int value, int min, int max)
	{
		if (value >= min && value <= max)
			return true;
		if (value >= max) return value > min == false;
		return false;
	}

	public static bool InRange(this long value, long min, long max)
	{
		if (value >= min && value <= max)
			return true;
		if (value >= max) return value > min == false;
		return false;
	}

	#endregion

	#region NearlyEqual

	public static bool NearlyEqual(this double value, double other)
	{
		// Tolerance is 1e-9 times the smaller operand, so a 0 against a non-negative value needs
		// exact equality. 1000 and 1000.0000005 differ by 5e-7, which is within 1e-6, and pass.
		var j = Math.Min(value, other) * 1E-09;
		var k = value - other;
		if (k < 0) k = -k;
		return k <= Math.Abs(j);
	}

	public static bool NearlyEqual(this float value, float other)
	{
		var j = Math.Min(value, other) * 1E-06F;
		var k = value - other;
		if (k < 0) k = -k;
		return k <= Math.Abs(j);
	}

	#endregion

	#region WrapAngle

	/// <summary>
	///     标准化角度
	/// </summary>
	public static double WrapAngle(this double angle)
	{
		// % keeps the sign of the dividend, leaving (-2π, 2π); the shift then lands the result in
		// [-π, π], so 4 becomes 4 − 2π ≈ -2.28.
		var i = angle % TwoPi;
		if (i > Pi) i -= TwoPi;
		else if (i < -Pi) i += TwoPi;
		return i;
	}

	/// <summary>
	///     标准化角度
	/// </summary>
	public static float WrapAngle(this float angle)
	{
		var i = angle % TwoPiFloat;
		if (i > PiFloat) i -= TwoPiFloat;
		else if (i < -PiFloat) i += TwoPiFloat;
		return i;
	}

	#endregion

	#region Lerp

	public static float Lerp(float from, float to, float amount) =>
		(to - from) * amount + from;

	public static double Lerp(double from, double to, double amount) =>
		(to - from) * amount + from;

	#endregion

	public static double LnTwo = Math.Log(2);

	#region SolveQuadratic

	/// <summary>
	///     Solution of ax2+bx+c=0
	/// </summary>
	public static bool SolveQuadratic(double quadratic, double linear, double constant, out double root1,
		out double root2)
	{
		// With a = 0, the single linear root -c/b goes into both outputs. If a and b are both 0,
		// the outputs are NaN and the result is false.
		if (quadratic == 0)
		{
			if (linear == 0)
			{
				root1 = root2 = double.NaN;
				return false;
			}

			root1 = root2 = -constant / linear;
			return true;
		}

		var val = linear * linear - 4.0 * quadratic * constant;
		// On a negative discriminant both outputs are double.Epsilon, not NaN, so callers must
		// test the return value.
		if (val < 0)
		{
			root1 = root2 = double.Epsilon;
			return false;
		}

		val = Math.Sqrt(val);
		var denominator = 2.0 * quadratic;
		root1 = (-linear + val) / denominator;
		root2 = (-linear - val) / denominator;
		return true;
	}

	#endregion

	#region FloorLog2

	public static int FloorLog2(this int value)
	{
		var result = 0;
		var rest = value;
		// Narrows by 16, 8, 4, 2 and 1 bits, ORing in each shift: 1000 passes the >255 test (rest
		// 3, result 8), then >1, giving 9. Zero and negatives return 0.
		if (rest > 65535)
		{
			rest = rest >> 16;
			result = 16;
		}

		if (rest > 255)
		{
			rest = rest >> 8;
			result = result | 8;
		}

		if (rest > 15)
		{
			rest = rest >> 4;
			result = result | 4;
		}

		if (rest > 3)
		{
			rest = rest >> 2;
			result = result | 2;
		}

		if (rest > 1) result = result | 1;
		return result;
	}

	#endregion

	public static double SqrtTwo = Math.Sqrt(2);
}
