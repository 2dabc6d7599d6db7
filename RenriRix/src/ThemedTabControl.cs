/*
 * An owner-drawn tab strip that paints its frame, tabs, a help icon and the native scroll arrows
 * in colours from WindowButtonPainter and the stored palette. OnResize computes the inset page
 * area that DisplayRectangle returns and sizes every page to it, and PaintTabs draws the frame
 * around that area with the help icon just past its top-right corner. Hit testing reports the help
 * icon as caption, so hovering over it or clicking it arrives as non-client messages that WndProc
 * handles. The native up-down that scrolls overflowing tabs is found by class name and hooked
 * through MessageHookWindow so this class paints it, and PaintTabs clips the tabs short of it.
 * Theme events recolour the pages, but the designer never subscribes to them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

[System.ComponentModel.Designer(typeof(TabControlDesigner))]
internal class ThemedTabControl : System.Windows.Forms.TabControl
{
    private System.ComponentModel.IContainer components;
    private readonly AppContext appContext;
    private System.Drawing.Rectangle displayRect;
    /// <summary>
    /// The gap in pixels kept between the tab area and its right limit, which is either the frame
    /// width or the left edge of the scroll arrows.
    /// </summary>
    public static readonly int ExtraTabWidth = 8;
    /// <summary>
    /// The number of pixels by which the page area is inset on the left and top from the base
    /// display rectangle; PaintTabs subtracts it again to draw the frame around the pages.
    /// </summary>
    public static readonly int ButtonInset = 3;
    private readonly bool isDesignMode;
    /// <summary>
    /// This stays assigned after the native up-down disappears, so isUpDownHooked, not a null
    /// check, tells whether it is live.
    /// </summary>
    private MessageHookWindow upDownHook;
    private bool isUpDownHooked;
    /// <summary>
    /// This lets WndProc redraw the help icon only when its hover state actually changes.
    /// </summary>
    private bool isHelpHovered;
    /// <summary>
    /// These are set from the cursor on each up-down mouse move and read by PaintUpDown to shade
    /// the arrow under the cursor.
    /// </summary>
    private bool isLeftButtonHovered;
    private bool isRightButtonHovered;
    protected override void Dispose(bool disposing)
    {
        if (disposing && !isDesignMode)
        {
            // This mirrors the constructor, which never subscribes at design time.
            appContext.Simulation.DisplayModeChanged -= new System.Action(OnDisplayModeChanged);
            appContext.Simulation.ColorSchemeChanged -= new System.Action(OnColorSchemeChanged);
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
    }
    public ThemedTabControl()
    {
        appContext = AppContext.Instance;
        InitializeComponent();
        if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }
        // UserPaint, AllPaintingInWmPaint and DoubleBuffer route all drawing through OnPaint into
        // an off-screen buffer. ResizeRedraw repaints the whole control on resize, so the frame
        // and help icon move with it.
        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        isUpDownHooked = false;
        // These handlers are wired even at design time, so the up-down hook and page stacking also
        // work in the designer.
        this.ControlAdded += new System.Windows.Forms.ControlEventHandler(OnPageAdded);
        this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(OnPageRemoved);
        SelectedIndexChanged += new System.EventHandler(OnSelectedPageChanged);
        if (isDesignMode)
        {
            return;
        }
        appContext.Simulation.DisplayModeChanged += new System.Action(OnDisplayModeChanged);
        appContext.Simulation.ColorSchemeChanged += new System.Action(OnColorSchemeChanged);
    }
    private void OnDisplayModeChanged()
    {
        ApplyColors();
    }
    private void OnColorSchemeChanged()
    {
        ApplyColors();
    }
    private void ApplyColors()
    {
        // Pages get the enabled text colour whatever this control's Enabled state is. DrawTab
        // reads these page colours for the outline and text of every tab and for the fill of
        // unselected tabs.
        System.Drawing.Color foreColor = WindowButtonPainter.GetButtonColor(isDesignMode, true);
        System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(isDesignMode);
        foreach (System.Windows.Forms.TabPage page in PageList)
        {
            page.ForeColor = foreColor;
            page.BackColor = backColor;
        }
        this.Invalidate();
    }
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
        // For WmNcHitTest, points inside the help icon, widened by 6 px sideways and 2 px vertically,
        // answer HtCaption. All other points go to the base handler.
        if (m.Msg == Win32Methods.WmNcHitTest)
        {
            if (ShouldShowHelpButton())
            {
                System.Drawing.Point point = Win32Methods.GetClientPointFromLParam(this, ref m);
                System.Drawing.Rectangle hitArea = GetHelpButtonRect();
                hitArea.Inflate(6, 2);
                if (hitArea.Contains(point))
                {
                    // Answering HtCaption makes Windows report later moves, leaves and presses
                    // over this spot as the non-client messages handled below, instead of as
                    // client mouse messages.
                    m.Result = (System.IntPtr)Win32Methods.HtCaption;
                    return;
                }
            }
            base.WndProc(ref m);
            return;
        }
        if (m.Msg == Win32Methods.WmNcMouseMove)
        {
            System.Drawing.Point point = Win32Methods.GetClientPointFromLParam(this, ref m);
            System.Drawing.Rectangle helpRect = GetHelpButtonRect();
            // The hover test uses the exact icon bounds, without the widening used for hit
            // testing.
            bool hovered = ShouldShowHelpButton() && helpRect.Contains(point);
            if (hovered != isHelpHovered)
            {
                isHelpHovered = hovered;
                // While hovered, the icon background is filled with the disabled colour; otherwise
                // the border colour is used. No Graphics is passed, so the icon is drawn at once
                // through a temporary one.
                System.Drawing.Color color = isHelpHovered ? WindowButtonPainter.GetDisabledColor(isDesignMode) : WindowButtonPainter.GetBorderColor(isDesignMode);
                DrawHelpButton(color, null);
            }
            // The cursor is set on every non-client move, and the message never reaches the base
            // handler.
            this.Cursor = isHelpHovered ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
            return;
        }
        if (m.Msg == Win32Methods.WmNcMouseLeave)
        {
            System.Drawing.Point point = Win32Methods.GetClientPointFromLParam(this, ref m);
            System.Drawing.Rectangle helpRect = GetHelpButtonRect();
            // The icon background is restored only when the reported point lies inside the icon.
            if (helpRect.Contains(point))
            {
                DrawHelpButton(WindowButtonPainter.GetBorderColor(isDesignMode), null);
            }
            return;
        }
        if (m.Msg == Win32Methods.WmNcLButtonDown)
        {
            System.Drawing.Point point = Win32Methods.GetClientPointFromLParam(this, ref m);
            // SelectedPage is checked here because ShouldShowHelpButton returns true at design
            // time even when no page is selected. The selected page's caption is passed along with
            // the link.
            if (ShouldShowHelpButton() && SelectedPage != null && GetHelpButtonRect().Contains(point))
            {
                SupportHelper.OpenLink(this, "q7mL5PT43xmqR, 2tQ4G0KI15h - g7o5447M[gVlO6Aa]", SelectedPage.Caption);
            }
            // The press returns without the base handler, so it gets no default caption handling.
            return;
        }
        if (m.Msg == Win32Methods.WmNcLButtonDblClk)
        {
            // Double clicks in the non-client area are swallowed, so they skip the base handler
            // too.
            return;
        }
        base.WndProc(ref m);
    }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        base.OnPaint(e);
        // PaintTabs clears the whole surface, so everything visible comes from it rather than from
        // the base paint.
        PaintTabs(e.Graphics);
    }
    private void PaintTabs(System.Drawing.Graphics graphics)
    {
        if (!this.Visible)
        {
            return;
        }
        System.Drawing.Color foreColor = WindowButtonPainter.GetButtonColor(isDesignMode, this.Enabled);
        // For example, with displayRect at (3, 25) sized 380 by 200, the frame becomes (0, 22)
        // sized 384 by 203. Inflate(0, 2) then turns it into (0, 20) sized 384 by 207, which
        // encloses the pages with a small margin.
        System.Drawing.Rectangle frame = DisplayRectangle;
        frame.X -= ButtonInset;
        frame.Y -= ButtonInset;
        frame.Width = frame.Width + ButtonInset + 1;
        frame.Height += ButtonInset;
        System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(isDesignMode);
        graphics.Clear(backColor);
        System.Drawing.Pen framePen = FontFactory.GetSharedPen(foreColor, 0.5f, System.Drawing.Drawing2D.DashStyle.Solid);
        frame.Inflate(0, 2);
        graphics.DrawRectangle(framePen, frame);
        if (ShouldShowHelpButton())
        {
            // The icon is drawn over the normal background, so an icon left shaded by hover is
            // reset on every repaint.
            DrawHelpButton(backColor, graphics);
        }
        System.Drawing.Region oldClip = graphics.Clip;
        // Without scroll arrows, the tab area is clipRight - ExtraTabWidth = frame.Width pixels
        // wide, starting at frame.Left.
        int clipRight = frame.Width + ExtraTabWidth;
        System.Drawing.Rectangle tabArea;
        if (isUpDownHooked && Win32Methods.IsWindowVisible(upDownHook.Handle))
        {
            System.Drawing.Rectangle upDownRect;
            upDownRect = default(System.Drawing.Rectangle);
            Win32Methods.GetWindowRect(upDownHook.Handle, ref upDownRect);
            // With the arrows visible, their left edge in client coordinates becomes the limit.
            // For example, arrows at x 350 give a tab area 342 pixels wide, so tabs scrolled under
            // the arrows are cut off before them.
            clipRight = this.RectangleToClient(upDownRect).X;
        }
        tabArea = new System.Drawing.Rectangle(frame.Left, this.ClientRectangle.Top, clipRight - ExtraTabWidth, this.ClientRectangle.Height);
        // The caller's clip is saved and restored afterwards, so clipping to the tabs does not
        // affect later drawing on the same Graphics.
        graphics.SetClip(tabArea);
        for (int index = 0; index < TabCount; index += 1)
        {
            DrawTab(graphics, PageList[index], index);
        }
        graphics.Clip = oldClip;
    }
    internal void DrawTab(System.Drawing.Graphics graphics, System.Windows.Forms.TabPage page, int index)
    {
        System.Drawing.Rectangle tabRect = GetTabRect(index);
        bool isSelected = SelectedIndex == index;
        // The seven points form a closed outline. For Top placement it has small bevels at the top
        // corners; for Bottom placement it is mirrored, with bevels at the lower corners.
        System.Drawing.Point[] outline = new System.Drawing.Point[7];
        if (TabPlacement == System.Windows.Forms.TabAlignment.Top)
        {
            outline[0] = new System.Drawing.Point(tabRect.Left, tabRect.Bottom);
            outline[1] = new System.Drawing.Point(tabRect.Left, tabRect.Top + 2);
            outline[2] = new System.Drawing.Point(tabRect.Left + 1, tabRect.Top);
            outline[3] = new System.Drawing.Point(tabRect.Right - 3, tabRect.Top);
            outline[4] = new System.Drawing.Point(tabRect.Right, tabRect.Top + 1);
            outline[5] = new System.Drawing.Point(tabRect.Right, tabRect.Bottom);
            outline[6] = new System.Drawing.Point(tabRect.Left, tabRect.Bottom);
        }
        else
        {
            outline[0] = new System.Drawing.Point(tabRect.Left, tabRect.Top);
            outline[1] = new System.Drawing.Point(tabRect.Right, tabRect.Top);
            outline[2] = new System.Drawing.Point(tabRect.Right, tabRect.Bottom - 2);
            outline[3] = new System.Drawing.Point(tabRect.Right - 3, tabRect.Bottom);
            outline[4] = new System.Drawing.Point(tabRect.Left + 3, tabRect.Bottom);
            outline[5] = new System.Drawing.Point(tabRect.Left, tabRect.Bottom - 3);
            outline[6] = new System.Drawing.Point(tabRect.Left, tabRect.Top);
        }
        System.Drawing.Color fillColor;
        if (isSelected)
        {
            // Only the selected tab gets the highlight palette entry, or dark green in the
            // designer; other tabs use their page background.
            fillColor = isDesignMode ? System.Drawing.Color.DarkGreen : appContext.Storage.ExportSettings.ColorPalette["horizon24blue"];
        }
        else
        {
            fillColor = page.BackColor;
        }
        System.Drawing.SolidBrush brush = FontFactory.GetSharedBrush(fillColor);
        graphics.FillPolygon(brush, outline);
        graphics.DrawPolygon(FontFactory.GetSharedPen(page.ForeColor, 1f, System.Drawing.Drawing2D.DashStyle.Solid), outline);
        System.Drawing.StringFormat format;
        if (isSelected)
        {
            // For the selected tab, lines in the page background colour are drawn over the edge
            // that touches the page. They erase that stretch of outline and frame so the tab looks
            // joined to its page: two rows under a top tab, three rows over a bottom tab.
            System.Drawing.Pen joinPen = FontFactory.GetSharedPen(page.BackColor, 2f, System.Drawing.Drawing2D.DashStyle.Solid);
            System.Windows.Forms.TabAlignment placement = TabPlacement;
            if (placement == System.Windows.Forms.TabAlignment.Top)
            {
                graphics.DrawLine(joinPen, tabRect.Left + 1, tabRect.Bottom, tabRect.Right - 1, tabRect.Bottom);
                graphics.DrawLine(joinPen, tabRect.Left + 1, tabRect.Bottom + 1, tabRect.Right - 1, tabRect.Bottom + 1);
            }
            else if (placement == System.Windows.Forms.TabAlignment.Bottom)
            {
                graphics.DrawLine(joinPen, tabRect.Left + 1, tabRect.Top, tabRect.Right - 1, tabRect.Top);
                graphics.DrawLine(joinPen, tabRect.Left + 1, tabRect.Top - 1, tabRect.Right - 1, tabRect.Top - 1);
                graphics.DrawLine(joinPen, tabRect.Left + 1, tabRect.Top - 2, tabRect.Right - 1, tabRect.Top - 2);
            }
        }
        format = new System.Drawing.StringFormat
        {
            Alignment = System.Drawing.StringAlignment.Center,
            LineAlignment = System.Drawing.StringAlignment.Center
        };
        // Text that is exactly white or black, compared by ARGB, is replaced by the contrast
        // colour for the fill. The result is written back to the page's ForeColor, so it recolours
        // the page as well and is chosen again only if it is once more white or black.
        if (ColorExtensions.SameArgb(page.ForeColor, System.Drawing.Color.White) || ColorExtensions.SameArgb(page.ForeColor, System.Drawing.Color.Black))
        {
            page.ForeColor = ImageTools.GetContrastColor(fillColor);
        }
        brush = FontFactory.GetSharedBrush(page.ForeColor);
        graphics.DrawString(page.Text, this.Font, brush, tabRect, format);
    }
    private System.Drawing.Rectangle GetHelpButtonRect()
    {
        System.Drawing.Bitmap icon = LocalizedResources.Image037;
        return new System.Drawing.Rectangle(
            DisplayRectangle.X + DisplayRectangle.Width - ButtonInset + 5,
            DisplayRectangle.Y - ButtonInset - 2 - icon.Height / 2,
            icon.Width,
            icon.Height
        );
    }
    /// <summary>
    /// Both arrow rectangles are relative to the up-down window unless inControlCoordinates is set.
    /// In that case the up-down's left edge is added, on the basis that it sits flush right, where
    /// PaintUpDown puts it. For example, a 40 by 21 up-down gives a left arrow at (12, 3); the
    /// right arrow sits 19 px further at (31, 4).
    /// </summary>
    private System.Drawing.Rectangle GetScrollLeftButtonRect(bool inControlCoordinates = false)
    {
        System.Drawing.Rectangle upDownRect;
        upDownRect = default(System.Drawing.Rectangle);
        Win32Methods.GetClientRect(upDownHook.Handle, ref upDownRect);
        upDownRect.X = this.ClientRectangle.Width - upDownRect.Width;
        int top = (upDownRect.Height - 15) / 2;
        int left = upDownRect.Width - 20 - 8;
        System.Drawing.Rectangle buttonRect = new System.Drawing.Rectangle(left, top, 15, 15);
        if (inControlCoordinates)
        {
            buttonRect.X += upDownRect.X;
        }
        return buttonRect;
    }
    private System.Drawing.Rectangle GetScrollRightButtonRect(bool inControlCoordinates = false)
    {
        System.Drawing.Rectangle upDownRect;
        upDownRect = default(System.Drawing.Rectangle);
        Win32Methods.GetClientRect(upDownHook.Handle, ref upDownRect);
        upDownRect.X = this.ClientRectangle.Width - upDownRect.Width;
        int top = (upDownRect.Height - 12) / 2;
        int left = upDownRect.Width - 20 - 8;
        System.Drawing.Rectangle buttonRect = new System.Drawing.Rectangle(left + 15 + 4, top, 15, 15);
        if (inControlCoordinates)
        {
            buttonRect.X += upDownRect.X;
        }
        return buttonRect;
    }
    /// <summary>
    /// In the designer the icon always shows. At run time it needs X5B.nvA and a selected page with
    /// a non-empty caption.
    /// </summary>
    private bool ShouldShowHelpButton()
    {
        if (isDesignMode)
        {
            return true;
        }
        if (appContext.Storage.X5B.nvA && SelectedPage != null)
        {
            return !string.IsNullOrEmpty(SelectedPage.Caption);
        }
        return false;
    }
    private void DrawHelpButton(System.Drawing.Color backColor, System.Drawing.Graphics graphics = null)
    {
        // When no Graphics is given, one is created on the control and disposed here; a caller's
        // Graphics is left for the caller to dispose.
        System.Drawing.Graphics target = graphics == null ? this.CreateGraphics() : graphics;
        System.Drawing.Rectangle helpRect = GetHelpButtonRect();
        // The fill erases the previous icon, and the tinted copy is then drawn over it; this is
        // how the hover shade appears behind the icon.
        target.FillRectangle(FontFactory.GetSharedBrush(backColor), helpRect);
        System.Drawing.Color iconColor = WindowButtonPainter.GetButtonColor(isDesignMode, this.Enabled);
        System.Drawing.Bitmap icon = LocalizedResources.Image037;
        icon = ImageTools.TintImage(icon, iconColor);
        target.DrawImage(icon, helpRect);
        if (target != graphics)
        {
            target.Dispose();
        }
    }
    private void PaintUpDown()
    {
        System.Drawing.Rectangle clientRect = this.ClientRectangle;
        System.Drawing.Rectangle upDownRect;
        upDownRect = default(System.Drawing.Rectangle);
        Win32Methods.GetClientRect(upDownHook.Handle, ref upDownRect);
        // Each paint pins the up-down to the top-right corner of the client area. SwpNoSize keeps
        // its size and SwpNoZOrder keeps its stacking order.
        Win32Methods.SetWindowPos(upDownHook.Handle, 0, clientRect.Width - upDownRect.Width, 0, 0, 0, Win32Methods.SwpNoSize | Win32Methods.SwpNoZOrder | Win32Methods.SwpNoActivate);
        System.Drawing.Color iconColor = WindowButtonPainter.GetButtonColor(isDesignMode, true);
        System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(isDesignMode);
        System.Drawing.Color hoverColor = WindowButtonPainter.GetDisabledColor(isDesignMode);
        // Drawing straight onto the up-down's window DC makes these arrows replace the native
        // ones. The DC is released after the Graphics built on it has been disposed.
        System.IntPtr deviceContext = Win32Methods.GetWindowDC(upDownHook.Handle);
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHdc(deviceContext))
        {
            System.Drawing.SolidBrush brush = FontFactory.GetSharedBrush(backColor);
            graphics.FillRectangle(brush, upDownRect);
            // With no tabs, only the background fill is drawn.
            if (TabCount == 0)
            {
                return;
            }
            System.Drawing.Rectangle leftRect = GetScrollLeftButtonRect(false);
            System.Drawing.Rectangle rightRect = GetScrollRightButtonRect(false);
            if (isLeftButtonHovered)
            {
                brush = FontFactory.GetSharedBrush(hoverColor);
                graphics.FillRectangle(brush, leftRect);
            }
            if (isRightButtonHovered)
            {
                brush = FontFactory.GetSharedBrush(hoverColor);
                graphics.FillRectangle(brush, rightRect);
            }
            System.Drawing.Bitmap leftIcon = ImageTools.TintImage(LocalizedResources.Image162, iconColor);
            graphics.DrawImage(leftIcon, leftRect);
            System.Drawing.Bitmap rightIcon = ImageTools.TintImage(LocalizedResources.Image163, iconColor);
            graphics.DrawImage(rightIcon, rightRect);
        }
        Win32Methods.ReleaseDC(upDownHook.Handle, deviceContext);
        // This control is repainted as well, so PaintTabs clips the tabs again against the
        // up-down's new position.
        this.Invalidate();
    }
    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        // The handle exists by now, so the search through the control's child windows can run.
        HookUpDownControl();
    }
    protected override void OnResize(System.EventArgs e)
    {
        base.OnResize(e);
        // For example, a base area of 392 by 220 at (4, 24) with a 16 px icon becomes (7, 27)
        // sized 392 - 3 - 8 - 8 = 373 by 217. This leaves room on the right for the help icon.
        displayRect = base.DisplayRectangle;
        displayRect.X += ButtonInset;
        displayRect.Y += ButtonInset;
        displayRect.Width = displayRect.Width - ButtonInset - LocalizedResources.Image037.Width / 2 - 8;
        displayRect.Height -= ButtonInset;
        foreach (System.Windows.Forms.TabPage page in PageList)
        {
            // Every page gets the same bounds, and OnSelectedPageChanged orders their stacking so
            // that the selected page is on top.
            page.SetBounds(displayRect.X, displayRect.Y, displayRect.Width, displayRect.Height, System.Windows.Forms.BoundsSpecified.All);
        }
    }
    private void OnPageAdded(object sender, System.Windows.Forms.ControlEventArgs e)
    {
        // The native up-down may appear only once the tabs overflow, so the hook is checked again
        // after every page is added or removed.
        HookUpDownControl();
        InvalidateUpDown();
    }
    private void OnPageRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
    {
        HookUpDownControl();
        InvalidateUpDown();
    }
    private void OnSelectedPageChanged(object sender, System.EventArgs e)
    {
        InvalidateUpDown();
        this.Invalidate();
        for (int index = 0; index < PageList.Count; index += 1)
        {
            if (index == SelectedIndex)
            {
                PageList[index].BringToFront();
            }
            else
            {
                PageList[index].SendToBack();
            }
        }
    }
    private void HookUpDownControl()
    {
        bool found = false;
        // Walks the direct child windows of the tab control and compares each window's class name
        // with the common-controls up-down class.
        System.IntPtr child = Win32Methods.GetWindow(this.Handle, Win32Methods.GwChild);
        while (child != System.IntPtr.Zero)
        {
            char[] buffer = new char[128];
            int length = Win32Methods.GetClassName(child, buffer, 32);
            string className = new string(buffer, 0, length);
            if (className == "msctls_updown32")
            {
                found = true;
                // Only the first up-down found is hooked, and only once; later calls just confirm
                // that it still exists.
                if (isUpDownHooked)
                {
                    break;
                }
                upDownHook = new MessageHookWindow(child, true);
                upDownHook.MessageReceived += new MessageHookWindow.MessageHandler(UpDownMessageHandler);
                isUpDownHooked = true;
                break;
            }
            child = Win32Methods.GetWindow(child, Win32Methods.GwHwndNext);
        }
        if (!found && isUpDownHooked)
        {
            // When the up-down is gone, the flag is cleared so that painting and invalidation stop
            // using it, and a later search can hook a new one.
            isUpDownHooked = false;
        }
    }
    private void InvalidateUpDown()
    {
        if (!isUpDownHooked || !Win32Methods.IsWindowVisible(upDownHook.Handle))
        {
            return;
        }
        System.Drawing.Rectangle upDownRect;
        upDownRect = default(System.Drawing.Rectangle);
        Win32Methods.GetClientRect(upDownHook.Handle, ref upDownRect);
        // Invalidating the whole client area with erase makes the up-down repaint through
        // UpDownMessageHandler.
        Win32Methods.InvalidateRect(upDownHook.Handle, ref upDownRect, true);
    }
    private int UpDownMessageHandler(ref System.Windows.Forms.Message m)
    {
        if (m.Msg == Win32Methods.PaintMessage)
        {
            PaintUpDown();
            m.Result = System.IntPtr.Zero;
            System.Drawing.Rectangle upDownRect;
            upDownRect = default(System.Drawing.Rectangle);
            Win32Methods.GetClientRect(upDownHook.Handle, ref upDownRect);
            // After the custom paint, the area is validated so that Windows stops sending paint
            // messages for it; the return value of 1 is given only for the messages handled here.
            Win32Methods.ValidateRect(upDownHook.Handle, ref upDownRect);
            return 1;
        }
        if (m.Msg == Win32Methods.WmNcMouseMove || m.Msg == Win32Methods.WmMouseMove)
        {
            // The cursor is read from Cursor.Position and converted to control coordinates, which
            // matches the control-coordinate arrow rectangles.
            System.Drawing.Point cursor = this.PointToClient(System.Windows.Forms.Cursor.Position);
            System.Drawing.Rectangle leftRect = GetScrollLeftButtonRect(true);
            isLeftButtonHovered = leftRect.Contains(cursor);
            System.Drawing.Rectangle rightRect = GetScrollRightButtonRect(true);
            isRightButtonHovered = rightRect.Contains(cursor);
            PaintUpDown();
            this.Cursor = isLeftButtonHovered || isRightButtonHovered ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
            return 1;
        }
        if (m.Msg == Win32Methods.WmNcMouseLeave || m.Msg == Win32Methods.WmMouseLeave)
        {
            // On leave the arrows are repainted, but the hover flags keep their last values until
            // the next move.
            PaintUpDown();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            return 1;
        }
        return 0;
    }
    [System.ComponentModel.Editor(typeof(TabPageCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public System.Windows.Forms.TabControl.TabPageCollection PageList
    {
        get
        {
            return TabPages;
        }
    }
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public DesignTabPage SelectedPage
    {
        get
        {
            // The cast requires the selected page to be a DesignTabPage; selecting another TabPage
            // type makes this getter throw InvalidCastException.
            return (DesignTabPage)SelectedTab;
        }
        set
        {
            SelectedTab = value;
        }
    }
    public System.Windows.Forms.TabAlignment TabPlacement
    {
        get
        {
            return Alignment;
        }
        set
        {
            // Left and Right are turned into Top, since DrawTab shapes tabs only for a top or
            // bottom strip.
            System.Windows.Forms.TabAlignment placement = value;
            if (placement != System.Windows.Forms.TabAlignment.Top && placement != System.Windows.Forms.TabAlignment.Bottom)
            {
                placement = System.Windows.Forms.TabAlignment.Top;
            }
            Alignment = placement;
        }
    }
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool MultilineTabs
    {
        get
        {
            return Multiline;
        }
        set
        {
            // Any assignment sets Multiline to false, which keeps the single-row strip that the
            // scroll arrows and tab clipping are built around.
            Multiline = false;
        }
    }
    public override System.Drawing.Rectangle DisplayRectangle
    {
        get
        {
            // This returns the inset area computed in OnResize; before the first resize it is an
            // empty rectangle.
            return displayRect;
        }
    }
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    [System.Obsolete]
    public System.Windows.Forms.ImageList LegacyImageList
    {
        get
        {
            return ImageList;
        }
    }
    /// <summary>
    /// This lets the designer's collection editor create DesignTabPage items, the type that
    /// SelectedPage casts to.
    /// </summary>
    internal class TabPageCollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public TabPageCollectionEditor(System.Type type) : base(type)
        {
        }
        protected override System.Type CreateCollectionItemType()
        {
            return typeof(DesignTabPage);
        }
    }
}
