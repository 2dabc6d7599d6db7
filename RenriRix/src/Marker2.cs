/*
 * Holds a marker scenery object. Load reads only a GUID and a radius from fixed offsets, while X,
 * Y and Height are plain settable values that Load never fills.
 */
using System;

internal sealed class Marker2 : SceneryObject2
{
    private double x;
    private double y;
    private Guid identifier = Guid.Empty;
    private double height;
    /// <summary>
    /// Starts at a fixed default, which is kept when the buffer is too short for Load to run.
    /// </summary>
    private double radius = Module1.sf<double>(317920046u);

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

    public Guid Identifier
    {
        get
        {
            return identifier;
        }

        set
        {
            identifier = value;
        }
    }

    public double Radius
    {
        get
        {
            return radius;
        }

        set
        {
            radius = value;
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

    public Marker2(byte[] data, int position, SceneryObject2 parent)
    {
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.sf<int>(1412147059u);
        if (data.Length > Module1.sn<int>(454721559u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        Identifier = new Guid(ByteSlicer.DYA(data, Module1.sn<int>(3820875562u), Module1.sf<int>(1733971796u)));
        // The radius is stored in the record as a 32-bit float and widened to double here.
        Radius = BitConverter.ToSingle(data, Module1.sm<int>(922531604u));
    }
}
