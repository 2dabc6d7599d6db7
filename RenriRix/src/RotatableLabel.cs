/*
 * Draws text that can be rotated by any angle about an anchor point picked by RotatedAlignment,
 * while TextAlignment sets where the text sits relative to its box or anchor. Each setter stores
 * its value and asks for a repaint. OnPaint does the real work: it clears the surface, turns
 * TextAlignment into StringFormat alignments, and then either draws into the padded client area or
 * translates and rotates the graphics and draws at the origin.
 */
using System.Drawing;
using System.Windows.Forms;

public class RotatableLabel : Control {
    private ContentAlignment rotatedAlignment;
    private ContentAlignment textAlignment;
    private float rotationAngle;

    /// <summary>
    /// Double buffering and the extra style flags are set before any painting happens; the text
    /// starts empty, so the first paint only clears the background.
    /// </summary>
    public RotatableLabel() {
        rotatedAlignment = ContentAlignment.MiddleCenter;
        textAlignment = (ContentAlignment)Module1.pm<int>(3575794010u);
        SetStyle((ControlStyles)Module1.pl<int>(4085895048u), Module1.pk<int>(3572502004u) != 0);
        LabelText = string.Empty;
        DoubleBuffered = true;
        SetStyle((ControlStyles)Module1.po<int>(3738365483u), true);
    }

    public string LabelText {
        get {
            return base.Text;
        }
        set {
            base.Text = value;
            // Refresh repaints immediately, unlike the other setters, which only invalidate and
            // leave the change to the next paint.
            Refresh();
        }
    }

    public float RotationAngle {
        get {
            return rotationAngle;
        }
        set {
            rotationAngle = value;
            Invalidate();
        }
    }

    public ContentAlignment TextAlignment {
        get {
            return textAlignment;
        }
        set {
            textAlignment = value;
            Invalidate();
        }
    }

    public ContentAlignment RotatedAlignment {
        get {
            return rotatedAlignment;
        }
        set {
            rotatedAlignment = value;
            Invalidate();
        }
    }

    /// <summary>
    /// The client area shrinks by fixed amounts on width and height only, so its top-left corner
    /// stays at the client origin.
    /// </summary>
    protected RectangleF ContentBounds {
        get {
            RectangleF bounds = ClientRectangle;
            bounds.Width -= Module1.pm<float>(1169332154u);
            bounds.Height -= Module1.po<float>(2930451090u);
            return bounds;
        }
    }

    protected override void OnPaint(PaintEventArgs e) {
        Color backColor = ControlToggles.zSb(DesignMode);
        // The whole surface is filled with the colour chosen for the design-mode flag before any
        // text is drawn.
        e.Graphics.Clear(backColor);
        if (!string.IsNullOrEmpty(LabelText)) {
            StringFormat format = new StringFormat();
            // Each named ContentAlignment value is a single bit, so exactly one horizontal test
            // and one vertical test match; BottomRight gives Alignment Far and LineAlignment Far.
            // A value that matches no test keeps StringFormat's Near defaults.
            if ((TextAlignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0) {
                format.Alignment = StringAlignment.Near;
            }
            if ((TextAlignment & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) {
                format.Alignment = StringAlignment.Center;
            }
            if ((TextAlignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) {
                format.Alignment = StringAlignment.Far;
            }
            if ((TextAlignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) {
                format.LineAlignment = StringAlignment.Far;
            }
            if ((TextAlignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) {
                format.LineAlignment = StringAlignment.Center;
            }
            if ((TextAlignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0) {
                format.LineAlignment = StringAlignment.Near;
            }
            // Padding comes off every side: a 100×40 client with padding 5 all round gives a box
            // at (5,5) sized 90×30.
            Rectangle bounds = ClientRectangle;
            bounds.X = bounds.X + Padding.Left;
            bounds.Y = bounds.Y + Padding.Top;
            bounds.Width = bounds.Width - Padding.Horizontal;
            bounds.Height = bounds.Height - Padding.Vertical;
            Color foreColor = ControlToggles.NaB(DesignMode, Enabled);
            SolidBrush brush = apB.VVA(foreColor);
            if (RotationAngle == 0f) {
                e.Graphics.DrawString(LabelText, Font, brush, bounds, format);
            } else {
                // The anchor starts at the point returned for the whole client area. The switch
                // overwrites only the coordinates that the chosen edge fixes, and MiddleCenter
                // leaves the anchor unchanged.
                PointF origin = AQd.Zob(ClientRectangle);
                switch (RotatedAlignment) {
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
                // The net shift is Left minus Right and Top minus Bottom, so equal padding on
                // opposite sides leaves the anchor where the switch put it.
                origin.X = origin.X + Padding.Left;
                origin.Y = origin.Y + Padding.Top;
                origin.X = origin.X - Padding.Right;
                origin.Y = origin.Y - Padding.Bottom;
                // Translating before rotating makes the text turn about the anchor; the format's
                // alignments then place the text relative to point (0,0).
                e.Graphics.TranslateTransform(origin.X, origin.Y);
                e.Graphics.RotateTransform(RotationAngle);
                e.Graphics.DrawString(LabelText, Font, brush, new PointF(0f, 0f), format);
                // Resetting the transform keeps the Paint handlers raised below from drawing
                // rotated.
                e.Graphics.ResetTransform();
            }
        }
        RaisePaintEvent(this, e);
    }
}
