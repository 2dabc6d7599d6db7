/*
 * Supplies the chrome for borderless forms: hit-testing that lets the top strip drag the window
 * and the bottom-right corner resize it, painting of the border, the title text and up to three
 * title icons, and mouse handling that runs callbacks for those icons. Painting, hover tracking
 * and click handling each compute the same icon rectangles from the control width, iconSize,
 * iconSpacing and Padding, so a change to one layout formula has to be made in all of them. Hover
 * flags and two Name-keyed timer dictionaries carry per-instance state between events. Static
 * helpers cover palette colors with fixed fallbacks, window styles, text format flags, z-order
 * reversal and lookup of the control under a screen point.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// An instance keeps per-form state (options, hover flags, timers); the properties are read at
/// every paint and mouse event, so a change applies from the next event without creating a new
/// instance.
/// </summary>
internal class TitleBarButtons
{
    // --- Private attributes ---

    private bool darkMode = false; // dark theme enabled
    /// <summary>
    /// A null or empty value hides the help icon and turns off its click and hover handling.
    /// </summary>
    private string helpUrl; // help page
    /// <summary>
    /// When true the pin icon is drawn and handled, and the owning control must then be a Form
    /// because the pin code casts it.
    /// </summary>
    private bool showPin;
    /// <summary>
    /// Compact mode tints the minimize icon gray and stops it from reacting to clicks and hover.
    /// </summary>
    private bool isCompact;
    /// <summary>
    /// Last known hover state; HandleMouseMove compares against these flags so an icon is redrawn
    /// only when the pointer crosses its edge, not on every move.
    /// </summary>
    private bool overMinimize; // mouse over minimize icon
    private bool overHelp; // mouse over help icon
    private bool overPin; // mouse over pin icon

    /// <summary>
    /// Keyed by ButtonControl.Name; an entry exists only while that button's 500 ms reset timer is
    /// pending, which is exactly what IsActive reports.
    /// </summary>
    private Dictionary<string, Timer> itemTimers = new Dictionary<string, Timer>();
    /// <summary>
    /// Keyed by Control.Name; an entry exists only while the 1000 ms timer started by
    /// ScheduleControlHide is pending.
    /// </summary>
    private Dictionary<string, Timer> controlTimers = new Dictionary<string, Timer>();

    /// <summary>
    /// Read once when the type is initialized; every palette and support lookup below goes through
    /// it.
    /// </summary>
    private static AppHost Host = AppHost.eji;
    private static NLog.Logger logger = NLog.LogManager.GetLogger("TitleBarButtons");
    private static readonly int WS_MINIMIZEBOX = 0x20000;
    /// <summary>
    /// Class style bit that makes Windows deliver double-click messages to the window.
    /// </summary>
    private static readonly int CS_DBLCLKS = 0x8;
    /// <summary>
    /// Dark gray fill for the title bar, and the non-hover background that the Draw*Button methods
    /// paint behind each icon.
    /// </summary>
    public static readonly Color buttonBackColor = Color.FromArgb(255, 45, 45, 48);

    // --- Properties ---

    public bool DarkMode { get { return darkMode; } set { darkMode = value; } }
    public string HelpUrl { get { return helpUrl; } set { helpUrl = value; } }
    public bool ShowPin { get { return showPin; } set { showPin = value; } }
    public bool IsCompact { get { return isCompact; } set { isCompact = value; } }

    // --- Constructor ---
    public TitleBarButtons(bool b) : this(b, null, false)
    {
    }

    // --- Constants ---

    // shared variables
    private readonly int titleBarHeight = 30;
    /// <summary>
    /// Hit-test value Windows treats as the caption, so a press there drags the window;
    /// HandleMouseDown also passes it when starting a move.
    /// </summary>
    private readonly int captionHit = 2;
    /// <summary>
    /// Hit-test value for the bottom-right sizing corner.
    /// </summary>
    private readonly int bottomRightHit = 17;
    /// <summary>
    /// Side of the square corner zone, used both for resize hit-testing and for drawing the size
    /// grip, so the visible grip and the active zone match.
    /// </summary>
    private readonly int sizeGripSize = 16;
    private readonly int iconSize = 16;
    /// <summary>
    /// Border thickness; also the inset of the title fill and the top and right offset of every
    /// title icon.
    /// </summary>
    public readonly int Padding = 2; // border size
    /// <summary>
    /// Horizontal gap between neighbouring title icons.
    /// </summary>
    private readonly int iconSpacing = 10;
    private readonly int textMargin = 4;

    // help label
    private readonly string helpLabel = "(" + Lang.w_help + ")";

    // --- Constructors ---

    public TitleBarButtons(bool b, string c, bool d = false)
    {
        // The one-argument constructor chains here with no help page and no pin.
        DarkMode = b;
        HelpUrl = c;
        ShowPin = d;
    }

    // -------------------------------------------------------
    // --- Public static functions ---

    public static void ShowSupportInfo()
    {
        // old version
        if ((Host.AVA.Z2B.Nh == "GlobalVariable") || (Host.AVA.Z2B.Nh == "Event.xml") || (Host.AVA.Z2B.Nh == "Model.txt"))
        {
            // Runs only when Host.AVA.Z2B.Nh equals one of the three listed names; any other value
            // shows nothing and logs nothing.
            logger.Info("DetectOldFileVersion");
            // The message stacks four localized texts separated by blank lines and ends with a
            // fixed English sentence.
            MessageBox.Show($"{Lang.message_compat + Environment.NewLine + Environment.NewLine}" +
                             $"{Lang.message_errorfile + Environment.NewLine + Environment.NewLine}" +
                             $"{Lang.message_oldfile007 + Environment.NewLine + Environment.NewLine}" +
                             $"{Lang.message_clearfilespath + Environment.NewLine}" +
                             "See the documentation for details.");
        }
    }

    /* minimize the form without losing the border
    * https://stackoverflow.com/a/2015282 */
    public static CreateParams ApplyWindowStyles(CreateParams b)
    {
        // CreateParams is a class, so c is the same object as b: the caller's instance is changed
        // and also returned.
        CreateParams c = b;
        // Or-ing keeps every existing style bit and only adds these two.
        c.Style |= WS_MINIMIZEBOX;
        c.ClassStyle |= CS_DBLCLKS;
        return c;
    }

    public static Rectangle GetScreenBounds(Form b)
    {
        try
        {
            Rectangle d;
            // Host.AVA.Nj.LYA picks between the full monitor bounds and the working area that
            // leaves out the taskbar.
            if (Host.AVA.Nj.LYA)
            {
                // fullscreen
                d = Screen.FromHandle(b.Handle).Bounds;
            }
            else
            {
                // max form without covering the taskbar
                d = Screen.FromHandle(b.Handle).WorkingArea;
            }

            // Only the size is kept and the location is reset to (0,0); a working area at (1920,0)
            // sized 1920x1040 gives (0,0,1920,1040).
            return new Rectangle(new Point(), d.Size); // see https://stackoverflow.com/a/32401822
        }
        catch (ObjectDisposedException)
        {
            // Reading Handle on a disposed form throws, so the caller gets an empty rectangle
            // instead.
            return Rectangle.Empty;
        }
    }

    public static Color GetTextColor(bool b)
    {
        try
        {
            // Each color getter reads one palette key and returns a fixed fallback color if the
            // lookup throws for any reason.
            return Host.AVA.Nj.sm[Culture.tu.h2D];
        }
        catch (Exception)
        {
            return Color.Black;
        }
    }

    public static Color GetThemeColor(bool b, bool c)
    {
        try
        {
            // c selects the key: true gives the color PaintBorder and PaintTitleBar use for the
            // border and the separator line.
            if (c)
            {
                return Host.AVA.Nj.sm[Culture.tu.hnD];
            }
            else
            {
                return Host.AVA.Nj.sm[Culture.tu.rOE];
            }
        }
        catch (Exception)
        {
            return Color.White;
        }
    }

    public static Color GetSuccessColor(bool b)
    {
        try
        {
            return Host.AVA.Nj.sm[Culture.tu.BXE];
        }
        catch (Exception)
        {
            return Color.LightGreen;
        }
    }

    public static Color GetMutedColor(bool b)
    {
        try
        {
            return Host.AVA.Nj.sm[Culture.tu.IKC];
        }
        catch (Exception)
        {
            return Color.Gray;
        }
    }

    public static Color GetInfoColor(bool b)
    {
        try
        {
            return Host.AVA.Nj.sm[Culture.tu.TUB];
        }
        catch (Exception)
        {
            return Color.LightBlue;
        }
    }

    public static Color GetLinkColor(bool b)
    {
        try
        {
            return Host.AVA.Nj.sm[Culture.tu.WMB];
        }
        catch (Exception)
        {
            return Color.Blue;
        }
    }

    // -------------------------------------------------------
    // --- Window message handling ---

    // used to move form with hidden border
    public bool HandleNcHitTest(Control b, ref Message c, bool d)
    {
        try
        {
            // mouse
            if (c.Msg == Win32Methods.pPb)
            {
                // LParam holds screen coordinates: the low word is cast to short so x keeps its
                // sign on monitors left of the primary one, and the arithmetic shift keeps y's
                // sign; 0x00C80064 gives (100,200).
                Point f = new Point((short)(c.LParam.ToInt32() & 0xFFFF), c.LParam.ToInt32() >> 16);
                // Converted to client coordinates so the tests below compare against ClientSize.
                f = b.PointToClient(f);

                // title bar
                if (f.Y < titleBarHeight)
                {
                    // Every point above titleBarHeight is answered as caption, which lets Windows
                    // drag the window from there.
                    c.Result = (IntPtr)captionHit;
                    return true;
                }
                // bottom right corner
                else
                {
                    // d turns on the corner resize zone; without it only the title strip is
                    // handled.
                    if (d)
                    {
                        // With a 300x200 client area the corner zone is x >= 284 and y >= 184.
                        if (f.X >= b.ClientSize.Width - sizeGripSize)
                        {
                            if (f.Y >= b.ClientSize.Height - sizeGripSize)
                            {
                                c.Result = (IntPtr)bottomRightHit;
                                return true;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception is only logged, and the method then reports the message as unhandled.
            logger.Error(ex, "Override_DefWndProc_WithoutBorder");
        }
        // false means c.Result was left untouched.
        return false;
    }

    // used to resize form with hidden border
    public bool HandleCornerHitTest(Control b, ref Message c)
    {
        try
        {
            // mouse
            if (c.Msg == Win32Methods.pPb)
            {
                Point d = new Point((short)(c.LParam.ToInt32() & 0xFFFF), c.LParam.ToInt32() >> 16);
                // Unlike HandleNcHitTest, this never answers caption; only the resize corner is
                // reported.
                d = b.PointToClient(d);
                {
                    // bottom right corner
                    if (d.X >= b.ClientSize.Width - sizeGripSize)
                    {
                        if (d.Y >= b.ClientSize.Height - sizeGripSize)
                        {
                            c.Result = (IntPtr)bottomRightHit;
                            return true;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Override_DefWndProc_HiddenBorder");
        }
        return false;
    }

    // draw form border
    public void PaintBorder(object b, PaintEventArgs c)
    {
        // No override color, so the theme border color is used.
        PaintBorder(b, c, null);
    }

    public void PaintBorder(object b, PaintEventArgs c, Color? d = null)
    {
        Control f = (Control) b; /* cast object to form control */

        // draw border rectangle
        Color g;
        // A supplied color replaces the theme border color for this paint only.
        if (d.HasValue)
            g = d.Value;
        else
            g = TitleBarButtons.GetThemeColor(DarkMode, true);

        // rectangle : border left
        SolidBrush i = new SolidBrush(g);
        // Four strips of Padding width along the outer edges of the whole control (Width and
        // Height, not ClientSize); a 400x300 control gets a left strip (0,0,2,300) and a right
        // strip (398,0,2,300).
        c.Graphics.FillRectangle(i, 0, 0, Padding, f.Height);
        // rectangle : border top
        c.Graphics.FillRectangle(i, 0, 0, f.Width, Padding);
        // rectangle : border bottom
        c.Graphics.FillRectangle(i, 0, f.Height - Padding, f.Width, Padding);
        // rectangle : border right
        c.Graphics.FillRectangle(i, f.Width - Padding, 0, Padding, f.Height);
    }

    // draw resize img in the bottom right corner
    public void PaintSizeGrip(object b, PaintEventArgs c)
    {
        Control f = (Control) b; /* cast object to form control */

        // window resize
        Rectangle g = new Rectangle(f.ClientSize.Width - sizeGripSize, f.ClientSize.Height - sizeGripSize, sizeGripSize, sizeGripSize);
        // Drawn in the control's ForeColor inside the same 16 px square that the hit-test methods
        // treat as the resize corner.
        ControlPaint.DrawSizeGrip(c.Graphics, f.ForeColor, g);
    }

    // function for title bar of subform
    // b = Control ; rest = graphics
    public void PaintTitleBar(object b, PaintEventArgs c, string d, string f = null, bool g = false)
    {
        Control i = (Control) b; /* cast object to form control */

        // The fill below starts at Padding and is titleBarHeight-1 tall, leaving the border strips
        // and the separator line at y = titleBarHeight visible.
        Color j = GetThemeColor(DarkMode, true);
        // color title bar
        c.Graphics.FillRectangle(new SolidBrush(buttonBackColor), Padding, Padding, i.Width - Padding * 2, titleBarHeight - 1);

        // line below the title bar
        c.Graphics.DrawLine(new Pen(j), 0, titleBarHeight, i.Width, titleBarHeight);

        // define default font 12
        Font k = FontFactory.cai(Convert.ToSingle(12), FontStyle.Bold);
        // Title text sits at (textMargin, textMargin) in bold 12 white.
        c.Graphics.DrawString(d, k, Brushes.White, textMargin, textMargin);

        // add additional string
        // it is drawn after the title with size 8
        if (!string.IsNullOrEmpty(f))
        {
            // define font 8
            Font n = FontFactory.cai(Convert.ToSingle(8), FontStyle.Regular);

            // get string size of the big title
            // and calculate where the small string starts after the big title
            float o = Padding + c.Graphics.MeasureString(d, k).Width;

            // draw help label
            c.Graphics.DrawString(helpLabel, n, Brushes.White, o, textMargin);

            // Only f itself turns red when g is set; the title and the help label stay white.
            Brush p = Brushes.White;
            if (g)
                p = Brushes.Red;

            // continue drawing after the help label position
            o = o + c.Graphics.MeasureString(helpLabel, n).Width;
            // x advances by each measured width, so with a 120 px title and a 40 px label, f
            // starts at 2 + 120 + 40 = 162.
            c.Graphics.DrawString(f, n, p, o, textMargin);
        }

        // draw minimize icon

        Bitmap iImage = FormatStrings.Age;
        // Compact mode grays the minimize icon, matching the click and hover code where it is
        // inactive.
        if (IsCompact)
            iImage = ImageTinter.iXB(iImage, Color.Gray);
        else
            iImage = ImageTinter.iXB(iImage, Color.White);
        // Drawn at the bitmap's own size, Padding from the right edge; the click and hover code
        // assume an iconSize square at that spot.
        c.Graphics.DrawImage(iImage, i.Width - iImage.Width - Padding, Padding, iImage.Width, iImage.Height);

        // draw help icon
        // show only if help path is defined
        if (!string.IsNullOrEmpty(HelpUrl))
        {
            Bitmap r = ImageTinter.iXB(FormatStrings.MZA, Color.White);
            // Second slot: for width 400 the help icon spans x 356 to 372, leaving iconSpacing
            // before the minimize slot at 382.
            c.Graphics.DrawImage(r, i.Width - iconSize * 2 - iconSpacing - Padding, Padding, iconSize, iconSize);
        }

        // draw show in front icon
        if (ShowPin)
        {
            // ShowPin therefore requires a Form; any other control makes this cast throw.
            Form s = (Form) i; /* cast object to form */
            // set pin image
            Bitmap t;
            // The pin image follows TopMost as it is at paint time, so it changes only on a
            // repaint after TopMost changes.
            if (s.TopMost)
                t = FormatStrings.byB;
            else
                t = FormatStrings.TvB;

            t = ImageTinter.iXB(t, Color.White);
            // Third slot, at x 330 for width 400.
            c.Graphics.DrawImage(t, i.Width - iconSize * 3 - iconSpacing * 2 - Padding, Padding, iconSize, iconSize);
        }
    }

    // function for title button on subform
    // b = Control ; 
    public void HandleMouseDown(object b, MouseEventArgs c, EventHandler d, EventHandler f = null)
    {
        // Only left presses within titleBarHeight of the top are handled; all other presses are
        // ignored.
        if (c.Button == MouseButtons.Left && c.Y <= titleBarHeight) /* title bar height */
        {
            Control g = (Control) b; /* cast object to form control */

            // move form
            Win32Methods.e6B();
            // These two calls run first for every qualifying press, including presses that land on
            // an icon, before any icon test.
            Win32Methods.fm(g.Handle, Win32Methods.ZDB, captionHit, 0);

            // minimize window
            if (!IsCompact)
            {
                // Same rectangle as DrawMinimizeButton and HandleMouseMove; in compact mode clicks
                // here do nothing.
                Rectangle i = new Rectangle(g.Width - iconSize - Padding, Padding, iconSize, iconSize);
                if (i.Contains(c.Location))
                {
                    // A null d leaves the minimize click without effect.
                    if (d != null)
                        d(b, new EventArgs());
                }
            }

            // open help page
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                Rectangle j = new Rectangle(g.Width - iconSize * 2 - iconSpacing - Padding, Padding, iconSize, iconSize);
                if (j.Contains(c.Location))
                {
                    // Opens HelpUrl through ProcessHelper, with b as the owner and Lang.b_open as
                    // its text.
                    ProcessHelper.OpenResource((Control) b, Lang.b_open, HelpUrl);
                }
            }

            if (ShowPin)
            {
                Rectangle k = new Rectangle(g.Width - iconSize * 3 - iconSpacing * 2 - Padding, Padding, iconSize, iconSize);
                if (k.Contains(c.Location))
                {
                    // A null f leaves pin clicks without effect.
                    if (f != null)
                        f(b, new EventArgs());
                }
            }
        }
    }

    public void HandleMouseMove(object b, MouseEventArgs c)
    {
        // The three icons are checked independently; each one only recolors itself and sets the
        // cursor when its own hover state flips.
        Control d = (Control) b; /* cast object to form control */

        // window minimize
        if (!IsCompact)
        {
            Rectangle f = new Rectangle(d.Width - iconSize - Padding, Padding, iconSize, iconSize);
            bool g = f.Contains(c.Location);

            // Redraw only on a transition; moving within an icon keeps g equal to overMinimize and
            // does nothing.
            if (g != overMinimize)
            {
                overMinimize = g;

                Color i = buttonBackColor;

                if (overMinimize) /* mouse is over button */
                {
                    // Gray marks hover; buttonBackColor restores the title-bar fill.
                    i = Color.Gray;
                    d.Cursor = Cursors.Hand;
                }
                else
                {
                    d.Cursor = Cursors.Default;
                }

                // Paints at once through CreateGraphics instead of invalidating, so the change
                // shows without waiting for a Paint event.
                DrawMinimizeButton(d, i);
            }
        }

        // open help page    
        if (!string.IsNullOrEmpty(HelpUrl))
        {
            Rectangle j = new Rectangle(d.Width - iconSize * 2 - iconSpacing - Padding, Padding, iconSize, iconSize);
            bool k = j.Contains(c.Location);

            if (k != overHelp)
            {
                overHelp = k;

                Color m = buttonBackColor;
                if (overHelp)
                {
                    m = Color.Gray;
                    d.Cursor = Cursors.Hand;
                }
                else
                {
                    d.Cursor = Cursors.Default;
                }
                DrawHelpButton(d, m);
            }
        }

        // always in front
        if (ShowPin)
        {
            Rectangle n = new Rectangle(d.Width - iconSize * 3 - iconSpacing * 2 - Padding, Padding, iconSize, iconSize);
            bool o = n.Contains(c.Location);

            if (o != overPin)
            {
                overPin = o;

                Color p = buttonBackColor;
                if (overPin)
                {
                    p = Color.Gray;
                    d.Cursor = Cursors.Hand;
                }
                else
                {
                    d.Cursor = Cursors.Default;
                }
                // This cast also needs a Form, as with ShowPin elsewhere.
                DrawPinButton((Form) d, p);
            }
        }
    }

    public void HandleMouseLeave(object b, EventArgs c)
    {
        Control d = (Control) b; /* cast object to form control */
        // Resets the minimize background to the title-bar fill when the pointer leaves the
        // control.
        DrawMinimizeButton(d, buttonBackColor);
    }

    private void DrawMinimizeButton(Control b, Color c)
    {
        // minimize icon
        Rectangle d = new Rectangle(b.Width - iconSize - Padding, Padding, iconSize, iconSize);
        Bitmap f = FormatStrings.Age;
        if (IsCompact)
            f = ImageTinter.iXB(f, Color.Gray);
        else
            f = ImageTinter.iXB(f, Color.White);

        // Drawing goes straight to the window surface; the next Paint redraws the bar through
        // PaintTitleBar and replaces it.
        Graphics g = b.CreateGraphics();
        // Background first, then the icon on top, so the icon stays visible over the hover color.
        g.FillRectangle(new SolidBrush(c), d);
        g.DrawImage(f, d);
    }

    private void DrawHelpButton(Control b, Color c)
    {
        Rectangle d = new Rectangle(b.Width - iconSize * 2 - iconSpacing - Padding, Padding, iconSize, iconSize);
        Bitmap f = ImageTinter.iXB(FormatStrings.MZA, Color.White);
        Graphics g = b.CreateGraphics();
        g.FillRectangle(new SolidBrush(c), d);
        g.DrawImage(f, d);
    }

    private void DrawPinButton(Form b, Color c)
    {
        Rectangle d = new Rectangle(b.Width - iconSize * 3 - iconSpacing * 2 - Padding, Padding, iconSize, iconSize);
        Bitmap f;
        if (b.TopMost)
            f = FormatStrings.byB;
        else
            f = FormatStrings.TvB;

        f = ImageTinter.iXB(f, Color.White);
        Graphics g = b.CreateGraphics();
        g.FillRectangle(new SolidBrush(c), d);
        g.DrawImage(f, d);
    }

    // -------------------------------------------------------
    // --- Other public static functions ---

    public static TextFormatFlags GetTextFormatFlags(ContentAlignment b, bool c, RightToLeft d)
    {
        // TextFormatFlags.Top is zero like Default, so Top alignments need no branch; MiddleRight,
        // for example, yields VerticalCenter | Right.
        TextFormatFlags f = TextFormatFlags.Default;

        if ((b == ContentAlignment.BottomCenter) ||
             (b == ContentAlignment.BottomLeft || b == ContentAlignment.BottomRight))
            f |= TextFormatFlags.Bottom;

        if ((b == ContentAlignment.MiddleCenter) ||
             (b == ContentAlignment.MiddleLeft || b == ContentAlignment.MiddleRight))
            f |= TextFormatFlags.VerticalCenter;

        if ((b == ContentAlignment.MiddleCenter) ||
             (b == ContentAlignment.TopCenter || b == ContentAlignment.BottomCenter))
            f |= TextFormatFlags.HorizontalCenter;

        if ((b == ContentAlignment.MiddleRight) ||
             (b == ContentAlignment.TopRight || b == ContentAlignment.BottomRight))
            f |= TextFormatFlags.Right;

        if ((b == ContentAlignment.BottomLeft) ||
            (b == ContentAlignment.TopLeft || b == ContentAlignment.MiddleLeft))
            f |= TextFormatFlags.Left;

        // With c false, '&' is drawn literally instead of marking a mnemonic underline.
        if (!c)
            f |= TextFormatFlags.NoPrefix;

        // Only RightToLeft.Yes sets the flag; Inherit and No leave it off.
        if (d == System.Windows.Forms.RightToLeft.Yes)
            f |= TextFormatFlags.RightToLeft;

        return f;
    }

    public void ActivateItem(ButtonControl b, bool c = false)
    {
        // c selects the loading state instead of the active one.
        if (c)
            b.sm = ButtonControl.ItemState.Loading;
        else
            b.sm = ButtonControl.ItemState.Active;

        // Pumps pending messages so the new state can be painted before the caller continues.
        Application.DoEvents();

        // create timer
        Timer d;
        // A repeat call for the same Name reuses the timer, and disabling then enabling restarts
        // the 500 ms countdown; buttons sharing a Name share one entry, and the tick resets the
        // button stored when the timer was created.
        if (itemTimers.ContainsKey(b.Name))
        {
            d = itemTimers[b.Name];
            d.Enabled = false;
        }
        else
        {
            d = new Timer();
            d.Interval = 500;
            d.Tag = b;
            d.Tick += OnItemTimerTick;
            itemTimers.Add(b.Name, d);
        }
        d.Enabled = true;
    }

    public bool IsActive(ButtonControl b)
    {
        // True from ActivateItem until the tick removes the entry.
        return itemTimers.ContainsKey(b.Name);
    }

    public void OnItemTimerTick(object b, EventArgs c)
    {
        Timer d = (Timer) b;
        // Stopped first so each activation fires only one tick.
        d.Enabled = false; /* stop recall of function */

        ButtonControl f = (ButtonControl) d.Tag; // tag contains the parameter

        // set icon back to default instead of a mouse over icon
        f.sm = ButtonControl.ItemState.Normal;
        // Removing the entry makes IsActive false and lets the next ActivateItem create a fresh
        // timer.
        itemTimers.Remove(f.Name);
    }

    // used for subform animation and hightlight parameter
    public void ScheduleControlHide(Control b)
    {
        try
        {
            Timer d;
            // Same restart-or-create pattern as ActivateItem with a 1000 ms interval; any
            // exception here is swallowed.
            if (controlTimers.ContainsKey(b.Name))
            {
                d = controlTimers[b.Name];
                d.Enabled = false;
            }
            else
            {
                d = new Timer();
                d.Interval = 1000;
                d.Tag = b;
                d.Tick += OnControlTimerTick;
                controlTimers.Add(b.Name, d);
            }
            d.Enabled = true;
        }
        catch (Exception) { }
    }

    // check if an animation is running to prevent double event trigger
    public bool IsHidePending(Control b)
    {
        // A focused control counts as pending even with no timer running.
        if (b.Focused == true)
        {
            return true;
        }
        return controlTimers.ContainsKey(b.Name);
    }

    public void OnControlTimerTick(object b, EventArgs c)
    {
        Timer d = (Timer) b;
        d.Enabled = false; /* stop recall of function */

        Control f = (Control) d.Tag; // retrieve sender control
        // After removal, IsHidePending depends only on focus.
        controlTimers.Remove(f.Name);
    }

    // animation for show and hide subform
    public static void ShowControl(Control b)
    {
        try
        {
            b.Visible = true;
            // Top values under 37 grow by one per call, so repeated calls step the control down to
            // 37; values at or above 37 stay as they are.
            if (b.Top < 37)
                b.Top += 1;
            b.BringToFront();
        }
        catch (Exception) { }
    }

    public static void HideControl(Control b)
    {
        try
        {
            b.Visible = false;
            // Top values over 37 shrink by one per call; visibility changes at once whatever the
            // position.
            if (b.Top > 37)
                b.Top -= 1;
            b.SendToBack();
        }
        catch (Exception) { }
    }

    public static void ReverseChildOrder(Control b)
    {
        // Hidden controls and controls without children end the recursion, so anything under a
        // hidden control keeps its order.
        if (b.Visible == false || b.Controls.Count == 0)
            return;

        // sort controls
        if (!(b is FlowLayoutPanel) && !(b is TableLayoutPanel))
        {
            // Layout panels are not reordered themselves, but the recursion below still reaches
            // their children.
            List<Control> c = new List<Control>();
            List<Control> d = new List<Control>();

            foreach (Control f in b.Controls)
            {
                c.Add(f);
            }

            // Selection sort by child index: c shrinks by one per pass until d lists every child
            // from index 0 upward; the cost grows with the square of the child count.
            while (c.Count > 0)
            {
                Control g = FindLowestIndexControl(b, c);
                d.Add(g);
                c.Remove(g); /* remove control from normal list ; otherwise it will return the same the control every time */
            }

            // swap position
            for (int i = 0; i < d.Count / 2; i++) /* each swap handles two elements; so the loop have to stop half way */
            {
                // Trace with A, B, C at 0, 1, 2: A moves to index 2 (B, C, A), then C moves to 0
                // (C, B, A); with an odd count the middle control stays put.
                Control j = d[i];
                Control k = d[d.Count - 1 - i];

                // get index
                int m = b.Controls.GetChildIndex(j);
                // Indices are read fresh on every pass because each SetChildIndex shifts the
                // others; reversing child indices reverses z-order, which WinForms also uses for
                // docking order.
                int n = b.Controls.GetChildIndex(k);

                // set control z-index of the end to the front
                b.Controls.SetChildIndex(j, n);
                // set control z-index of the first as far back as possible
                b.Controls.SetChildIndex(k, m);
            }
        }

        // run function recursively
        foreach (Control o in b.Controls)
        {
            // Recurse into every child once this level is reordered.
            ReverseChildOrder(o);
        }
    }

    private static Control FindLowestIndexControl(Control b, List<Control> c)
    {
        // An empty list gives null; ReverseChildOrder only calls this while the list still has
        // items.
        if (c.Count == 0)
            return null;

        Control d = c[0];

        foreach (Control f in c)
        {
            // Strict less-than keeps the earlier control when indices tie.
            if (b.Controls.GetChildIndex(f) < b.Controls.GetChildIndex(d))
            {
                d = f;
            }
        }
        return d;
    }

    // retrieves the control that is located at the specified location
    public Control FindControlAtPoint(Control b, Point c)
    {
        // c stays in screen coordinates at every level, and each level converts it to its own
        // client space.
        Point d = b.PointToClient(c);
        Control f = b.GetChildAtPoint(d);

        // No child at the point means b is the deepest control there.
        if (f == null)
            return b;
        return FindControlAtPoint(f, c);
    }

    public static bool IsWindows8OrLater()
    {
        // Major above 6, or 6 with minor above 1, returns true without checking DPI.
        if (Environment.OSVersion.Version.Major > 6 ||
            Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 1)
        {
            return true;
        }

        // Otherwise the result comes from the screen DPI: true only when both axes are 96, so 120
        // DPI gives false.
        Graphics n = Graphics.FromHwnd(IntPtr.Zero);
        float o = n.DpiX;
        float p = n.DpiY;

        if (o == 96 && p == 96)
        {
            // No scaling
            return true;
        }
        else
        {
            // Scaling
            return false;
        }
    }
}
