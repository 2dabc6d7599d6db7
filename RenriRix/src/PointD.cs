/*
 * Holds a mutable pair of double coordinates, with helpers for addition, subtraction, exact
 * equality and conversion to gjC and to an integer Size. Sum, Difference and AsOther simply
 * delegate to Add, Subtract and ToOther.
 */
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

internal struct PointD
{
    private double x;
    private double y;

    public static PointD Empty
    {
        get
        {
            return new PointD();
        }
    }

    /// <summary>
    /// The call to this() zero-fills both fields first, so the constructor may then assign through
    /// the X and Y property setters.
    /// </summary>
    public PointD(PointD other) : this()
    {
        X = other.X;
        Y = other.Y;
    }

    public PointD(gjC other) : this()
    {
        X = other.yB;
        Y = other.ezi;
    }

    public PointD(double x, double y) : this()
    {
        X = x;
        Y = y;
    }

    #region Operators

        public static PointD Sum(PointD left, PointD right)
        {
            return Add(left, right);
        }

        public static PointD Difference(PointD left, PointD right)
        {
            return Subtract(left, right);
        }

        /// <summary>
        /// Uses exact double comparison: a point with a NaN coordinate is not equal even to itself,
        /// while 0.0 and -0.0 compare equal.
        /// </summary>
        public static bool AreEqual(PointD left, PointD right)
        {
            if (left.X == right.X)
            {
                return left.Y == right.Y;
            }

            return false;
        }

        public static bool AreNotEqual(PointD left, PointD right)
        {
            return !AreEqual(left, right);
        }

        public static gjC ToOther(PointD point)
        {
            return new gjC(point.X, point.Y);
        }

    #endregion

    #region Properties

        /// <summary>
        /// Uses the same exact test; Empty and default(PointD) both report true.
        /// </summary>
        [Browsable(false)]
        public bool IsZero
        {
            get
            {
                if (X == 0.0)
                {
                    return Y == 0.0;
                }

                return false;
            }
        }

        public double X
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        }

        public double Y
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

    #endregion

    public static PointD Add(PointD left, PointD right)
    {
        return new PointD(left.X + right.X, left.Y + right.Y);
    }

    public static PointD Subtract(PointD left, PointD right)
    {
        return new PointD(left.X - right.X, left.Y - right.Y);
    }

    /// <summary>
    /// Only a boxed PointD can match; both coordinates are compared exactly, as in AreEqual.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (!(obj is PointD))
        {
            return false;
        }

        var other = (PointD)obj;

        if (other.X == X && other.Y == Y)
        {
            return other.GetType() == GetType();
        }

        return false;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public gjC AsOther()
    {
        return ToOther(this);
    }

    /// <summary>
    /// Each coordinate is narrowed to float and truncated toward zero; e.g. (2.9, -1.7) becomes
    /// Size(2, -1).
    /// </summary>
    public Size ToSize()
    {
        return Size.Truncate(new SizeF((float)X, (float)Y));
    }

    public override string ToString()
    {
        var parts = new string[5];
        parts[0] = "X=";
        parts[1] = X.ToString(CultureInfo.CurrentCulture);
        parts[2] = ", Y=";
        parts[3] = Y.ToString(CultureInfo.CurrentCulture);
        parts[4] = "}";

        return string.Concat(parts);
    }
}
