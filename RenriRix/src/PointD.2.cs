/*
 * Represents a mutable two-dimensional point with double-precision coordinates. Operators shift it
 * by a Size, SizeF or Offset through the matching Translate or TranslateBack overloads. Equality
 * compares X and Y exactly, and a PointF converts implicitly. Because it is a struct, a copy is
 * changed independently of the value it came from.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

internal struct PointD
{
	private double x;

	private double y;

	public PointD(double x, double y)
	{
		this.x = x;
		this.y = y;
	}

	[Browsable(false)]
	public bool IsEmpty
	{
		get
		{
			if (this.x == Module.aau<double>(413003333u))
			{
				return this.y == Module.aat<double>(2391753541u);
			}
			return Module.aas<int>(645260377u) != 0;
		}
	}

	public double X
	{
		get
		{
			return this.x;
		}
		set
		{
			this.x = value;
		}
	}

	public double Y
	{
		get
		{
			return this.y;
		}
		set
		{
			this.y = value;
		}
	}

	/// <summary>
	/// Each read builds a new (0, 0) point. Changing X on the result does not affect later reads.
	/// </summary>
	public static PointD Empty => new PointD(0.0, 0.0);

	/// <summary>
	/// Sends the work to Translate, so both the operator and the named method apply the same
	/// arithmetic.
	/// </summary>
	public static PointD operator +(PointD point, Size size)
	{
		return Translate(point, size);
	}

	public static PointD operator -(PointD point, Size size)
	{
		return TranslateBack(point, size);
	}

	public static PointD operator +(PointD point, SizeF size)
	{
		return Translate(point, size);
	}

	public static PointD operator -(PointD point, SizeF size)
	{
		return TranslateBack(point, size);
	}

	public static PointD operator +(PointD point, Offset offset)
	{
		return Translate(point, offset);
	}

	public static PointD operator -(PointD point, Offset offset)
	{
		return TranslateBack(point, offset);
	}

	/// <summary>
	/// The comparison is exact, with no tolerance. Two points that differ only by floating-point
	/// rounding are unequal, and a NaN coordinate never compares equal, even to itself.
	/// </summary>
	public static bool operator ==(PointD left, PointD right)
	{
		if (left.X == right.X)
		{
			return left.Y == right.Y;
		}
		return Module.aau<int>(413003333u) != 0;
	}

	public static bool operator !=(PointD left, PointD right)
	{
		return (left == right ? 1 : 0) == Module.aat<int>(2391753541u);
	}

	/// <summary>
	/// The integer Size components widen to double before the addition. For example, (1.5, 2.5)
	/// plus Size(3, 4) gives (4.5, 6.5).
	/// </summary>
	public static PointD Translate(PointD point, Size size)
	{
		return new PointD(point.X + size.Width, point.Y + size.Height);
	}

	public static PointD TranslateBack(PointD point, Size size)
	{
		return new PointD(point.X - size.Width, point.Y - size.Height);
	}

	public static PointD Translate(PointD point, SizeF size)
	{
		return new PointD(point.X + (double)size.Width, point.Y + (double)size.Height);
	}

	public static PointD TranslateBack(PointD point, SizeF size)
	{
		return new PointD(point.X - (double)size.Width, point.Y - (double)size.Height);
	}

	public static PointD Translate(PointD point, Offset offset)
	{
		return new PointD(point.X + offset.Width, point.Y + offset.Height);
	}

	public static PointD TranslateBack(PointD point, Offset offset)
	{
		return new PointD(point.X - offset.Width, point.Y - offset.Height);
	}

	public override bool Equals(object obj)
	{
		// A null argument also takes this branch, because the is test fails on null.
		if (!(obj is PointD))
		{
			return Module.aau<int>(413003333u) != 0;
		}
		PointD other = (PointD)obj;
		if (!((other.X == this.X) & (other.Y == this.Y)))
		{
			return Module.aar<int>(595034853u) != 0;
		}
		return other.GetType().Equals(this.GetType());
	}

	public override int GetHashCode()
	{
		// Uses the default ValueType hash rather than combining x and y explicitly.
		return base.GetHashCode();
	}

	public override string ToString()
	{
		// Formats with the current thread culture, so the decimal separator follows that culture,
		// for example a comma under German settings.
		CultureInfo currentCulture = CultureInfo.CurrentCulture;
		string format = Module.aaq<string>(1981864045u);
		object[] args = new object[Module.aau<int>(2658187354u)];
		args[Module.aat<int>(2391753541u)] = this.x;
		args[Module.aat<int>(247026503u)] = this.y;
		return string.Format(currentCulture, format, args);
	}

	/// <summary>
	/// Each float widens to double exactly, so the conversion loses no precision.
	/// </summary>
	public static implicit operator PointD(PointF point)
	{
		return new PointD(point.X, point.Y);
	}
}
