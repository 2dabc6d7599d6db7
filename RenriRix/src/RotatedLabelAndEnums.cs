/*
 * Draws a control's text either inside a padded rectangle or rotated about an anchor point, and
 * supplies drawing helpers plus a set of named enum codes and plain structs. RotatedLabel's
 * setters store a value and ask for a repaint. OnPaint then reads TextAlign, TextAnchor and
 * RotationAngle, takes its colours from WindowButtonPainter and its brush from FontFactory, and
 * calls GraphicsHelpers.CenterPoint for the default rotation origin. GraphicsHelpers is static and
 * keeps no state. Its converters truncate floats to ints, and its gradient methods skip empty
 * areas before building LinearGradientBrush objects. The enums hold no logic; several give two
 * names to one value or leave gaps between values.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// OnPaint repaints the whole surface itself. It clears to a border colour and draws DisplayText,
/// so BackColor and ForeColor play no part in what is drawn.
/// </summary>
public class RotatedLabel : Control
{
    /// <summary>
    /// The starting anchor and alignment are Module1 values cast to ContentAlignment. textAnchor is
    /// read only when the text is drawn rotated; textAlign is read on both paths.
    /// </summary>
    private ContentAlignment textAnchor = (System.Drawing.ContentAlignment)Module1.wr<int>(342387365u);
    private ContentAlignment textAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(208447598u);
    /// <summary>
    /// The angle in degrees, passed unchanged to Graphics.RotateTransform. Until it is set, it
    /// holds the float default of zero.
    /// </summary>
    private float rotationAngle;
    public RotatedLabel()
    {
        // Both SetStyle calls take their style flags and on/off setting from Module1 values.
        // DoubleBuffered between them is set from whether a Module1 value is non-zero.
        SetStyle((ControlStyles)Module1.wr<int>(1627108234u), Module1.wr<int>(3293658459u) != 0);
        // This goes through the DisplayText setter, so base.Text is emptied and Refresh is called.
        DisplayText = string.Empty;
        DoubleBuffered = Module1.ws<int>(3943356771u) != 0;
        SetStyle((ControlStyles)Module1.xf<int>(3800932805u), Module1.xf<int>(2291145673u) != 0);
    }

    /// <summary>
    /// Wraps Control.Text. The setter calls Refresh, which repaints at once, while the other three
    /// setters only Invalidate and leave the change to the next paint.
    /// </summary>
    public string DisplayText
    {
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
            Refresh();
        }
    }

    public float RotationAngle
    {
        get
        {
            return rotationAngle;
        }
        set
        {
            rotationAngle = value;
            Invalidate();
        }
    }

    /// <summary>
    /// OnPaint reads this as bit flags. The value is masked against six Module1 values: three
    /// choose the horizontal StringAlignment and three the vertical one.
    /// </summary>
    public ContentAlignment TextAlign
    {
        get
        {
            return textAlign;
        }
        set
        {
            textAlign = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Chooses the rotation origin in OnPaint. It has no effect when RotationAngle equals the value
    /// that selects unrotated drawing.
    /// </summary>
    public ContentAlignment TextAnchor
    {
        get
        {
            return textAnchor;
        }
        set
        {
            textAnchor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Returns the client rectangle with width and height reduced by Module1 amounts. X and Y stay
    /// at the client origin, so only the right and bottom edges move in.
    /// </summary>
    protected System.Drawing.RectangleF ContentBounds
    {
        get
        {
            System.Drawing.RectangleF bounds = (System.Drawing.RectangleF)ClientRectangle;
            bounds.Width -= Module1.wp<float>(1659832846u);
            bounds.Height -= Module1.xf<float>(3657397753u);
            return bounds;
        }
    }

    /// <summary>
    /// Clears the surface, draws DisplayText only if it is non-null and non-empty, then passes e to
    /// RaisePaintEvent.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        // The background comes from WindowButtonPainter.GetBorderColor for the current DesignMode,
        // not from BackColor.
        System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(DesignMode);
        e.Graphics.Clear(backColor);
        if (!string.IsNullOrEmpty(DisplayText))
        {
            // A new StringFormat starts with both Alignment and LineAlignment at Near. An axis
            // keeps Near when none of its three masks matches TextAlign.
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            // These checks all run in turn and none stops the others. If one TextAlign value
            // matched two masks for the same axis, the later assignment would win.
            if ((TextAlign & (ContentAlignment)Module1.ws<int>(3505825304u)) != 0)
            {
                format.Alignment = (System.Drawing.StringAlignment)Module1.ws<int>(458507554u);
            }

            if ((TextAlign & (ContentAlignment)Module1.ws<int>(3060035106u)) != 0)
            {
                format.Alignment = (System.Drawing.StringAlignment)Module1.wr<int>(3293658459u);
            }

            if ((TextAlign & (ContentAlignment)Module1.wp<int>(3378361050u)) != 0)
            {
                format.Alignment = (System.Drawing.StringAlignment)Module1.xf<int>(3254970360u);
            }

            // Same pattern for the vertical axis, writing LineAlignment instead of Alignment.
            if ((TextAlign & (ContentAlignment)Module1.xa<int>(181032219u)) != 0)
            {
                format.LineAlignment = (System.Drawing.StringAlignment)Module1.xa<int>(4016362696u);
            }

            if ((TextAlign & (ContentAlignment)Module1.xf<int>(3536783602u)) != 0)
            {
                format.LineAlignment = (System.Drawing.StringAlignment)Module1.wr<int>(3293658459u);
            }

            if ((TextAlign & (ContentAlignment)Module1.wp<int>(2401287035u)) != 0)
            {
                format.LineAlignment = (System.Drawing.StringAlignment)Module1.wr<int>(4136959822u);
            }

            // X and Y move in by Padding.Left and Padding.Top, but Width and Height shrink only by
            // Right and Bottom. With a 100 by 40 client and Padding 5 all round, this gives X=5,
            // Y=5, Width=95, Height=35, so the right edge stays at 100 and the bottom at 40.
            System.Drawing.Rectangle bounds = ClientRectangle;
            bounds.X += Padding.Left;
            bounds.Y += Padding.Top;
            bounds.Width -= Padding.Right;
            bounds.Height -= Padding.Bottom;
            // The text colour depends on DesignMode and Enabled. The brush comes from
            // FontFactory.GetSharedBrush for that colour, and this method does not dispose it.
            System.Drawing.Color foreColor = WindowButtonPainter.GetButtonColor(DesignMode, Enabled);
            System.Drawing.SolidBrush brush = FontFactory.GetSharedBrush(foreColor);
            // Exact float equality against a Module1 value picks the straight path. Any other
            // angle, however close, takes the rotated path.
            if (RotationAngle == Module1.wp<float>(3761960705u))
            {
                // Subtracting Left and Top again removes both paddings from each axis. The 100 by
                // 40 example ends at Width=90, Height=30, spanning 5..95 and 5..35.
                bounds.Width -= Padding.Left;
                bounds.Height -= Padding.Top;
                e.Graphics.DrawString(DisplayText, Font, brush, bounds, format);
            }
            else
            {
                // The origin starts at the centre of the unpadded client area. MiddleCenter and
                // any TextAnchor value not listed below, including combined flags, leave it there.
                System.Drawing.PointF origin = GraphicsHelpers.CenterPoint(ClientRectangle);
                // Each case overwrites only the coordinates its anchor fixes, taking them from the
                // padded bounds. TopCenter and BottomCenter keep the centre's X; MiddleLeft and
                // MiddleRight keep its Y.
                switch (TextAnchor)
                {
                    case ContentAlignment.TopLeft:
                        origin.X = bounds.Left;
                        origin.Y = bounds.Top;
                        break;
                    case ContentAlignment.TopCenter:
                        origin.Y = bounds.Top;
                        break;
                    case ContentAlignment.TopRight:
                        origin.X = bounds.Right;
                        origin.Y = bounds.Top;
                        break;
                    case ContentAlignment.MiddleLeft:
                        origin.X = bounds.Left;
                        break;
                    case ContentAlignment.MiddleRight:
                        origin.X = bounds.Right;
                        break;
                    case ContentAlignment.BottomLeft:
                        origin.X = bounds.Left;
                        origin.Y = bounds.Bottom;
                        break;
                    case ContentAlignment.BottomCenter:
                        origin.Y = bounds.Bottom;
                        break;
                    case ContentAlignment.BottomRight:
                        origin.X = bounds.Right;
                        origin.Y = bounds.Bottom;
                        break;
                }

                // The net shift is Left minus Right across and Top minus Bottom down, so equal
                // opposite paddings cancel. With Padding.Left 8 and Padding.Right 2, MiddleLeft
                // sets origin.X to bounds.Left 8, and then 8 + 8 - 2 gives 14.
                origin.X += Padding.Left;
                origin.Y += Padding.Top;
                origin.X -= Padding.Right;
                origin.Y -= Padding.Bottom;
                // Translating before rotating makes the text turn about the origin point rather
                // than the control's corner. The point given to DrawString is measured in that
                // rotated space, and with a point the StringFormat alignments place the text
                // relative to it.
                e.Graphics.TranslateTransform(origin.X, origin.Y);
                e.Graphics.RotateTransform(RotationAngle);
                e.Graphics.DrawString(DisplayText, Font, brush, new System.Drawing.PointF(Module1.xa<float>(3702629010u), Module1.wr<float>(4136959822u)), format);
                // ResetTransform returns to the identity transform rather than restoring an
                // earlier one, so anything RaisePaintEvent leads to draws unrotated.
                e.Graphics.ResetTransform();
            }
        }

        // Runs after all of the label's own drawing, whether or not any text was drawn.
        RaisePaintEvent(this, e);
    }
}

/// <summary>
/// Static helpers for converting between the integer and float geometry types and for gradient
/// fills. The rectangle arguments are structs passed by value, so the callers' copies are not
/// changed.
/// </summary>
internal class GraphicsHelpers
{
    /// <summary>
    /// Each cast truncates toward zero instead of rounding. X 2.7 becomes 2, X -1.5 becomes -1 and
    /// Width 10.9 becomes 10, so the result can be a pixel narrower than the float extent.
    /// </summary>
    public static System.Drawing.Rectangle ToRectangle(System.Drawing.RectangleF rectangle)
    {
        return new System.Drawing.Rectangle
        {
            X = (int)rectangle.X,
            Y = (int)rectangle.Y,
            Width = (int)rectangle.Width,
            Height = (int)rectangle.Height
        };
    }

    public static System.Drawing.RectangleF ToRectangleF(System.Drawing.Rectangle rectangle)
    {
        return new System.Drawing.RectangleF
        {
            X = rectangle.X,
            Y = rectangle.Y,
            Width = rectangle.Width,
            Height = rectangle.Height
        };
    }

    /// <summary>
    /// Truncates the same way as ToRectangle: (3.9, -0.4) becomes (3, 0).
    /// </summary>
    public static System.Drawing.Point ToPoint(System.Drawing.PointF point)
    {
        return new System.Drawing.Point((int)point.X, (int)point.Y);
    }

    /// <summary>
    /// Adds to the top-left corner the width and height, each divided by the same Module1 value.
    /// OnPaint passes ClientRectangle, which converts implicitly from Rectangle.
    /// </summary>
    public static System.Drawing.PointF CenterPoint(System.Drawing.RectangleF rectangle)
    {
        System.Drawing.PointF center = rectangle.Location;
        center.X += rectangle.Width / Module1.ws<float>(2068073443u);
        center.Y += rectangle.Height / Module1.ws<float>(2068073443u);
        return center;
    }

    public static void FillGradient(System.Drawing.Graphics graphics, System.Drawing.RectangleF bounds, Orientation orientation, System.Drawing.Color startColor, System.Drawing.Color endColor)
    {
        System.Drawing.RectangleF area = bounds;
        // Nothing is drawn unless both height and width exceed Module1 thresholds. This keeps
        // empty areas away from the LinearGradientBrush constructor, which rejects a zero width or
        // height.
        if (area.Height <= Module1.ws<float>(458507554u) || area.Width <= Module1.wr<float>(4136959822u))
        {
            return;
        }

        // The angle is one of two Module1 values, chosen by comparing orientation with a third.
        // Whether the angle scales with the rectangle is also set from a Module1 value.
        int angle = orientation == (Orientation)Module1.xa<int>(2025745891u) ? Module1.xa<int>(3348343345u) : Module1.wr<int>(4136959822u);
        // The brush is created and disposed within this call.
        using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(area, startColor, endColor, angle, Module1.xa<int>(3702629010u) != 0))
        {
            graphics.FillRectangle(brush, area);
        }
    }

    /// <summary>
    /// Fills bounds with two adjoining gradients, start to middle and middle to end, so the middle
    /// colour meets itself at the seam. It then draws edge lines using pens from
    /// FontFactory.GetSharedPen, which it does not dispose.
    /// </summary>
    public static void DrawThreeColorGradient(System.Drawing.Graphics graphics, System.Drawing.RectangleF bounds, Orientation orientation, System.Drawing.Color startColor, System.Drawing.Color middleColor, System.Drawing.Color endColor)
    {
        System.Drawing.RectangleF endPart = bounds;
        System.Drawing.RectangleF startPart = bounds;
        // If orientation matches neither branch, both parts stay equal to the whole bounds and
        // this first angle is used.
        float angle = Module1.xf<float>(887652438u);
        if (orientation == Orientation.Horizontal)
        {
            angle = Module1.xf<float>(887652438u);
            // endPart's width is divided by a Module1 value, and endPart moves to the right of
            // startPart, which gets the rest. For bounds X=0, Width=120, an endPart 40 wide leaves
            // startPart at 0..80 and endPart at 80..120.
            endPart.Width /= Module1.wr<float>(191279323u);
            startPart.Width = bounds.Width - endPart.Width;
            endPart.X = startPart.Right;
        }
        else if (orientation == (Orientation)Module1.xf<int>(2291145673u))
        {
            // Here endPart keeps the top slice and startPart moves below it. An endPart 30 high in
            // bounds Y=0, Height=90 leaves startPart spanning 30..90.
            angle = Module1.xf<float>(3975888334u);
            endPart.Height /= Module1.xf<float>(1549653321u);
            startPart.Height = bounds.Height - endPart.Height;
            startPart.Y += endPart.Height;
        }

        // Only endPart's size is checked. If the check fails, neither gradient is filled, but the
        // edge lines below are still drawn.
        if (endPart.Height > Module1.wp<float>(3761960705u) && endPart.Width > Module1.wr<float>(4136959822u))
        {
            using (System.Drawing.Drawing2D.LinearGradientBrush startBrush = new System.Drawing.Drawing2D.LinearGradientBrush(startPart, startColor, middleColor, angle, Module1.wp<int>(3761960705u) != 0))
            using (System.Drawing.Drawing2D.LinearGradientBrush endBrush = new System.Drawing.Drawing2D.LinearGradientBrush(endPart, middleColor, endColor, angle, Module1.ws<int>(458507554u) != 0))
            {
                // endPart is filled first, so wherever the rectangles touch, startPart's pixels
                // end up on top.
                graphics.FillRectangle(endBrush, endPart);
                graphics.FillRectangle(startBrush, startPart);
            }
        }

        // For a horizontal split, three vertical lines are drawn: startPart's left edge in
        // startColor, the seam in middleColor and endPart's right edge in endColor. Each stops a
        // Module1 amount above the bottom.
        if (orientation == Orientation.Horizontal)
        {
            System.Drawing.Pen startPen = FontFactory.GetSharedPen(startColor, Module1.ws<float>(3189950035u), (System.Drawing.Drawing2D.DashStyle)Module1.ws<int>(458507554u));
            System.Drawing.Pen middlePen = FontFactory.GetSharedPen(middleColor, Module1.wr<float>(2066192779u), (System.Drawing.Drawing2D.DashStyle)Module1.ws<int>(458507554u));
            System.Drawing.Pen endPen = FontFactory.GetSharedPen(endColor, Module1.xa<float>(4100752371u), (System.Drawing.Drawing2D.DashStyle)Module1.xf<int>(887652438u));
            graphics.DrawLine(startPen, startPart.Left, startPart.Top, startPart.Left, startPart.Bottom - Module1.ws<float>(3189950035u));
            graphics.DrawLine(middlePen, startPart.Right, startPart.Top, startPart.Right, startPart.Bottom - Module1.xf<float>(3657397753u));
            graphics.DrawLine(endPen, endPart.Right, endPart.Top, endPart.Right, endPart.Bottom - Module1.wr<float>(2066192779u));
        }
        else if (orientation == (Orientation)Module1.wr<int>(3293658459u))
        {
            System.Drawing.Pen middlePen = FontFactory.GetSharedPen(middleColor, Module1.wp<float>(1659832846u), (System.Drawing.Drawing2D.DashStyle)Module1.ws<int>(458507554u));
            System.Drawing.Pen endPen = FontFactory.GetSharedPen(endColor, Module1.wr<float>(2066192779u), (System.Drawing.Drawing2D.DashStyle)Module1.xf<int>(887652438u));
            graphics.DrawLine(endPen, endPart.Left, endPart.Top, endPart.Right - Module1.ws<float>(3189950035u), endPart.Top);
            graphics.DrawLine(middlePen, startPart.Left, startPart.Top, startPart.Right - Module1.wp<float>(1659832846u), startPart.Top);
        }
    }
}

public enum ClusterOptions
{
    Option0,
    Option1,
    Option2,
    Option3
}

internal enum GateKind
{
    None,
    Gate1,
    Gate2,
    Gate3
}

internal enum ObjectKind
{
    Object0,
    Object1,
    Object2,
    Object3
}

internal enum ScenePart
{
    Part0,
    Part1
}

/// <summary>
/// NONE through TRAINING take 0 to 23 in order. FS2020_UNKNOWN is 51, so casting any value from 24
/// to 50 gives one with no name.
/// </summary>
internal enum BoundaryType
{
    NONE,
    CENTER,
    CLASS_A,
    CLASS_B,
    CLASS_C,
    CLASS_D,
    CLASS_E,
    CLASS_F,
    CLASS_G,
    TOWER,
    CLEARANCE,
    GROUND,
    DEPARTURE,
    APPROACH,
    MOA,
    RESTRICTED,
    PROHIBITED,
    WARNING,
    ALERT,
    DANGER,
    NATIONAL_PARK,
    MODEC,
    RADAR,
    TRAINING,
    FS2020_UNKNOWN = 51
}

internal enum ValidationResult
{
    Valid,
    Unsigned,
    Tampered,
    Malformed
}

/// <summary>
/// The values are 0, 2 to 6, 8 and 9. A cast can still produce 1 or 7, which have no name.
/// </summary>
internal enum Category2
{
    Category0,
    Category2 = 2,
    Category3,
    Category4,
    Category5,
    Category6,
    Category8 = 8,
    Category9 = 9
}

/// <summary>
/// Unknown and None are both 0, so ToString on that value may return either name; compare values,
/// not names.
/// </summary>
internal enum TriggerKind
{
    Unknown,
    Trigger1,
    Trigger2,
    Trigger3,
    Trigger4,
    Trigger5,
    Trigger6,
    Trigger7,
    Trigger8,
    Trigger9,
    Trigger10,
    Trigger11,
    Trigger12,
    Trigger13,
    None = 0
}

internal enum RecordKind
{
    None,
    Record1,
    Record2,
    Record3,
    Record4,
    Record5
}

internal enum ModelKind
{
    Model0,
    Model1,
    Model2
}

internal enum Tier
{
    Tier0,
    Tier1
}

internal enum SceneDetail
{
    Detail0,
    Detail1,
    Detail2
}

public enum ClusterSink
{
    Sink0,
    Sink1,
    Sink2,
    Sink3
}

internal enum FactionKind
{
    Unknown,
    Faction1,
    Faction2,
    Faction3,
    Faction4,
    Faction5,
    Faction6
}

internal enum AxisKind
{
    Axis0,
    Axis1
}

internal enum ControlState
{
    State0,
    State1,
    State2
}

/// <summary>
/// Tier2 is declared before Tier1, but both have explicit values, so None, Tier1 and Tier2 are 0, 1
/// and 2.
/// </summary>
internal enum TierKind
{
    None,
    Tier2 = 2,
    Tier1 = 1
}

/// <summary>
/// There are gaps at 5, 6, 10 and 11, and between 23 and 254. Default follows Appearance254, so it
/// is 255.
/// </summary>
internal enum Appearance
{
    Appearance0,
    Appearance1,
    Appearance2,
    Appearance3,
    Appearance4,
    Appearance7 = 7,
    Appearance8,
    Appearance9,
    Appearance12 = 12,
    Appearance13,
    Appearance14,
    Appearance15,
    Appearance16,
    Appearance17,
    Appearance18,
    Appearance19,
    Appearance20,
    Appearance21,
    Appearance22,
    Appearance23,
    Appearance254 = 254,
    Default,
    // FeatureLoader's names: None the zero value, Custom the lone high code (looked up by GUID in the
    // project's categories), Unknown the last value (a code not in the enum).
    None = Appearance0,
    Custom = Appearance254,
    Unknown = Default
}

/// <summary>
/// Equipment0 to Equipment44 are 0 to 44 and Other is 99, leaving 45 to 98 unnamed.
/// </summary>
internal enum EquipmentKind
{
    Equipment0,
    Equipment1,
    Equipment2,
    Equipment3,
    Equipment4,
    Equipment5,
    Equipment6,
    Equipment7,
    Equipment8,
    Equipment9,
    Equipment10,
    Equipment11,
    Equipment12,
    Equipment13,
    Equipment14,
    Equipment15,
    Equipment16,
    Equipment17,
    Equipment18,
    Equipment19,
    Equipment20,
    Equipment21,
    Equipment22,
    Equipment23,
    Equipment24,
    Equipment25,
    Equipment26,
    Equipment27,
    Equipment28,
    Equipment29,
    Equipment30,
    Equipment31,
    Equipment32,
    Equipment33,
    Equipment34,
    Equipment35,
    Equipment36,
    Equipment37,
    Equipment38,
    Equipment39,
    Equipment40,
    Equipment41,
    Equipment42,
    Equipment43,
    Equipment44,
    Other = 99,
    // The names LabelText gives its cases; no caller shows which of the members above each one is.
    adB = 100,
    kHd = 101,
    GHC = 102,
    jkb = 103,
    a4d = 104,
    amA = 105,
    guC = 106,
    po = 107,
    LhC = 108,
    i8 = 109,
    NRB = 110,
    IYc = 111,
    MkB = 112,
    Ttb = 113,
    zNA = 114,
    cMb = 115,
    UEA = 116,
    LBd = 117,
    aSD = 118,
    ZFb = 119,
    BQD = 120,
    J9B = 121,
    fwB = 122,
    iCc = 123,
    ZKB = 124,
    DMb = 125,
    FSD = 126,
    F3 = 127,
    mXb = 128,
    Urb = 129,
    HaC = 130,
    E8C = 131,
    BXD = 132,
    gsD = 133,
    hTb = 134,
    Qzb = 135,
    rZb = 136,
    e0D = 137,
    mRD = 138,
    O0b = 139,
    Bob = 140,
    IcB = 141,
    DvB = 142,
    M5B = 143,
}

internal enum ZoneKind
{
    None,
    Zone1,
    Zone2,
    Zone3,
    Zone4
}

internal enum ObjectCategory
{
    Category0,
    Category2 = 2,
    Category3,
    Category5 = 5
}

internal enum SlotKind
{
    None,
    Slot1,
    Slot2,
    Slot3,
    Slot4,
    Slot5
}

/// <summary>
/// Each implicit member is one more than the member before it, so Rarity4097 is 4097 and the others
/// follow likewise. No member is 0, so default(CardRarity) has no name.
/// </summary>
internal enum CardRarity
{
    RarityMinus1 = -1,
    Rarity4096 = 4096,
    Rarity4097,
    Rarity8977 = 8977,
    Rarity8992 = 8992,
    Rarity12816 = 12816,
    Rarity12832 = 12832,
    Rarity16912 = 16912,
    Rarity17168 = 17168,
    Rarity20755 = 20755,
    Rarity20756,
    Rarity20757,
    Rarity34321 = 34321,
    Rarity34336 = 34336,
    Rarity34337,
    Rarity34338,
    Rarity65281 = 65281,
    Rarity65282,
    Rarity65283
}

internal enum Source
{
    None,
    Source1,
    Source2,
    Source3
}

internal enum SceneryShape
{
    None,
    Shape11 = 11,
    Shape12,
    Shape13,
    Shape14
}

/// <summary>
/// Unknown and State1 to State7 are 0 to 7, and StateMinus8 to StateMinus3 are -8 to -3. The
/// Variant block resumes at 8 and ends with Ignored at 24.
/// </summary>
internal enum StateKind
{
    Unknown,
    State1,
    State2,
    State3,
    State4,
    State5,
    State6,
    State7,
    StateMinus8 = -8,
    StateMinus7,
    StateMinus6,
    StateMinus5,
    StateMinus4,
    StateMinus3,
    // The link states FeatureLoader maps to light modes, new (no member above is known to match).
    Variant0 = 8,
    Variant1,
    Variant2,
    Variant3,
    Variant4,
    Variant5,
    Variant6,
    Variant7,
    Variant8,
    Variant9,
    Variant10,
    Variant11,
    Variant12,
    Variant13,
    Variant14,
    Variant15,
    Ignored
}

internal enum OrientationKind
{
    None,
    Orientation1,
    Orientation2 = 2,
    Orientation3,
    Orientation4,
    Orientation5,
    Orientation6,
    Orientation7 = 7,
    OrientationMinus8 = -8,
    OrientationMinus7,
    OrientationMinus6,
    OrientationMinus5
}

internal enum BodyKind
{
    None,
    Body4 = 4,
    Body6 = 6,
    Body7,
    Body8
}

/// <summary>
/// The values are 0, 1, 2, 4, 5 and 6, followed by Start at 7 and End at 8.
/// </summary>
internal enum MaterialKind
{
    None,
    Material1,
    Material2,
    Material4 = 4,
    Material5,
    Material6,
    // The marking groups' start and end materials FeatureLoader tests, new.
    Start,
    End
}

/// <summary>
/// Declared out of numeric order. The values cover -1, 1 to 8 and 101 to 117 with no duplicates.
/// Enum.GetValues sorts by unsigned magnitude, so IdMinus1 comes last.
/// </summary>
internal enum CardId
{
    IdMinus1 = -1,
    Id2 = 2,
    Id1 = 1,
    Id5 = 5,
    Id7 = 7,
    Id101 = 101,
    Id102,
    Id105 = 105,
    Id107 = 107,
    Id109 = 109,
    Id116 = 116,
    Id4 = 4,
    Id3 = 3,
    Id6 = 6,
    Id8 = 8,
    Id103 = 103,
    Id104,
    Id106 = 106,
    Id108 = 108,
    Id110 = 110,
    Id117 = 117,
    Id111 = 111,
    Id112,
    Id113,
    Id114,
    Id115
}

internal enum LevelKind
{
    Level0,
    Level1,
    Level2,
    Level3,
    Level4,
    Level5,
    Level6
}

/// <summary>
/// None is 1, not 0. A default or zeroed PageSlot therefore reads as Slot0.
/// </summary>
internal enum PageSlot
{
    Slot0,
    None,
    Slot2,
    Slot3
}

internal enum CalcMode
{
    Straight,
    Left,
    Right
}

/// <summary>
/// Every member takes the next value from 0, so adding or moving a member renumbers every member
/// after it.
/// </summary>
internal enum SceneryObjectType
{
    SceneryBase,
    SceneryFile,
    SceneryObject,
    BiasXYZ,
    Effect,
    GenericBuilding,
    FlatRoofBuilding,
    SlantRoofBuilding,
    PeakedRoofBuilding,
    RidgeRoofBuilding,
    PyramidalBuilding,
    MultiSidedBuilding,
    LibraryObject,
    Trigger,
    Fuel,
    FuelTrigger,
    WeatherTrigger,
    Windsock,
    Beacon,
    AttachedObject,
    ModelData,
    ExclusionRectangle,
    TimeZone,
    ExtrusionBridge,
    Airport,
    Jetway,
    BlastFence,
    BoundaryFence,
    Background,
    DeleteAirport,
    DeleteRunway,
    DeleteStart,
    DeleteFrequency,
    Tower,
    TowerObject,
    Services,
    Runway,
    OffsetThreshold,
    BlastPad,
    Overrun,
    ApproachLights,
    Vasi,
    Ils,
    GlideSlope,
    DME,
    VisualModel,
    RunwayStart,
    RunwayMarkings,
    RunwayAlias,
    RunwayLights,
    RunwayPattern,
    Start,
    Helipad,
    Com,
    Approach,
    ApproachLeg,
    MissedApproachLeg,
    Transition,
    TransitionLeg,
    DmeArc,
    TaxiwayPoints,
    TaxiwayPoint,
    TaxiwayParkings,
    TaxiwayParking,
    TaxiwayNames,
    TaxiwayName,
    TaxiwayPaths,
    TaxiwayPath,
    TaxiwaySigns,
    TaxiwaySign,
    Apron,
    Vertex,
    BiasVertex,
    ApronEdgeLights,
    EdgeLights,
    Boundary,
    Vor,
    Ndb,
    TerminalNdb,
    Marker,
    Waypoint,
    Route,
    Geopol,
    NameList,
    AltitudeSampleLocation,
    PolylineObjectPlacement,
    PolylinePoint,
    BankShear,
    VectorPlacement,
    BoundaryStart,
    Arc,
    Line,
    Circle,
    Origin,
    Next,
    Previous,
    Unknown,
    XmlError,
    Navaid,
    Image,
    Guide,
    ShapePoly,
    PositionMarker,
    ShapeVector,
    HelperShape,
    Group,
    HiddenObject,
    None,
    CustomGroundPoly,
    CustomGroundLine,
    Triangle,
    Comment,
    P3DObject_19,
    // The scenery-file records' own types (FileParser chain: ObjectRecord, VesselRecord, StringTableRecord,
    // BoundsRecord, SceneryRecord, TrackRecord), new at the end: no member above is known to match.
    Object,
    Item,
    StringTable,
    Bounds,
    HelipadFsx,
    Texture
}

internal enum PaletteKind
{
    Default,
    Palette1,
    Palette2,
    Palette3
}

internal enum DragMode
{
    Mode0,
    Mode1
}

/// <summary>
/// Only 0, 64, 128 and 129 are named. The enum has no Flags attribute, so a value such as 192
/// prints as a plain number.
/// </summary>
internal enum SpinMode
{
    None,
    Spin64 = 64,
    Spin128 = 128,
    Spin129 = 129
}

internal enum ProjectionMode
{
    Default,
    Mode1
}

internal enum TextAlignment
{
    None,
    Alignment1,
    Alignment2,
    Alignment3,
    Alignment4,
    Alignment5,
    Alignment6,
    Alignment7,
    Alignment8,
    Alignment9,
    Alignment10,
    Alignment11,
    Alignment13 = 13,
    Alignment12 = 12,
    Alignment14 = 14,
    Alignment15
}

internal enum CardStatus
{
    Status0,
    Status1,
    Status2,
    Status3
}

internal enum Gear
{
    Default,
    Gear1,
    Gear2,
    Gear3,
    Gear4,
    Gear5,
    Gear6,
    Gear7,
    Gear8,
    Gear9,
    Gear10,
    Gear11,
    Gear12
}

/// <summary>
/// Runs from 5 to 16. No member is 0, so default(CodeKind) has no name.
/// </summary>
internal enum CodeKind
{
    Code5 = 5,
    Code6,
    Code7,
    Code8,
    Code9,
    Code10,
    Code11,
    Code12,
    Code13,
    Code14,
    Code15,
    Code16
}

/// <summary>
/// Holds four edge coordinates, not a size. Left 10 and Right 30 describe a width of 20.
/// </summary>
internal struct NativeRect
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

/// <summary>
/// Declaration order does not set the values: Version42 comes before Version36, and VersionMinus464
/// sits among positives. Chunk takes 232, just after Version231, and the block types run on to WER1
/// at 259.
/// </summary>
public enum FormatVersion
{
    Version0,
    Version3 = 3,
    Version4,
    Version17 = 17,
    Version18,
    Version25 = 25,
    Version26,
    Version27,
    Version28,
    Version29,
    Version34 = 34,
    Version42 = 42,
    Version36 = 36,
    Version38 = 38,
    Version48 = 48,
    Version49,
    Version51 = 51,
    Version55 = 55,
    Version56,
    Version57,
    Version58,
    Version59,
    Version61 = 61,
    Version102 = 102,
    VersionMinus464 = -464,
    Version62 = 62,
    Version64 = 64,
    Version65,
    Version172 = 172,
    Version173,
    Version174,
    Version175,
    Version176,
    Version206 = 206,
    Version211 = 211,
    Version212,
    Version231 = 231,
    // The block types SceneryRecord.ReadBlocks names, new (no member above is known to match them).
    Chunk = 232,
    POt,
    pOT5,
    WER2,
    Comp,
    Extension,
    ImageRGBA,
    ImageRGB,
    POt2,
    pOT6,
    WER,
    Header,
    e2bd,
    UtilityPolyNet,
    UtilityNetNode,
    UtilityNetChain,
    PolyNet,
    e2bde,
    Section,
    e2mbd,
    Properties,
    Fsx2003,
    Fsx2004,
    FsxVAS2002,
    Fsx2006,
    ExcludeC,
    Exclude,
    WER1
}

public enum ClusterMode
{
    Mode0,
    Mode1
}

/// <summary>
/// Action0 to Action12 are 0 to 12, and None is 13, not 0.
/// </summary>
internal enum ActionKind
{
    Action0,
    Action1,
    Action2,
    Action3,
    Action4,
    Action5,
    Action6,
    Action7,
    Action8,
    Action9,
    Action10,
    Action11,
    Action12,
    None
}

internal enum Kind
{
    Kind0,
    Kind1,
    Kind2
}

internal enum SpatialMode
{
    Unknown,
    Mode1,
    Mode2,
    Mode3,
    Mode4
}

/// <summary>
/// Unknown is 0 and Trait1 is 1, followed by -2 and -1. VariantKind below has the same layout.
/// </summary>
internal enum TraitKind
{
    Unknown,
    Trait1,
    TraitMinus2 = -2,
    TraitMinus1 = -1
}

/// <summary>
/// SGB follows CIN_BINARY, so it is 5.
/// </summary>
internal enum FlagMode
{
    None,
    Flag1,
    Flag2,
    Flag3,
    Flag4,
    // SceneryRecord's record kinds in the order its version switch sets them (versions 1, 2, 3-4, 7);
    // SGB, TrackRecord's mode with weight and origin, new.
    FsxPWA = Flag1,
    Raw = Flag2,
    Arrv35 = Flag3,
    CIN_BINARY = Flag4,
    SGB
}

internal enum AnchorPosition
{
    ScaleBar,
    Dial,
    DualScale,
    DialPanel,
    TickScale,
    Label,
    Gauge
}

internal enum SceneryKind
{
    None,
    Kind1,
    Kind2,
    Kind3
}

internal enum VariantKind
{
    Unknown,
    Variant1,
    VariantMinus2 = -2,
    VariantMinus1 = -1
}

internal enum CardZone
{
    ZoneMinus1 = -1,
    Zone0,
    Zone1,
    Zone2,
    Zone3,
    // The names the motion control form's network page gives the zones, in declaration order after
    // the -1 sentinel (its three consecutive request zones are Idle, Pending and Active).
    Unknown = Zone0,
    Idle = Zone1,
    Pending = Zone2,
    Active = Zone3
}

internal enum RequestKind
{
    Request0,
    Request1,
    Request2,
    Request3,
    Request4
}

internal enum ChildKind
{
    None,
    Child1,
    Child2
}

/// <summary>
/// Unknown is 0, while None is 110, right after the named codes. The values 11 to 98 are unnamed.
/// </summary>
internal enum BehaviorKind
{
    Unknown,
    Behavior1,
    Behavior2,
    Behavior3,
    Behavior4,
    Behavior5,
    Behavior6,
    Behavior7,
    Behavior8,
    Behavior9,
    Behavior10,
    Other = 99,
    // The names LabelText gives its cases; no caller shows which of the members above each one is.
    JZD = 100,
    RdD = 101,
    ioD = 102,
    m1D = 103,
    JbD = 104,
    VUD = 105,
    ZQB = 106,
    vOD = 107,
    SPB = 108,
    Ubd = 109,
    None = 110,
}

internal struct NativeEntry
{
    public short First;
    public short Second;
    public int Third;
    public int Fourth;
}

internal enum Shape3
{
    Shape0,
    Shape1
}

internal enum Kind2
{
    None,
    Kind1,
    Kind2,
    Kind3,
    Kind4,
    Kind5,
    Kind6,
    Kind7,
    Kind8,
    Kind9,
    Kind10,
    Kind11,
    Kind12,
    Kind13,
    Kind14,
    Kind15,
    Kind16,
    Kind17,
    Kind18,
    Kind19,
    Kind20,
    Kind21,
    Kind22,
    Kind23
}

/// <summary>
/// Sequential from None at 0 to Seaplane68 at 14. Inserting a member shifts every later value.
/// </summary>
internal enum ColorEntry
{
    None,
    Standard,
    Biplane,
    DHC,
    A319,
    A320,
    A330,
    A340_500,
    A350,
    CDB_420,
    B747,
    C172SP,
    Custom,
    H145,
    Seaplane68
}

internal enum GaugeMode
{
    // The speed a gauge shows on its tape (GaugePanel's names, the readable copy of GaugeControl);
    // the other two are listed beside it.
    IndicatedAirspeed,
    TrueAirspeed,
    GroundSpeed,
    // GaugeControl's and WidgetForm's names for the same three values.
    AN = IndicatedAirspeed,
    NA = TrueAirspeed,
    GEA = GroundSpeed,
    ModeA = IndicatedAirspeed,
    ModeB = TrueAirspeed,
    ModeC = GroundSpeed
}

/// <summary>
/// Each implicit member is one more than the one before it, so Code24 is 24. Code120 is declared
/// before Code111, and no member is 0.
/// </summary>
internal enum FormatCode
{
    Code3 = 3,
    Code19 = 19,
    Code23 = 23,
    Code24,
    Code32 = 32,
    Code34 = 34,
    Code35,
    Code37 = 37,
    Code39 = 39,
    Code40,
    Code41,
    Code42,
    Code43,
    Code44,
    Code46 = 46,
    Code47,
    Code101 = 101,
    Code103 = 103,
    Code104,
    Code105,
    Code106,
    Code108 = 108,
    Code120 = 120,
    Code111 = 111,
    Code170 = 170
}

public enum StatusKind
{
    Status0,
    Status1,
    Status2,
    Status3,
    Status4
}

internal enum FaceState
{
    Unknown,
    Face1,
    Face2,
    Face3
}

internal enum Category3
{
    CategoryMinus1 = -1,
    Category0,
    Category1,
    Category2,
    Category3,
    Category4,
    Category5,
    Category6
}

internal enum RegionKind
{
    Region0,
    Region1,
    Region2,
    Region3,
    Region4,
    Region5
}

/// <summary>
/// Starts at 1, so default(SpawnMode) is 0, which has no name.
/// </summary>
internal enum SpawnMode
{
    Mode1 = 1,
    Mode2
}

internal enum ModelCategory
{
    None,
    Category1,
    Category2,
    Category3,
    Category4,
    Category5,
    Category6,
    Category7
}

internal enum ResultKind
{
    Result0,
    Result1,
    Result2
}

internal enum ToggleKind
{
    Toggle0,
    Toggle1
}

internal enum RecordKind2
{
    None,
    Record1,
    Record2,
    Record3,
    Record4,
    Record5,
    Record6
}
