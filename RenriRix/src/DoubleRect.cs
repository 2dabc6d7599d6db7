/*
 * Represents an axis-aligned rectangle in double precision as a top-left corner plus a size, and
 * computes edges, containment, overlap, union, inflation and offset from those four stored values.
 * Instance Inflate, Intersect and Offset change the struct in place, while the static versions
 * work on a by-value copy and return it. Conversions to and from System.Drawing rectangles bridge
 * to GDI+ types, and equality compares all four components exactly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

internal struct DoubleRect
{
    private double x;
    private double y;
    private double width;
    private double height;

    /// <summary>
    /// All four components are zero, so IsEmpty is true for it, and Intersect returns it when the
    /// inputs do not overlap.
    /// </summary>
    public static DoubleRect Empty
    {
        get
        {
            return default(DoubleRect);
        }
    }

    /// <summary>
    /// Chaining to this() zeroes every field first, which lets the property setters run before each
    /// backing field has been assigned.
    /// </summary>
    public DoubleRect(double x, double y, double width, double height)
        : this()
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    public DoubleRect(PointD location, SizeD size)
        : this()
    {
        X = location.X;
        Y = location.Y;
        Width = size.Width;
        Height = size.Height;
    }

    /// <summary>
    /// Converts edges to an origin and a size, so a right edge left of the left edge gives a
    /// negative width: FromEdges(5, 0, 2, 4) has width -3.
    /// </summary>
    public static DoubleRect FromEdges(double left, double top, double right, double bottom)
    {
        return new DoubleRect(left, top, right - left, bottom - top);
    }

    [Browsable(false)]
    public PointD Origin
    {
        get
        {
            return new PointD(X, Y);
        }
        set
        {
            X = value.X;
            Y = value.Y;
        }
    }

    [Browsable(false)]
    public SizeD Size
    {
        get
        {
            return new SizeD(Width, Height);
        }
        set
        {
            Width = value.Width;
            Height = value.Height;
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

    public double Width
    {
        get
        {
            return width;
        }
        set
        {
            width = value;
        }
    }

    public double Height
    {
        get
        {
            return height;
        }
        set
        {
            height = value;
        }
    }

    [Browsable(false)]
    public double Left
    {
        get
        {
            return X;
        }
    }

    [Browsable(false)]
    public double Top
    {
        get
        {
            return Y;
        }
    }

    [Browsable(false)]
    public double Right
    {
        get
        {
            return X + Width;
        }
    }

    [Browsable(false)]
    public double Bottom
    {
        get
        {
            return Y + Height;
        }
    }

    /// <summary>
    /// A rectangle is empty when either dimension is zero or negative, so a 5 by 0 rectangle is
    /// empty even though its width is positive.
    /// </summary>
    [Browsable(false)]
    public bool IsEmpty
    {
        get
        {
            if (Width > 0)
            {
                return Height <= 0;
            }
            return true;
        }
    }

    /// <summary>
    /// Compares the components with exact floating-point equality, so a NaN component makes a
    /// rectangle unequal even to itself.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (!(obj is DoubleRect))
        {
            return false;
        }
        DoubleRect other = (DoubleRect)obj;
        return other.X == X && other.Y == Y && other.Width == Width && other.Height == Height;
    }

    public static bool AreEqual(DoubleRect left, DoubleRect right)
    {
        return left.X == right.X && left.Y == right.Y && left.Width == right.Width && left.Height == right.Height;
    }

    public static bool AreNotEqual(DoubleRect left, DoubleRect right)
    {
        return !AreEqual(left, right);
    }

    /// <summary>
    /// The test is half-open: left and top edges count as inside, right and bottom edges do not, so
    /// (0,0,10,10) contains (0,0) but not (10,5).
    /// </summary>
    public bool Contains(double px, double py)
    {
        return X <= px && px < X + Width && Y <= py && py < Y + Height;
    }

    public bool Contains(PointD point)
    {
        return Contains(point.X, point.Y);
    }

    /// <summary>
    /// Unlike the point test, shared edges count as inside here, so every rectangle contains
    /// itself.
    /// </summary>
    public bool Contains(DoubleRect rect)
    {
        return X <= rect.X && rect.X + rect.Width <= X + Width && Y <= rect.Y && rect.Y + rect.Height <= Y + Height;
    }

    /// <summary>
    /// Truncates each component to uint, rotates the Y, Width and Height bits left by 13, 26 and 7,
    /// then XORs all four; fractional parts are dropped, so (0.2,0,1,1) and (0.7,0,1,1) hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        uint ux = (uint)X;
        uint uy = (uint)Y;
        uint uw = (uint)Width;
        uint uh = (uint)Height;
        return (int)(ux ^ ((uy << 13) | (uy >> 19)) ^ ((uw << 26) | (uw >> 6)) ^ ((uh << 7) | (uh >> 25)));
    }

    /// <summary>
    /// Moves each edge outward by the given amount, so the size grows by twice that amount:
    /// (10,10,4,4) inflated by 1,1 becomes (9,9,6,6); negative amounts shrink it.
    /// </summary>
    public void Inflate(double dx, double dy)
    {
        X -= dx;
        Y -= dy;
        Width += 2 * dx;
        Height += 2 * dy;
    }

    public void Inflate(SizeD size)
    {
        Inflate(size.Width, size.Height);
    }

    /// <summary>
    /// Inflates a copy, so the caller's rectangle is left unchanged.
    /// </summary>
    public static DoubleRect Inflate(DoubleRect rect, double dx, double dy)
    {
        DoubleRect result = rect;
        result.Inflate(dx, dy);
        return result;
    }

    public void Intersect(DoubleRect rect)
    {
        DoubleRect result = Intersect(rect, this);
        X = result.X;
        Y = result.Y;
        Width = result.Width;
        Height = result.Height;
    }

    /// <summary>
    /// Keeps the inner pair of each edge; the test allows equality, so rectangles that only touch
    /// give a zero-area result: (0,0,10,10) and (10,0,5,5) give (10,0,0,5), not Empty.
    /// </summary>
    public static DoubleRect Intersect(DoubleRect a, DoubleRect b)
    {
        double left = Math.Max(a.X, b.X);
        double right = Math.Min(a.X + a.Width, b.X + b.Width);
        double top = Math.Max(a.Y, b.Y);
        double bottom = Math.Min(a.Y + a.Height, b.Y + b.Height);
        if (right >= left && bottom >= top)
        {
            return new DoubleRect(left, top, right - left, bottom - top);
        }
        return Empty;
    }

    /// <summary>
    /// Uses strict comparisons, so rectangles that share only an edge do not intersect here, even
    /// though Intersect returns a zero-width strip for them.
    /// </summary>
    public bool IntersectsWith(DoubleRect rect)
    {
        return rect.X < X + Width && X < rect.X + rect.Width && rect.Y < Y + Height && Y < rect.Y + rect.Height;
    }

    /// <summary>
    /// Keeps the outer pair of each edge and does not skip empty inputs, so Union(Empty, (5,5,2,2))
    /// is stretched to the origin and gives (0,0,7,7).
    /// </summary>
    public static DoubleRect Union(DoubleRect a, DoubleRect b)
    {
        double left = Math.Min(a.X, b.X);
        double right = Math.Max(a.X + a.Width, b.X + b.Width);
        double top = Math.Min(a.Y, b.Y);
        double bottom = Math.Max(a.Y + a.Height, b.Y + b.Height);
        return new DoubleRect(left, top, right - left, bottom - top);
    }

    public void Offset(PointD point)
    {
        Offset(point.X, point.Y);
    }

    public void Offset(double dx, double dy)
    {
        X += dx;
        Y += dy;
    }

    public static DoubleRect FromRectangle(Rectangle rect)
    {
        return new DoubleRect(rect.X, rect.Y, rect.Width, rect.Height);
    }

    public static DoubleRect FromRectangleF(RectangleF rect)
    {
        return new DoubleRect(rect.X, rect.Y, rect.Width, rect.Height);
    }

    /// <summary>
    /// Narrows each component to float, so large or finely fractional values lose precision.
    /// </summary>
    public static RectangleF ToRectangleF(DoubleRect rect)
    {
        return new RectangleF((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
    }

    /// <summary>
    /// Joins the four components, each formatted for the current culture, between fixed text pieces
    /// taken from Module lookups.
    /// </summary>
    public override string ToString()
    {
        string[] parts = new string[9];
        parts[0] = Module.sy<string>(3942668399u);
        parts[1] = X.ToString(CultureInfo.CurrentCulture);
        parts[2] = Module.td<string>(310785835u);
        parts[3] = Y.ToString(CultureInfo.CurrentCulture);
        parts[4] = Module.td<string>(2016675049u);
        parts[5] = Width.ToString(CultureInfo.CurrentCulture);
        parts[6] = Module.sn<string>(1219312439u);
        parts[7] = Height.ToString(CultureInfo.CurrentCulture);
        parts[8] = Module.ta<string>(3861170265u);
        return string.Concat(parts);
    }
}
