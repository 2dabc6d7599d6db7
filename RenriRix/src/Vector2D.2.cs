/*
 * Immutable two-dimensional double vector whose named methods such as Add, Multiply and Negate
 * forward to the arithmetic operators. Length, dot product and cosine feed the direction tests. A
 * zero-length operand turns the cosine into NaN, so IsCosineInRange, IsObtuse and IsAcute then
 * return false.
 */
using System;

// ReSharper disable All

internal struct Vector2D {
    public readonly Double X;
    public readonly Double Y;

    public Vector2D( Double x, Double y ) {
        this.X = x;
        this.Y = y;
    }

    public static readonly Vector2D UnitX = new Vector2D( 1.0f, 0.0f );

    public static readonly Vector2D Zero = new Vector2D( 0.0f, 0.0f );

    /// <summary>
    /// Flags a vector with an infinite or NaN component, as WithLength or Normalized produce for a
    /// zero vector.
    /// </summary>
    public Boolean IsInvalid => Double.IsInfinity( this.X ) || Double.IsInfinity( this.Y ) || Double.IsNaN(this.X) || Double.IsNaN(this.Y);

    /// <summary>
    /// Skips the square root, so it suits comparisons; (3,4) gives 25.
    /// </summary>
    public Double LengthSquared => this.X * this.X + this.Y * this.Y;

    public Double Length => Math.Sqrt( this.X * this.X + this.Y * this.Y );

    public static Vector2D operator +( Vector2D a, Vector2D b ) => new Vector2D( a.X + b.X, a.Y + b.Y );

    public Vector2D Add( Vector2D o ) => this + o;

    public static Vector2D operator -( Vector2D a, Vector2D b ) => new Vector2D( a.X - b.X, a.Y - b.Y );

    /// <summary>
    /// Points from this to o: (1,1).VectorTo((4,5)) gives (3,4).
    /// </summary>
    public Vector2D VectorTo( Vector2D o ) => o - this;

    public static Vector2D operator *( Vector2D a, Double c ) => new Vector2D( a.X * c, a.Y * c );

    public Vector2D Multiply( Double c ) => this * c;

    public static Vector2D operator /( Vector2D a, Double c ) => new Vector2D( a.X / c, a.Y / c );

    public static Vector2D FromAngle( Double angleRadians ) {
        return new Vector2D( Math.Cos( angleRadians ), Math.Sin( angleRadians ) );
    }

    public static Vector2D operator -( Vector2D a ) => new Vector2D( -a.X, -a.Y );

    public Vector2D Negate() => -this;

    public Vector2D WithX(Double newX) => new Vector2D(newX, this.Y);
    public Vector2D WithY(Double newY) => new Vector2D(this.X, newY);

    public Double DistanceSquared( Vector2D p ) {
        var dx = this.X - p.X;
        var dy = this.Y - p.Y;

        return dx * dx + dy * dy;
    }

    public Double Distance( Vector2D p ) => Math.Sqrt( this.DistanceSquared( p ) );

    public Double Dot(Vector2D p)
    {
        return this.X * p.X + this.Y * p.Y;
    }

    public Vector2D WithLength(Double newLen)
    {
        var oldLength = Math.Sqrt(this.X * this.X + this.Y * this.Y);
        // Scale is the ratio of lengths: (3,4) has length 5, so WithLength(10) scales by 2 to
        // (6,8); a zero vector yields NaN components.
        var scale = newLen / oldLength;
        return new Vector2D(this.X * scale, this.Y * scale);
    }

    /// <summary>
    /// Keeps the magnitude and replaces the direction: (3,4).WithAngle(0) gives (5,0).
    /// </summary>
    public Vector2D WithAngle( Double angleRadians ) => Vector2D.FromAngle( angleRadians ) * this.Length;

    public Vector2D Normalized()
    {
        var len = Length;
        return new Vector2D(X / len, Y / len);
    }

    public Double Cos(Vector2D p2)
    {
        // Divides the dot product by both lengths; if either vector has zero length the result is
        // NaN.
        return Dot(p2) / (Length * p2.Length);
    }

    public Double CosAngle(Vector2D p)
    {
        return Dot(p) / (Length * p.Length);
    }

    public Boolean IsCosineInRange(Vector2D p)
    {
        // A NaN cosine fails both comparisons, so a zero-length vector reports false.
        var d = Cos(p);
        return (d >= -1.0) && (d <= 1.0);
    }

    public Boolean IsOpposite( Vector2D p ) {
        var d = Cos( p );        
        return BjD.ffb( d, -1.0 );
    }

    public Boolean IsSameDirection( Vector2D p ) {
        var d = Cos( p );        
        return BjD.ffb( d, 1.0 );
    }

    public Boolean IsPerpendicular( Vector2D p ) => BjD.ffb( this.Cos( p ), 0.0 );

    public Boolean IsObtuse( Vector2D p ) => this.Cos( p ) < 0.0;

    public Boolean IsAcute( Vector2D p ) => this.Cos( p ) > 0.0;

    /// <summary>
    /// Returns radians from -π to π, measured from the positive X axis; (0,1) gives π/2.
    /// </summary>
    public Double Angle() => Math.Atan2( this.Y, this.X );

    public Boolean IsEqual(Vector2D unit) => BjD.ffb(this.X, unit.X) && BjD.ffb(this.Y, unit.Y);

    public override String ToString()
    {
        return String.Format("({0}, {1})", X, Y);
    }
}
