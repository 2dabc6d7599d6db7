/*
 * Owner-drawn tab strip. Each paint fills the background, frames the page area, draws each tab as
 * a chamfered polygon clipped short of the native tooltip window, then outlines the selected page
 * in its own colour. Theme events from config recolour every page with LayoutManager colours; they
 * are subscribed only outside the designer and removed in Dispose. HookToolTip finds the control's
 * tooltip child window and wraps it so ToolTipWndProc sees its messages. It runs on handle
 * creation and after each page is added or removed, and the latter two also call PositionToolTip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// Shadowed tab control
internal class ThemedTabControl : TabControl {
    /// <summary>
    /// Win32 message sent to a window before its position or size changes; ToolTipWndProc
    /// intercepts it for the tooltip.
    /// </summary>
    private const int WM_WINDOWPOSCHANGING = 0x0046;
    /// <summary>
    /// Added to the clip width and subtracted again in DrawControl, so without a tooltip the net
    /// clip width is the display width, and with one it is the tooltip's client X minus 6.
    /// </summary>
    private static readonly int TabWidthPadding = 6; // In DPI-scaled pixels, how much is taken out of tab width

    private readonly ConfigContext config;
    /// <summary>
    /// Set only in the constructor from LicenseManager; when true, the theme events are never
    /// subscribed and selected tabs fill with DarkGreen.
    /// </summary>
    private readonly bool designMode;
    private readonly System.ComponentModel.Container components;
    /// <summary>
    /// Wraps the tooltip child found by HookToolTip; read only while toolTipHooked is true.
    /// </summary>
    private UpDownWindow toolTipWindow;
    private bool toolTipHooked;

    public ThemedTabControl() {
        config = ConfigContext.xD;

        InitializeComponent();

        // Check if this is the DesignMode or not and apply the new theme if it isn't
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) designMode = true;

        // UserPaint hands all drawing to OnPaint, ResizeRedraw repaints the whole control on
        // resize, and OptimizedDoubleBuffer draws off-screen first.
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.UserPaint, true);

        toolTipHooked = false;

        // Adding or removing a page reruns the tooltip search; changing the selection repositions
        // the tooltip and repaints.
        ControlAdded += OnTabAdded;
        ControlRemoved += OnTabRemoved;
        SelectedIndexChanged += OnSelectedTabChanged;

        // Both theme events end in ApplyTheme; Dispose removes exactly these handlers under the
        // same designMode test.
        if (!designMode) {
            config.Bjb.W9A += OnThemeChanged;
            config.Bjb.mFB += OnColorsChanged;
        }
    }

    // Handle theming
    private void OnThemeChanged() {
        ApplyTheme();
    }

    private void OnColorsChanged() {
        ApplyTheme();
    }

    private void ApplyTheme() {
        // Every page gets the LayoutManager foreground and background, and Invalidate then
        // repaints the tabs, whose unselected fills come from page.BackColor.
        foreach (TabPage page in TabPageItems) {
            page.ForeColor = LayoutManager.bWD(designMode, true);
            page.BackColor = LayoutManager.FoC(designMode);
        }
        Invalidate();
    }

    protected override void Dispose(bool disposing) {
        if (disposing) {
            components?.Dispose();
            // Without removing these handlers, config's events would still reference this control
            // after disposal and keep calling ApplyTheme on it.
            if (!designMode) {
                config.Bjb.W9A -= OnThemeChanged;
                config.Bjb.mFB -= OnColorsChanged;
            }
        }
        base.Dispose(disposing);
    }

    protected override void OnPaint(PaintEventArgs e) {
        base.OnPaint(e);
        DrawControl(e.Graphics);
    }

    private void DrawControl(Graphics graphics) {
        if (!Visible) return;

        Rectangle clientRect = ClientRectangle;
        Rectangle displayRect = DisplayRectangle;
        Color backColor = LayoutManager.FoC(designMode);
        SolidBrush backBrush = BrushFactory.c9A(backColor);
        graphics.FillRectangle(backBrush, clientRect);

        int borderWidth = SystemInformation.Border3DSize.Width;
        Pen pen = BrushFactory.hzd(SystemColors.ControlDark, 1.5f, DashStyle.Solid);
        // The display rectangle grows by the 3D border width on each side, so the 1.5-wide frame
        // sits just outside the page area.
        displayRect.Inflate(borderWidth, borderWidth);
        graphics.DrawRectangle(pen, displayRect);

        // The old clip is saved so the tab clipping does not cut off the selected-page outline
        // drawn after the loop.
        Region oldClip = graphics.Clip;
        int clipWidth = displayRect.Width + TabWidthPadding;
        // When a hooked tooltip passes the heC check, its rectangle is read through mlb and
        // converted to client coordinates, and its X becomes the clip width.
        if (toolTipHooked && Win32Methods.heC(toolTipWindow.Handle)) {
            Rectangle toolTipRect = default(Rectangle);
            Win32Methods.mlb(toolTipWindow.Handle, ref toolTipRect);
            clipWidth = RectangleToClient(toolTipRect).X;
        }

        // The clip spans the full client height from displayRect.Left; for example, a tooltip at
        // client X 300 gives a clip 294 wide.
        Rectangle clipRect = new Rectangle(displayRect.Left, clientRect.Top, clipWidth - TabWidthPadding, clientRect.Height);
        graphics.SetClip(clipRect);

        for (int i = 0; i < TabCount; i++) {
            PaintTab(graphics, TabPageItems[i], i);
        }

        graphics.Clip = oldClip;

        // Two nested rectangles in the selected page's BackColor cover the seam between frame and
        // page: an inflated rect (2, 22, 200, 100) becomes (3, 23, 198, 98), then (3, 23, 197,
        // 97).
        if (SelectedTab != null) {
            TabPage selectedPage = SelectedTab;
            Color selectedColor = selectedPage.BackColor;
            pen = BrushFactory.hzd(selectedColor, 1.5f, DashStyle.Solid);
            displayRect.Offset(1, 1);
            displayRect.Width -= 2;
            displayRect.Height -= 2;
            graphics.DrawRectangle(pen, displayRect);
            displayRect.Width -= 1;
            displayRect.Height -= 1;
            graphics.DrawRectangle(pen, displayRect);
        }
    }

    internal void PaintTab(Graphics graphics, TabPage page, int index) {
        Rectangle tabRect = GetTabRect(index);
        // textRect starts as the full tab rectangle and shrinks only when an image is drawn.
        RectangleF textRect = GetTabRect(index);
        bool selected = SelectedIndex == index;
        Point[] points = new Point[7];

        // Create the polygon points
        if (TabEdge == TabAlignment.Top) {
            // The seven points close back at the start; a top tab at (10, 2, 60, 20) gives (10,
            // 22), (10, 5), (13, 2), (66, 2), (70, 5), (70, 22), (10, 22).
            points[0] = new Point(tabRect.Left, tabRect.Bottom);

            points[1] = new Point(tabRect.Left, tabRect.Top + 3);
            points[2] = new Point(tabRect.Left + 3, tabRect.Top);

            points[3] = new Point(tabRect.Right - 4, tabRect.Top);
            points[4] = new Point(tabRect.Right, tabRect.Top + 3);

            points[5] = new Point(tabRect.Right, tabRect.Bottom);
            points[6] = new Point(tabRect.Left, tabRect.Bottom);
        } else {
            // Bottom, the only other value TabEdge's setter allows, mirrors the shape with 3-pixel
            // chamfers at the bottom corners.
            points[0] = new Point(tabRect.Left, tabRect.Top);
            points[1] = new Point(tabRect.Right, tabRect.Top);
            points[2] = new Point(tabRect.Right, tabRect.Bottom - 3);
            points[3] = new Point(tabRect.Right - 3, tabRect.Bottom);
            points[4] = new Point(tabRect.Left + 3, tabRect.Bottom);
            points[5] = new Point(tabRect.Left, tabRect.Bottom - 3);
            points[6] = new Point(tabRect.Left, tabRect.Top);
        }

        Color fillColor;
        if (selected) {
            // Selected tabs use the colour at index 4 of config.mH.ZkB.hbA, or DarkGreen in the
            // designer; others use the page's BackColor.
            fillColor = designMode ? Color.DarkGreen : config.mH.ZkB.hbA[4];
        } else {
            fillColor = page.BackColor;
        }

        SolidBrush brush = BrushFactory.c9A(fillColor);

        // Fill the polygon with the specified color
        graphics.FillPolygon(brush, points);

        // Draw the polygon
        graphics.DrawPolygon(SystemPens.ControlDark, points);

        // Lines in the page's BackColor over the edge touching the page merge the selected tab
        // into it: two rows at and below the bottom for Top, three rows at and above the top for
        // Bottom.
        if (selected) {
            Pen pen = BrushFactory.hzd(page.BackColor, 1.7f, DashStyle.Solid);
            TabAlignment alignment = TabEdge;
            if (alignment == TabAlignment.Top) {
                graphics.DrawLine(pen, tabRect.Left + 1, tabRect.Bottom, tabRect.Right - 1, tabRect.Bottom);
                graphics.DrawLine(pen, tabRect.Left + 1, tabRect.Bottom + 1, tabRect.Right - 1, tabRect.Bottom + 1);
            } else if (alignment == TabAlignment.Bottom) {
                graphics.DrawLine(pen, tabRect.Left + 1, tabRect.Top, tabRect.Right - 1, tabRect.Top);
                graphics.DrawLine(pen, tabRect.Left + 1, tabRect.Top - 1, tabRect.Right - 1, tabRect.Top - 1);
                graphics.DrawLine(pen, tabRect.Left + 1, tabRect.Top - 2, tabRect.Right - 1, tabRect.Top - 2);
            }
        }

        if (page.ImageIndex >= 0) {
            // A null ImageList makes this whole test null, so the image is skipped.
            if (ImageList?.Images[page.ImageIndex] != null) {
                Image image = ImageList.Images[page.ImageIndex];
                Rectangle imageRect = new Rectangle(tabRect.X + 3, tabRect.Y + 1, image.Width, image.Height);
                // Text moves right by 4 + width + 6: a 16-pixel image shifts and narrows textRect
                // by 26, and in a 20-high tab is drawn at tabRect.Y + 3.
                float offset = 4 + image.Width + 6;
                imageRect.Y += (tabRect.Height - image.Height) / 2;
                textRect.X += offset; textRect.Width -= offset;
                graphics.DrawImage(image, imageRect);
            }
        }

        // Text is centred both ways. Before drawing, a White or Black ForeColor is replaced by
        // ColorContrast.ccj of the fill and stored on the page, so later paints keep that colour
        // unless ccj returned White or Black.
        StringFormat format = new StringFormat {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center,
        };

        // If color is default, keep the color consistent between tabs
        if (page.ForeColor == Color.White || page.ForeColor == Color.Black)
            page.ForeColor = ColorContrast.ccj(fillColor);
        brush = BrushFactory.c9A(page.ForeColor);

        graphics.DrawString(page.Text, Font, brush, textRect, format);
    }

    protected override void OnCreateControl() {
        base.OnCreateControl();
        // The native handle exists by now, so the tooltip child can be searched for.
        HookToolTip();
    }

    private void OnTabAdded(object sender, ControlEventArgs e) {
        HookToolTip();
        PositionToolTip();
    }

    private void OnTabRemoved(object sender, ControlEventArgs e) {
        HookToolTip();
        PositionToolTip();
    }

    private void OnSelectedTabChanged(object sender, EventArgs e) {
        PositionToolTip();
        Invalidate();
        // The selected page is brought to the front of the z-order and every other page is sent to
        // the back.
        for (int i = 0; i < TabPageItems.Count; i++) {
            if (i == SelectedIndex) TabPageItems[i].BringToFront();
            else TabPageItems[i].SendToBack();
        }
    }

    /// <summary>
    /// Exposes TabPages under a designer editor that creates TabPage items.
    /// </summary>
    [Editor(typeof(TabPageCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public TabControl.TabPageCollection TabPageItems {
        get { return TabPages; }
    }

    public TabAlignment TabEdge {
        get { return Alignment; }
        set {
            // Left and Right are stored as Top, so this setter only ever yields Top or Bottom.
            if (value != TabAlignment.Top && value != TabAlignment.Bottom)
                value = TabAlignment.Top;

            Alignment = value;
        }
    }

    [DefaultValue(false)]
    [Browsable(false)]
    public bool SingleRowMode {
        get { return Multiline; }
        set { Multiline = false; }
    }

    // Now we need to stack tooltip window with our floating control. To do this, we need to track windows being created in our process
    // and search for the tooltip window. We can do this by overriding OnCreateControl
    private void HookToolTip() {
        bool found = false;
        // Walks handles from pdb(Handle, eqD), stepping with pdb(child, BxC) until a zero handle.
        // The text SY writes into a 256-char buffer is compared with tooltips_class32, the Win32
        // tooltip window class.
        for (nint child = Win32Methods.pdb(Handle, Win32Methods.eqD); child != IntPtr.Zero; child = Win32Methods.pdb(child, Win32Methods.BxC)) {
            char[] buffer = new char[256];
            int length = Win32Methods.SY(child, buffer, buffer.Length);
            string className = new string(buffer, 0, length);
            if (className == "tooltips_class32") {
                found = true;
                // A match while already hooked stops without wrapping again, so ToolTipWndProc is
                // subscribed once.
                if (toolTipHooked) break;

                toolTipWindow = new UpDownWindow(child, true);
                toolTipWindow.FCb += ToolTipWndProc;
                toolTipHooked = true;
                break;
            }
        }

        // When no tooltip is found the flag drops, which turns off the tooltip clip in DrawControl
        // and makes PositionToolTip return early.
        if (!found && toolTipHooked) toolTipHooked = false;
    }

    private void PositionToolTip() {
        // Runs only with a hooked tooltip that passes heC; FyA fills its bounds, which are passed
        // on to egn.
        if (!toolTipHooked || !Win32Methods.heC(toolTipWindow.Handle)) return;
        Rectangle bounds = default(Rectangle);
        Win32Methods.FyA(toolTipWindow.Handle, ref bounds);
        Win32Methods.egn(toolTipWindow.Handle, ref bounds, true);
    }

    private int ToolTipWndProc(ref Message message) {
        // On a pending position change the result is zeroed and bounds re-read with FyA go to ego;
        // this message returns 1 and any other returns 0, for UpDownWindow to act on.
        if (message.Msg == WM_WINDOWPOSCHANGING) {
            message.Result = IntPtr.Zero;
            Rectangle bounds = default(Rectangle);
            Win32Methods.FyA(toolTipWindow.Handle, ref bounds);
            Win32Methods.ego(toolTipWindow.Handle, ref bounds);
            return 1;
        }
        return 0;
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Designer collection editor whose new items are TabPage instances.
    /// </summary>
    internal class TabPageCollectionEditor : System.ComponentModel.Design.CollectionEditor {
        public TabPageCollectionEditor(Type type) : base(type) { }

        protected override Type CreateCollectionItemType() {
            return typeof(TabPage);
        }
    }
}
