/*
 * Represents a named point with a description, a code, coordinates and attached styled notes,
 * serialized through explicitly numbered members. Ordering and display both go through Name. The
 * point is exposed both as a GeoPoint and as a zero-size RectangleF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;
using Geometry;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Landmark : System.IComparable, IDescribable
{
    private string name;

    private string description;

    private string code;

    private double y;

    private double x;

    private List<StyledElement> notes;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            this.name = value;
        }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Description
    {
        get
        {
            return this.description;
        }
        set
        {
            this.description = value;
        }
    }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public string Code
    {
        get
        {
            return this.code;
        }
        set
        {
            this.code = value;
        }
    }

    [SerializableMember(4, ValueFormat.NotSpecified)]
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

    [SerializableMember(5, ValueFormat.NotSpecified)]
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

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public List<StyledElement> Notes
    {
        get
        {
            return this.notes;
        }
        set
        {
            this.notes = value;
        }
    }

    public override string ToString()
    {
        return this.Name;
    }

    /// <summary>
    /// Compares the two ToString results, so landmarks order by Name and equal names give 0. obj
    /// may be any object, since only its ToString is used.
    /// </summary>
    public int CompareTo(object obj)
    {
        return this.ToString().CompareTo(obj.ToString());
    }

    /// <summary>
    /// Passes Y first and X second to GeoPoint, and a new value is built on each read.
    /// </summary>
    public GeoPoint Position
    {
        get
        {
            return new GeoPoint(this.Y, this.X);
        }
    }

    /// <summary>
    /// Returns a rectangle at (X, Y) with zero width and height. The doubles are narrowed to float,
    /// so 12.3456789012 becomes about 12.345679.
    /// </summary>
    public RectangleF GetBounds()
    {
        return new RectangleF((float)this.X, (float)this.Y, 0f, 0f);
    }
}
