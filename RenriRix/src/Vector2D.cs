/*
 * An immutable pair of doubles for 2D geometry: X and Y are readonly, and each operation returns a
 * new Vector2D. Instance helpers such as Plus, Scale and Negated forward to the static Add,
 * Multiply and Negate. The approximate tests go through MathUtil.NearlyEqual, either per component
 * or on the cosine from CosineBetween. Methods that divide by Length give NaN components for a
 * zero vector.
 */
#region Using directives

using System;
using System.Runtime.CompilerServices;

#endregion

internal struct Vector2D
{
	public Vector2D(double x, double y)
	{
		this.X = x;
		this.Y = y;
	}

	public bool ApproximatelyEquals(Vector2D other)
	{
		// Y is compared only when X passes, and the tolerance is relative, so components near zero
		// get almost no slack.
		if (MathUtil.NearlyEqual(this.X, other.X))
		{
			return MathUtil.NearlyEqual(this.Y, other.Y);
		}
		return Module1.re<int>(3511721235u) != 0;
	}

	public bool IsValid
	{
		get
		{
			// Infinite and NaN components are rejected before the final Y test, so Invalid, with
			// its NaN X, never reaches that test.
			if (!double.IsInfinity(this.X) && !double.IsInfinity(this.Y) && !double.IsNaN(this.X))
			{
				return (double.IsNaN(this.Y) ? 1 : 0) == Module1.qa<int>(4076081430u);
			}
			return Module1.re<int>(3511721235u) != 0;
		}
	}

	public double SquaredLength
	{
		get
		{
			// Skips the square root: (3, 4) gives 25 where Length gives 5.
			return this.X * this.X + this.Y * this.Y;
		}
	}

	public double Length
	{
		get
		{
			return Math.Sqrt(this.X * this.X + this.Y * this.Y);
		}
	}

	public double SquaredDistanceTo(Vector2D other)
	{
		double dx = this.X - other.X;
		double dy = this.Y - other.Y;
		return dx * dx + dy * dy;
	}

	public double DistanceTo(Vector2D other)
	{
		return Math.Sqrt(this.SquaredDistanceTo(other));
	}

	public double Dot(Vector2D other)
	{
		return this.X * other.X + this.Y * other.Y;
	}

	[SpecialName]
	public static Vector2D Add(Vector2D left, Vector2D right)
	{
		return new Vector2D(left.X + right.X, left.Y + right.Y);
	}

	public Vector2D Plus(Vector2D other)
	{
		return Vector2D.Add(this, other);
	}

	[SpecialName]
	public static Vector2D Subtract(Vector2D left, Vector2D right)
	{
		return new Vector2D(left.X - right.X, left.Y - right.Y);
	}

	public Vector2D SubtractFrom(Vector2D other)
	{
		// The result is other minus this, so (1, 1).SubtractFrom((4, 5)) is (3, 4).
		return Vector2D.Subtract(other, this);
	}

	[SpecialName]
	public static Vector2D Multiply(Vector2D vector, double factor)
	{
		return new Vector2D(vector.X * factor, vector.Y * factor);
	}

	public Vector2D Scale(double factor)
	{
		return Vector2D.Multiply(this, factor);
	}

	[SpecialName]
	public static Vector2D Divide(Vector2D vector, double divisor)
	{
		return new Vector2D(vector.X / divisor, vector.Y / divisor);
	}

	[SpecialName]
	public static Vector2D Negate(Vector2D vector)
	{
		return new Vector2D(-vector.X, -vector.Y);
	}

	public Vector2D Negated()
	{
		return Vector2D.Negate(this);
	}

	public Vector2D WithX(double x)
	{
		return new Vector2D(x, this.Y);
	}

	public Vector2D WithY(double y)
	{
		return new Vector2D(this.X, y);
	}

	public Vector2D WithLength(double length)
	{
		// Scales by length over the current length: (3, 4) with length 10 uses ratio 2 and gives
		// (6, 8), and a negative length reverses the direction.
		double currentLength = Math.Sqrt(this.X * this.X + this.Y * this.Y);
		double ratio = length / currentLength;
		return new Vector2D(this.X * ratio, this.Y * ratio);
	}

	public Vector2D WithAngle(double angle)
	{
		double length = this.Length;
		// Keeps the magnitude and takes the direction from FromAngle, in radians as Math.Cos and
		// Math.Sin use.
		return Vector2D.Multiply(Vector2D.FromAngle(angle), length);
	}

	public Vector2D Normalized()
	{
		double length = this.Length;
		return new Vector2D(this.X / length, this.Y / length);
	}

	public double CosineBetween(Vector2D other)
	{
		// For a zero vector, dot and length product are both 0 and the cosine is NaN, so every
		// test below built on it returns false.
		return this.Dot(other) / (this.Length * other.Length);
	}

	public double CosineOf(Vector2D other)
	{
		return this.Dot(other) / (this.Length * other.Length);
	}

	public bool IsNearlyParallel(Vector2D other)
	{
		double cosine = this.CosineBetween(other);
		if (!MathUtil.NearlyEqual(cosine, Module1.qt<double>(3401852790u)))
		{
			return MathUtil.NearlyEqual(cosine, Module1.qt<double>(526708194u));
		}
		return Module1.qa<int>(2090637408u) != 0;
	}

	public bool IsNearlyAligned(Vector2D other)
	{
		double cosine = this.CosineBetween(other);
		return MathUtil.NearlyEqual(cosine, Module1.qt<double>(526708194u));
	}

	public bool IsNearlyOpposite(Vector2D other)
	{
		double cosine = this.CosineBetween(other);
		return MathUtil.NearlyEqual(cosine, Module1.re<double>(2055974012u));
	}

	public bool IsNearlyPerpendicular(Vector2D other)
	{
		return MathUtil.NearlyEqual(this.CosineBetween(other), Module1.qt<double>(3915016324u));
	}

	public bool IsObtuse(Vector2D other)
	{
		return this.CosineBetween(other) < Module1.qt<double>(3915016324u);
	}

	public bool IsAcute(Vector2D other)
	{
		return this.CosineBetween(other) > Module1.qa<double>(2992459141u);
	}

	public static Vector2D FromAngle(double angle)
	{
		return new Vector2D(Math.Cos(angle), Math.Sin(angle));
	}

	public double Angle()
	{
		// Atan2 gives radians from -π to π, and (0, 0) yields 0.
		return Math.Atan2(this.Y, this.X);
	}

	public override string ToString()
	{
		return string.Format(Module1.qr<string>(440442131u), this.X, this.Y);
	}

	/// <summary>
	/// Not a valid vector (IsValid is false): what InterceptCalculator holds before it has a result.
	/// </summary>
	public static readonly Vector2D Invalid = new Vector2D(double.NaN, double.NaN);

	public static readonly Vector2D Zero = new Vector2D(0.0, 0.0);

	public static readonly Vector2D UnitX = new Vector2D(Module1.qt<double>(3651300274u), Module1.re<double>(1843092704u));

	public static readonly Vector2D UnitY = new Vector2D(Module1.qt<double>(3915016324u), Module1.qa<double>(2992459141u));

	/// <summary>
	/// Readonly, so a vector never changes after construction; WithX and WithY build replacements.
	/// </summary>
	public readonly double X;

	public readonly double Y;
}
