/*
 * Holds a mutable pair of double coordinates, built from two numbers, another Vector, or an xZ
 * value.
 */
using System.Windows.Forms;
using NLog;
using System.Timers;

public struct Vector
{
    public double X;
    public double Y;

    public Vector(double x = 0, double y = 0)
    {
        this.X = x;
        this.Y = y;
    }

    public Vector(Vector v2) : this()
    {
        this.X = v2.X;
        this.Y = v2.Y;
    }

    public Vector(xZ v2)
    {
        this.X = v2.z;
        this.Y = v2.Z;
    }
}
