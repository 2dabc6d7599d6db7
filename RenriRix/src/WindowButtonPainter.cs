/*
 * Draws and drives a custom title bar, border and resize grip for borderless forms and panels, and
 * answers Windows hit-testing so those areas move and size the window. Title-bar buttons sit in
 * fixed 16-pixel slots counted leftward from the right edge. The paint, click and hover methods
 * each recompute these slot positions themselves, so a change to slot order or spacing in one of
 * them must be made in all of them. Per-instance fields hold the help link, pin flag, caption
 * texts and the last hover state of each slot, which lets hover handlers repaint only the slots
 * whose state changed. Static helpers read colors from the shared palette with fixed fallbacks;
 * two timer tables keep button and focus highlights alive for one second; further helpers slide
 * controls, reverse child z-order and map alignments to text flags.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;

/// <summary>
/// One instance per window holds that window's help link, pin flag, texts, hover flags and timers.
/// The static members are shared by every window.
/// </summary>
internal class WindowButtonPainter {
    private static readonly AppContext context = AppContext.Instance;
    private static readonly Logger logger = LogManager.GetLogger("FSUIPC");
    /// <summary>
    /// Layout in pixels: the title band is 14 high, and icons are 16 square with 5 between them and
    /// a 2-pixel edge margin. Each slot further left therefore starts 21 pixels before the previous
    /// one; the close slot of a 300-wide control starts at 300 - 16 - 2 = 282.
    /// </summary>
    public static readonly int TitleBarHeight = 14;
    /// <summary>
    /// Bottom-right corner square used for MainForm's grip drawing, for hit-testing with
    /// HandleHitTest and for the cursor rule in UpdateHoverCursor. Other controls use the 16-pixel
    /// GripSize.
    /// </summary>
    private static readonly int MainGripSize = 20;
	private static readonly int GripSize = 16;
    private static readonly int IconSize = 16;
    public static readonly int ButtonMargin = 2;
    private static readonly int IconSpacing = 5;
    private static readonly int TitleTextOffset = 6;
	/// <summary>
	/// Drawn between the title and the subtitle in PaintCaption.
	/// </summary>
	private static readonly string Separator = ",";

    public static readonly string DefaultPrimaryText = "";

    /// <summary>
    /// Fill for the title band and for every icon slot that is not hovered. Hovered slots are
    /// filled gray instead.
    /// </summary>
    public static readonly Color BackgroundColor = Color.FromArgb(121, 157, 219);


    private bool darkMode;
    private string helpUrl;
    private bool showPin;
    private string primaryText = DefaultPrimaryText;
    private string secondaryText = string.Empty;

    private Color textColor;
    /// <summary>
    /// Whether the pointer was inside each slot at the last mouse move. Comparing against these
    /// flags lets the hover code repaint a slot only when the pointer enters or leaves it.
    /// </summary>
    private bool closeHovered;
    private bool helpHovered;
    private bool pinHovered;

    private bool noticeHovered;
    private bool toggleHovered;
    private bool settingsHovered;
    /// <summary>
    /// Per-button highlight timers, keyed by the button's Name. An entry exists only while that
    /// button's highlight is still running.
    /// </summary>
    private readonly Dictionary<string, Timer> stateTimers;

    public bool DarkMode
    {
		get
		{
			return darkMode;
		}
		set
		{
			darkMode = value;
		}
	}

    public string HelpUrl
    {
		get
		{
			return helpUrl;
		}
		set
		{
			helpUrl = value;
		}
	}

    public bool ShowPin
    {
		get
		{
			return showPin;
		}
		set
		{
			showPin = value;
		}
	}

    public string PrimaryText
    {
        get
        {
            return primaryText;
        }
        set
        {
            primaryText = value;
        }
    }

    public string SecondaryText
    {
        get
        {
            return secondaryText;
        }
        set
        {
            secondaryText = value;
        }
    }

    public Color TextColor
    {
		get
		{
			return textColor;
		}
		set
		{
			textColor = value;
		}
	}

    /// <summary>
    /// A painter with no help link and no pin, so only the close slot appears in the basic
    /// title-bar methods.
    /// </summary>
    public WindowButtonPainter(bool dark) : this(dark, null, false)
    {
    }

    public WindowButtonPainter(bool dark, string url, bool pin = false)
    {
        DarkMode = dark;
        HelpUrl = url;
        ShowPin = pin;
        stateTimers = new Dictionary<string, Timer>();
        // The focus timer table is created here, together with the state timer table, even though
        // its field is declared further down.
        focusTimers = new Dictionary<string, Timer>();
    }

    public static bool IsNoticeEnabled()
    {
        // Compares the shared storage value with three fixed strings using ordinal, case-sensitive
        // string equality. Any other value, including null, gives false.
        return context.Storage.G2B.FCB == "FSUIPC" || context.Storage.G2B.FCB == "FSINN" || context.Storage.G2B.FCB == "SL";
    }

    public static void ShowNoticeDialog()
    {
        // Does nothing unless IsNoticeEnabled is true. Otherwise it logs one line and shows a
        // modal message box that blocks until the user dismisses it.
        if (!IsNoticeEnabled())
			return;
		logger.Info("FSUIPC cant run with SimConnect");
		MessageBox.Show("FlightFollower cant run with other weather sources active! " + Environment.NewLine + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine + " Closing FlightFollower" + Environment.NewLine + Environment.NewLine + "" + Environment.NewLine + " Please edit UI.ini to set Weather source to External or none.");
    }

    public static CreateParams AddFormStyles(CreateParams parameters)
    {
        CreateParams result = parameters;
        // Sets the minimize-box window style and the drop-shadow class style with OR, so bits
        // already present in the parameters are kept. The result is meant to be returned from a
        // form's CreateParams override.
        result.Style |= Win32Methods.WsMinimizeBox;
        result.ClassStyle |= Win32Methods.CsDropShadow;
        return result;
    }

    public static Rectangle GetFormBounds(Form form) {
        try {
            // The origin is always (0,0); only the size comes from the screen. When
            // context.Storage.ExportSettings.goB is false, the working area is used, which excludes the
            // taskbar.
            Rectangle area = context.Storage.ExportSettings.goB ? Screen.FromHandle(form.Handle).Bounds : Screen.FromHandle(form.Handle).WorkingArea;
            return new Rectangle(new Point(), area.Size);
        } catch (ObjectDisposedException) {
            // Reading Handle on a disposed form throws, and this method turns that into an empty
            // rectangle rather than an error.
            return Rectangle.Empty;
        }
    }

    /// <summary>
    /// Each palette getter here reads one named entry from ColorPalette. If that lookup throws for
    /// any reason, the getter returns a fixed standard color instead, so painting continues.
    /// </summary>
    public static Color GetBorderColor(bool dark)
    {
        try
        {
            return context.Storage.ExportSettings.ColorPalette["backgroundColor"];
        }
        catch (Exception)
        {
            return Color.Black;
        }
    }

    public static Color GetButtonColor(bool dark, bool highlighted)
    {
        try
        {
            // highlighted selects the "highlightColorDark" entry, otherwise "highlightColor"; the
            // fallback for both is white.
            return highlighted ? context.Storage.ExportSettings.ColorPalette["highlightColorDark"] : context.Storage.ExportSettings.ColorPalette["highlightColor"];
        }
        catch (Exception)
        {
            return Color.White;
        }
    }

    public static Color GetSuccessColor(bool dark)
    {
        try
        {
            return context.Storage.ExportSettings.ColorPalette["BUTTON_HILIGHT_GREENColor"];
        }
        catch (Exception)
        {
            return Color.LightGreen;
        }
    }

    public static Color GetDisabledColor(bool dark)
    {
        try
        {
            return context.Storage.ExportSettings.ColorPalette["highlightColor"];
        }
        catch (Exception)
        {
            return Color.Gray;
        }
    }

    public static Color GetInfoColor(bool dark)
    {
        try
        {
            return context.Storage.ExportSettings.ColorPalette["BUTTON_HILIGHT_BLUEColor"];
        }
        catch (Exception)
        {
            return Color.LightBlue;
        }
    }

    public static Color GetLinkColor(bool dark)
    {
        try
        {
            return context.Storage.ExportSettings.ColorPalette["HIGHLIGHT_BLUEColor"];
        }
        catch (Exception)
        {
            return Color.Blue;
        }
    }

    public bool HandleHitTest(Control control, ref Message message, bool resizable)
    {
        try
        {
            // Only WM_NCHITTEST is examined. A false return tells the caller that message.Result
            // was left untouched.
            if (message.Msg != Win32Methods.WmNcHitTest) return false;
            Point point = Win32Methods.GetClientPointFromLParam(control, ref message);
            // Any point in the top 14 client rows reports caption, so Windows lets the user drag
            // the window from there.
            if (point.Y < TitleBarHeight)
            {
                message.Result = (IntPtr)Win32Methods.HtCaption;
                return true;
            }
            // For a 300x200 client, the point (290,190) passes both checks (290 >= 280 and 190 >=
            // 180) and reports the bottom-right sizing border; (250,190) fails the X check.
            if (resizable && point.X >= control.ClientSize.Width - MainGripSize && point.Y >= control.ClientSize.Height - MainGripSize)
            {
                message.Result = (IntPtr)Win32Methods.HtBottomRight;
                return true;
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged and the method falls through to return false, leaving
            // default hit-testing in place.
            logger.Error(ex, "WindowButtonPainter.HandleMessage");
        }
        return false;
    }

    public bool HandleGripHitTest(Control control, ref Message message)
    {
        try
        {
            // Only the Win32Methods.WmNcHitTest message is examined. Every other message returns false
            // untouched.
            if (message.Msg == Win32Methods.WmNcHitTest)
            {
                Point point = Win32Methods.GetClientPointFromLParam(control, ref message);
                // Same corner test as HandleHitTest but with the 16-pixel square, and with no
                // caption zone: in a 300x200 client, only points with X from 284 and Y from 184
                // qualify.
                if (point.X >= control.ClientSize.Width - GripSize && point.Y >= control.ClientSize.Height - GripSize)
                {
                    message.Result = (IntPtr)Win32Methods.HtBottomRight;
                    return true;
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.HandleMessagePartial");
        }
        return false;
    }

    public void PaintBorder(object sender, PaintEventArgs e)
    {
        PaintBorder(sender, e, null, true);
    }

    public void PaintBorder(object sender, PaintEventArgs e, Color? color = default, bool cached = true)
    {
        try
        {
            // The sender must be a Control; a failed cast or any drawing error is logged and
            // swallowed.
            Control control = (Control)sender;
            // When no color is given, the highlighted button color from the palette is used.
            Color borderColor = color ?? GetButtonColor(DarkMode, true);
            // With cached true, the brush is shared through FontFactory. Otherwise a new brush is
            // made for this call.
            SolidBrush brush = cached ? FontFactory.GetSharedBrush(borderColor) : new SolidBrush(borderColor);
			// The four fills draw 2-pixel strips along the left, top, bottom and right edges. For
			// a 100x50 control they cover (0,0,2,50), (0,0,100,2), (0,48,100,2) and (98,0,2,50).
			e.Graphics.FillRectangle(brush, 0, 0, ButtonMargin, control.Height);
            e.Graphics.FillRectangle(brush, 0, 0, control.Width, ButtonMargin);
            e.Graphics.FillRectangle(brush, 0, control.Height - ButtonMargin, control.Width, ButtonMargin);
            e.Graphics.FillRectangle(brush, control.Width - ButtonMargin, 0, ButtonMargin, control.Height);
            // Only a brush created here is disposed. A brush returned by FontFactory.GetSharedBrush is left
            // alone.
            if (!cached)
                brush.Dispose();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.FillWindowBorder");
        }
    }

    /// <summary>
    /// The frame handlers under the names the forms hook them by.
    /// </summary>
    public void PaintBackground(object sender, PaintEventArgs e) => PaintBorder(sender, e);

    public void PaintDialogBorder(object sender, PaintEventArgs e) => PaintBorder(sender, e);

    public void PaintWindow(object sender, PaintEventArgs e) => PaintBorder(sender, e);

    public void HandleMouseMove(object sender, MouseEventArgs e) => UpdateTitleHover(sender, e);

    public void HandleDialogMouseMove(object sender, MouseEventArgs e) => UpdateTitleHover(sender, e);

    public void HandleMouseLeave(object sender, EventArgs e) => ResetTitleHover(sender, e);

    public void HandleDialogMouseLeave(object sender, EventArgs e) => ResetTitleHover(sender, e);

    public void HandlePanelMouseMove(object sender, MouseEventArgs e) => UpdateTitleHover(sender, e);

    public void HandlePanelMouseLeave(object sender, EventArgs e) => ResetTitleHover(sender, e);

    public void PaintPanelBorder(object sender, PaintEventArgs e) => PaintBorder(sender, e);

    public void PaintPanelResizeGrip(object sender, PaintEventArgs e) => PaintResizeGrip(sender, e);

    public bool HandlePanelGripHitTest(Control control, ref Message message) => HandleGripHitTest(control, ref message);

    public void PaintPanelCaption(object sender, PaintEventArgs e, string title, string subtitle, bool subtitleWarning) => PaintToolWindowCaption(sender, e, title, subtitle, subtitleWarning);

    public void HandlePanelButtonClick(object sender, MouseEventArgs e, EventHandler closeHandler, EventHandler pinHandler) => HandleButtonClick(sender, e, closeHandler, true, true, pinHandler);

    /// <summary>
    /// ActionPanel's name for the text given as the second constructor argument.
    /// </summary>
    public string PanelHelpUrl
    {
        get { return HelpUrl; }
        set { HelpUrl = value; }
    }

    public void PaintResizeGrip(object sender, PaintEventArgs e)
    {
        try
        {
            Control control = (Control)sender;
            // MainForm gets the 20-pixel grip to match the 20-pixel hit-test square in
            // HandleHitTest; every other control gets 16.
            int size = sender is MainForm ? MainGripSize : GripSize;
            Color lineColor = GetButtonColor(DarkMode, true);
            Pen linePen = FontFactory.GetSharedPen(lineColor, 1.5f, DashStyle.Solid);
            Color shadowColor = GetBorderColor(DarkMode);
            Pen shadowPen = FontFactory.GetSharedPen(shadowColor, 1.75f, DashStyle.Solid);
            Rectangle grip = new Rectangle(control.ClientSize.Width - size, control.ClientSize.Height - size, size, size);
            int extent = Math.Min(grip.Width, grip.Height);
            int right = grip.X + grip.Width - 1;
            int bottom = grip.Y + grip.Height - 1;
            // Steps of 4 while offset stays below extent - 4. That gives offsets 0, 4, 8 and 12
            // (four stripe pairs) for a 20-pixel grip and 0, 4 and 8 (three pairs) for 16.
            for (int offset = 0; offset < extent - 4; offset += 4)
            {
                // Each pair runs diagonally from the bottom edge up to the right edge. The wider
                // border-colored line is drawn first, so the thinner highlight line lies on top of
                // it.
                e.Graphics.DrawLine(shadowPen, right - (offset + 1) - 6, bottom, right + 1, bottom - (offset + 1) - 5);
                e.Graphics.DrawLine(linePen, right - (offset + 5) - 2, bottom, right + 1, bottom - (offset + 2) - 2);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.DrawWindowResizer");
        }
    }

    public void PaintTitleBar(object sender, PaintEventArgs e, string title, bool closeEnabled = true)
    {
        try
        {
            Control control = (Control)sender;
            Color lineColor = GetButtonColor(DarkMode, true);
            // Fills the band inside the 2-pixel border, from y = 2, for 13 rows. The separator
            // line is then drawn at y = 14, the first row outside the caption hit-test zone.
            e.Graphics.FillRectangle(FontFactory.GetSharedBrush(BackgroundColor), ButtonMargin, ButtonMargin, control.Width - ButtonMargin * 2, TitleBarHeight - 1);
            e.Graphics.DrawLine(FontFactory.GetSharedPen(lineColor, 1.5f, DashStyle.Solid), 0, TitleBarHeight, control.Width, TitleBarHeight);
            Font titleFont = FontFactory.GetCachedFont(9.75f, FontStyle.Bold);
            e.Graphics.DrawString(title, titleFont, Brushes.White, TitleTextOffset, TitleTextOffset);
            // Icons are placed right to left. On a 300-wide control the close icon is at 282, help
            // at 261 when HelpUrl is set, and pin at 261 or 240 depending on whether help is
            // present.
            int left = control.Width - IconSize - ButtonMargin;
            // A disabled close button is only tinted gray here; HandleButtonClick is what ignores
            // clicks on it.
            Color closeColor = closeEnabled ? Color.White : Color.Gray;
            Bitmap icon = ImageTools.TintImage(LocalizedResources.Image172, closeColor);
            e.Graphics.DrawImage(icon, left, ButtonMargin, IconSize, IconSize);
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                left -= IconSize + IconSpacing;
                icon = ImageTools.TintImage(LocalizedResources.Image174, Color.White);
                e.Graphics.DrawImage(icon, left, ButtonMargin, IconSize, IconSize);
            }
            if (ShowPin)
            {
                // The pin slot casts the control to Form to read TopMost, which selects between
                // the two pin images. A non-Form sender with ShowPin set throws here, and the
                // exception is logged.
                Form form = (Form)control;
                left -= IconSize + IconSpacing;
                Bitmap pinIcon = form.TopMost ? LocalizedResources.Image171 : LocalizedResources.Image170;
                pinIcon = ImageTools.TintImage(pinIcon, Color.White);
                e.Graphics.DrawImage(pinIcon, left, ButtonMargin, IconSize, IconSize);
            }
        }
        catch (ObjectDisposedException)
        {
            // A disposed control ends painting silently, without logging.
            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.DrawWindowTitle");
        }
    }

    public void PaintCaption(object sender, PaintEventArgs e, string title, bool showPrimary, bool closeEnabled, bool toggleEnabled, bool toggleState, bool settingsEnabled, bool showSecondary, bool hideNotice, bool noticeEnabled = false, string subtitle = null, bool subtitleWarning = false)
    {
        try
        {
            PaintTitleBar(sender, e, title, closeEnabled);
            Control control = (Control)sender;

			// The subtitle x position comes from measuring the title in 8.25 bold and adding the
			// 2-pixel margin. The separator is drawn there, then the subtitle follows at x plus
			// the separator width, in red when subtitleWarning is set.
			if (!string.IsNullOrEmpty(subtitle))
            {
                Font regularFont = FontFactory.GetCachedFont(8.25f, FontStyle.Regular);
                Font boldFont = FontFactory.GetCachedFont(8.25f, FontStyle.Bold);
                float textX = ButtonMargin + e.Graphics.MeasureString(title, boldFont).Width;
				e.Graphics.DrawString(Separator, regularFont, Brushes.White, textX, TitleTextOffset);
				Brush subtitleBrush = subtitleWarning ? Brushes.Red : Brushes.White;
                textX += e.Graphics.MeasureString(Separator, regularFont).Width;
				e.Graphics.DrawString(subtitle, regularFont, subtitleBrush, textX, TitleTextOffset);
            }

            // Starts at the close slot and steps left past the help slot (when HelpUrl is set)
            // without drawing it, because PaintTitleBar has already drawn close and help.
            int left = control.Width - IconSize - ButtonMargin;
            if (!string.IsNullOrEmpty(HelpUrl))
                left = left - IconSize - IconSpacing;

            // The notice slot exists only when hideNotice is false. The icon is white when enabled
            // and gray otherwise.
            if (!hideNotice)
            {
				left -= IconSize + IconSpacing;
                Color noticeColor = noticeEnabled ? Color.White : Color.Gray;
                Bitmap noticeIcon = ImageTools.TintImage(LocalizedResources.Image173, noticeColor);
				e.Graphics.DrawImage(noticeIcon, left, ButtonMargin, IconSize, IconSize);
            }

            // The toggle and settings slots are always laid out and drawn. toggleState picks the
            // image and toggleEnabled picks white or gray. With help and notice on a 300-wide
            // control, toggle lands at 219 and settings at 198.
            left -= IconSize + IconSpacing;
            Bitmap toggleImage = toggleState ? LocalizedResources.Image177 : LocalizedResources.Image175;
            Color toggleColor = toggleEnabled ? Color.White : Color.Gray;
            Bitmap toggleIcon = ImageTools.TintImage(toggleImage, toggleColor);

			e.Graphics.DrawImage(toggleIcon, left, ButtonMargin, IconSize, IconSize);
            left -= IconSize + IconSpacing;
            Color settingsColor = settingsEnabled ? Color.White : Color.Gray;
            Bitmap settingsIcon = ImageTools.TintImage(LocalizedResources.Image176, settingsColor);
            e.Graphics.DrawImage(settingsIcon, left, ButtonMargin, IconSize, IconSize);
            // Text is vertically centered and left aligned, with no mnemonic prefix processing,
            // inside a 12-pixel-high box at y = 2.
            TextFormatFlags flags = GetTextFormatFlags(ContentAlignment.MiddleLeft, false, RightToLeft.No);
            Font textFont = FontFactory.GetCachedFont(8.25f, FontStyle.Bold);
            // The secondary text is measured, then placed in a box of exactly its width, 5 pixels
            // left of the settings icon, and drawn in TextColor.
            if (showSecondary)
            {
                int secondaryWidth = TextRenderer.MeasureText(e.Graphics, SecondaryText, textFont).Width;
                left = left - secondaryWidth - IconSpacing;
                Rectangle secondaryBounds = new Rectangle(left, ButtonMargin, secondaryWidth, TitleBarHeight - ButtonMargin);
                TextRenderer.DrawText(e.Graphics, SecondaryText, textFont, secondaryBounds, TextColor, flags);
            }
            // The primary text goes left of whatever was placed last and is drawn in white. A
            // colon in a smaller font is then drawn immediately to its left, so it reads as a
            // label in front of the text.
            if (showPrimary)
            {
                int primaryWidth = TextRenderer.MeasureText(e.Graphics, PrimaryText, textFont).Width;
                left = left - primaryWidth - IconSpacing;
                Rectangle bounds = new Rectangle(left, ButtonMargin, primaryWidth, TitleBarHeight - ButtonMargin);
                TextRenderer.DrawText(e.Graphics, PrimaryText, textFont, bounds, Color.White, flags);
				string label = ":";
                Font labelFont = FontFactory.GetCachedFont(7.5f, FontStyle.Regular);
                int labelWidth = TextRenderer.MeasureText(e.Graphics, label, labelFont).Width;
                left -= labelWidth;
                bounds = new Rectangle(left, ButtonMargin, labelWidth, TitleBarHeight - ButtonMargin);
                TextRenderer.DrawText(e.Graphics, label, labelFont, bounds, Color.White, flags);
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.DrawWindowTitleOnTop");
        }
    }

    /// <summary>
    /// The caption of a tool window: the title with a subtitle, painted as the main window paints
    /// its own (no primary or secondary text, close enabled, notice hidden).
    /// </summary>
    public void PaintToolWindowCaption(object sender, PaintEventArgs e, string title, string subtitle, bool subtitleWarning)
    {
        PaintCaption(sender, e, title, false, true, false, false, false, false, true, false, subtitle, subtitleWarning);
    }

    public void HandleButtonClick(object sender, MouseEventArgs e, EventHandler closeHandler, bool closeEnabled = true, bool allowDrag = true, EventHandler pinHandler = null)
    {
        // Only left-button presses at or above row 14 are handled; all other presses return at
        // once.
        if (e.Button != MouseButtons.Left || e.Y > TitleBarHeight)
            return;
        try
        {
            Control control = (Control)sender;
            if (allowDrag)
            {
                // Releasing capture and sending a non-client left-button-down with caption hit
                // code starts the standard Windows window drag. The slot checks below run after
                // SendMessage returns.
                Win32Methods.ReleaseCapture();
                Win32Methods.SendMessage(control.Handle, Win32Methods.WmNcLButtonDown, Win32Methods.HtCaption, 0);
            }
            int left = control.Width - IconSize - ButtonMargin;
            // When close is disabled, its slot still exists, and help and pin keep their
            // positions.
            if (closeEnabled)
            {
                Rectangle closeBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                if (closeBounds.Contains(e.Location) && closeHandler != null)
                {
                    closeHandler(sender, new EventArgs());
                }
            }
            // A press inside the help slot opens HelpUrl through SupportHelper, with the control
            // as owner.
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                left = left - IconSize - IconSpacing;
                Rectangle helpBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                if (helpBounds.Contains(e.Location))
                {
                    SupportHelper.OpenLink((Control)sender, "FSUIPC", HelpUrl);
                }
            }
            // Without a pin the method ends here. The pin handler is called only when the press is
            // inside the pin slot and a handler is supplied.
            if (!ShowPin)
                return;
            left = left - IconSize - IconSpacing;
            Rectangle pinBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
            if (pinBounds.Contains(e.Location) && pinHandler != null)
            {
                pinHandler.Invoke(sender, new EventArgs());
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.HandleMouseDownOfWindowTitle");
        }
    }

    public void HandleCaptionClick(object sender, MouseEventArgs e, bool closeEnabled, EventHandler closeHandler, bool toggleEnabled, EventHandler toggleHandler, bool settingsEnabled, EventHandler settingsHandler, bool showSecondary, EventHandler secondaryHandler, bool noticeEnabled = false, EventHandler noticeHandler = null)
    {
        if (e.Button != MouseButtons.Left || e.Y > TitleBarHeight)
            return;

		// Close and help clicks are handled by HandleButtonClick without dragging and with no pin
		// handler. The code below then repeats the slot walk for the remaining caption buttons.
		HandleButtonClick(sender, e, closeHandler, closeEnabled, false, null);

		try {
			Control control = (Control)sender;
			int left = control.Width - IconSize - ButtonMargin;
			if (!string.IsNullOrEmpty(HelpUrl)) {
				left = left - IconSize - IconSpacing;
			}
			// Here the notice slot is reserved only when a notice handler is passed, and it fires
			// only if noticeEnabled is also true.
			if (noticeHandler != null) {
				left = left - IconSize - IconSpacing;
				if (noticeEnabled) {
					Rectangle noticeBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
					if (noticeBounds.Contains(e.Location)) {
						noticeHandler(sender, new EventArgs());
					}
				}
			}

			// Toggle and settings slots are always stepped over. Each one fires only when it is
			// enabled, the press falls inside it and a handler was given.
			left = left - IconSize - IconSpacing;
			if (toggleEnabled) {
				Rectangle toggleBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
				if (toggleBounds.Contains(e.Location) && toggleHandler != null) {
					toggleHandler(sender, new EventArgs());
				}
			}

			left = left - IconSize - IconSpacing;
			if (settingsEnabled) {
				Rectangle settingsBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
				if (settingsBounds.Contains(e.Location) && settingsHandler != null) {
					settingsHandler(sender, new EventArgs());
				}
			}

			// The secondary text's width is measured again through a Graphics made for the window
			// handle, to find the clickable box left of the settings slot.
			if (showSecondary) {
				Graphics graphics = Graphics.FromHwnd(control.Handle);
				Font textFont = FontFactory.GetCachedFont(7.5f, FontStyle.Bold);
				int textWidth = TextRenderer.MeasureText(graphics, SecondaryText, textFont).Width;
				left = left - textWidth - IconSpacing;
				Rectangle textBounds = new Rectangle(left, ButtonMargin, textWidth, TitleBarHeight - ButtonMargin);
				if (textBounds.Contains(e.Location) && secondaryHandler != null) {
					secondaryHandler(sender, new EventArgs());
				}
			}
		} catch (ObjectDisposedException) {
			return;
		} catch (Exception ex) {
			logger.Error(ex, "WindowButtonPainter.HandleMouseDownOfWindowTitle");
		}
	}

    public void UpdateTitleHover(object sender, MouseEventArgs e)
    {
        // The public overloads treat close as enabled and let the method set the cursor itself.
        UpdateTitleHover(sender, e, true);
    }

    public void UpdateTitleHover(object sender, MouseEventArgs e, bool closeEnabled)
    {
        UpdateTitleHover(sender, e, closeEnabled, false);
    }

    /// <summary>
    /// Walks close, help and pin in the same right-to-left order as PaintTitleBar. It returns
    /// whether the pointer counts as over one of them, so a caller can combine the result with more
    /// slots.
    /// </summary>
    private bool UpdateTitleHover(object sender, MouseEventArgs e, bool closeEnabled, bool keepCursor)
    {
        bool hovered = false;
        try
        {
            Control control = (Control)sender;
            int left = control.Width - IconSize - ButtonMargin;
            if (closeEnabled)
            {
                Rectangle closeBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                bool overClose = closeBounds.Contains(e.Location);
                hovered |= closeHovered;
                // A slot is repainted only when the pointer's inside or outside state differs from
                // the stored flag. The flag is updated first, then the icon is redrawn on gray
                // when hovered and on the band color otherwise.
                if (overClose != closeHovered)
                {
                    closeHovered = overClose;
                    Color background = closeHovered ? Color.Gray : BackgroundColor;
                    Color iconColor = closeEnabled ? Color.White : Color.Gray;
                    DrawIcon(control, background, left, LocalizedResources.Image172, iconColor);
                }
            }
            // The help slot is stepped to whether or not close is enabled, so its position always
            // matches PaintTitleBar.
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                left = left - IconSize - IconSpacing;
                Rectangle helpBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                bool overHelp = helpBounds.Contains(e.Location);
                hovered |= helpHovered;
                if (overHelp != helpHovered)
                {
                    helpHovered = overHelp;
                    Color background = helpHovered ? Color.Gray : BackgroundColor;
                    DrawIcon(control, background, left, LocalizedResources.Image174, Color.White);
                }
            }
            if (ShowPin)
            {
                left = left - IconSize - IconSpacing;
                Rectangle pinBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                bool overPin = pinBounds.Contains(e.Location);
                hovered |= pinHovered;
                if (overPin != pinHovered)
                {
                    pinHovered = overPin;
                    Form form = (Form)control;
                    Color background = pinHovered ? Color.Gray : BackgroundColor;
                    Bitmap pinIcon = form.TopMost ? LocalizedResources.Image171 : LocalizedResources.Image170;
                    DrawIcon(control, background, left, pinIcon, Color.White);
                }
            }
            // With keepCursor set, the caller decides the cursor after checking its own slots.
            // Otherwise the cursor is set to a hand over a button and to the default elsewhere.
            if (!keepCursor)
                control.Cursor = hovered ? Cursors.Hand : Cursors.Default;
        }
        catch (ObjectDisposedException)
        {
            return hovered;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.HandleMouseMoveOfWindowTitle");
        }
        return hovered;
    }

    public void UpdateHoverCursor(object sender, MouseEventArgs e, bool closeEnabled, bool toggleEnabled, bool toggleState, bool settingsEnabled, bool showSecondary, bool hideNotice, bool noticeEnabled = false)
    {
        // Runs the title-bar hover pass first, keeping its result but not letting it set the
        // cursor, then continues the same slot walk through notice, toggle, settings and the
        // secondary text.
        bool hovered = UpdateTitleHover(sender, e, closeEnabled, true);
        try
        {
            Control control = (Control)sender;
            int left = control.Width - IconSize - ButtonMargin;
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                left = left - IconSize - IconSpacing;
            }
            // As in PaintCaption, the notice slot position depends on hideNotice, while its hover
            // tracking also needs noticeEnabled.
            if (!hideNotice)
            {
                left = left - IconSize - IconSpacing;
                if (noticeEnabled)
                {
                    Rectangle noticeBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                    bool overNotice = noticeBounds.Contains(e.Location);
                    hovered |= overNotice;
                    if (overNotice != noticeHovered)
                    {
                        noticeHovered = overNotice;
                        Color background = noticeHovered ? Color.Gray : BackgroundColor;
						DrawIcon(control, background, left, LocalizedResources.Image173, Color.White);
                    }
                }
            }
            left = left - IconSize - IconSpacing;
            if (toggleEnabled)
            {
                Rectangle toggleBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                bool overToggle = toggleBounds.Contains(e.Location);
                hovered |= overToggle;
                if (overToggle != toggleHovered)
                {
                    toggleHovered = overToggle;
                    Bitmap toggleImage = toggleState ? LocalizedResources.Image177 : LocalizedResources.Image175;
                    Color background = toggleHovered ? Color.Gray : BackgroundColor;
                    DrawIcon(control, background, left, toggleImage, Color.White);
                }
            }
            left = left - IconSize - IconSpacing;
            if (settingsEnabled)
            {
                Rectangle settingsBounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
                bool overSettings = settingsBounds.Contains(e.Location);
                hovered |= overSettings;
                if (overSettings != settingsHovered)
                {
                    settingsHovered = overSettings;
                    Color background = settingsHovered ? Color.Gray : BackgroundColor;
                    DrawIcon(control, background, left, LocalizedResources.Image176, Color.White);
                }
            }
            // The secondary text counts for the hand cursor only when showSecondary is set and
            // context.Simulation.nM is false. Its box is computed like PaintCaption's, and no
            // repaint is done for it.
            if (showSecondary && !context.Simulation.nM)
            {
                Font textFont = FontFactory.GetCachedFont(8.25f, FontStyle.Bold);
                int textWidth;
                using (Graphics graphics = Graphics.FromHwnd(control.Handle))
                    textWidth = TextRenderer.MeasureText(graphics, SecondaryText, textFont).Width;
                left = left - textWidth - IconSpacing;
                Rectangle textBounds = new Rectangle(left, ButtonMargin, textWidth, TitleBarHeight - ButtonMargin);
                bool overText = textBounds.Contains(e.Location);
                hovered |= overText;
            }
            // Inside the 20-pixel bottom-right square the cursor is left untouched, so a cursor
            // set there for sizing is kept.
            Rectangle gripBounds = new Rectangle(control.ClientSize.Width - MainGripSize, control.ClientSize.Height - MainGripSize, MainGripSize, MainGripSize);
            if (!gripBounds.Contains(e.Location))
            {
                control.Cursor = hovered ? Cursors.Hand : Cursors.Default;
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.HandleMouseMoveOfTitleAndResizer");
        }
    }

    public void ResetTitleHover(object sender, EventArgs e)
    {
        // Treats close as enabled, so the close icon is redrawn in white.
        ResetTitleHover(sender, e, true);
    }

    /// <summary>
    /// Repaints close, help and pin with the normal band color, typically when the pointer leaves
    /// the control. The close icon is white or gray according to closeEnabled.
    /// </summary>
    public void ResetTitleHover(object sender, EventArgs e, bool closeEnabled)
    {
        try
        {
            Control control = (Control)sender;
            int left = control.Width - IconSize - ButtonMargin;
            Color closeColor = closeEnabled ? Color.White : Color.Gray;
            DrawIcon(control, BackgroundColor, left, LocalizedResources.Image172, closeColor);
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                left = left - IconSize - IconSpacing;
                DrawIcon(control, BackgroundColor, left, LocalizedResources.Image174, Color.White);
            }
            if (ShowPin)
            {
                left = left - IconSize - IconSpacing;
                Form form = (Form)control;
                Bitmap pinIcon = form.TopMost ? LocalizedResources.Image171 : LocalizedResources.Image170;
                DrawIcon(control, BackgroundColor, left, pinIcon, Color.White);
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.UnhighlightTitleOfOwned");
        }
    }

    public void PaintAllButtons(object sender, EventArgs e, bool closeEnabled, bool toggleEnabled, bool toggleState, bool settingsEnabled, bool hideNotice, bool noticeEnabled = false)
    {
        // Restores the title-bar buttons first, then redraws notice, toggle and settings unhovered
        // with their enabled or disabled tint, and finally resets the cursor to default.
        ResetTitleHover(sender, e, closeEnabled);
        try
        {
            Control control = (Control)sender;
            int left = control.Width - IconSize - ButtonMargin;
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                left = left - IconSize - IconSpacing;
            }
            if (!hideNotice)
            {
                left = left - IconSize - IconSpacing;
                Color noticeColor = noticeEnabled ? Color.White : Color.Gray;
				DrawIcon(control, BackgroundColor, left, LocalizedResources.Image173, noticeColor);
			}
			left = left - IconSize - IconSpacing;
            Bitmap toggleImage = toggleState ? LocalizedResources.Image177 : LocalizedResources.Image175;
            Color toggleColor = toggleEnabled ? Color.White : Color.Gray;
            DrawIcon(control, BackgroundColor, left, toggleImage, toggleColor);
            left = left - IconSize - IconSpacing;
            Color settingsColor = settingsEnabled ? Color.White : Color.Gray;
            DrawIcon(control, BackgroundColor, left, LocalizedResources.Image176, settingsColor);
            control.Cursor = Cursors.Default;
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "WindowButtonPainter.UnhighlightTitleOfOwner");
        }
    }

    /// <summary>
    /// Draws straight onto the control outside the Paint cycle: first the slot square is filled
    /// with the background, then the tinted image is drawn over it. The next full repaint replaces
    /// this drawing.
    /// </summary>
    private void DrawIcon(Control control, Color background, int left, Bitmap image, Color tint)
    {
        Rectangle bounds = new Rectangle(left, ButtonMargin, IconSize, IconSize);
        Bitmap icon = ImageTools.TintImage(image, tint);
        using (Graphics graphics = control.CreateGraphics())
        {
            graphics.FillRectangle(FontFactory.GetSharedBrush(background), bounds);
            graphics.DrawImage(icon, bounds);
        }
    }

    public static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool showPrefix, RightToLeft rightToLeft)
    {
        // TextFormatFlags.Default, Top and Left are all zero, so the branches for those add no
        // bits. For example, MiddleLeft with showPrefix false and RightToLeft.No yields
        // VerticalCenter | Left | NoPrefix, which equals VerticalCenter | NoPrefix.
        TextFormatFlags flags = TextFormatFlags.Default;
        if (alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomRight)
        {
            flags |= TextFormatFlags.Bottom;
        }
        if (alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.MiddleRight)
        {
            flags |= TextFormatFlags.VerticalCenter;
        }
        if (alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.TopRight)
        {
            flags |= TextFormatFlags.Top;
        }
        if (alignment == ContentAlignment.TopRight || alignment == ContentAlignment.MiddleRight || alignment == ContentAlignment.BottomRight)
        {
            flags |= TextFormatFlags.Right;
        }
        if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.BottomCenter)
        {
            flags |= TextFormatFlags.HorizontalCenter;
        }
        if (alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.BottomLeft)
        {
            flags |= TextFormatFlags.Left;
        }
        if (!showPrefix)
        {
            flags |= TextFormatFlags.NoPrefix;
        }
        if (rightToLeft == RightToLeft.Yes)
        {
            flags |= TextFormatFlags.RightToLeft;
        }
        return flags;
    }

    /// <summary>
    /// Created on the first SetSharedItemState call and reused after that. Its timer table then
    /// holds the buttons of every caller.
    /// </summary>
    private static WindowButtonPainter sharedPainter;

    /// <summary>
    /// SetItemState for the dialogs that keep no painter of their own (LookupForm, PageSearchForm
    /// call it): one shared painter holds their buttons' timers.
    /// </summary>
    public static void SetSharedItemState(ThemedButton button, bool alternate)
    {
        if (sharedPainter == null)
        {
            sharedPainter = new WindowButtonPainter(false);
        }
        sharedPainter.SetItemState(button, alternate);
    }

    public void SetItemState(ThemedButton button, bool alternate = false)
    {
        // Alternate or Active is set immediately, and Application.DoEvents lets pending messages,
        // including the repaint, run before the timer is set up.
        button.State = alternate ? ThemedButton.ButtonVisualState.Alternate : ThemedButton.ButtonVisualState.Active;
        Application.DoEvents();
        Timer timer;
        // A button already tracked has its timer stopped and then restarted, so each call pushes
        // the return to Normal one full second past the latest call. Buttons sharing a Name share
        // one entry, and that timer's Tag stays the button that created it.
        if (stateTimers.ContainsKey(button.Name))
        {
            timer = stateTimers[button.Name];
            timer.Enabled = false;
        }
        else
        {
            timer = new Timer
            {
                Interval = 1000,
                Tag = button
            };
            timer.Tick += new EventHandler(OnStateTimerTick);
            stateTimers.Add(button.Name, timer);
        }
        // After 1000 ms the tick handler resets the button to Normal and removes its entry, so
        // IsItemTracked is true only during that second.
        timer.Enabled = true;
    }

    public bool IsItemTracked(ThemedButton button)
    {
        return stateTimers.ContainsKey(button.Name);
    }

    public void OnStateTimerTick(object sender, EventArgs e)
    {
        Timer timer = (Timer)sender;
        // The timer is stopped before the state is reset, so it fires once. Removing the entry
        // lets the next SetItemState create a fresh timer.
        timer.Enabled = false;
        ThemedButton button = (ThemedButton)timer.Tag;
        button.State = ThemedButton.ButtonVisualState.Normal;
        stateTimers.Remove(button.Name);
    }

    private readonly Dictionary<string, Timer> focusTimers;

    public void BeginFocusHighlight(Control control)
    {
        try
        {
            Timer timer;
            // Same restart rule as SetItemState, keyed by the control's Name. Any exception here
            // is swallowed.
            if (focusTimers.ContainsKey(control.Name))
            {
                timer = focusTimers[control.Name];
                timer.Enabled = false;
            }
            else
            {
                timer = new Timer
                {
                    Interval = 1000,
                    Tag = control
                };
                timer.Tick += new EventHandler(OnFocusTimerTick);
                focusTimers.Add(control.Name, timer);
            }
            timer.Enabled = true;
        }
        catch (Exception)
        {
        }
    }

    public bool IsFocusHighlighted(Control control)
    {
        // True while the control has focus, and for up to one second after the last
        // BeginFocusHighlight even when focus has moved away.
        if (!control.Focused)
        {
            return focusTimers.ContainsKey(control.Name);
        }
        return true;
    }

    public void OnFocusTimerTick(object sender, EventArgs e)
    {
        Timer timer = (Timer)sender;
        // Stops the timer and drops the entry, which ends the post-focus grace period for that
        // control.
        timer.Enabled = false;
		Control control = (Control)timer.Tag;
        focusTimers.Remove(control.Name);
    }

    /// <summary>
    /// Vertical distance, in pixels, used by RevealControl and HideControl to slide a control.
    /// </summary>
    public static readonly int SlideDistance = 85;

    public static void RevealControl(Control control)
    {
        try
        {
            // Shows the control and moves it down 85 pixels only if it sits above the parent's top
            // edge. From Top -85 it moves to 0; a second call finds Top 0 and leaves it there.
            control.Visible = true;
            if (control.Top < 0)
            {
                control.Top += SlideDistance;
            }
            control.BringToFront();
        }
        catch (Exception)
        {
        }
    }

    public static void HideControl(Control control)
    {
        try
        {
            control.Visible = false;
            // Hides the control and moves it up 85 pixels unless it is already at -85 or higher
            // up. From 0 it goes to -85, and a repeat call leaves it at -85; the control is also
            // sent to the back of the z-order.
            if (control.Top > -85)
            {
                control.Top -= SlideDistance;
            }
            control.SendToBack();
        }
        catch (Exception)
        {
        }
    }

    public static void ReorderControls(Control parent)
    {
        // Invisible or childless parents are skipped, and so is their whole subtree.
        if (!parent.Visible)
        {
            return;
        }
        if (parent.Controls.Count == 0)
        {
            return;
        }
        // Flow and table layout panels keep their child order; the recursion below still visits
        // their children.
        if (!(parent is FlowLayoutPanel) && !(parent is TableLayoutPanel))
        {
            List<Control> remaining = new List<Control>();
            List<Control> ordered = new List<Control>();
            foreach (Control child in parent.Controls)
            {
                remaining.Add(child);
            }
            // A selection sort that lists the children from lowest to highest child index, picking
            // the lowest remaining one each pass.
            while (remaining.Count > 0)
            {
                Control first = FindFirstChild(parent, remaining);
                ordered.Add(first);
                remaining.Remove(first);
            }
            // Swaps the child indices of the first and last, second and second-to-last, and so on.
            // With A, B and C at indices 0, 1 and 2, moving A to 2 gives B, C, A; moving C to 0
            // then gives C, B, A, which reverses the z-order.
            for (int index = 0; index < ordered.Count / 2; index++)
            {
                Control front = ordered[index];
                Control back = ordered[ordered.Count - 1 - index];
                int frontIndex = parent.Controls.GetChildIndex(front);
                int backIndex = parent.Controls.GetChildIndex(back);
                parent.Controls.SetChildIndex(front, backIndex);
                parent.Controls.SetChildIndex(back, frontIndex);
            }
        }
        // Every child is then processed the same way, whatever its type.
        foreach (Control child in parent.Controls)
        {
            ReorderControls(child);
        }
    }

    private static Control FindFirstChild(Control parent, List<Control> candidates)
    {
        // Returns null for an empty list; otherwise it returns the candidate with the lowest child
        // index in the parent.
        if (candidates.Count == 0)
        {
            return null;
        }
        Control first = candidates[0];
        foreach (Control candidate in candidates)
        {
            if (parent.Controls.GetChildIndex(candidate) < parent.Controls.GetChildIndex(first))
            {
                first = candidate;
            }
        }
        return first;
    }

    public Control FindControlAtPoint(Control parent, Point screenPoint)
    {
        // Converts the screen point into each level's client coordinates and descends into the
        // child under it. The deepest control found is returned, or the parent itself when no
        // child is under the point.
        Point clientPoint = parent.PointToClient(screenPoint);
        Control child = parent.GetChildAtPoint(clientPoint);
        if (child != null)
        {
            return FindControlAtPoint(child, screenPoint);
        }
        return parent;
    }

    public static bool IsLowDpi()
    {
        // On Windows versions above 6.1 this returns true without reading the DPI.
        if (Environment.OSVersion.Version.Major > 6 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 1))
        {
            return true;
        }
        int dpiY;
        int dpiX = dpiY = 0;
        // Otherwise it reads the screen DPI through a Graphics made for the desktop and rounds
        // each axis to a whole number. The result is true only when both axes are exactly 96.
        using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
        {
            dpiX = (int)Math.Round(graphics.DpiX);
            dpiY = (int)Math.Round(graphics.DpiY);
        }
        return dpiX == 96 && dpiY == 96;
    }
}
