/*
 * Reads a label record: an alignment code, a scale converted by NumericText.ScaleToRatio, and,
 * when a stored length is large enough, a description decoded as an ASCII line. Text is never set
 * by Load and stays empty unless it is set through the property. Data no longer than a fixed
 * minimum skips Load entirely.
 */
using System;

internal sealed class LabelRecord2 : SceneryObject
{
    public string Text
    {
        get
        {
            return this.text;
        }
        set
        {
            this.text = value;
        }
    }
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
    public TextAlignment Alignment
    {
        get
        {
            return this.alignment;
        }
        set
        {
            this.alignment = value;
        }
    }
    public double Scale10
    {
        get
        {
            return this.scale10;
        }
        set
        {
            this.scale10 = value;
        }
    }
    private string text = string.Empty;

    private string description = string.Empty;
    public LabelRecord2(byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = (SceneryObjectType)Module1.wp<int>(2232758583u);
        if (data.Length > Module1.xf<int>(2291145673u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        int i = BitConverter.ToInt32(data, Module1.wr<int>(916024996u));
        short j = BitConverter.ToInt16(data, Module1.ws<int>(1400952100u));
        // Raw alignment codes above a threshold are shifted down by a fixed amount before the
        // cast, so they fall into a lower range of TextAlignment values.
        if (j > Module1.ws<int>(1436862742u))
        {
            j = (short)(j - Module1.wp<int>(1619354134u));
        }
        this.Alignment = (TextAlignment)j;
        this.Scale10 = NumericText.ScaleToRatio(BitConverter.ToInt32(data, Module1.xf<int>(1570778478u)));
        // i is a stored length; the description is read only when i exceeds a threshold, and its
        // length is i minus a fixed amount.
        if (i > Module1.wp<int>(3052029646u))
        {
            this.Description = NumericText.DecodeAsciiLine(data, Module1.xa<int>(95693747u), i - Module1.xf<int>(532471481u));
        }
    }
    private TextAlignment alignment;
    private double scale10;
}
