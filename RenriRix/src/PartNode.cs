/*
 * Defines a node type that decodes a fixed-layout binary record into sixteen-bit integer fields,
 * four-byte-float radius and Measure values, and exposes them as properties. The first constructor
 * builds it under a given parent and decodes the record only when it is long enough; the second
 * gives an empty node. Deserialize runs the base header read first and then reads each field at a
 * fixed byte offset. Describe turns the decoded values, several scaled down by integer division,
 * into a 21-entry row of text joined by MathUtil.Ewc.
 */
using System;
internal class PartNode : ObjectNode
{
    private int flags;
    private int layer;
    private int order2;
    private int group;
    private Measure originXMeasure;
    private Measure originYMeasure;
    private Measure scaleXMeasure;
    private Measure scaleYMeasure;
    private Measure opacityMeasure;
    private Measure angleMeasure;
    private Measure speedMeasure;
    private int width;
    private int height;
    private int tag2;
    private int mode;
    private int phase;
    private int index;
    private int count;
    private int padding;
    private int offset;
    /// <summary>
    /// This starting value holds until Deserialize reads radius or the parameterless constructor
    /// replaces it.
    /// </summary>
    private double radius = 9.8;
    public double OriginX
    {
        get
        {
            return originXMeasure.Xo;
        }
        set
        {
            originXMeasure.Xo = value;
        }
    }
    public double OriginY
    {
        get
        {
            return originYMeasure.Xo;
        }
        set
        {
            originYMeasure.Xo = value;
        }
    }
    public double ScaleX
    {
        get
        {
            return scaleXMeasure.Xo;
        }
        set
        {
            scaleXMeasure.Xo = value;
        }
    }
    public double ScaleY
    {
        get
        {
            return scaleYMeasure.Xo;
        }
        set
        {
            scaleYMeasure.Xo = value;
        }
    }
    public int Flags
    {
        get
        {
            return flags;
        }
        set
        {
            flags = value;
        }
    }
    public double Opacity
    {
        get
        {
            return opacityMeasure.Xo;
        }
        set
        {
            opacityMeasure.Xo = value;
        }
    }
    public int Width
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
    public int Height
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
    public int Group
    {
        get
        {
            return group;
        }
        set
        {
            group = value;
        }
    }
    public double Angle
    {
        get
        {
            return angleMeasure.Xo;
        }
        set
        {
            angleMeasure.Xo = value;
        }
    }
    public int Tag2
    {
        get
        {
            return tag2;
        }
        set
        {
            tag2 = value;
        }
    }
    public int Mode
    {
        get
        {
            return mode;
        }
        set
        {
            mode = value;
        }
    }
    public int Phase
    {
        get
        {
            return phase;
        }
        set
        {
            phase = value;
        }
    }
    public int Order2
    {
        get
        {
            return order2;
        }
        set
        {
            order2 = value;
        }
    }
    public double Speed
    {
        get
        {
            return speedMeasure.Xo;
        }
        set
        {
            speedMeasure.Xo = value;
        }
    }
    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }
    public int Count
    {
        get
        {
            return count;
        }
        set
        {
            count = value;
        }
    }
    public int Layer
    {
        get
        {
            return layer;
        }
        set
        {
            layer = value;
        }
    }
    public int Padding
    {
        get
        {
            return padding;
        }
        set
        {
            padding = value;
        }
    }
    public int Offset
    {
        get
        {
            return offset;
        }
        set
        {
            offset = value;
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
    /// <summary>
    /// Adds the qFA parts of the opacity, angle and speed measures and truncates the sum to int;
    /// the X/Y origin and scale measures are not included.
    /// </summary>
    public int TotalWeight
    {
        get
        {
            return (int)(opacityMeasure.qFA + angleMeasure.qFA + speedMeasure.qFA);
        }
    }
    /// <summary>
    /// A record shorter than 1582 bytes leaves every field at its default instead of being decoded;
    /// only the header-free path runs.
    /// </summary>
    public PartNode(string nodeName, byte[] data, int orderValue, ObjectNode parentNode)
    {
        // The base constructor has already run at this point, so Initialize below overwrites the
        // kind it set.
        parent = parentNode;
        order = orderValue;
        Initialize(nodeName);
        // Reads go up to offset 1580 plus two bytes, so the record must be at least 1582 bytes
        // long for every read in Deserialize to be in range.
        if (data.Length >= 1582)
        {
            Deserialize(data);
        }
    }
    public PartNode()
    {
        radius = 409.30;
        Initialize(string.Empty);
    }
    /// <summary>
    /// Only the empty string triggers the fallback to the kind's display name, so a null nodeName
    /// is stored as a null name.
    /// </summary>
    private void Initialize(string nodeName)
    {
        kind = (NodeKind)(520061);
        if (nodeName != string.Empty)
        {
            name = nodeName;
            return;
        }
        name = KindNames.oGb(kind);
    }
    public override void Deserialize(byte[] data)
    {
        // The base call must come first, because it stores Data and reads the header and length
        // before the subclass fields are read.
        base.Deserialize(data);
        // A four-byte float read at offset 706 and widened to double.
        radius = (double)BitConverter.ToSingle(data, 706);
        // Every other field comes from an unsigned sixteen-bit read, so each int field or qFA part
        // ends up between 0 and 65535. Several offsets are odd, which BitConverter handles.
        originXMeasure.qFA = BitConverter.ToUInt16(data, 10);
        originYMeasure.qFA = BitConverter.ToUInt16(data, 350);
        scaleXMeasure.qFA = BitConverter.ToUInt16(data, 132);
        scaleYMeasure.qFA = BitConverter.ToUInt16(data, 1580);
        flags = BitConverter.ToUInt16(data, 162);
        opacityMeasure.qFA = BitConverter.ToUInt16(data, 451);
        width = BitConverter.ToUInt16(data, 136);
        height = BitConverter.ToUInt16(data, 236);
        group = BitConverter.ToUInt16(data, 86);
        angleMeasure.qFA = BitConverter.ToUInt16(data, 281);
        tag2 = BitConverter.ToUInt16(data, 194);
        mode = BitConverter.ToUInt16(data, 674);
        phase = BitConverter.ToUInt16(data, 286);
        order2 = BitConverter.ToUInt16(data, 164);
        speedMeasure.qFA = BitConverter.ToUInt16(data, 343);
        index = BitConverter.ToUInt16(data, 376);
        count = BitConverter.ToUInt16(data, 266);
        layer = BitConverter.ToUInt16(data, 134);
        padding = BitConverter.ToUInt16(data, 958);
        offset = BitConverter.ToUInt16(data, 368);
    }
    /// <summary>
    /// Builds 21 text fields in a fixed order, some of them constant, and passes them to
    /// MathUtil.Ewc.
    /// </summary>
    public override string Describe()
    {
        string[] fields = new string[21];
        // The kind's numeric value less 200.
        fields[0] = ((int)Kind - 200).ToString();
        fields[1] = flags.ToString();
        fields[2] = group.ToString();
        fields[3] = order2.ToString();
        fields[4] = layer.ToString();
        fields[5] = "0";
        fields[6] = "0";
        // Integer division truncates: a width of 25000 gives "2", and a height of 1234 on the next
        // line gives "123".
        fields[7] = (width / 10000).ToString();
        fields[8] = (height / 10).ToString();
        fields[9] = (tag2 / 10).ToString();
        fields[10] = (mode / 100).ToString();
        fields[11] = (phase / 100).ToString();
        fields[12] = (index / 10).ToString();
        fields[13] = (count / 10000).ToString();
        fields[14] = (padding / 10).ToString();
        fields[15] = "0.0";
        fields[16] = (offset / 10).ToString();
        fields[17] = "6.28";
        fields[18] = "20.6";
        fields[19] = "20.6";
        fields[20] = "1";
        return MathUtil.Ewc(fields);
    }
}
