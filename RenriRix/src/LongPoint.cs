using System;
using System.Collections.Generic;
using System.ComponentModel;
using NLog;

/// <summary>
/// Value-type pair of 64-bit coordinates. Because it is a struct, assigning or passing it copies
/// both fields.
/// </summary>
public struct LongPoint
{
    public long X;
    public long Y;

    public LongPoint(long x, long y)
    {
        this.X = x;
        this.Y = y;
    }

    /// <summary>
    /// The casts truncate toward zero, not round. For example, 2.9 becomes 2 and -2.9 becomes -2.
    /// Values outside the long range give an unspecified result instead of throwing.
    /// </summary>
    public LongPoint(double x, double y)
    {
        this.X = (long)x;
        this.Y = (long)y;
    }

    public LongPoint(LongPoint other)
    {
        this.X = other.X;
        this.Y = other.Y;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static bool AreEqual(LongPoint left, LongPoint right)
    {
        if (left.X == right.X)
        {
            return left.Y == right.Y;
        }
        return Module.aab<int>(1875739950u) != 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static bool AreNotEqual(LongPoint left, LongPoint right)
    {
        if (left.X == right.X)
        {
            return (left.Y == right.Y ? 1 : 0) == Module.za<int>(2810199474u);
        }
        return Module.aaa<int>(530788013u) != 0;
    }

    /// <summary>
    /// A null or non-LongPoint argument takes its own return path and never reaches the field
    /// comparison. Two boxed points with the same X and Y compare equal through the branch below.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return Module.za<int>(2810199474u) != 0;
        }
        if (obj is LongPoint)
        {
            LongPoint other = (LongPoint)obj;
            if (this.X == other.X)
            {
                return this.Y == other.Y;
            }
            return Module.aab<int>(1875739950u) != 0;
        }
        return Module.aaa<int>(2381480135u) != 0;
    }

    /// <summary>
    /// This defers to the ValueType hash. Equals compares X and Y, so any replacement hash must
    /// also use only X and Y to keep equal points hashing alike.
    /// </summary>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}
