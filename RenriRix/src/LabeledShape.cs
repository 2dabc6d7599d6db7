/*
 * A map item that stores a position (Ev, bD), naming, drawing and source fields. AqlaSerializer
 * stores only the members that carry a SerializableMember key, because implicit fields are off.
 * GetBounds builds a fixed-size rectangle at the position, the kind of rectangle QuadTreeNode uses
 * to place and query MapItems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class LabeledShape : MapItem {
    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get; set; }

    public double bD { get; set; }

    public enum TextAlignment {
        First,
        Second,
        Third,
        Fourth,
        Fifth,
        // The codes TextRecordImporter reads from columns 38–39 (WK, blank, KK, KZ, anything else).
        YA,
        NA,
        DA,
        KA,
        ND
    }

    /// <summary>
    /// The pivot has no serialization key, so it is not stored with the shape and is reached only
    /// through the accessor methods below.
    /// </summary>
    private Double pivotX;
    private Double pivotY;

    [SerializableMember(1, ValueFormat.Auto)]
    public String Name { get; set; }

    [SerializableMember(2, ValueFormat.Auto)]
    public String Title { get; set; }

    public Double GetPivotX() { return pivotX; }
    public void SetPivotX(Double value) { pivotX = value; }
    public Double GetPivotY() { return pivotY; }
    public void SetPivotY(Double value) { pivotY = value; }

    [SerializableMember(5, ValueFormat.Auto)]
    public Single StrokeWidth { get; set; }

    [SerializableMember(6, ValueFormat.Auto)]
    public Single Opacity { get; set; }

    [SerializableMember(7, ValueFormat.Auto)]
    public Single Margin { get; set; }

    [SerializableMember(8, ValueFormat.Auto)]
    public TextAlignment Alignment { get; set; }

    [SerializableMember(11, ValueFormat.Auto)]
    public String Caption { get; set; }

    [SerializableMember(101, ValueFormat.Auto)]
    [Obsolete("use SourceFiles instead")]
    public String LegacySource { 
        get; 
        set; 
    }

    [SerializableMember(102, ValueFormat.Auto)]
    public List<LabelItem> SourceFiles { get; set; }


    /// <summary>
    /// Three spaces separate Title and Name; for example, Title "A" and Name "B" give "A   B", and
    /// a null part adds nothing.
    /// </summary>
    public String GetLabel() {
        return Title + "   " + Name;
    }

    /// <summary>
    /// X comes from the longitude and Y from the latitude, and the size is always 30 by 140; for
    /// example, bD 10 and Ev 50 give the rectangle (10, 50, 30, 140).
    /// </summary>
    public RectangleF GetBounds() {
        return new RectangleF((float)bD, (float)Ev, 30, 140);
    }

}
