/*
 * Draws and handles a custom window header for WinForms controls: a filled title strip with text,
 * right-aligned icon buttons, a border and a size grip, plus hit-testing for drag and resize,
 * click dispatch, hover highlighting and a few timer and z-order helpers. Button positions are not
 * stored anywhere. Each painting, click, hover and repaint method recomputes them, starting at x =
 * Width - ButtonSize - Padding and stepping left one slot of ButtonSize + ButtonSpacing per
 * present button, so the slot order in those methods must stay in step. Instance state covers the
 * visible options (HelpTopic, ShowPinButton, the two texts, IsActive), hover flags that suppress
 * redundant redraws, and two dictionaries of one-shot timers keyed by Name. Static helpers read
 * colors and settings through AppHost.K and fall back to fixed colors when a lookup throws.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

internal class TitleBarRenderer
{
    /// <summary>
    /// IsDevelopmentMode, GetScreenBounds and UpdateExtendedHover read settings through this
    /// reference, while the color getters go through AppHost.K directly.
    /// </summary>
    private readonly static AppHost Host = AppHost.K;

    /// <summary>
    /// Receives the exceptions caught by the paint, hit-test and mouse handlers, which log and
    /// carry on instead of rethrowing to the caller.
    /// </summary>
    private readonly static NLog.Logger Log = NLog.LogManager.GetLogger(Module1.vt<System.String>(3038980412U));

    /// <summary>
    /// Height of the header band: points above it count as title bar for hit-testing and clicks,
    /// the separator line is drawn at this y, and the text areas span from Padding down to it.
    /// </summary>
    public readonly static Int32 HeaderHeight = Module1.va<System.Int32>(1192018803U);

    /// <summary>
    /// Side of the bottom-right square that HandleFrameHitTest treats as a resize grip;
    /// PaintSizeGrip uses it for ToolWindow senders, and UpdateExtendedHover leaves the cursor
    /// alone inside it.
    /// </summary>
    private readonly static Int32 FrameGripSize = Module1.va<System.Int32>(2590674823U);

    /// <summary>
    /// Grip square side used by HandleCornerHitTest and by PaintSizeGrip for senders that are not
    /// ToolWindow.
    /// </summary>
    private readonly static Int32 CornerGripSize = Module1.wa<System.Int32>(3876360337U);

    /// <summary>
    /// Width and height of each square header button, and of the area it is drawn in, hit-tested
    /// against and highlighted.
    /// </summary>
    private readonly static Int32 ButtonSize = Module1.wm<System.Int32>(1759151134U);

    /// <summary>
    /// Border thickness for PaintBorder, and the inset from the top and right edges where the
    /// buttons and text areas begin.
    /// </summary>
    public readonly static Int32 Padding = Module1.wa<System.Int32>(1662965026U);

    /// <summary>
    /// Gap between adjacent button slots; one step leftward in any layout is ButtonSize +
    /// ButtonSpacing.
    /// </summary>
    private readonly static Int32 ButtonSpacing = Module1.vr<System.Int32>(938013132U);

    /// <summary>
    /// X and y at which the title and status strings are drawn.
    /// </summary>
    private readonly static Int32 TextOffset = Module1.wm<System.Int32>(3910531865U);

    /// <summary>
    /// Drawn between the title and the status text in PaintExtendedHeader; its measured width
    /// decides where the status starts.
    /// </summary>
    private readonly static String TitleSeparator = Module1.va<System.String>(2508676228U);

    /// <summary>
    /// Passed to the color getters when PaintBorder, PaintSizeGrip and PaintTitleBar pick their
    /// colors.
    /// </summary>
    private Boolean isActive;

    /// <summary>
    /// When non-empty, a help button takes the slot left of close, and HandleCloseClick passes this
    /// topic to HelpLauncher.Fkd; null or empty removes the slot from each layout method.
    /// </summary>
    private String helpTopic;

    /// <summary>
    /// When true, a pin button is added one slot further left; the paint, hover and repaint paths
    /// then cast the control to Form to read TopMost, so on a non-Form control the cast throws and
    /// is caught and logged.
    /// </summary>
    private Boolean showPinButton;

    /// <summary>
    /// Color for LeftText in PaintExtendedHeader; RightText and its prefix are drawn in white
    /// whatever this holds.
    /// </summary>
    private Color textColor;

    /// <summary>
    /// One timer per ActionButton Name; an entry exists from FlashItem until OnFlashTick removes
    /// it, and that presence is what IsFlashing reports.
    /// </summary>
    private readonly Dictionary<String, System.Windows.Forms.Timer> flashTimers;

    /// <summary>
    /// Same pattern keyed by Control Name, driven by StartFocusTimer and OnFocusTick and read by
    /// IsFocusPending.
    /// </summary>
    private readonly Dictionary<String, System.Windows.Forms.Timer> focusTimers;

    /// <summary>
    /// Last known hover state of the close button; UpdateHover redraws the button only when the
    /// pointer's containment differs from this flag, so moves that stay inside or outside cause no
    /// repaint.
    /// </summary>
    private Boolean closeHovered;

    /// <summary>
    /// Hover state of the help slot, compared and updated like closeHovered.
    /// </summary>
    private Boolean helpHovered;

    /// <summary>
    /// Hover state of the pin slot, compared and updated like closeHovered.
    /// </summary>
    private Boolean pinHovered;

    /// <summary>
    /// Hover state of the option slot, kept by UpdateExtendedHover, which redraws the slot only
    /// when it changes.
    /// </summary>
    private Boolean optionHovered;

    /// <summary>
    /// Hover state of the toggle slot, same change-only redraw rule.
    /// </summary>
    private Boolean toggleHovered;

    /// <summary>
    /// Hover state of the menu slot, same change-only redraw rule.
    /// </summary>
    private Boolean menuHovered;

    /// <summary>
    /// Initial RightText assigned by the constructor.
    /// </summary>
    public readonly static String DefaultText = Module1.va<System.String>(1622179098U);

    /// <summary>
    /// Drawn in white to the left of the left text when PaintExtendedHeader gets showRightText,
    /// with a fixed prefix string drawn directly to its left.
    /// </summary>
    private String rightText;

    /// <summary>
    /// Drawn and hit-tested just left of the menu slot when showLeftText is set; the constructor
    /// starts it as String.Empty.
    /// </summary>
    private String leftText;
    /// <summary>
    /// Fill color of the header strip and the normal background of a button; a hovered button is
    /// drawn on Color.Gray instead.
    /// </summary>
    public readonly static Color ButtonBackColor = Color.FromArgb(Module1.wa<System.Int32>(3258358562U), Module1.wa<System.Int32>(3876360337U), Module1.wa<System.Int32>(1842660019U));
    /// <summary>
    /// Amount that ShowAndRaise adds to Top and HideAndLower subtracts from it.
    /// </summary>
    public readonly static Int32 SlideDistance = Module1.wm<System.Int32>(4016624534U);
    public Boolean IsActive
    {
        get
        {
            return this.isActive;
        }
        set
        {
            this.isActive = value;
        }
    }

    /// <summary>
    /// Each layout method recomputes slots from this on its next call, so changing it between a
    /// paint and a click makes hit areas follow the new layout before the screen does, until the
    /// header is repainted.
    /// </summary>
    public String HelpTopic
    {
        get
        {
            return this.helpTopic;
        }
        set
        {
            this.helpTopic = value;
        }
    }

    public Boolean ShowPinButton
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

    public String RightText
    {
        get
        {
            return this.rightText;
        }
        set
        {
            this.rightText = value;
        }
    }

    public String LeftText
    {
        get
        {
            return this.leftText;
        }
        set
        {
            this.leftText = value;
        }
    }

    public Color TextColor
    {
        get
        {
            return this.textColor;
        }
        set
        {
            this.textColor = value;
        }
    }


    /// <summary>
    /// Delegates with a null help topic, so no help slot is laid out, and with the pin flag taken
    /// from Module1.wm.
    /// </summary>
    public TitleBarRenderer(Boolean active) : this(active, (String)null, Module1.wm<System.Int32>(357663481U) != 0)
    {
    }

    /// <summary>
    /// Sets the texts to their starting values and creates the two timer dictionaries, which are
    /// readonly and live as long as the renderer.
    /// </summary>
    public TitleBarRenderer(Boolean active, String topic, Boolean pinButton = false)
    {
        this.RightText = DefaultText;

        this.LeftText = String.Empty;

        this.IsActive = active;

        this.HelpTopic = topic;

        this.ShowPinButton = pinButton;

        this.flashTimers = new Dictionary<String, System.Windows.Forms.Timer>();

        this.focusTimers = new Dictionary<String, System.Windows.Forms.Timer>();
    }

    /// <summary>
    /// Compares Host.rE.Nx.erh against three strings from Module1: a match with either of the first
    /// two returns the fixed value from Module1.wa, otherwise the result is whether it equals the
    /// third.
    /// </summary>
    public static Boolean IsDevelopmentMode()
    {
        if (!(Host.rE.Nx.erh == Module1.vr<String>(1367286636U)) && !(Host.rE.Nx.erh == Module1.vr<String>(3525287405U)))
        {
            return Host.rE.Nx.erh == Module1.va<String>(1566799566U);
        }

        return Module1.wa<System.Int32>(4292674734U) != 0;
    }

    /// <summary>
    /// Does nothing unless IsDevelopmentMode is true; then it logs a message and shows a message
    /// box whose text joins the array below with String.Concat, which treats any slot left
    /// unassigned as an empty string.
    /// </summary>
    public static void ShowDebugInfo()
    {
        if (!IsDevelopmentMode())
        {
            return;
        }

        Log.Info(Module1.wm<System.String>(2087349362U));

        // The length and every index come from Module1, so the length must exceed the highest
        // index written below or the assignment throws IndexOutOfRangeException.
        String[] lines = new String[Module1.vr<System.Int32>(306985872U)];

        lines[Module1.wm<System.Int32>(357663481U)] = Module1.vr<System.String>(3567355889U);

        lines[Module1.wm<System.Int32>(2159956055U)] = Environment.NewLine;

        lines[Module1.va<System.Int32>(2367926542U)] = Environment.NewLine;

        lines[Module1.va<System.Int32>(1353184373U)] = Module1.vr<System.String>(2536678031U);

        lines[Module1.va<System.Int32>(598023387U)] = Environment.NewLine;

        lines[Module1.wm<System.Int32>(305946717U)] = Environment.NewLine;

        lines[Module1.vt<System.Int32>(4212809161U)] = Module1.va<System.String>(3955447946U);

        lines[Module1.vr<System.Int32>(622499502U)] = Environment.NewLine;

        lines[Module1.va<System.Int32>(2021429216U)] = Environment.NewLine;

        lines[Module1.vt<System.Int32>(1027595121U)] = Module1.wa<System.String>(1471283738U);

        lines[Module1.wm<System.Int32>(520607939U)] = Environment.NewLine;

        lines[Module1.vt<System.Int32>(467646835U)] = Module1.vt<System.String>(62917575U);

        MessageBox.Show(String.Concat(lines));
    }

    /// <summary>
    /// ORs NativeWindow.fFD into Style and NativeWindow.S1A into ClassStyle. CreateParams is a
    /// class, so the object returned is the one passed in, and the caller's instance is changed
    /// too.
    /// </summary>
    public static CreateParams AddWindowStyles(CreateParams createParams)
    {
        CreateParams result = createParams;

        result.Style |= NativeWindow.fFD;

        result.ClassStyle |= NativeWindow.S1A;

        return result;
    }

    /// <summary>
    /// Chooses the full screen bounds when Host.rE.erl.Kub is true and the working area otherwise,
    /// for the screen holding the form's handle, then returns that size anchored at (0,0), dropping
    /// the screen's own offset. Example: a screen at x=1920 sized 1280x1024 gives (0,0,1280,1024).
    /// A disposed form yields Rectangle.Empty.
    /// </summary>
    public static Rectangle GetScreenBounds(Form form)
    {
        try
        {
            Rectangle area = Host.rE.erl.Kub ? Screen.FromHandle(form.Handle).Bounds : Screen.FromHandle(form.Handle).WorkingArea;

            return new Rectangle(default(System.Drawing.Point), area.Size);
        }
        catch (ObjectDisposedException)
        {
            return Rectangle.Empty;
        }
    }

    /// <summary>
    /// The color getters share one pattern: index AppHost.K.rE.erl.Fl with a string key from
    /// Module1 and, if anything in that chain throws, return a fixed fallback, which here is Black.
    /// </summary>
    public static Color GetAccentColor(Boolean active)
    {
        try
        {
            return AppHost.K.rE.erl.Fl[Module1.va<String>(3448001724U)];
        }
        catch (Exception)
        {
            return Color.Black;
        }
    }

    /// <summary>
    /// primary selects between two keys; if either lookup throws, the fallback is White.
    /// </summary>
    public static Color GetTextColor(Boolean active, Boolean primary)
    {
        try
        {
            return primary ? AppHost.K.rE.erl.Fl[Module1.wa<String>(429798645U)] : AppHost.K.rE.erl.Fl[Module1.vr<String>(3895377604U)];
        }
        catch (Exception)
        {
            return Color.White;
        }
    }

    /// <summary>
    /// Same lookup with its own key; the fallback is LightGreen.
    /// </summary>
    public static Color GetSuccessColor(Boolean active)
    {
        try
        {
            return AppHost.K.rE.erl.Fl[Module1.va<String>(799555487U)];
        }
        catch (Exception)
        {
            return Color.LightGreen;
        }
    }

    /// <summary>
    /// Same lookup with its own key; the fallback is Gray.
    /// </summary>
    public static Color GetDisabledColor(Boolean active)
    {
        try
        {
            return AppHost.K.rE.erl.Fl[Module1.wa<String>(90517221U)];
        }
        catch (Exception)
        {
            return Color.Gray;
        }
    }

    /// <summary>
    /// Same lookup with its own key; the fallback is LightBlue.
    /// </summary>
    public static Color GetInfoColor(Boolean active)
    {
        try
        {
            return AppHost.K.rE.erl.Fl[Module1.vt<String>(2885991292U)];
        }
        catch (Exception)
        {
            return Color.LightBlue;
        }
    }

    /// <summary>
    /// Same lookup through a local copy of the host reference; the fallback is Blue.
    /// </summary>
    public static Color GetLinkColor(Boolean active)
    {
        try
        {
            AppHost host = AppHost.K;

            return host.rE.erl.Fl[Module1.vt<String>(1732619117U)];
        }
        catch (Exception)
        {
            return Color.Blue;
        }
    }

    /// <summary>
    /// Classifies the point from NativeWindow.T0. A point with y above HeaderHeight sets
    /// message.Result to NativeWindow.xdA and returns a Module1 flag. With allowResize, a point in
    /// the bottom-right FrameGripSize square sets NativeWindow.edt. Any other point, or a logged
    /// exception, reaches the final Module1 flag with message.Result unchanged. Example: ClientSize
    /// 400x300 with a grip of 10 matches x &gt;= 390 and y &gt;= 290.
    /// </summary>
    public Boolean HandleFrameHitTest(System.Windows.Forms.Control control, ref Message message, Boolean allowResize)
    {
        try
        {
            System.Drawing.Point point = NativeWindow.T0(control, ref message);

            // The header test runs first, so a point in the top band never reaches the resize
            // check, even with allowResize set.
            if (point.Y < HeaderHeight)
            {
                message.Result = (IntPtr)NativeWindow.xdA;

                return Module1.vt<System.Int32>(1423211047U) != 0;
            }

            if (allowResize)
            {
                // Both nested checks are needed: a point near the right edge but above the bottom
                // grip row gets no result here.
                if (point.X >= control.ClientSize.Width - FrameGripSize)
                {
                    if (point.Y >= control.ClientSize.Height - FrameGripSize)
                    {
                        message.Result = (IntPtr)NativeWindow.edt;

                        return Module1.vr<System.Int32>(2759466029U) != 0;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.va<System.String>(898554723U));
        }

        return Module1.wm<System.Int32>(357663481U) != 0;
    }

    /// <summary>
    /// Acts only when message.Msg equals NativeWindow.BCb and the point from NativeWindow.T0 lies
    /// in the bottom-right CornerGripSize square, setting NativeWindow.edt; other messages and
    /// points reach the final Module1 flag with message.Result unchanged.
    /// </summary>
    public Boolean HandleCornerHitTest(System.Windows.Forms.Control control, ref Message message)
    {
        try
        {
            if (message.Msg == NativeWindow.BCb)
            {
                System.Drawing.Point point = NativeWindow.T0(control, ref message);

                if (point.X >= control.ClientSize.Width - CornerGripSize)
                {
                    if (point.Y >= control.ClientSize.Height - CornerGripSize)
                    {
                        message.Result = (IntPtr)NativeWindow.edt;

                        return Module1.wm<System.Int32>(2159956055U) != 0;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wa<System.String>(2456580277U));
        }

        return Module1.vt<System.Int32>(1397512873U) != 0;
    }

    /// <summary>
    /// Paint-event-shaped overload: with no explicit color the text color is used, and the brush
    /// mode comes from Module1.
    /// </summary>
    public void PaintBorder(Object sender, PaintEventArgs args)
    {
        this.PaintBorder(sender, args, default(System.Nullable<Color>), Module1.wm<System.Int32>(2159956055U) != 0);
    }

    /// <summary>
    /// Fills four strips Padding thick along the left, top, bottom and right edges. With
    /// cachedBrush the brush comes from GdiHelper.dLc; otherwise a new SolidBrush is made for this
    /// call. Example: a 300x200 control with Padding 2 puts the bottom strip at y=198 and the right
    /// strip at x=298.
    /// </summary>
    public void PaintBorder(Object sender, PaintEventArgs args, System.Nullable<Color> color = default(System.Nullable<Color>), Boolean cachedBrush = true)
    {
        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Color borderColor = color.HasValue ? color.GetValueOrDefault() : TitleBarRenderer.GetTextColor(this.IsActive, Module1.vr<System.Int32>(2759466029U) != 0);

            System.Drawing.SolidBrush brush = (System.Drawing.SolidBrush)(cachedBrush ? GdiHelper.dLc(borderColor) : new System.Drawing.SolidBrush(borderColor));

            args.Graphics.FillRectangle(brush, Module1.vt<System.Int32>(1397512873U), Module1.vt<System.Int32>(1397512873U), TitleBarRenderer.Padding, control.Height);

            args.Graphics.FillRectangle(brush, Module1.wm<System.Int32>(357663481U), Module1.vt<System.Int32>(1397512873U), control.Width, TitleBarRenderer.Padding);

            args.Graphics.FillRectangle(brush, Module1.wm<System.Int32>(357663481U), control.Height - TitleBarRenderer.Padding, control.Width, TitleBarRenderer.Padding);

            args.Graphics.FillRectangle(brush, control.Width - TitleBarRenderer.Padding, Module1.vr<System.Int32>(2990842691U), TitleBarRenderer.Padding, control.Height);

            // Only the brush created in this call is disposed; the one from GdiHelper.dLc is not
            // owned here and stays usable for later calls.
            if (!cachedBrush)
            {
                brush.Dispose();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wa<System.String>(1450439319U));
        }
    }

    /// <summary>
    /// Draws diagonal grip lines in the bottom-right square, whose side is FrameGripSize for
    /// ToolWindow senders and CornerGripSize otherwise. Each loop pass draws a shadow line in the
    /// accent color first and then a line in the text color over it, both with pens from
    /// GdiHelper.Fnd, and the offset grows by a Module1 step until it nears the square size.
    /// </summary>
    public void PaintSizeGrip(Object sender, PaintEventArgs args)
    {
        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Int32 gripSize = sender is ToolWindow ? FrameGripSize : CornerGripSize;

            Color lineColor = TitleBarRenderer.GetTextColor(this.IsActive, Module1.vr<System.Int32>(2759466029U) != 0);

            System.Drawing.Pen linePen = GdiHelper.Fnd(lineColor, Module1.vt<System.Single>(2684787460U), (System.Drawing.Drawing2D.DashStyle)Module1.vt<System.Int32>(1397512873U));

            Color shadowColor = TitleBarRenderer.GetAccentColor(this.IsActive);

            System.Drawing.Pen shadowPen = GdiHelper.Fnd(shadowColor, Module1.vt<System.Single>(2684787460U), (System.Drawing.Drawing2D.DashStyle)Module1.vt<System.Int32>(1397512873U));

            // right and bottom sit near the square's far corner; each line runs from the bottom
            // row, left of right by the offset, up to the right column, above bottom by the
            // offset, so later passes draw longer diagonals further from the corner.
            System.Drawing.Rectangle gripArea = new System.Drawing.Rectangle(control.ClientSize.Width - gripSize, control.ClientSize.Height - gripSize, gripSize, gripSize);

            Int32 size = Math.Min(gripArea.Width, gripArea.Height);

            Int32 right = gripArea.X + gripArea.Width - Module1.wm<System.Int32>(2159956055U);

            Int32 bottom = gripArea.Y + gripArea.Height - Module1.va<System.Int32>(3766582562U);

            for (Int32 offset = Module1.vt<System.Int32>(1397512873U); offset < size - Module1.vt<System.Int32>(1225403084U); offset += Module1.vr<System.Int32>(938013132U))
            {
                args.Graphics.DrawLine(shadowPen, right - (offset + Module1.va<System.Int32>(3766582562U)) - Module1.wm<System.Int32>(2211672819U), bottom, right + Module1.vt<System.Int32>(1423211047U), bottom - (offset + Module1.vt<System.Int32>(1423211047U)) - Module1.wm<System.Int32>(2741769650U));

                args.Graphics.DrawLine(linePen, right - (offset + Module1.vr<System.Int32>(3487138342U)) - Module1.va<System.Int32>(2367926542U), bottom, right + Module1.wm<System.Int32>(2159956055U), bottom - (offset + Module1.vt<System.Int32>(2792311930U)) - Module1.wm<System.Int32>(2741769650U));
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.va<System.String>(3374119246U));
        }
    }

    /// <summary>
    /// Paints the basic header: fills the strip inside the border with ButtonBackColor, draws a
    /// separator at y = HeaderHeight, writes the title in white at TextOffset, then draws buttons
    /// right to left. Close sits at x = Width - ButtonSize - Padding, help one slot left when
    /// HelpTopic is set, and pin one slot further left when ShowPinButton is set. Example: Width
    /// 500, ButtonSize 20, Padding 2, ButtonSpacing 4 put close at 478, help at 454 and pin at 430,
    /// or pin at 454 with no help topic.
    /// </summary>
    public void PaintTitleBar(Object sender, PaintEventArgs args, String title, Boolean closeEnabled = true)
    {
        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Color lineColor = TitleBarRenderer.GetTextColor(this.IsActive, Module1.wa<System.Int32>(4292674734U) != 0);

            args.Graphics.FillRectangle(GdiHelper.dLc(TitleBarRenderer.ButtonBackColor), TitleBarRenderer.Padding, TitleBarRenderer.Padding, control.Width - TitleBarRenderer.Padding * Module1.va<System.Int32>(2367926542U), TitleBarRenderer.HeaderHeight - Module1.va<System.Int32>(3766582562U));

            args.Graphics.DrawLine(GdiHelper.Fnd(lineColor, Module1.wm<System.Single>(1733292752U), (System.Drawing.Drawing2D.DashStyle)Module1.wm<System.Int32>(357663481U)), Module1.va<System.Int32>(3519084472U), TitleBarRenderer.HeaderHeight, control.Width, TitleBarRenderer.HeaderHeight);

            System.Drawing.Font titleFont = GdiHelper.LxA(Module1.vt<System.Single>(1205116452U), (System.Drawing.FontStyle)Module1.va<System.Int32>(3766582562U));

            args.Graphics.DrawString(title, titleFont, Brushes.White, (float)TitleBarRenderer.TextOffset, (float)TitleBarRenderer.TextOffset);

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            // A disabled close button is still drawn, tinted gray; HandleCloseClick does not test
            // its area when closeEnabled is false.
            Color closeColor = closeEnabled ? Color.White : Color.Gray;

            System.Drawing.Bitmap closeIcon = BitmapTinter.JbC(ButtonIcons.CQA, closeColor);

            args.Graphics.DrawImage(closeIcon, x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Bitmap helpIcon = BitmapTinter.JbC(ButtonIcons.BJc, Color.White);

                args.Graphics.DrawImage(helpIcon, x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);
            }

            if (this.ShowPinButton)
            {
                System.Windows.Forms.Form form = (System.Windows.Forms.Form)control;

                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                // The pin icon reflects TopMost as read at paint time, so after TopMost changes
                // the icon updates only when the header is painted again or RepaintButtons runs.
                System.Drawing.Bitmap pinIcon = form.TopMost ? ButtonIcons.Dhc : ButtonIcons.YNb;

                pinIcon = BitmapTinter.JbC(pinIcon, Color.White);

                args.Graphics.DrawImage(pinIcon, x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);
            }
        }
        catch (ObjectDisposedException)
        {
            // A control disposed during painting ends the call quietly, without logging.
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.vr<System.String>(2305301369U));
        }
    }

    /// <summary>
    /// Calls PaintTitleBar first, then adds an optional status after the title and further slots
    /// left of close and help: option unless hideOption, then toggle and menu, then optional left
    /// and right text. Disabled buttons are tinted gray and the toggle icon follows toggleState.
    /// These positions must match HandleButtonClicks, UpdateExtendedHover and RepaintAllButtons.
    /// </summary>
    public void PaintExtendedHeader(Object sender, PaintEventArgs args, String title, Boolean showRightText, Boolean closeEnabled, Boolean toggleEnabled, Boolean toggleState, Boolean menuEnabled, Boolean showLeftText, Boolean hideOption, Boolean optionEnabled = false, String status = null, Boolean statusAlert = false)
    {
        try
        {
            this.PaintTitleBar(sender, args, title, closeEnabled);

            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            // The status starts where the title ends, at Padding plus the measured title width;
            // the separator goes there and the status follows it, in red when statusAlert.
            // Example: Padding 2 and a title measuring 120 put the separator at 122; a separator
            // 10 wide puts the status at 132.
            if (!String.IsNullOrEmpty(status))
            {
                System.Drawing.Font statusFont = GdiHelper.LxA(Module1.wm<System.Single>(2783216364U), (System.Drawing.FontStyle)Module1.vr<System.Int32>(2990842691U));

                System.Drawing.Font titleFont = GdiHelper.LxA(Module1.vt<System.Single>(1205116452U), (System.Drawing.FontStyle)Module1.vt<System.Int32>(1423211047U));

                Single left = TitleBarRenderer.Padding + args.Graphics.MeasureString(title, titleFont).Width;

                args.Graphics.DrawString(TitleBarRenderer.TitleSeparator, statusFont, Brushes.White, left, (float)TitleBarRenderer.TextOffset);

                System.Drawing.Brush statusBrush = statusAlert ? Brushes.Red : Brushes.White;

                left += args.Graphics.MeasureString(TitleBarRenderer.TitleSeparator, statusFont).Width;

                args.Graphics.DrawString(status, statusFont, statusBrush, left, (float)TitleBarRenderer.TextOffset);
            }

            // Restarts from the close slot and steps past the help slot when HelpTopic is set,
            // then keeps moving left for the extended buttons.
            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;
            }

            if (!hideOption)
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                Color optionColor = optionEnabled ? Color.White : Color.Gray;

                System.Drawing.Bitmap optionIcon = BitmapTinter.JbC(ButtonIcons.dId, optionColor);

                args.Graphics.DrawImage(optionIcon, x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);
            }

            // Toggle and menu slots are taken whether or not they are enabled, so disabling one
            // does not shift its neighbours.
            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            System.Drawing.Bitmap toggleImage = toggleState ? ButtonIcons.ljB : ButtonIcons.v0B;

            Color toggleColor = toggleEnabled ? Color.White : Color.Gray;

            System.Drawing.Bitmap toggleIcon = BitmapTinter.JbC(toggleImage, toggleColor);

            args.Graphics.DrawImage(toggleIcon, x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            Color menuColor = menuEnabled ? Color.White : Color.Gray;

            System.Drawing.Bitmap menuIcon = BitmapTinter.JbC(ButtonIcons.y8, menuColor);

            args.Graphics.DrawImage(menuIcon, x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

            // One set of flags from GetTextFormatFlags serves the left text, the right text and
            // the prefix.
            System.Windows.Forms.TextFormatFlags flags = TitleBarRenderer.GetTextFormatFlags((ContentAlignment)Module1.wm<System.Int32>(2147026864U), Module1.va<System.Int32>(3519084472U) != 0, (System.Windows.Forms.RightToLeft)Module1.wa<System.Int32>(2141812680U));

            System.Drawing.Font textFont = GdiHelper.LxA(Module1.vt<System.Single>(1205116452U), (System.Drawing.FontStyle)Module1.va<System.Int32>(3766582562U));

            // The left text sits just left of the menu slot with ButtonSpacing between; its area
            // runs from Padding to HeaderHeight and it is drawn in TextColor.
            if (showLeftText)
            {
                Int32 leftWidth = TextRenderer.MeasureText(args.Graphics, this.LeftText, textFont).Width;

                x = x - leftWidth - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle leftArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, leftWidth, TitleBarRenderer.HeaderHeight - TitleBarRenderer.Padding);

                TextRenderer.DrawText(args.Graphics, this.LeftText, textFont, leftArea, this.TextColor, flags);
            }

            // The right text goes left of the left text, or of the menu slot when the left text is
            // hidden, and the prefix goes directly left of it with no gap. Example: x at 400,
            // right text 60 wide and spacing 4 give the text at 336; a prefix 15 wide then starts
            // at 321.
            if (showRightText)
            {
                Int32 rightWidth = TextRenderer.MeasureText(args.Graphics, this.RightText, textFont).Width;

                x = x - rightWidth - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle rightArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, rightWidth, TitleBarRenderer.HeaderHeight - TitleBarRenderer.Padding);

                TextRenderer.DrawText(args.Graphics, this.RightText, textFont, rightArea, Color.White, flags);

                String prefix = Module1.va<System.String>(2074462462U);

                System.Drawing.Font prefixFont = GdiHelper.LxA(Module1.va<System.Single>(3009670707U), (System.Drawing.FontStyle)Module1.wm<System.Int32>(357663481U));

                Int32 prefixWidth = TextRenderer.MeasureText(args.Graphics, prefix, prefixFont).Width;

                x -= prefixWidth;

                rightArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, prefixWidth, TitleBarRenderer.HeaderHeight - TitleBarRenderer.Padding);

                TextRenderer.DrawText(args.Graphics, prefix, prefixFont, rightArea, Color.White, flags);
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wm<System.String>(4006004655U));
        }
    }

    /// <summary>
    /// Handles a press in the header; other mouse buttons and points below HeaderHeight are
    /// ignored. With allowDrag it calls NativeWindow.wqB and then NativeWindow.BDb on the control's
    /// handle with NativeWindow.hg and NativeWindow.xdA, the same xdA that HandleFrameHitTest
    /// assigns to header points. It then tests the close, help and pin areas in the PaintTitleBar
    /// layout and raises the matching non-null handler.
    /// </summary>
    public void HandleCloseClick(Object sender, MouseEventArgs args, EventHandler closeHandler, Boolean closeEnabled = true, Boolean allowDrag = true, EventHandler pinHandler = null)
    {
        if (args.Button != (MouseButtons)Module1.vr<System.Int32>(4120081610U))
        {
            return;
        }

        // Y equal to HeaderHeight still passes, so the separator row counts as part of the header.
        if (args.Y > TitleBarRenderer.HeaderHeight)
        {
            return;
        }

        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            if (allowDrag)
            {
                NativeWindow.wqB();

                NativeWindow.BDb(control.Handle, NativeWindow.hg, NativeWindow.xdA, Module1.wm<System.Int32>(357663481U));
            }

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            // With closeEnabled false the close area is not tested, but x still starts at the
            // close slot, so the buttons to its left keep their positions.
            if (closeEnabled)
            {
                System.Drawing.Rectangle closeArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                if (closeArea.Contains(args.Location))
                {
                    if (closeHandler != null)
                    {
                        closeHandler(sender, new EventArgs());
                    }
                }
            }

            // As in PaintTitleBar, x moves past the help slot only when HelpTopic is set, so the
            // pin hit area lines up with where the pin is drawn.
            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle helpArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                if (helpArea.Contains(args.Location))
                {
                    // Help is opened here with the sender, a Module1 string and HelpTopic; no
                    // caller handler is involved.
                    HelpLauncher.Fkd((System.Windows.Forms.Control)sender, Module1.vr<System.String>(3327453070U), this.HelpTopic);
                }
            }

            // Without a pin slot the method ends here; otherwise x moves one more slot, as in
            // PaintTitleBar.
            if (!this.ShowPinButton)
            {
                return;
            }

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            System.Drawing.Rectangle pinArea;

            pinArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

            if (pinArea.Contains(args.Location))
            {
                if (pinHandler != null)
                {
                    pinHandler(sender, new EventArgs());
                }
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.va<System.String>(2742707305U));
        }
    }

    /// <summary>
    /// Dispatches clicks on the extended header. After its own button and Y checks it calls
    /// HandleCloseClick for close, help and the optional drag, passing no pin handler, then
    /// recomputes the extended slots. A handler runs only when its button is enabled, the click
    /// lies in its area and the handler is non-null.
    /// </summary>
    public void HandleButtonClicks(Object sender, MouseEventArgs args, Boolean closeEnabled, EventHandler closeHandler, Boolean toggleEnabled, EventHandler toggleHandler, Boolean menuEnabled, EventHandler menuHandler, Boolean showLeftText, EventHandler leftTextHandler, Boolean optionEnabled = false, EventHandler optionHandler = null)
    {
        if (args.Button != (MouseButtons)Module1.va<System.Int32>(2011205329U))
        {
            return;
        }

        if (args.Y > TitleBarRenderer.HeaderHeight)
        {
            return;
        }

        this.HandleCloseClick(sender, args, closeHandler, closeEnabled, Module1.wm<System.Int32>(357663481U) != 0);

        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;
            }

            // Here the option slot is taken when optionHandler is non-null, and a click on it
            // counts only when optionEnabled is also true.
            if (optionHandler != null)
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                if (optionEnabled)
                {
                    System.Drawing.Rectangle optionArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                    if (optionArea.Contains(args.Location))
                    {
                        optionHandler(sender, new EventArgs());
                    }
                }
            }

            // The toggle and menu slots are stepped over even when disabled, matching the painted
            // layout.
            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            if (toggleEnabled)
            {
                System.Drawing.Rectangle toggleArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                if (toggleArea.Contains(args.Location))
                {
                    if (toggleHandler != null)
                    {
                        toggleHandler(sender, new EventArgs());
                    }
                }
            }

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            if (menuEnabled)
            {
                System.Drawing.Rectangle menuArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                if (menuArea.Contains(args.Location))
                {
                    if (menuHandler != null)
                    {
                        menuHandler(sender, new EventArgs());
                    }
                }
            }

            // The left text's hit area comes from measuring LeftText on a Graphics for the
            // control's window; it is placed left of the menu slot with ButtonSpacing between and
            // spans Padding to HeaderHeight.
            if (showLeftText)
            {
                System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(control.Handle);

                System.Drawing.Font textFont = GdiHelper.LxA(Module1.wa<System.Single>(809491813U), (System.Drawing.FontStyle)Module1.va<System.Int32>(3766582562U));

                Int32 textWidth = TextRenderer.MeasureText(graphics, this.LeftText, textFont).Width;

                x = x - textWidth - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle textArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, textWidth, TitleBarRenderer.HeaderHeight - TitleBarRenderer.Padding);

                if (textArea.Contains(args.Location))
                {
                    if (leftTextHandler != null)
                    {
                        leftTextHandler(sender, new EventArgs());
                    }
                }
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wm<System.String>(2669162957U));
        }
    }

    /// <summary>
    /// These overloads take closeEnabled and keepCursor from Module1.
    /// </summary>
    public void UpdateHover(Object sender, MouseEventArgs args)
    {
        this.UpdateHover(sender, args, Module1.vr<System.Int32>(2759466029U) != 0);
    }

    public void UpdateHover(Object sender, MouseEventArgs args, Boolean closeEnabled)
    {
        this.UpdateHover(sender, args, closeEnabled, Module1.wa<System.Int32>(2141812680U) != 0);
    }

    /// <summary>
    /// Checks the close area (when closeEnabled), then the help and pin areas, in the PaintTitleBar
    /// layout. A button is redrawn on Color.Gray when the pointer enters it and on ButtonBackColor
    /// when it leaves, and the stored flag limits redraws to those changes. The returned hovering
    /// value is built from the flags as they stood before this event, and it chooses the Hand
    /// cursor unless keepCursor is set.
    /// </summary>
    private Boolean UpdateHover(Object sender, MouseEventArgs args, Boolean closeEnabled, Boolean keepCursor)
    {
        Boolean hovering = Module1.wm<System.Int32>(357663481U) != 0;

        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            if (closeEnabled)
            {
                System.Drawing.Rectangle closeArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                Boolean inside = closeArea.Contains(args.Location);

                hovering |= this.closeHovered;

                // Example: while the pointer moves within close, inside and closeHovered are both
                // true and nothing is drawn; the first move out makes inside false, so the button
                // is redrawn once on ButtonBackColor.
                if (inside != this.closeHovered)
                {
                    this.closeHovered = inside;

                    Color backColor = this.closeHovered ? Color.Gray : TitleBarRenderer.ButtonBackColor;

                    Color iconColor = closeEnabled ? Color.White : Color.Gray;

                    this.DrawButton(control, backColor, x, ButtonIcons.CQA, iconColor);
                }
            }

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle helpArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                Boolean inside = helpArea.Contains(args.Location);

                hovering |= this.helpHovered;

                if (inside != this.helpHovered)
                {
                    this.helpHovered = inside;

                    Color backColor = this.helpHovered ? Color.Gray : TitleBarRenderer.ButtonBackColor;

                    this.DrawButton(control, backColor, x, ButtonIcons.BJc, Color.White);
                }
            }

            if (this.ShowPinButton)
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle pinArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                Boolean inside = pinArea.Contains(args.Location);

                hovering |= this.pinHovered;

                if (inside != this.pinHovered)
                {
                    this.pinHovered = inside;

                    Form form = (Form)control;

                    Color backColor = this.pinHovered ? Color.Gray : TitleBarRenderer.ButtonBackColor;

                    System.Drawing.Bitmap pinIcon = form.TopMost ? ButtonIcons.Dhc : ButtonIcons.YNb;

                    this.DrawButton(control, backColor, x, pinIcon, Color.White);
                }
            }

            // keepCursor lets a caller choose the cursor itself, as UpdateExtendedHover does after
            // adding its own buttons to the returned value.
            if (!keepCursor)
            {
                control.Cursor = hovering ? Cursors.Hand : Cursors.Default;
            }
        }
        catch (ObjectDisposedException)
        {
            return hovering;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.vr<System.String>(1253589269U));
        }

        return hovering;
    }

    /// <summary>
    /// Runs the base hover pass, then applies the same enter-and-leave redraw to the option, toggle
    /// and menu slots in the PaintExtendedHeader layout. The left text area counts as hoverable
    /// when showLeftText is set and Host.btd.eZC is false. The cursor becomes Hand over any counted
    /// area, except inside the bottom-right FrameGripSize square, where it is left unchanged.
    /// </summary>
    public void UpdateExtendedHover(Object sender, MouseEventArgs args, Boolean closeEnabled, Boolean toggleEnabled, Boolean toggleState, Boolean menuEnabled, Boolean showLeftText, Boolean hideOption, Boolean optionEnabled = false)
    {
        Boolean hovering = this.UpdateHover(sender, args, closeEnabled, Module1.vt<System.Int32>(1423211047U) != 0);

        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;
            }

            // The option slot follows hideOption as in painting, but its highlight is applied only
            // when optionEnabled is true.
            if (!hideOption)
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                if (optionEnabled)
                {
                    System.Drawing.Rectangle optionArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                    Boolean inside = optionArea.Contains(args.Location);

                    hovering |= inside;

                    if (inside != this.optionHovered)
                    {
                        this.optionHovered = inside;

                        Color backColor = this.optionHovered ? Color.Gray : TitleBarRenderer.ButtonBackColor;

                        this.DrawButton(control, backColor, x, ButtonIcons.dId, Color.White);
                    }
                }
            }

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            if (toggleEnabled)
            {
                System.Drawing.Rectangle toggleArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                Boolean inside = toggleArea.Contains(args.Location);

                hovering |= inside;

                if (inside != this.toggleHovered)
                {
                    this.toggleHovered = inside;

                    System.Drawing.Bitmap toggleIcon = toggleState ? ButtonIcons.ljB : ButtonIcons.v0B;

                    Color backColor = this.toggleHovered ? Color.Gray : TitleBarRenderer.ButtonBackColor;

                    this.DrawButton(control, backColor, x, toggleIcon, Color.White);
                }
            }

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            if (menuEnabled)
            {
                System.Drawing.Rectangle menuArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

                Boolean inside = menuArea.Contains(args.Location);

                hovering |= inside;

                if (inside != this.menuHovered)
                {
                    this.menuHovered = inside;

                    Color backColor = this.menuHovered ? Color.Gray : TitleBarRenderer.ButtonBackColor;

                    this.DrawButton(control, backColor, x, ButtonIcons.y8, Color.White);
                }
            }

            if (showLeftText && !Host.btd.eZC)
            {
                // The temporary Graphics is used only to measure the left text and is disposed
                // straight after; hovering the text changes the cursor but triggers no redraw.
                System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(control.Handle);

                System.Drawing.Font textFont = GdiHelper.LxA(Module1.vr<System.Single>(2200067652U), (System.Drawing.FontStyle)Module1.vt<System.Int32>(1423211047U));

                Int32 textWidth = TextRenderer.MeasureText(graphics, this.LeftText, textFont).Width;

                graphics.Dispose();

                x = x - textWidth - TitleBarRenderer.ButtonSpacing;

                System.Drawing.Rectangle textArea = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, textWidth, TitleBarRenderer.HeaderHeight - TitleBarRenderer.Padding);

                Boolean inside = textArea.Contains(args.Location);

                hovering |= inside;
            }

            // The grip square is built from ClientSize; skipping the cursor assignment there keeps
            // whatever cursor is set in that corner.
            System.Drawing.Rectangle gripArea = new System.Drawing.Rectangle(control.ClientSize.Width - FrameGripSize, control.ClientSize.Height - FrameGripSize, FrameGripSize, FrameGripSize);

            if (!gripArea.Contains(args.Location))
            {
                control.Cursor = hovering ? Cursors.Hand : Cursors.Default;
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.va<System.String>(2445709597U));
        }
    }

    /// <summary>
    /// This overload takes closeEnabled from Module1.
    /// </summary>
    public void RepaintButtons(Object sender, EventArgs args)
    {
        this.RepaintButtons(sender, args, Module1.wa<System.Int32>(4292674734U) != 0);
    }

    /// <summary>
    /// Redraws close, help and pin on ButtonBackColor at their PaintTitleBar positions, which
    /// clears any hover highlight on screen; close is tinted gray when closeEnabled is false.
    /// </summary>
    public void RepaintButtons(Object sender, EventArgs args, Boolean closeEnabled)
    {
        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            Color closeColor = closeEnabled ? Color.White : Color.Gray;

            this.DrawButton(control, TitleBarRenderer.ButtonBackColor, x, ButtonIcons.CQA, closeColor);

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                this.DrawButton(control, TitleBarRenderer.ButtonBackColor, x, ButtonIcons.BJc, Color.White);
            }

            if (this.ShowPinButton)
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                Form form = (Form)control;

                System.Drawing.Bitmap pinIcon = form.TopMost ? ButtonIcons.Dhc : ButtonIcons.YNb;

                this.DrawButton(control, TitleBarRenderer.ButtonBackColor, x, pinIcon, Color.White);
            }
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wa<System.String>(2109555949U));
        }
    }

    /// <summary>
    /// Calls RepaintButtons, then redraws option (unless hideOption), toggle and menu on
    /// ButtonBackColor with their enabled tints and the toggle icon for toggleState, and finally
    /// sets the cursor back to Default.
    /// </summary>
    public void RepaintAllButtons(Object sender, EventArgs args, Boolean closeEnabled, Boolean toggleEnabled, Boolean toggleState, Boolean menuEnabled, Boolean hideOption, Boolean optionEnabled = false)
    {
        this.RepaintButtons(sender, args, closeEnabled);

        try
        {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

            Int32 x = control.Width - TitleBarRenderer.ButtonSize - TitleBarRenderer.Padding;

            if (!String.IsNullOrEmpty(this.HelpTopic))
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;
            }

            if (!hideOption)
            {
                x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

                Color optionColor = optionEnabled ? Color.White : Color.Gray;

                this.DrawButton(control, TitleBarRenderer.ButtonBackColor, x, ButtonIcons.dId, optionColor);
            }

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            System.Drawing.Bitmap toggleIcon = toggleState ? ButtonIcons.ljB : ButtonIcons.v0B;

            Color toggleColor = toggleEnabled ? Color.White : Color.Gray;

            this.DrawButton(control, TitleBarRenderer.ButtonBackColor, x, toggleIcon, toggleColor);

            x = x - TitleBarRenderer.ButtonSize - TitleBarRenderer.ButtonSpacing;

            Color menuColor = menuEnabled ? Color.White : Color.Gray;

            this.DrawButton(control, TitleBarRenderer.ButtonBackColor, x, ButtonIcons.y8, menuColor);

            control.Cursor = Cursors.Default;
        }
        catch (ObjectDisposedException)
        {
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wa<System.String>(1561418226U));
        }
    }

    /// <summary>
    /// Draws one button straight onto the control with CreateGraphics: it fills the ButtonSize
    /// square at (x, Padding) with backColor, then draws the icon tinted by BitmapTinter.JbC over
    /// it. Output drawn outside a Paint event lasts only until the control next repaints.
    /// </summary>
    private void DrawButton(System.Windows.Forms.Control control, Color backColor, Int32 x, System.Drawing.Bitmap icon, Color iconColor)
    {
        System.Drawing.Rectangle area = new System.Drawing.Rectangle(x, TitleBarRenderer.Padding, TitleBarRenderer.ButtonSize, TitleBarRenderer.ButtonSize);

        System.Drawing.Bitmap tintedIcon = BitmapTinter.JbC(icon, iconColor);

        using (System.Drawing.Graphics graphics = control.CreateGraphics())
        {
            graphics.FillRectangle(GdiHelper.dLc(backColor), area);

            graphics.DrawImage(tintedIcon, area);
        }
    }

    /// <summary>
    /// Builds TextFormatFlags from a Module1 base value. Six checks each OR in one flag when
    /// alignment equals one of its three listed values; useMnemonic false adds one more, and a
    /// matching rightToLeft adds another. Some keys appear in two groups, so one alignment can pick
    /// up flags from both.
    /// </summary>
    public static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, Boolean useMnemonic, RightToLeft rightToLeft)
    {
        TextFormatFlags flags = (TextFormatFlags)Module1.vr<System.Int32>(2664874447U);

        if (alignment == (ContentAlignment)Module1.wm<System.Int32>(2211672819U) || alignment == (ContentAlignment)Module1.wm<System.Int32>(1536879003U) | alignment == (ContentAlignment)Module1.vt<System.Int32>(3090493498U))
        {
            flags |= (TextFormatFlags)Module1.va<System.Int32>(3766582562U);
        }

        if (alignment == (ContentAlignment)Module1.vr<System.Int32>(3895315097U) || alignment == (ContentAlignment)Module1.wm<System.Int32>(2147026864U) || alignment == (ContentAlignment)Module1.vt<System.Int32>(2713816U))
        {
            flags |= (TextFormatFlags)Module1.vt<System.Int32>(1225403084U);
        }

        if (alignment == (ContentAlignment)Module1.wm<System.Int32>(2159956055U) || alignment == (ContentAlignment)Module1.vr<System.Int32>(643533744U) || alignment == (ContentAlignment)Module1.va<System.Int32>(3807500825U))
        {
            flags |= (TextFormatFlags)Module1.wa<System.Int32>(2141812680U);
        }

        if (alignment == (ContentAlignment)Module1.wa<System.Int32>(3522579197U) || alignment == (ContentAlignment)Module1.vr<System.Int32>(1573022320U) || alignment == (ContentAlignment)Module1.va<System.Int32>(4283994059U))
        {
            flags |= (TextFormatFlags)Module1.va<System.Int32>(2367926542U);
        }

        if (alignment == (ContentAlignment)Module1.va<System.Int32>(2367926542U) || alignment == (ContentAlignment)Module1.vt<System.Int32>(1423211047U) || alignment == (ContentAlignment)Module1.wm<System.Int32>(318875908U))
        {
            flags |= (TextFormatFlags)Module1.wm<System.Int32>(357663481U);
        }

        if (alignment == (ContentAlignment)Module1.wm<System.Int32>(784416498U) || alignment == (ContentAlignment)Module1.va<System.Int32>(3807500825U) || alignment == (ContentAlignment)Module1.va<System.Int32>(4283994059U))
        {
            flags |= (TextFormatFlags)Module1.wm<System.Int32>(3186497169U);
        }

        if (!useMnemonic)
        {
            flags |= (TextFormatFlags)Module1.wa<System.Int32>(1051065143U);
        }

        if (rightToLeft == (System.Windows.Forms.RightToLeft)Module1.wm<System.Int32>(2159956055U))
        {
            flags |= (TextFormatFlags)Module1.wm<System.Int32>(2651717712U);
        }

        return flags;
    }

    /// <summary>
    /// Sets button.Fl to one of two ActionButton.ItemStatus values chosen by alternate, lets
    /// pending messages such as repaints run through Application.DoEvents, then arms a per-Name
    /// timer whose tick restores the status. Calling again for the same Name disables and
    /// re-enables the existing timer, which restarts its interval instead of adding a second timer.
    /// </summary>
    public void FlashItem(ActionButton button, Boolean alternate = false)
    {
        button.Fl = (ActionButton.ItemStatus)(alternate ? Module1.wm<System.Int32>(305946717U) : Module1.wm<System.Int32>(2159956055U));

        Application.DoEvents();

        System.Windows.Forms.Timer timer;

        // Buttons that share a Name share one timer, and the timer's Tag stays the button that
        // created it, so OnFlashTick resets that button.
        if (this.flashTimers.ContainsKey(button.Name))
        {
            timer = this.flashTimers[button.Name];

            timer.Enabled = Module1.wa<System.Int32>(2141812680U) != 0;
        }
        else
        {
            timer = new System.Windows.Forms.Timer()
            {
                Interval = Module1.va<System.Int32>(4234494441U), Tag = button
            };

            timer.Tick += this.OnFlashTick;

            this.flashTimers.Add(button.Name, timer);
        }

        // A System.Windows.Forms.Timer ticks on the UI thread through the message loop, so
        // OnFlashTick can change the button directly.
        timer.Enabled = Module1.wa<System.Int32>(4292674734U) != 0;
    }

    /// <summary>
    /// True from FlashItem until OnFlashTick removes the entry.
    /// </summary>
    public Boolean IsFlashing(ActionButton button)
    {
        return this.flashTimers.ContainsKey(button.Name);
    }

    /// <summary>
    /// Acts as a one-shot: it stops the timer so it cannot tick again, resets button.Fl to the
    /// ItemStatus value from Module1, and removes the entry, so the next FlashItem for that Name
    /// creates a new timer.
    /// </summary>
    public void OnFlashTick(Object sender, EventArgs args)
    {
        System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;

        timer.Enabled = Module1.wa<System.Int32>(2141812680U) != 0;

        ActionButton button = (ActionButton)timer.Tag;

        button.Fl = (ActionButton.ItemStatus)Module1.vt<System.Int32>(1397512873U);

        this.flashTimers.Remove(button.Name);
    }

    /// <summary>
    /// Same restart-or-create pattern as FlashItem, keyed by control.Name with OnFocusTick as the
    /// handler; any exception is swallowed.
    /// </summary>
    public void StartFocusTimer(System.Windows.Forms.Control control)
    {
        try
        {
            System.Windows.Forms.Timer timer;

            if (this.focusTimers.ContainsKey(control.Name))
            {
                timer = this.focusTimers[control.Name];

                timer.Enabled = Module1.va<System.Int32>(3519084472U) != 0;
            }
            else
            {
                timer = new System.Windows.Forms.Timer() {Interval = Module1.wm<System.Int32>(3396023366U), Tag = control};

                timer.Tick += this.OnFocusTick;

                this.focusTimers.Add(control.Name, timer);
            }

            timer.Enabled = Module1.wm<System.Int32>(2159956055U) != 0;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// A focused control returns the Module1 value directly; otherwise the result is whether a
    /// focus timer for its Name is still waiting.
    /// </summary>
    public Boolean IsFocusPending(System.Windows.Forms.Control control)
    {
        if (!control.Focused)
        {
            return this.focusTimers.ContainsKey(control.Name);
        }

        return Module1.wa<System.Int32>(4292674734U) != 0;
    }

    /// <summary>
    /// Stopping the timer and removing its entry is what makes IsFocusPending report false again
    /// for an unfocused control.
    /// </summary>
    public void OnFocusTick(Object sender, EventArgs args)
    {
        System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;

        timer.Enabled = Module1.wa<System.Int32>(2141812680U) != 0;

        System.Windows.Forms.Control control = (System.Windows.Forms.Control)timer.Tag;

        this.focusTimers.Remove(control.Name);
    }

    /// <summary>
    /// Sets Visible from Module1, adds SlideDistance to Top only while Top is below a Module1
    /// threshold, then brings the control to the front; exceptions are swallowed. Repeated calls
    /// shift it only while Top stays under that threshold.
    /// </summary>
    public static void ShowAndRaise(System.Windows.Forms.Control control)
    {
        try
        {
            control.Visible = Module1.wa<System.Int32>(4292674734U) != 0;

            if (control.Top < Module1.wa<System.Int32>(1663951118U))
            {
                control.Top += TitleBarRenderer.SlideDistance;
            }

            control.BringToFront();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Mirror of ShowAndRaise: sets Visible from Module1, subtracts SlideDistance while Top is
    /// above another Module1 threshold, then sends the control to the back.
    /// </summary>
    public static void HideAndLower(System.Windows.Forms.Control control)
    {
        try
        {
            control.Visible = Module1.va<System.Int32>(3519084472U) != 0;

            if (control.Top > Module1.vr<System.Int32>(2643840205U))
            {
                control.Top -= TitleBarRenderer.SlideDistance;
            }

            control.SendToBack();
        }
        catch (Exception)
        {
        }
    }


    /// <summary>
    /// Reverses the z-order of parent's children, then recurses into each child. A hidden control
    /// or one with no children stops the walk at its level. FlowLayoutPanel and TableLayoutPanel
    /// keep their own order, but their children are still visited.
    /// </summary>
    public static void ReverseControlOrder(System.Windows.Forms.Control parent)
    {
        if (!parent.Visible)
        {
            return;
        }

        if (parent.Controls.Count == 0)
        {
            return;
        }

        if (!(parent is FlowLayoutPanel) && !(parent is TableLayoutPanel))
        {
            List<System.Windows.Forms.Control> remaining = new List<System.Windows.Forms.Control>();

            List<System.Windows.Forms.Control> ordered = new List<System.Windows.Forms.Control>();

            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                remaining.Add(child);
            }

            // Repeatedly taking the lowest-index remaining child puts ordered in current
            // child-index order, at a cost of about n squared GetChildIndex calls for n children.
            while (remaining.Count > Module1.vt<System.Int32>(1397512873U))
            {
                System.Windows.Forms.Control lowest = FindLowestIndex(parent, remaining);

                ordered.Add(lowest);

                remaining.Remove(lowest);
            }

            // Each pass swaps the indices of ordered[index] and its mirror counted from the end.
            // Both indices are read before either move: in [A,B,C,D,E], moving A to 4 gives
            // [B,C,D,E,A], then moving E to 0 gives [E,B,C,D,A], a clean swap that leaves B, C and
            // D in place.
            for (Int32 index = Module1.wm<System.Int32>(357663481U); index < ordered.Count / Module1.wm<System.Int32>(2211672819U); index += Module1.wm<System.Int32>(2159956055U))
            {
                System.Windows.Forms.Control first = ordered[index];

                System.Windows.Forms.Control last = ordered[ordered.Count - Module1.wm<System.Int32>(2159956055U) - index];

                Int32 firstIndex = parent.Controls.GetChildIndex(first);

                Int32 lastIndex = parent.Controls.GetChildIndex(last);

                parent.Controls.SetChildIndex(first, lastIndex);

                parent.Controls.SetChildIndex(last, firstIndex);
            }
        }

        // The recursion runs for layout panels too, since it sits outside the reorder branch.
        foreach (System.Windows.Forms.Control child in parent.Controls)
        {
            TitleBarRenderer.ReverseControlOrder(child);
        }
    }

    /// <summary>
    /// Returns the candidate with the smallest index in parent.Controls, or null for an empty list.
    /// Each candidate must be a child of parent, or GetChildIndex throws ArgumentException.
    /// </summary>
    private static System.Windows.Forms.Control FindLowestIndex(System.Windows.Forms.Control parent, List<System.Windows.Forms.Control> candidates)
    {
        if (candidates.Count == 0)
        {
            return null;
        }

        System.Windows.Forms.Control lowest = candidates[Module1.wa<System.Int32>(2141812680U)];

        foreach (System.Windows.Forms.Control candidate in candidates)
        {
            if (parent.Controls.GetChildIndex(candidate) < parent.Controls.GetChildIndex(lowest))
            {
                lowest = candidate;
            }
        }

        return lowest;
    }


    /// <summary>
    /// Walks down from parent, converting the same screen point into each level's client
    /// coordinates and letting GetChildAtPoint pick the direct child there. The first control with
    /// no child under the point is returned, which is parent itself when nothing lies beneath it.
    /// </summary>
    public System.Windows.Forms.Control GetControlAtPoint(System.Windows.Forms.Control parent, System.Drawing.Point screenPoint)
    {
        System.Drawing.Point clientPoint = parent.PointToClient(screenPoint);

        System.Windows.Forms.Control child = parent.GetChildAtPoint(clientPoint);

        if (child != null)
        {
            return this.GetControlAtPoint(child, screenPoint);
        }

        return parent;
    }

    /// <summary>
    /// Returns a Module1 value at once when the OS major version exceeds one Module1 number, or
    /// equals another with a minor version above a third. Otherwise it reads the DPI from a
    /// Graphics for the desktop (IntPtr.Zero) and rounds both axes. When dpiX matches a Module1
    /// value the result is whether dpiY matches another; otherwise it is the Module1 fallback.
    /// </summary>
    public static Boolean IsLegacyDisplayMode()
    {
        if (Environment.OSVersion.Version.Major > Module1.wa<Int32>(3453289128U) ||
            Environment.OSVersion.Version.Major == Module1.va<Int32>(3630750424U) && Environment.OSVersion.Version.Minor > Module1.va<Int32>(3766582562U))
        {
            return Module1.wm<Int32>(2159956055U) != 0;
        }

        Int32 dpiX = Module1.wa<Int32>(2141812680U);

        Int32 dpiY = Module1.wa<Int32>(2141812680U);

        using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
        {
            dpiX = (Int32)Math.Round(graphics.DpiX);

            dpiY = (Int32)Math.Round(graphics.DpiY);
        }

        if (dpiX == Module1.wm<Int32>(1583277485U))
        {
            return dpiY == Module1.vt<Int32>(1736320909U);
        }

        return Module1.wa<Int32>(2141812680U) != 0;
    }
}
