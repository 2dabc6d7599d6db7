/*
 * A mutable two-component double vector with component-wise equality, addition and subtraction,
 * and conversions to GeoPoint and to a truncated Size. Arithmetic is offered as named static
 * methods, and the Operator methods forward to AddVectors and SubtractVectors or compare
 * components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

internal struct Vector2
{
    private double x;
    private double y;
    public static Vector2 Zero => default(Vector2);
    public Vector2(Vector2 other)
    {
        x = other.x;
        y = other.y;
    }
    /// <summary>
    /// Copies point.fgt into X and point.DZA into Y. ToPointD goes back through the GeoPoint(X, Y)
    /// constructor.
    /// </summary>
    public Vector2(GeoPoint point)
    {
        x = point.fgt;
        y = point.DZA;
    }
    public Vector2(double x, double y)
    {
        this.x = x;
        this.y = y;
    }
    public static Vector2 OperatorAdd(Vector2 left, Vector2 right)
    {
        return AddVectors(left, right);
    }
    public static Vector2 OperatorSubtract(Vector2 left, Vector2 right)
    {
        return SubtractVectors(left, right);
    }
    /// <summary>
    /// Compares components exactly, so a vector containing NaN equals nothing, not even itself.
    /// </summary>
    public static bool OperatorEquals(Vector2 left, Vector2 right)
    {
        if (left.X == right.X)
        {
            return left.Y == right.Y;
        }
        return false;
    }
    public static bool OperatorNotEquals(Vector2 left, Vector2 right)
    {
        return !OperatorEquals(left, right);
    }
    public static GeoPoint ToPointD(Vector2 vector)
    {
        return new GeoPoint(vector.X, vector.Y);
    }
    [Browsable(false)]
    public bool IsZero => X == 0.0 && Y == 0.0;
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
    public static Vector2 AddVectors(Vector2 left, Vector2 right)
    {
        return new Vector2(left.X + right.X, left.Y + right.Y);
    }
    public static Vector2 SubtractVectors(Vector2 left, Vector2 right)
    {
        return new Vector2(left.X - right.X, left.Y - right.Y);
    }
    /// <summary>
    /// Returns false for null or any non-Vector2 object, then compares components exactly.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (!(obj is Vector2))
        {
            return false;
        }
        Vector2 other = (Vector2)obj;
        if (other.X == X && other.Y == Y)
        {
            return other.GetType().Equals(GetType());
        }
        return false;
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    public GeoPoint AsPointD()
    {
        return ToPointD(this);
    }
    public Size ToSize()
    {
        // Narrows to float and then truncates toward zero, so (2.7, -1.9) becomes width 2 and
        // height -1.
        return Size.Truncate(new SizeF((float)x, (float)y));
    }
    public override string ToString()
    {
        // Uses the current culture, so (1.5, 2) prints as {X=1.5,Y=2}, or as {X=1,5,Y=2} where the
        // comma is the decimal separator.
        return "{X=" + x.ToString(CultureInfo.CurrentCulture) + ",Y=" + y.ToString(CultureInfo.CurrentCulture) + "}";
    }
}
