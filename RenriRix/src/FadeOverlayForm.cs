/*
 * Shows a borderless overlay window with a status line, a countdown, an optional severity header
 * and a progress bar, all on a dedicated UI thread. Other threads drive it only through the static
 * methods, which write fields of the single instance; the timer tick and paint handler then read
 * those fields on the UI thread. Each Advance marks the end of a step, and the bar moves between
 * fractions saved by the previous run. Pause time is left out of every measurement. Shutdown
 * starts a fade-out; when it finishes, the measured step fractions and the per-tick progress are
 * written back to SharedState for the next run.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal class FadeOverlayForm : Form
{
    private SharedState state;

    private BackgroundPainter backgroundPainter;

    private Image logoImage;

    /// <summary>
    /// While set, SaveTimings writes nothing, so timings already stored stay as they are.
    /// </summary>
    private static bool suppressed;

    private static bool stopped;

    /// <summary>
    /// Added to Opacity on every tick, and its sign selects fade-in or fade-out; Shutdown sets it
    /// to the negative of fadeStep.
    /// </summary>
    private double opacityStep;

    private double fadeStep;

    /// <summary>
    /// Copied onto Visible on each tick, so a SetVisible call from another thread takes effect on
    /// the UI thread.
    /// </summary>
    private bool visibleRequested;

    private string statusText;

    private string remainingText;

    /// <summary>
    /// Bar fraction where the current step ends; Advance snaps progress to it before picking the
    /// next one.
    /// </summary>
    private double targetProgress;

    private Rectangle linkArea;

    private double progress;

    /// <summary>
    /// Fraction added to progress per tick; the first Advance replaces it with the value saved by
    /// the previous run.
    /// </summary>
    private double progressStep;

    private int stepIndex;

    private int tickCount;

    private List<double> stepFractions;

    /// <summary>
    /// Elapsed active milliseconds at each Advance, converted into fractions by SaveTimings.
    /// </summary>
    private List<double> stepTimes;

    private DateTime startTime;

    private double pausedMilliseconds;

    /// <summary>
    /// DateTime.MinValue means not paused; any other value is the moment the current pause began.
    /// </summary>
    private DateTime pauseStart;

    /// <summary>
    /// Set when no saved fractions exist, which hides the bar and leaves the countdown empty.
    /// </summary>
    private bool noTiming;

    private bool started;

    private readonly int barHeight;

    private readonly int markerWidth;

    private IContainer components;

    private System.Windows.Forms.Timer timer;

    private static Logger logger = LogManager.GetLogger(Module.yx<string>(4130130996u));

    private static DisplayMode displayMode = DisplayMode.eps;

    private static FadeOverlayForm instance = null;

    private static System.Threading.Thread uiThread = null;

    private static readonly int TickInterval = Module.za<int>(443271220u);

    public static bool Suppressed
    {
        get => suppressed;
        set => suppressed = value;
    }

    public static bool Stopped
    {
        get => stopped;
        set => stopped = value;
    }

    public FadeOverlayForm()
    {
        state = SharedState.Instance;
        opacityStep = Module.ys<double>(4058588477u);
        fadeStep = Module.zg<double>(2121664091u);
        visibleRequested = (Module.za<int>(2549404899u) != 0);
        linkArea = new Rectangle(Module.zd<int>(3285357777u), Module.ys<int>(3535853923u), Module.zg<int>(824703697u), Module.ys<int>(2394900758u));
        progressStep = Module.za<double>(2895381117u);
        stepIndex = Module.zg<int>(3835607188u);
        stepTimes = new List<double>();
        pauseStart = DateTime.MinValue;
        barHeight = Module.zd<int>(3200939473u);
        markerWidth = Module.yx<int>(3422473679u);
        InitializeComponent();
        backgroundPainter = new BackgroundPainter();
        logoImage = AppResources.RE;
        Opacity = Module.zd<double>(3709861856u);
        timer.Interval = TickInterval;
        timer.Start();
    }

    /// <summary>
    /// Starts the form on its own thread with its own message loop, then blocks, polling every
    /// TickInterval ms, until the handle exists, so later static calls find a live window. Returns
    /// at once if an instance already exists.
    /// </summary>
    public static void EnsureStarted()
    {
        if (instance != null)
        {
            return;
        }
        uiThread = new System.Threading.Thread(RunForm);
        uiThread.IsBackground = (Module.yx<int>(1224805528u) != 0);
        uiThread.SetApartmentState((System.Threading.ApartmentState)Module.za<int>(532397937u));
        uiThread.Start();
        while (instance == null || !instance.IsHandleCreated)
        {
            System.Threading.Thread.Sleep(TickInterval);
        }
    }

    /// <summary>
    /// Does not close the form directly: a negative opacityStep makes the tick fade out, then save
    /// timings and close, which ends Application.Run so that Join can return.
    /// </summary>
    public static void Shutdown()
    {
        logger.Debug(Module.za<string>(3374195711u));
        if (instance != null && !instance.IsDisposed)
        {
            instance.opacityStep = (0.0 - instance.fadeStep);
        }
        uiThread.Join();
        uiThread = null;
        instance = null;
        Stopped = (Module.zg<int>(3835607188u) != 0);
    }

    public static void Show(string text)
    {
        Show(text, Module.zg<int>(3835607188u) != 0);
    }

    /// <summary>
    /// The text appears on the next repaint; with advance set it also ends the current step.
    /// </summary>
    public static void Show(string text, bool advance)
    {
        logger.Debug(Module.zg<string>(1856094495u), text);
        if (instance == null)
        {
            return;
        }
        instance.statusText = text;
        if (advance)
        {
            instance.Advance();
        }
    }

    public static void RequestAdvance()
    {
        if (instance != null)
        {
            instance.Advance();
        }
    }

    public static void Pause()
    {
        instance.BeginPause();
    }

    public static void Resume()
    {
        instance.EndPause();
    }

    public static void SetVisible(bool visible)
    {
        instance.visibleRequested = visible;
    }

    private static void RunForm()
    {
        instance = new FadeOverlayForm();
        Application.Run(instance);
    }

    /// <summary>
    /// The first call starts the clock and loads saved timings. Every call records elapsed active
    /// time, moves progress to the old target and takes the next target from stepFractions. For
    /// example, with saved fractions 0.2, 0.5 and 1.0 and stepIndex on the first of them, the
    /// target becomes 0.2; the next call sets progress to 0.2 and targets 0.5.
    /// </summary>
    private void Advance()
    {
        // An Advance during a pause ends that pause first, so the paused span is still left out of
        // the measured time.
        EndPause();
        if (!started)
        {
            started = (Module.ys<int>(2274341162u) != 0);
            startTime = DateTime.Now;
            LoadTimings();
        }
        double elapsed = ElapsedMilliseconds() - pausedMilliseconds;
        stepTimes.Add(elapsed);
        progress = targetProgress;
        if (stepFractions != null && stepIndex < stepFractions.Count)
        {
            int index = stepIndex;
            stepIndex = index + Module.ys<int>(2274341162u);
            targetProgress = stepFractions[index];
        }
        else
        {
            // Once no saved fractions are left, the target falls to one of two constants, chosen
            // by stepIndex.
            targetProgress = ((stepIndex > Module.ys<int>(2023876700u)) ? Module.ys<int>(2274341162u) : Module.ys<int>(2023876700u));
        }
        Invalidate();
    }

    private void BeginPause()
    {
        // A second Pause keeps the first start time, so the span is counted only once.
        if (pauseStart > DateTime.MinValue)
        {
            return;
        }
        pauseStart = DateTime.Now;
    }

    private void EndPause()
    {
        if (!(pauseStart == DateTime.MinValue))
        {
            pausedMilliseconds += (DateTime.Now - pauseStart).TotalMilliseconds;
            pauseStart = DateTime.MinValue;
        }
    }

    private double ElapsedMilliseconds()
    {
        return (DateTime.Now - startTime).TotalMilliseconds;
    }

    /// <summary>
    /// Reads the per-tick step and step fractions stored by a previous SaveTimings; without
    /// fractions the bar and countdown are switched off.
    /// </summary>
    private void LoadTimings()
    {
        progressStep = state.Data.R8A.z5A;
        if (state.Data.R8A.taA != null)
        {
            stepFractions = state.Data.R8A.taA;
            return;
        }
        noTiming = (Module.zg<int>(3835607188u) != 0);
        remainingText = string.Empty;
    }

    /// <summary>
    /// Turns each recorded step time into a share of total active time; steps at 2000 and 6000 ms
    /// out of 8000 ms become 0.25 and 0.75. The per-tick step is a constant divided by the number
    /// of ticks counted while opacityStep was positive.
    /// </summary>
    private void SaveTimings()
    {
        if (!Suppressed)
        {
            double total = ElapsedMilliseconds() - pausedMilliseconds;
            state.Data.R8A.taA = new List<double>();
            for (int i = Module.yx<int>(2623004958u); i < stepTimes.Count; i += Module.zg<int>(3835607188u))
            {
                state.Data.R8A.taA.Add(stepTimes[i] / total);
            }
            state.Data.R8A.z5A = Module.zg<double>(2255404419u) / (double)tickCount;
        }
    }

    private void OnTimerTick(object sender, EventArgs e)
    {
        Visible = visibleRequested;
        // A positive step means the form is showing: ticks are counted for SaveTimings and opacity
        // rises until it reaches the upper bound.
        if (opacityStep > Module.za<double>(532397937u))
        {
            tickCount += Module.zg<int>(3835607188u);
            if (!(Opacity >= Module.zd<double>(2222168241u)))
            {
                Opacity += opacityStep;
            }
        }
        else if (Opacity > Module.zg<double>(2623348846u))
        {
            Opacity += opacityStep;
        }
        else
        {
            // Timings are saved before Close, because Close ends the message loop and the thread.
            SaveTimings();
            timer.Stop();
            Close();
        }
        // Progress advances on every tick, but the form repaints only while it is below
        // targetProgress, so the bar seems to stop at the step's end until the next Advance.
        progress += progressStep;
        if (!noTiming && progress < targetProgress)
        {
            // Ticks still needed to reach the constant end value at progressStep each, multiplied
            // by TickInterval in ms, then divided and offset by constants.
            int remaining = Module.yx<int>(1224805528u) + (int)((double)TickInterval * ((Module.zg<double>(2255404419u) - progress) / progressStep)) / Module.ys<int>(313927088u);
            // One specific value selects a fixed text; any other value is formatted into the
            // countdown string.
            remainingText = ((remaining == Module.zd<int>(2160422322u)) ? string.Format(Module.yx<string>(3063227418u), new object[Module.zd<int>(3709861856u)]) : string.Format(Module.ys<string>(3287958007u), remaining));
            Invalidate();
        }
    }

    /// <summary>
    /// Draws, in order, the background, the logo, the status line with a right-aligned countdown in
    /// the same rectangle, the severity header, and then the gradient bar with its marker above the
    /// status line.
    /// </summary>
    private void PaintOverlay(object sender, PaintEventArgs e)
    {
        backgroundPainter.sq(sender, e);
        e.Graphics.DrawImage(logoImage, Module.zd<int>(1119905171u), Module.ys<int>(3004083737u), Module.ys<int>(3047540178u), Module.zd<int>(1337945226u));
        Font font = FontCache.QVA(Module.yx<float>(3753769531u), (FontStyle)Module.zd<int>(3709861856u));
        Font headerFont = FontCache.QVA(Module.zd<float>(297428075u), (FontStyle)Module.yx<int>(1224805528u));
        // Falls back to measuring fixed text, so the status line keeps the same height when there
        // is no countdown.
        SizeF sizeF = (!string.IsNullOrEmpty(remainingText)) ? e.Graphics.MeasureString(remainingText, font) : e.Graphics.MeasureString(Module.zg<string>(1745440740u), font);
        RectangleF layoutRectangle = new RectangleF(Module.zd<float>(732062067u), (float)e.ClipRectangle.Height - sizeF.Height - Module.zg<float>(408198905u), e.ClipRectangle.Width - Module.ys<int>(1043669663u), sizeF.Height);
        e.Graphics.DrawString(statusText, font, Brushes.LightGray, layoutRectangle);
        if (!string.IsNullOrEmpty(remainingText))
        {
            StringFormat format = new StringFormat
            {
                Alignment = (StringAlignment)Module.zd<int>(1119905171u)
            };
            e.Graphics.DrawString(remainingText, font, Brushes.LightGray, layoutRectangle, format);
        }
        // The header appears only when the layout has ES with a nonzero mxb; severities outside
        // the switch cases get the base text without a suffix.
        if (state.Layout.ES != null && state.Layout.ES.mxb != 0)
        {
            string text = Module.zg<string>(1377018402u);
            DisplayMode.SeverityLevel severity = state.Layout.ES.mxb;
            switch ((int)severity - Module.zg<int>(3835607188u))
            {
                case 0:
                    text += Module.yx<string>(1231643774u);
                    break;
                case 1:
                    text += Module.ys<string>(1160567625u);
                    break;
                case 2:
                    text += Module.ys<string>(1077079471u);
                    break;
                case 3:
                    text += Module.zd<string>(1935989340u);
                    break;
                case 4:
                    text += Module.za<string>(1713308800u);
                    break;
            }
            RectangleF layoutRectangle2 = new RectangleF(Module.yx<float>(3753769531u), Module.ys<float>(1671543182u), e.ClipRectangle.Width - Module.zg<int>(2463656815u), Module.yx<float>(409684143u));
            StringFormat format2 = new StringFormat
            {
                Alignment = (StringAlignment)Module.yx<int>(1224805528u)
            };
            e.Graphics.DrawString(text, headerFont, new SolidBrush(Color.FromArgb(Module.yx<int>(1724328340u), Module.ys<int>(3198941036u), Module.zg<int>(3443939752u))), layoutRectangle2, format2);
        }
        // The bar's full width is the client width minus part of the marker and a margin, scaled
        // by progress.
        int maxBarWidth = e.ClipRectangle.Width - markerWidth / Module.zg<int>(189120089u) - Module.zg<int>(2463656815u);
        int barWidth = (int)Math.Floor((double)maxBarWidth * progress);
        // Nothing is drawn when the bar would be too narrow or when there is no saved timing.
        if (barWidth <= Module.zd<int>(3709861856u) || noTiming)
        {
            return;
        }
        RectangleF rectangleF = new RectangleF(Module.yx<float>(2623004958u), (float)e.ClipRectangle.Height - sizeF.Height - (float)barHeight - Module.ys<float>(1597090660u), barWidth + Module.za<int>(990266574u), barHeight);
        LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rectangleF, Color.FromArgb(Module.zd<int>(3709861856u), Module.zg<int>(4031440906u), Module.yx<int>(26183001u), Module.zd<int>(696124151u)), Color.FromArgb(Module.zg<int>(26243542u), Module.zd<int>(163806324u), Module.zd<int>(3200939473u), Module.ys<int>(2401285757u)), (LinearGradientMode)Module.za<int>(532397937u));
        Blend blend = new Blend();
        float[] factors = new float[Module.zg<int>(189120089u)];
        // The blend factor grows with progress, so the gradient shifts as the bar fills.
        factors[Module.zd<int>(2160422322u)] = (float)(Module.za<double>(2308197248u) * progress);
        blend.Factors = factors;
        float[] positions = new float[Module.yx<int>(2256920451u)];
        positions[Module.yx<int>(1224805528u)] = Module.zg<float>(4024435438u);
        blend.Positions = positions;
        linearGradientBrush.Blend = blend;
        e.Graphics.FillRectangle(linearGradientBrush, rectangleF);
        // Builds the red marker at the bar's end: one point at its bottom-right corner, the others
        // barHeight above and spread by markerWidth.
        PointF[] points = new PointF[Module.ys<int>(1606435930u)];
        points[Module.zg<int>(2623348846u)] = new PointF(rectangleF.Right, rectangleF.Bottom);
        points[Module.za<int>(2549404899u)] = new PointF(points[Module.zg<int>(2623348846u)].X - markerWidth / Module.yx<int>(2256920451u), points[Module.ys<int>(2023876700u)].Y - barHeight);
        points[Module.zd<int>(1119905171u)] = new PointF(points[Module.zd<int>(2160422322u)].X + markerWidth, points[Module.yx<int>(1224805528u)].Y);
        e.Graphics.FillPolygon(Brushes.Red, points);
    }

    private void HandleMouseClick(object sender, MouseEventArgs e)
    {
        // Clicks inside linkArea open a fixed target through LinkOpener.
        if (linkArea.Contains(e.Location))
        {
            LinkOpener.sbc(this, Module.zg<string>(3895949211u), null);
        }
    }

    private void HandleMouseMove(object sender, MouseEventArgs e)
    {
        if (linkArea.Contains(e.Location))
        {
            Cursor = Cursors.Hand;
        }
        else
        {
            Cursor = Cursors.Default;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the timer, so disposing it also releases the timer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The timer is created inside components, and the tick, paint and mouse handlers are all
    /// attached here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        timer = new System.Windows.Forms.Timer(components);
        SuspendLayout();
        timer.Tick += OnTimerTick;
        AutoScaleBaseSize = new Size(Module.zg<int>(922302338u), Module.za<int>(3332265015u));
        BackColor = Color.Black;
        BackgroundImageLayout = (ImageLayout)Module.za<int>(1773126690u);
        ClientSize = new Size(Module.yx<int>(3288477127u), Module.za<int>(1813857150u));
        DoubleBuffered = (Module.yx<int>(1224805528u) != 0);
        ForeColor = Color.White;
        FormBorderStyle = (FormBorderStyle)Module.zd<int>(3709861856u);
        Name = Module.ys<string>(1389381276u);
        ShowInTaskbar = (Module.zd<int>(3709861856u) != 0);
        StartPosition = (FormStartPosition)Module.ys<int>(2274341162u);
        TopMost = (Module.ys<int>(2274341162u) != 0);
        Paint += PaintOverlay;
        MouseClick += HandleMouseClick;
        MouseMove += HandleMouseMove;
        ResumeLayout(Module.zg<int>(2623348846u) != 0);
    }
}
