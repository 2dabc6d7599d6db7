/*
 * A WinForms group box that draws its own frame and caption in theme colors and can show a
 * clickable help icon in its top-right corner. OnPaint takes colors from js.V6A and js.nY, draws
 * the caption at textIndent and a frame whose top border breaks around it, raises its own Paint
 * event, then draws the icon when IsHelpIconVisible allows. Mouse handlers track hover over the
 * icon in helpIconHovered, redraw it directly through CreateGraphics, and on click pass helpTopic
 * to hgA.C5d. designMode, set in the constructor, skips the theme color updates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class ThemedGroupBox : System.Windows.Forms.GroupBox {

    #region events

    /// <summary>
    /// Hides Control.Paint; since OnPaint never calls base.OnPaint, handlers added through a
    /// base-class reference are not raised, only subscribers to this event.
    /// </summary>
    public new event PaintEventHandler Paint;

    #endregion events

    #region constants

    /// <summary>
    /// X offset of the caption and length of the top border segment drawn left of it.
    /// </summary>
    private readonly int textIndent = 2700849135u.aai<int>();
    #endregion constants

    #region variables

    // variables
    private oAb app = oAb.Yc;

    //setting this flag disables some functionality in the designer
    private bool designMode;
    /// <summary>
    /// When false, the caption keeps the normal text color even while disabled.
    /// </summary>
    private bool grayTextWhenDisabled = 1431794783u.aaf<int>() != 0;
    /// <summary>
    /// Passed to hgA.C5d on icon clicks and checked by IsHelpIconVisible for null or empty.
    /// </summary>
    private string helpTopic;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Last hover state over the icon, so cursor and icon change only when it flips.
    /// </summary>
    private bool helpIconHovered;

    #endregion variables

    #region properties

    [Browsable(true), DefaultValue(true)]
    public bool GrayTextWhenDisabled {
        get { return grayTextWhenDisabled; }
        set {
            grayTextWhenDisabled = value;
            Invalidate();
        }
    }

    [Browsable(true), DefaultValue(null)]
    public string HelpTopic {
        get { return helpTopic; }
        set {
            helpTopic = value;
            Invalidate();
        }
    }


    /// <summary>
    /// Setter ignores values; outside design mode OnPaint sets base.ForeColor from js.nY instead.
    /// </summary>
    [Obsolete,
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

    public new Color ForeColor {
        get { return base.ForeColor; }
        set {/*ignore, mask the base*/}
    }

    [Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
    Obsolete]

    public new Color BackColor {
        get { return base.BackColor; }
        set {/*ignore, mask the base*/}
    }

    #endregion properties

    #region constructors

    public ThemedGroupBox() {
        InitializeComponent();

        if (LicenseManager.UsageMode == 426361559u.aai<LicenseUsageMode>()) {
            designMode = 1342107303u.aag<int>() != 0 ? true : false;
        }

        // Each of the three handlers returns early while the help icon is hidden.
        MouseMove += new MouseEventHandler(HandleMouseMove);
        MouseLeave += new EventHandler(HandleMouseLeave);
        MouseClick += new MouseEventHandler(HandleMouseClick);
    }

    #endregion constructors

    #region methods

    protected override void OnPaint(PaintEventArgs e) {

        if (!designMode) {
            // Background comes from js.V6A and the enabled-dependent text color from js.nY;
            // assigning only on change avoids repeated change events.
            Color backColor = js.V6A(designMode);
            if (!base.BackColor.Equals(backColor)) {
                base.BackColor = backColor;
            }


            Color foreColor = js.nY(designMode, Enabled);
            if (!base.ForeColor.Equals(foreColor)) {
                base.ForeColor = foreColor;
            }
        }

        SolidBrush brush = new SolidBrush(base.ForeColor);
        Pen pen = new Pen(brush);

        SizeF textSize = TextRenderer.MeasureText(Text, Font);
        // Top is lowered by a fraction of the caption height to line the border up with the text;
        // width and height shrink so the right and bottom lines stay inside the client area.
        Rectangle frame = new Rectangle(ClientRectangle.X, ClientRectangle.Y + (int) (textSize.Height / 3916842176u.aah<float>()), ClientRectangle.Width - 2613915984u.aah<int>(), ClientRectangle.Height - (int) (textSize.Height / 1305929079u.aag<float>()) - 2613915984u.aah<int>());

        e.Graphics.Clear(base.BackColor);

        TextFormatFlags txtFmtFlags = js.tD(1342107303u.aag<ContentAlignment>(), ShowKeyboardCues, RightToLeft);

        Color textColor;
        // Gray text needs both a disabled control and GrayTextWhenDisabled; js.cav supplies that
        // color.
        if (Enabled || !grayTextWhenDisabled) {
            textColor = base.ForeColor;
        } else {
            textColor = js.cav(designMode);
        }

        TextRenderer.DrawText(e.Graphics, Text, Font, new Point(textIndent, 3686974029u.aaf<int>()), textColor, txtFmtFlags);

        // Icon is recolored to the text color on each paint, and its width sets how far the right
        // border sits from the edge even when the icon is hidden.
        Bitmap image = bZb.IbA;
        image = T0.cbd(image, base.ForeColor);

        // Left, right and bottom edges, then the top in two segments, one before the caption and
        // one after it, leaving a gap under the text.
        e.Graphics.DrawLine(pen, frame.X, frame.Y, frame.X, frame.Y + frame.Height);
        e.Graphics.DrawLine(pen, frame.X + frame.Width - image.Width / 3224354097u.aah<int>(), frame.Y, frame.X + frame.Width - image.Width / 2191060686u.aaf<int>(), frame.Y + frame.Height);
        e.Graphics.DrawLine(pen, frame.X, frame.Y + frame.Height, frame.X + frame.Width - image.Width / 254973229u.aaj<int>(), frame.Y + frame.Height);
        e.Graphics.DrawLine(pen, frame.X, frame.Y, frame.X + textIndent, frame.Y);
        e.Graphics.DrawLine(pen, frame.X + textIndent + (int) textSize.Width - 2191060686u.aaf<int>(), frame.Y, frame.X + frame.Width - image.Width / 3224354097u.aah<int>(), frame.Y);

        // Subscribers draw over the frame; the help icon is painted after them and covers that
        // corner.
        if (Paint != null) {
            Paint(this, e);
        }

        if (!IsHelpIconVisible()) {
            return;
        }

        // Filling first hides the frame lines under the icon's area.
        e.Graphics.FillRectangle(new SolidBrush(base.BackColor), ClientRectangle.Width - image.Width, 3686974029u.aaf<int>(), image.Width, image.Height);
        e.Graphics.DrawImage(image, ClientRectangle.Width - image.Width, 1053044422u.aaj<int>(), image.Width, image.Height);
    }

    private void HandleMouseMove(object sender, MouseEventArgs e) {
        if (!IsHelpIconVisible()) {
            return;
        }

        // Hit box is the bitmap's size at the top-right of the client area.
        Rectangle iconBounds = new Rectangle(ClientRectangle.Width - bZb.IbA.Width, 3431107061u.aai<int>(), bZb.IbA.Width, bZb.IbA.Height);
        bool hovered = iconBounds.Contains(e.Location);
        if (hovered != helpIconHovered) {
            helpIconHovered = hovered;

            Color iconBackColor;
            if (helpIconHovered) {
                // Hover shows a theme highlight and the hand cursor; leaving the box restores the
                // base background and the default cursor.
                iconBackColor = app.Q6.I1b.EeA[1767007442u.aag<string>()];
                Cursor = Cursors.Hand;
            } else {
                iconBackColor = base.BackColor;
                Cursor = Cursors.Default;
            }

            DrawHelpIcon(iconBackColor);
        }
    }


    private void HandleMouseLeave(object sender, EventArgs e) {
        if (!IsHelpIconVisible()) {
            return;
        }

        // Repaints the icon on the plain background without touching helpIconHovered or the
        // cursor.
        DrawHelpIcon(base.BackColor);
    }

    private void HandleMouseClick(object sender, MouseEventArgs e) {
        if (!IsHelpIconVisible()) {
            return;
        }

        Rectangle iconBounds = new Rectangle(ClientRectangle.Width - bZb.IbA.Width, 2657716994u.aah<int>(), bZb.IbA.Width, bZb.IbA.Height);
        // Only clicks inside the icon box reach hgA.C5d with this control, a constant string and
        // helpTopic.
        if (iconBounds.Contains(e.Location)) {
            hgA.C5d(this, 135765813u.aah<string>(), helpTopic);
        }
    }

    /// <summary>
    /// In design mode, and when aYC is false, the result is a fixed constant; otherwise it depends
    /// on whether helpTopic is null or empty.
    /// </summary>
    private bool IsHelpIconVisible() {
        if (designMode) {
            return 2613915984u.aah<int>() != 0;
        }

        if (app.Q6.I1b.aYC) {
            return (string.IsNullOrEmpty(helpTopic) ? 1 : 0) == 1053044422u.aaj<int>();
        }

        return 2657716994u.aah<int>() != 0;
    }
    /// <summary>
    /// Draws straight onto a new Graphics outside the paint cycle, so the hover look lasts only
    /// until the next OnPaint redraws the icon on base.BackColor.
    /// </summary>
    private void DrawHelpIcon(Color backColor) {
        Bitmap image = T0.cbd(bZb.IbA, base.ForeColor);
        Rectangle iconBounds = new Rectangle(ClientRectangle.Width - image.Width, 2657716994u.aah<int>(), image.Width, image.Height);
        Graphics graphics = CreateGraphics();
        graphics.FillRectangle(new SolidBrush(backColor), iconBounds);
        graphics.DrawImage(image, iconBounds);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// FlatStyle is set between SuspendLayout and ResumeLayout.
    /// </summary>
    private void InitializeComponent() {
        SuspendLayout();
        FlatStyle = 3431107061u.aai<FlatStyle>();
        ResumeLayout(3686974029u.aaf<int>() != 0 ? true : false);
    }

    #endregion methods
}
