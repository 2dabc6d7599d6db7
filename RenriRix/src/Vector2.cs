/*
 * An immutable two-dimensional vector of doubles, where every operation returns a new Vector2
 * instead of changing X or Y. Equality and direction tests go through MathUtil.NearlyEqual, so
 * they use its tolerance relative to the smaller operand.
 */
using System;

internal struct Vector2
{
	public static readonly Vector2 UnitX = new Vector2(1, 0);
	public static readonly Vector2 UnitY = new Vector2(0, 1);
	public readonly double X;
	public readonly double Y;

	public Vector2(double x, double y)
	{
		X = x;
		Y = y;
	}

	public bool IsEqualTo(Vector2 other) =>
		X.NearlyEqual(other.X) && Y.NearlyEqual(other.Y);

	public bool IsValid =>
		!double.IsInfinity(X) && !double.IsInfinity(Y) && !double.IsNaN(X) &&
		!double.IsNaN(Y);

	public double SquaredLength => X * X + Y * Y;

	public double Length => Math.Sqrt(X * X + Y * Y);
	public double SquaredDistanceTo(Vector2 other) => ((X - other.X) * (X - other.X)) + ((Y - other.Y) * (Y - other.Y));
	public double DistanceTo(Vector2 other) => Math.Sqrt(SquaredDistanceTo(other));
	public double Dot(Vector2 other) => X * other.X + Y * other.Y;

	public static Vector2 Add(Vector2 left, Vector2 right) =>
		new Vector2(left.X + right.X, left.Y + right.Y);

	public Vector2 AddTo(Vector2 other) => Add(this, other);

	public static Vector2 Subtract(Vector2 left, Vector2 right) =>
		new Vector2(left.X - right.X, left.Y - right.Y);

	/// <summary>
	/// Returns other minus this vector, the reverse of Subtract's argument order.
	/// </summary>
	public Vector2 SubtractFrom(Vector2 other) => Subtract(other, this);

	public static Vector2 Multiply(Vector2 vector, double factor) =>
		new Vector2(vector.X * factor, vector.Y * factor);

	public Vector2 ScaledBy(double factor) => Multiply(this, factor);

	public static Vector2 Divide(Vector2 vector, double divisor) =>
		new Vector2(vector.X / divisor, vector.Y / divisor);

	public static Vector2 Negate(Vector2 vector) =>
		new Vector2(-vector.X, -vector.Y);

	public Vector2 Negated() => Negate(this);
	public Vector2 WithX(double x) => new Vector2(x, Y);
	public Vector2 WithY(double y) => new Vector2(X, y);

	/// <summary>
	/// (3, 4) with length 10 gives ratio 2 and (6, 8). A zero vector yields NaN components, which
	/// IsValid reports.
	/// </summary>
	public Vector2 WithLength(double length)
	{
		var lenght = Math.Sqrt(X * X + Y * Y);
		var ratio = length / lenght;
		return new Vector2(X * ratio, Y * ratio);
	}

	/// <summary>
	/// Returns a vector of the same length at the absolute angle, ignoring the current direction:
	/// (3, 4).Rotate(0) is (5, 0).
	/// </summary>
	public Vector2 Rotate(double angle) => Multiply(FromAngle(angle), Length);
	public Vector2 Normalized()
	{
		var Lngth = Length;
		return new Vector2(X / Lngth, Y / Lngth);
	}

	/// <summary>
	/// The result is NaN when either vector has zero length, which makes every test built on it
	/// return false.
	/// </summary>
	public double CosineSimilarityTo(Vector2 other) => Dot(other) / (Length * other.Length);

	public double CosineOf(Vector2 other) => Dot(other) / (Length * other.Length);

	public bool IsCollinearWith(Vector2 other)
	{
		var val = CosineSimilarityTo(other);
		return val.NearlyEqual(1) || val.NearlyEqual(-1);
	}

	/// <summary>
	/// With 0 as one operand the tolerance is zero or smaller than the gap, so only an exactly 0
	/// cosine counts, as for (1, 0) and (0, 1).
	/// </summary>
	public bool IsPerpendicularTo(Vector2 other)
	{
		var val = CosineSimilarityTo(other);
		return val.NearlyEqual(0);
	}

	public bool IsAlignedWith(Vector2 other)
	{
		var val = CosineSimilarityTo(other);
		return val.NearlyEqual(1);
	}

	public bool IsNearlyParallel(Vector2 other) => CosineSimilarityTo(other).NearlyEqual(1);
	public bool IsObtuseWith(Vector2 other) => CosineSimilarityTo(other) < 0;
	public bool IsAcuteWith(Vector2 other) => CosineSimilarityTo(other) > 0;
	public static Vector2 FromAngle(double angle) => new Vector2(Math.Cos(angle), Math.Sin(angle));

	/// <summary>
	/// Returns radians in [-π, π] measured from the +X axis, the inverse of FromAngle for unit
	/// vectors.
	/// </summary>
	public double Angle() => Math.Atan2(Y, X);

	public override string ToString() => $"{X};{Y}";
}
