/*
 * A serializable record for one annotation: a label, a kind, a bounding box given as four edges,
 * line sizes, two anchor modes, and lists of notes and segments. ImplicitFields None means only
 * members tagged with a number take part in serialization, and those numbers identify each member
 * in stored data. Instances sort by their label text. ComputeBounds turns the four edges into a
 * RectangleF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class Annotation : IComparable, IDisplayable
{
    /// <summary>
    /// Values run 0 to 23 and then jump to 101 to 104. These numbers are what gets written for
    /// Kind, so changing any of them changes how stored data is read back.
    /// </summary>
    internal enum AnnotationKind
    {
        Kind00 = 0,
        Kind01 = 1,
        Kind02 = 2,
        Kind03 = 3,
        Kind04 = 4,
        Kind05 = 5,
        Kind06 = 6,
        Kind07 = 7,
        Kind08 = 8,
        Kind09 = 9,
        Kind10 = 10,
        Kind11 = 11,
        Kind12 = 12,
        Kind13 = 13,
        Kind14 = 14,
        Kind15 = 15,
        Kind16 = 16,
        Kind17 = 17,
        Kind18 = 18,
        Kind19 = 19,
        Kind20 = 20,
        Kind21 = 21,
        Kind22 = 22,
        Kind23 = 23,
        Kind101 = 101,
        Kind102 = 102,
        Kind103 = 103,
        Kind104 = 104
    }
    internal enum AnchorMode
    {
        AnchorNone = 0,
        AnchorOne = 1,
        AnchorTwo = 2,
        AnchorThree = 3,
        AnchorFour = 4
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Label { get; set; }
    [SerializableMember(2, ValueFormat.NotSpecified)]
    public AnnotationKind Kind { get; set; }
    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Top { get; set; }
    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Bottom { get; set; }
    [SerializableMember(5, ValueFormat.NotSpecified)]
    public double Left { get; set; }
    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Right { get; set; }
    [SerializableMember(7, ValueFormat.NotSpecified)]
    public float LineWidth { get; set; }
    [SerializableMember(8, ValueFormat.NotSpecified)]
    public float LineHeight { get; set; }
    [SerializableMember(9, ValueFormat.NotSpecified)]
    public AnchorMode StartAnchor { get; set; }
    [SerializableMember(10, ValueFormat.NotSpecified)]
    public AnchorMode EndAnchor { get; set; }
    [SerializableMember(11, ValueFormat.NotSpecified)]
    public List<Note> Notes { get; set; }
    [SerializableMember(12, ValueFormat.NotSpecified)]
    public StyleInfo2 Style { get; set; }

    /// <summary>
    /// Tag 101 stays reserved for this member so older data still maps to it.
    /// </summary>
    [System.Obsolete("use SourceFiles instead")]
    [SerializableMember(101, ValueFormat.NotSpecified)]
    public string LegacySource { get; set; }
    [SerializableMember(102, ValueFormat.NotSpecified)]
    public List<Segment> Segments { get; set; }

    #region * * * * * * * * ToString  * * * * * * * *

    public override string ToString()
    {
        // Label doubles as the display text and the sort key.
        return Label;
    }

    #endregion

    #region * * * * * * * * ICompareable * * * * * * * *

    public int CompareTo(object obj)
    {
        // Compares the Label strings using the current culture. A null Label, or a null obj,
        // throws here, so items being sorted need a label.
        return ToString().CompareTo(obj.ToString());
    }
    #endregion

    #region * * * * * * * * ComputeBounds * * * * * * * *
    public RectangleF ComputeBounds()
    {
        // Width and height come from the edge differences. For example, Left 10, Right 30, Top 5
        // and Bottom 25 give a rectangle at (10, 5) sized 20 by 20. If Right is less than Left,
        // the width is negative.
        return new RectangleF((float)Left, (float)Top, (float)(Right - Left), (float)(Bottom - Top));
    }

    #endregion
}
