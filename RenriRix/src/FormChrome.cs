/*
 * Draws and drives a borderless window's custom frame: a thin colored border, a title strip with a
 * title, an optional subtitle and up to three icon buttons (close, help, pin), and a size grip in
 * the bottom-right corner. An instance is wired to a form's paint, mouse and window-message
 * handlers. The paint, click, hover and redraw methods each compute the same right-aligned button
 * slots from ButtonSize, ButtonSpacing and Margin, so a layout change must be made in all of them.
 * Each instance keeps its options, the last hover flags and two timer tables keyed by name for
 * short flash states. Static helpers supply theme colors from the shared application context,
 * window styles, text flags and control-tree utilities.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Instance members carry the options and the hover and flash state; static members carry the
/// layout constants and theme lookups that every instance shares.
/// </summary>
internal class FormChrome
{
    /// <summary>
    /// Read only by the paint methods, which pass it to GetChromeColor.
    /// </summary>
    public bool DarkMode
    {
        get
        {
            return this.darkMode;
        }
        set
        {
            this.darkMode = value;
        }
    }

    /// <summary>
    /// A null or empty key hides the help button and turns off its click and hover handling; any
    /// other value is passed to HelpService when the help slot is clicked.
    /// </summary>
    public string HelpKey
    {
        get
        {
            return this.helpKey;
        }
        set
        {
            this.helpKey = value;
        }
    }

    /// <summary>
    /// When true, the pin button is painted, hovered and clicked in the third slot from the right,
    /// and the control passed to the paint and hover handlers must be a Form, because they cast it
    /// to read TopMost.
    /// </summary>
    public bool ShowPinButton
    {
        get
        {
            return this.showPinButton;
        }
        set
        {
            this.showPinButton = value;
        }
    }

    /// <summary>
    /// When true, the close icon is drawn gray and the close slot ignores clicks and hover; the
    /// help and pin slots still respond.
    /// </summary>
    public bool IsInactive
    {
        get
        {
            return this.isInactive;
        }
        set
        {
            this.isInactive = value;
        }
    }

    /// <summary>
    /// Delegates with no help key and no pin button, so only the close slot is active.
    /// </summary>
    public FormChrome(bool darkMode) : this(darkMode, null, false)
    {
    }

    /// <summary>
    /// The timer tables are created here and never replaced, so the flash methods can rely on them
    /// being non-null.
    /// </summary>
    public FormChrome(bool darkMode, string helpKey, bool showPinButton = false)
    {
        this.DarkMode = darkMode;
        this.HelpKey = helpKey;
        this.ShowPinButton = showPinButton;
        this.tabFlashTimers = new Dictionary<string, Timer>();
        this.controlFlashTimers = new Dictionary<string, Timer>();
    }

    /// <summary>
    /// Compares a value read from the shared context against three fixed strings. On a match it
    /// logs once and shows a message box built from several text pieces separated by blank lines;
    /// otherwise it does nothing.
    /// </summary>
    public static void ShowDiagnostics()
    {
        if (FormChrome.Context.bS.UqA.S6A == Module1.rx<string>(1734279272u) || FormChrome.Context.bS.UqA.S6A == Module1.rt<string>(2823416423u) || FormChrome.Context.bS.UqA.S6A == Module1.rt<string>(2470167803u))
        {
            FormChrome.Log.Info(Module1.rt<string>(3632221782u));
            MessageBox.Show(Module1.rw<string>(1755547847u) + Environment.NewLine + Environment.NewLine + Module1.sa<string>(735196135u) + Environment.NewLine + Environment.NewLine + Module1.rw<string>(3901177019u) + Environment.NewLine + Environment.NewLine + Module1.rx<string>(885702049u) + Environment.NewLine + Module1.rw<string>(558586371u));
        }
    }

    /// <summary>
    /// CreateParams is a reference type, so the argument itself has the extra style and class-style
    /// bits OR-ed in and the same object is returned; bits that were already set are kept.
    /// </summary>
    public static CreateParams AddWindowStyles(CreateParams createParams)
    {
        CreateParams result = createParams;
        result.Style |= FormChrome.ExtraWindowStyle;
        result.ClassStyle |= FormChrome.ExtraClassStyle;
        return result;
    }

    /// <summary>
    /// Returns only the size of the form's screen, anchored at (0,0): the full screen bounds when
    /// the context flag eur is set, otherwise the working area, which excludes taskbars. Reading
    /// Handle on a disposed form throws, and that case yields Rectangle.Empty.
    /// </summary>
    public static Rectangle GetWorkingBounds(Form form)
    {
        Rectangle result;
        try
        {
            Rectangle rectangle = (!FormChrome.Context.bS.iDB.eur) ? Screen.FromHandle(form.Handle).WorkingArea : Screen.FromHandle(form.Handle).Bounds;
            result = new Rectangle(default(Point), rectangle.Size);
        }
        catch (ObjectDisposedException)
        {
            result = Rectangle.Empty;
        }
        return result;
    }

    /// <summary>
    /// The color getters index Context.bS.iDB.Wc with a fixed key. Any exception in that chain or
    /// lookup, such as a missing key, falls back to a fixed color, which is Black here.
    /// </summary>
    public static Color GetPanelColor(bool darkMode)
    {
        Color result;
        try
        {
            result = FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T6"];
        }
        catch (Exception)
        {
            result = Color.Black;
        }
        return result;
    }

    /// <summary>
    /// Active chrome uses the T3 key and inactive chrome the T4 key, and both fall back to White.
    /// PaintBackground and PaintTitleBar only ever ask for the active color.
    /// </summary>
    public static Color GetChromeColor(bool darkMode, bool active)
    {
        Color result;
        try
        {
            result = ((!active) ? FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T4"] : FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T3"]);
        }
        catch (Exception)
        {
            result = Color.White;
        }
        return result;
    }

    /// <summary>
    /// Falls back to LightGreen when the lookup throws; the disabled, info and link getters below
    /// follow the same pattern with their own keys and fallbacks.
    /// </summary>
    public static Color GetSuccessColor(bool darkMode)
    {
        Color result;
        try
        {
            result = FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T10"];
        }
        catch (Exception)
        {
            result = Color.LightGreen;
        }
        return result;
    }

    public static Color GetDisabledColor(bool darkMode)
    {
        Color result;
        try
        {
            result = FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T12"];
        }
        catch (Exception)
        {
            result = Color.Gray;
        }
        return result;
    }

    public static Color GetInfoColor(bool darkMode)
    {
        Color result;
        try
        {
            result = FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T5"];
        }
        catch (Exception)
        {
            result = Color.LightBlue;
        }
        return result;
    }

    public static Color GetLinkColor(bool darkMode)
    {
        Color result;
        try
        {
            result = FormChrome.Context.bS.iDB.Wc["EDITOR_Control_T14"];
        }
        catch (Exception)
        {
            result = Color.Blue;
        }
        return result;
    }

    /// <summary>
    /// Custom hit testing for a borderless window. It returns true after setting message.Result
    /// when it claims the point, so the caller can skip default processing. It returns false for
    /// other messages, for points outside both zones, and after logging any exception. The title
    /// strip is checked first, so a point that lies in both zones counts as caption.
    /// </summary>
    public bool HandleNcHitTest(Control control, ref Message message, bool resizable)
    {
        try
        {
            if (message.Msg == Win32Methods.NativeValue03)
            {
                // LParam packs screen coordinates. The low 16 bits are cast to short so that a
                // negative x (a monitor left of the primary) keeps its sign, and the arithmetic
                // right shift keeps the sign of y. Example: LParam 0x0032FFF6 gives x = -10, y =
                // 50.
                Point pt = new Point(unchecked((short)(message.LParam.ToInt32() & 65535)), message.LParam.ToInt32() >> 16);
                pt = control.PointToClient(pt);
                // Any client y above TitleBarHeight, including points in the top margin, is
                // reported as caption.
                if (pt.Y < FormChrome.TitleBarHeight)
                {
                    message.Result = (IntPtr)FormChrome.HitTestCaption;
                    return true;
                }
                // The grip zone is the SizeGripSize square in the bottom-right corner, which
                // matches what PaintSizeGrip draws; it is only reported when resizable is true.
                if (resizable && pt.X >= control.ClientSize.Width - FormChrome.SizeGripSize && pt.Y >= control.ClientSize.Height - FormChrome.SizeGripSize)
                {
                    message.Result = (IntPtr)FormChrome.HitTestSizeGrip;
                    return true;
                }
            }
        }
        catch (Exception ex)
        {
            FormChrome.Log.Error(ex, Module1.rt<string>(2306094000u));
        }
        return false;
    }

    /// <summary>
    /// Uses the same coordinate decoding as HandleNcHitTest but reports only the bottom-right grip
    /// square, with no caption zone.
    /// </summary>
    public bool HandleSizeGripHitTest(Control control, ref Message message)
    {
        try
        {
            if (message.Msg == Win32Methods.NativeValue03)
            {
                Point pt = new Point(unchecked((short)(message.LParam.ToInt32() & 65535)), message.LParam.ToInt32() >> 16);
                pt = control.PointToClient(pt);
                if (pt.X >= control.ClientSize.Width - FormChrome.SizeGripSize && pt.Y >= control.ClientSize.Height - FormChrome.SizeGripSize)
                {
                    message.Result = (IntPtr)FormChrome.HitTestSizeGrip;
                    return true;
                }
            }
        }
        catch (Exception ex)
        {
            FormChrome.Log.Error(ex, Module1.ru<string>(1003087653u));
        }
        return false;
    }

    /// <summary>
    /// Paints the frame in the active chrome color using a cached brush.
    /// </summary>
    public void PaintBackground(object sender, PaintEventArgs e)
    {
        this.PaintBackground(sender, e, null, true);
    }

    /// <summary>
    /// Fills four strips, each Margin pixels thick, along the edges and leaves the interior to the
    /// control's own painting. For a 300x200 control with Margin 2 the strips cover x 0-1, y 0-1, y
    /// 198-199 and x 298-299. Brushes from BrushCache are shared, so only a brush created here for
    /// cached = false is disposed. Exceptions are logged and swallowed.
    /// </summary>
    public void PaintBackground(object sender, PaintEventArgs e, Color? color = null, bool cached = true)
    {
        try
        {
            Control control = (Control)sender;
            Color fill = (color != null) ? color.GetValueOrDefault() : FormChrome.GetChromeColor(this.DarkMode, true);
            SolidBrush solidBrush = (!cached) ? new SolidBrush(fill) : BrushCache.mMb(fill);
            e.Graphics.FillRectangle(solidBrush, 0, 0, FormChrome.Margin, control.Height);
            e.Graphics.FillRectangle(solidBrush, 0, 0, control.Width, FormChrome.Margin);
            e.Graphics.FillRectangle(solidBrush, 0, control.Height - FormChrome.Margin, control.Width, FormChrome.Margin);
            e.Graphics.FillRectangle(solidBrush, control.Width - FormChrome.Margin, 0, FormChrome.Margin, control.Height);
            if (!cached)
            {
                solidBrush.Dispose();
            }
        }
        catch (Exception ex)
        {
            FormChrome.Log.Error(ex, Module1.sa<string>(936686742u));
        }
    }

    /// <summary>
    /// Draws the standard size grip, in the control's ForeColor, in the same bottom-right
    /// SizeGripSize square that the hit-test methods report.
    /// </summary>
    public void PaintSizeGrip(object sender, PaintEventArgs e)
    {
        try
        {
            Control control = (Control)sender;
            Rectangle bounds = new Rectangle(control.ClientSize.Width - FormChrome.SizeGripSize, control.ClientSize.Height - FormChrome.SizeGripSize, FormChrome.SizeGripSize, FormChrome.SizeGripSize);
            ControlPaint.DrawSizeGrip(e.Graphics, control.ForeColor, bounds);
        }
        catch (Exception ex)
        {
            FormChrome.Log.Error(ex, Module1.sa<string>(4041981993u));
        }
    }

    /// <summary>
    /// Paints the title strip inside the frame in ButtonColor, draws a separator line at y =
    /// TitleBarHeight in the chrome color, then draws the text and icons. Slots are counted from
    /// the right edge: slot n starts at Width - n*ButtonSize - (n-1)*ButtonSpacing - Margin, with
    /// close in slot 1, help in slot 2 and pin in slot 3. The click, hover and redraw code reuses
    /// these positions.
    /// </summary>
    public void PaintTitleBar(object sender, PaintEventArgs e, string title, string subtitle = null, bool subtitleAlert = false)
    {
        try
        {
            Control control = (Control)sender;
            Color color = FormChrome.GetChromeColor(this.DarkMode, true);
            e.Graphics.FillRectangle(BrushCache.mMb(FormChrome.ButtonColor), FormChrome.Margin, FormChrome.Margin, control.Width - FormChrome.Margin * 2, FormChrome.TitleBarHeight - 1);
            e.Graphics.DrawLine(BrushCache.axd(color, 0.5f, DashStyle.Solid), 0, FormChrome.TitleBarHeight, control.Width, FormChrome.TitleBarHeight);
            Font titleFont = BrushCache.JAb(12f, FontStyle.Bold);
            e.Graphics.DrawString(title, titleFont, Brushes.White, (float)FormChrome.TitlePadding, (float)FormChrome.TitlePadding);
            if (!string.IsNullOrEmpty(subtitle))
            {
                Font subtitleFont = BrushCache.JAb(12f, FontStyle.Regular);
                // The subtitle position starts after the measured title width, offset by Margin.
                // The separator is drawn there, and the subtitle text follows it, in red when
                // subtitleAlert is set.
                float x = (float)FormChrome.Margin + e.Graphics.MeasureString(title, titleFont).Width;
                e.Graphics.DrawString(FormChrome.Separator, subtitleFont, Brushes.White, x, (float)FormChrome.TitlePadding);
                Brush brush = subtitleAlert ? Brushes.Red : Brushes.White;
                x += e.Graphics.MeasureString(FormChrome.Separator, subtitleFont).Width;
                e.Graphics.DrawString(subtitle, subtitleFont, brush, x, (float)FormChrome.TitlePadding);
            }
            // The close icon is recolored gray while IsInactive is set. It is placed using its own
            // bitmap width, so it fills slot 1 exactly only when that bitmap is ButtonSize wide.
            Bitmap bitmap = IconFactory.fWC(FormatTemplates.AYc, (!this.IsInactive) ? Color.White : Color.Gray);
            e.Graphics.DrawImage(bitmap, control.Width - bitmap.Width - FormChrome.Margin, FormChrome.Margin, bitmap.Width, bitmap.Height);
            if (!string.IsNullOrEmpty(this.HelpKey))
            {
                Bitmap helpBitmap = IconFactory.fWC(FormatTemplates.cFe, Color.White);
                e.Graphics.DrawImage(helpBitmap, (float)control.Width - (float)FormChrome.ButtonSize * 2f - (float)FormChrome.ButtonSpacing - (float)FormChrome.Margin, (float)FormChrome.Margin, (float)FormChrome.ButtonSize, (float)FormChrome.ButtonSize);
            }
            if (this.ShowPinButton)
            {
                // The pin icon requires the control to be a Form and reflects the current TopMost
                // value, so a repaint after TopMost changes shows the other image.
                Form form = (Form)control;
                Bitmap image = form.TopMost ? FormatTemplates.FuB : FormatTemplates.A3B;
                image = IconFactory.fWC(image, Color.White);
                e.Graphics.DrawImage(image, (float)control.Width - (float)FormChrome.ButtonSize * 3f - (float)FormChrome.ButtonSpacing * 2f - (float)FormChrome.Margin, (float)FormChrome.Margin, (float)FormChrome.ButtonSize, (float)FormChrome.ButtonSize);
            }
        }
        catch (Exception ex)
        {
            FormChrome.Log.Error(ex, Module1.rw<string>(3671427999u));
        }
    }

    /// <summary>
    /// Handles a left press in the title strip (y up to TitleBarHeight) and ignores other buttons
    /// and lower points. Mouse capture is released and the window is sent a NativeValue04 message
    /// carrying HitTestCaption before any slot is checked, so this step also runs for presses on
    /// the buttons. Each slot is then tested on its own against the press location: close calls
    /// onClose unless IsInactive is set, help opens HelpService with HelpKey, and pin calls onPin.
    /// Null callbacks are skipped.
    /// </summary>
    public void HandleButtonClick(object sender, MouseEventArgs e, EventHandler onClose, EventHandler onPin = null)
    {
        if (e.Button != MouseButtons.Left || e.Y > FormChrome.TitleBarHeight)
        {
            return;
        }
        Control control = (Control)sender;
        Win32Methods.ReleaseCapture();
        Win32Methods.SendMessage(control.Handle, Win32Methods.NativeValue04, FormChrome.HitTestCaption, 0);
        if (!this.IsInactive)
        {
            Rectangle rectangle = new Rectangle(control.Width - FormChrome.ButtonSize - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
            if (rectangle.Contains(e.Location) && onClose != null)
            {
                onClose(sender, new EventArgs());
            }
        }
        if (!string.IsNullOrEmpty(this.HelpKey))
        {
            Rectangle rectangle2 = new Rectangle(control.Width - FormChrome.ButtonSize * 2 - FormChrome.ButtonSpacing - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
            if (rectangle2.Contains(e.Location))
            {
                HelpService.vnB((Control)sender, Module1.rx<string>(252292749u), this.HelpKey);
            }
        }
        if (!this.ShowPinButton)
        {
            return;
        }
        Rectangle rectangle3 = new Rectangle(control.Width - FormChrome.ButtonSize * 3 - FormChrome.ButtonSpacing * 2 - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
        if (rectangle3.Contains(e.Location) && onPin != null)
        {
            onPin(sender, new EventArgs());
        }
    }

    /// <summary>
    /// Tracks hover for each slot and acts only on transitions, comparing against the stored flags
    /// so that repeated moves inside one slot cause no redraw. Entering a slot paints it gray and
    /// shows a hand cursor; leaving it repaints it in ButtonColor and restores the default cursor.
    /// The slots are checked in close, help, pin order, so if one move changes two states, the last
    /// one decides the cursor.
    /// </summary>
    public void HandleMouseMove(object sender, MouseEventArgs e)
    {
        Control control = (Control)sender;
        if (!this.IsInactive)
        {
            Rectangle rectangle = new Rectangle(control.Width - FormChrome.ButtonSize - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
            bool hovered = rectangle.Contains(e.Location);
            if (hovered != this.closeHovered)
            {
                this.closeHovered = hovered;
                Color color;
                if (this.closeHovered)
                {
                    color = Color.Gray;
                    control.Cursor = Cursors.Hand;
                }
                else
                {
                    color = FormChrome.ButtonColor;
                    control.Cursor = Cursors.Default;
                }
                this.DrawCloseButton(control, color);
            }
        }
        if (!string.IsNullOrEmpty(this.HelpKey))
        {
            Rectangle rectangle2 = new Rectangle(control.Width - FormChrome.ButtonSize * 2 - FormChrome.ButtonSpacing - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
            bool hovered2 = rectangle2.Contains(e.Location);
            if (hovered2 != this.helpHovered)
            {
                this.helpHovered = hovered2;
                Color color2;
                if (this.helpHovered)
                {
                    color2 = Color.Gray;
                    control.Cursor = Cursors.Hand;
                }
                else
                {
                    color2 = FormChrome.ButtonColor;
                    control.Cursor = Cursors.Default;
                }
                this.DrawHelpButton(control, color2);
            }
        }
        if (!this.ShowPinButton)
        {
            return;
        }
        Rectangle rectangle3 = new Rectangle(control.Width - FormChrome.ButtonSize * 3 - FormChrome.ButtonSpacing * 2 - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
        bool hovered3 = rectangle3.Contains(e.Location);
        if (hovered3 != this.pinHovered)
        {
            this.pinHovered = hovered3;
            Color color3;
            if (this.pinHovered)
            {
                color3 = Color.Gray;
                control.Cursor = Cursors.Hand;
            }
            else
            {
                color3 = FormChrome.ButtonColor;
                control.Cursor = Cursors.Default;
            }
            this.DrawPinButton((Form)control, color3);
        }
    }

    /// <summary>
    /// Repaints only the close slot in ButtonColor; the hover flags and the cursor are not changed
    /// here.
    /// </summary>
    public void HandleMouseLeave(object sender, EventArgs e)
    {
        Control control = (Control)sender;
        this.DrawCloseButton(control, FormChrome.ButtonColor);
    }

    /// <summary>
    /// Each Draw*Button method paints straight to the control through CreateGraphics, outside a
    /// Paint event, so the next full paint of the title strip (which fills it with ButtonColor)
    /// replaces any hover shading. Each one fills the slot with the given color and then draws the
    /// icon scaled into it.
    /// </summary>
    private void DrawCloseButton(Control control, Color color)
    {
        Rectangle rectangle = new Rectangle(control.Width - FormChrome.ButtonSize - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
        Bitmap bitmap = IconFactory.fWC(FormatTemplates.AYc, (!this.IsInactive) ? Color.White : Color.Gray);
        using (Graphics graphics = control.CreateGraphics())
        {
            graphics.FillRectangle(BrushCache.mMb(color), rectangle);
            graphics.DrawImage(bitmap, rectangle);
        }
    }

    private void DrawHelpButton(Control control, Color color)
    {
        Rectangle rectangle = new Rectangle(control.Width - FormChrome.ButtonSize * 2 - FormChrome.ButtonSpacing - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
        Bitmap bitmap = IconFactory.fWC(FormatTemplates.cFe, Color.White);
        using (Graphics graphics = control.CreateGraphics())
        {
            graphics.FillRectangle(BrushCache.mMb(color), rectangle);
            graphics.DrawImage(bitmap, rectangle);
        }
    }

    /// <summary>
    /// Uses form.Width and reads TopMost on every call, matching the pin icon choice in
    /// PaintTitleBar.
    /// </summary>
    private void DrawPinButton(Form form, Color color)
    {
        Rectangle rectangle = new Rectangle(form.Width - FormChrome.ButtonSize * 3 - FormChrome.ButtonSpacing * 2 - FormChrome.Margin, FormChrome.Margin, FormChrome.ButtonSize, FormChrome.ButtonSize);
        Bitmap bitmap = form.TopMost ? FormatTemplates.FuB : FormatTemplates.A3B;
        bitmap = IconFactory.fWC(bitmap, Color.White);
        using (Graphics graphics = form.CreateGraphics())
        {
            graphics.FillRectangle(BrushCache.mMb(color), rectangle);
            graphics.DrawImage(bitmap, rectangle);
        }
    }

    /// <summary>
    /// Maps a ContentAlignment to TextRenderer flags: the column (left, center, right) and the row
    /// (top, middle, bottom) each add one flag, so MiddleRight gives VerticalCenter | Right. Left
    /// and Top are zero in TextFormatFlags and leave the value unchanged. A false option adds
    /// GlyphOverhangPadding, and only RightToLeft.Yes adds RightToLeft; Inherit and No add nothing.
    /// </summary>
    public static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool option, RightToLeft rightToLeft)
    {
        TextFormatFlags textFormatFlags = TextFormatFlags.Default;
        if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.BottomCenter)
        {
            textFormatFlags |= TextFormatFlags.HorizontalCenter;
        }
        if (alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.MiddleRight)
        {
            textFormatFlags |= TextFormatFlags.VerticalCenter;
        }
        if (alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.BottomLeft)
        {
            textFormatFlags |= TextFormatFlags.Left;
        }
        if (alignment == ContentAlignment.TopRight || alignment == ContentAlignment.MiddleRight || alignment == ContentAlignment.BottomRight)
        {
            textFormatFlags |= TextFormatFlags.Right;
        }
        if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.TopRight)
        {
            textFormatFlags |= TextFormatFlags.Top;
        }
        if (alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomRight)
        {
            textFormatFlags |= TextFormatFlags.Bottom;
        }
        if (!option)
        {
            textFormatFlags |= TextFormatFlags.GlyphOverhangPadding;
        }
        if (rightToLeft == RightToLeft.Yes)
        {
            textFormatFlags |= TextFormatFlags.RightToLeft;
        }
        return textFormatFlags;
    }

    /// <summary>
    /// Sets the button's Wc to ALERT or ON, processes pending messages, then arms a 250 ms timer
    /// whose first tick sets Wc back to OFF. Timers are keyed by button Name. Calling again before
    /// the tick disables and re-enables the same timer, which restarts the full 250 ms. Buttons
    /// that share a Name share one timer and its Tag.
    /// </summary>
    public void StartTabFlash(ActionButton button, bool alert = false)
    {
        button.Wc = (alert ? ActionButton.L3A.ALERT : ActionButton.L3A.ON);
        Application.DoEvents();
        Timer timer;
        if (this.tabFlashTimers.ContainsKey(button.Name))
        {
            timer = this.tabFlashTimers[button.Name];
            timer.Enabled = false;
        }
        else
        {
            timer = new Timer
            {
                Interval = 250,
                Tag = button
            };
            timer.Tick += this.OnTabFlashTick;
            this.tabFlashTimers.Add(button.Name, timer);
        }
        timer.Enabled = true;
    }

    /// <summary>
    /// True from StartTabFlash until the first tick removes the entry.
    /// </summary>
    public bool IsTabFlashing(ActionButton button)
    {
        return this.tabFlashTimers.ContainsKey(button.Name);
    }

    /// <summary>
    /// Disables the timer on its first tick, resets the button to OFF and drops the table entry, so
    /// the next StartTabFlash creates a new timer.
    /// </summary>
    public void OnTabFlashTick(object sender, EventArgs e)
    {
        Timer timer = (Timer)sender;
        timer.Enabled = false;
        ActionButton button = (ActionButton)timer.Tag;
        button.Wc = ActionButton.L3A.OFF;
        this.tabFlashTimers.Remove(button.Name);
    }

    /// <summary>
    /// Marks a control as flashing for 2000 ms, keyed by control Name, with the same restart rule
    /// as tab flashes. Any exception, for example from a null control, is swallowed.
    /// </summary>
    public void StartControlFlash(Control control)
    {
        try
        {
            Timer timer;
            if (this.controlFlashTimers.ContainsKey(control.Name))
            {
                timer = this.controlFlashTimers[control.Name];
                timer.Enabled = false;
            }
            else
            {
                timer = new Timer
                {
                    Interval = 2000,
                    Tag = control
                };
                timer.Tick += this.OnControlFlashTick;
                this.controlFlashTimers.Add(control.Name, timer);
            }
            timer.Enabled = true;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Also true whenever the control has focus, whatever the timer state.
    /// </summary>
    public bool IsControlFlashing(Control control)
    {
        return control.Focused || this.controlFlashTimers.ContainsKey(control.Name);
    }

    /// <summary>
    /// Ends the flash by disabling the timer and removing its entry; nothing on the control itself
    /// changes.
    /// </summary>
    public void OnControlFlashTick(object sender, EventArgs e)
    {
        Timer timer = (Timer)sender;
        timer.Enabled = false;
        Control control = (Control)timer.Tag;
        this.controlFlashTimers.Remove(control.Name);
    }

    /// <summary>
    /// Shows the control and, if its Top is negative, moves it down 100 pixels before bringing it
    /// to the front: Top -100 becomes 0, while a Top of 0 or more is left alone. Errors are
    /// swallowed.
    /// </summary>
    public static void SlideIn(Control control)
    {
        try
        {
            control.Visible = true;
            if (control.Top < 0)
            {
                control.Top += 100;
            }
            control.BringToFront();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Hides the control, moves it up 100 pixels only when Top is positive (Top 100 becomes 0, Top
    /// 0 stays 0), and sends it to the back. Errors are swallowed.
    /// </summary>
    public static void SlideOut(Control control)
    {
        try
        {
            control.Visible = false;
            if (control.Top > 0)
            {
                control.Top -= 100;
            }
            control.SendToBack();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Reverses the z-order of each container's children, recursing through the tree. A hidden
    /// control and its whole subtree are skipped. FlowLayoutPanel and TableLayoutPanel keep their
    /// own child order, because child order decides placement in those panels, but their children
    /// are still visited.
    /// </summary>
    public static void ReverseChildOrder(Control control)
    {
        if (!control.Visible)
        {
            return;
        }
        if (control.Controls.Count == 0)
        {
            return;
        }
        if (!(control is FlowLayoutPanel) && !(control is TableLayoutPanel))
        {
            // Children are first listed in ascending child-index order by repeated FindLowestIndex
            // picks, then symmetric pairs are swapped from the outside in. Example: A, B, C at
            // indices 0, 1, 2. Moving A to index 2 gives B, C, A, and moving C to index 0 then
            // gives C, B, A. With an odd count the middle child stays where it is.
            List<Control> remaining = new List<Control>();
            List<Control> ordered = new List<Control>();
            foreach (Control item in control.Controls)
            {
                remaining.Add(item);
            }
            while (remaining.Count > 0)
            {
                Control first = FormChrome.FindLowestIndex(control, remaining);
                ordered.Add(first);
                remaining.Remove(first);
            }
            for (int i = 0; i < ordered.Count / 2; i++)
            {
                Control front = ordered[i];
                Control back = ordered[ordered.Count - 1 - i];
                int childIndex = control.Controls.GetChildIndex(front);
                int childIndex2 = control.Controls.GetChildIndex(back);
                control.Controls.SetChildIndex(front, childIndex2);
                control.Controls.SetChildIndex(back, childIndex);
            }
        }
        foreach (Control child in control.Controls)
        {
            FormChrome.ReverseChildOrder(child);
        }
    }

    /// <summary>
    /// Returns the candidate with the smallest child index in parent, or null for an empty list.
    /// Every candidate must be a child of parent, because GetChildIndex throws for a control it
    /// does not contain. Each call is a linear scan, so ordering n children this way costs about n²
    /// lookups.
    /// </summary>
    private static Control FindLowestIndex(Control parent, List<Control> candidates)
    {
        if (candidates.Count == 0)
        {
            return null;
        }
        Control control = candidates[0];
        using (List<Control>.Enumerator enumerator = candidates.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                Control current = enumerator.Current;
                if (parent.Controls.GetChildIndex(current) < parent.Controls.GetChildIndex(control))
                {
                    control = current;
                }
            }
        }
        return control;
    }

    /// <summary>
    /// Walks down from control, converting the same screen point into each level's client
    /// coordinates, until no child lies under it. The last control reached is returned, which is
    /// control itself when none of its children contains the point.
    /// </summary>
    public Control GetDeepestControlAt(Control control, Point screenPoint)
    {
        Point pt = control.PointToClient(screenPoint);
        Control childAtPoint = control.GetChildAtPoint(pt);
        Control result;
        if (childAtPoint != null)
        {
            result = this.GetDeepestControlAt(childAtPoint, screenPoint);
        }
        else
        {
            result = control;
        }
        return result;
    }

    /// <summary>
    /// Returns true without measuring when the OS major version is above 5. Otherwise it reads the
    /// screen DPI through a screen device context and returns true only when both axes round to
    /// 120.
    /// </summary>
    public static bool IsDefaultDpi()
    {
        if (Environment.OSVersion.Version.Major > 5 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 1))
        {
            return true;
        }
        int dpiX = 0;
        int dpiY = 0;
        using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
        {
            dpiX = (int)Math.Round((double)graphics.DpiX);
            dpiY = (int)Math.Round((double)graphics.DpiY);
        }
        return dpiX == 120 && dpiY == 120;
    }

    /// <summary>
    /// Shared application context read by the theme, bounds and diagnostics helpers.
    /// </summary>
    private static readonly AppContext Context = AppContext.AcA;

    private static readonly Logger Log = LogManager.GetLogger(Module1.ru<string>(3745045572u));

    private static readonly int TitleBarHeight = Module1.rt<int>(1948026593u);

    /// <summary>
    /// Used both as the hit-test result for the title strip and as the wParam of the message sent
    /// when the title strip is pressed.
    /// </summary>
    private static readonly int HitTestCaption = 2;

    private static readonly int HitTestSizeGrip = Module1.rw<int>(4088943484u);

    /// <summary>
    /// Side length of the square grip zone in the bottom-right corner, shared by the hit-test
    /// methods and PaintSizeGrip.
    /// </summary>
    private static readonly int SizeGripSize = Module1.rt<int>(737744288u);

    /// <summary>
    /// Width and height of each title-bar button slot.
    /// </summary>
    private static readonly int ButtonSize = Module1.rw<int>(709263316u);

    /// <summary>
    /// Thickness of the painted frame, and the inset of the title fill and of each button slot from
    /// the top and right edges.
    /// </summary>
    public static readonly int Margin = 2;

    private static readonly int ButtonSpacing = Module1.sa<int>(508314704u);

    private static readonly int TitlePadding = Module1.rx<int>(2808054274u);

    /// <summary>
    /// Drawn between the title and the subtitle; its measured width moves the subtitle further
    /// right.
    /// </summary>
    private static readonly string Separator = "·";

    private static readonly int ExtraWindowStyle = Module1.rx<int>(3577711895u);

    private static readonly int ExtraClassStyle = Module1.sa<int>(2285003275u);

    /// <summary>
    /// Fill color of the title strip and of any slot that is not hovered.
    /// </summary>
    public static readonly Color ButtonColor = Color.FromArgb(Module1.rx<int>(2623347203u), Module1.ru<int>(1995103130u), 16, Module1.rw<int>(2336257220u));

    private bool darkMode;

    private string helpKey;

    private bool showPinButton;

    private bool isInactive;

    /// <summary>
    /// Last hover state for each slot; the mouse-move handler redraws a slot only when its new
    /// state differs from the stored one.
    /// </summary>
    private bool closeHovered;

    private bool helpHovered;

    private bool pinHovered;

    /// <summary>
    /// Keyed by control Name and holding at most one timer per name; an entry exists only while a
    /// flash is pending.
    /// </summary>
    private readonly Dictionary<string, Timer> tabFlashTimers;

    private readonly Dictionary<string, Timer> controlFlashTimers;
}
