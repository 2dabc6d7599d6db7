/*
 * Shows a borderless, topmost splash window on its own STA background thread, driven by a few
 * static calls from the loading code. StartUi creates the thread and blocks until the form's
 * handle exists. SetStatus and Tick mark loading steps, BeginPause and EndPause exclude waiting
 * time, and StopUi starts the fade-out and joins the thread. A 40 ms timer fades the window in and
 * out and advances the bar between steps. At each step the bar aims for the fraction of total time
 * that step took on the previous run, as saved to appState.VvA.e9d when the window closes.
 */
using global::NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

#region "Class SplashForm"

/// <summary>
/// Only one window exists at a time, held in the static instance field that the static API reaches.
/// </summary>
internal class SplashForm : Form
{
    private static Logger logger = LogManager.GetLogger("RenriRix.AMB");
    private AppState appState;
    private static StatusCodes statusCodes = StatusCodes.Jg;
    private FormStyler styler;
    private Image logoImage;
    /// <summary>
    /// When set, SaveTimings leaves the previously stored step timings untouched.
    /// </summary>
    private static bool skipPersist;
    private static bool finished;
    private System.Timers.Timer fadeTimer;
    private static SplashForm instance = null;
    private static Thread uiThread = null;
    private double opacityStep;
    private readonly static int tickInterval = 40;
    private double fadeOutStep;
    private bool showForm;
    private string statusText;
    private string progressText;
    private double targetProgress;
    private Rectangle linkArea;
    private double progress;
    private double progressPerTick;
    private int stepIndex;
    private int tickCount;
    private System.Collections.Generic.List<double> recordedSteps;
    private System.Collections.Generic.List<double> stepTimes;
    private DateTime startTime;
    private double pausedMilliseconds;
    private DateTime pauseStart;
    private bool hideProgress;
    private bool started;
    private readonly int barHeight;
    private readonly int arrowWidth;
    private IContainer components;

    public static bool SkipPersist
    {
        get
        {
            return skipPersist;
        }
        set
        {
            skipPersist = value;
        }
    }

    public static bool Finished
    {
        get
        {
            return finished;
        }
        set
        {
            finished = value;
        }
    }

    public SplashForm()
    {
        appState = AppState.Jg;
        // Fade-in adds one sixth per tick and stops once opacity reaches at least 0.9. Starting
        // from 0 that is six ticks, about 240 ms, ending at 1.0.
        opacityStep = 1.0 / 6.0;
        fadeOutStep = 1.0 / 3.0;
        showForm = true;
        // Covers x 70–317 and y 16–106 of the client area, the region that reacts to clicks and
        // shows the hand cursor.
        linkArea = new Rectangle(0x46, 0x10, 0xf8, 0x5b);
        progressPerTick = 1.0 / 120.0;
        stepIndex = 1;
        stepTimes = new System.Collections.Generic.List<double>();
        pauseStart = DateTime.MinValue;
        barHeight = 0x20;
        // Half of this width (134) is subtracted from the bar width in Paint, and the full width
        // spans the arrow drawn at the bar's end.
        arrowWidth = 0x10c;

        InitializeComponent();

        styler = new FormStyler();
        logoImage = Assets.uXB;
        this.Opacity = 0.0;
        fadeTimer = new System.Timers.Timer();
        fadeTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerElapsed);
        fadeTimer.Interval = tickInterval;
        fadeTimer.Start();
    }

    /// <summary>
    /// Returns at once if a window already exists. Otherwise it polls every 40 ms until RunUi has
    /// assigned instance and its handle is created, so later static calls find a live form.
    /// </summary>
    public static void StartUi()
    {
        if (instance != null)
            return;

        uiThread = new Thread(new ThreadStart(RunUi));
        uiThread.IsBackground = true;
        uiThread.SetApartmentState(ApartmentState.STA);
        uiThread.Start();
        while (instance == null || !instance.IsHandleCreated)
        {
            Thread.Sleep(tickInterval);
        }
    }

    /// <summary>
    /// Flipping opacityStep negative makes the timer fade the window out and then close it. This
    /// ends Application.Run, so Join returns only after the window is gone and SaveTimings has run.
    /// </summary>
    public static void StopUi()
    {
        logger.Debug(@"CloseLoader");
        if (instance != null && instance.IsDisposed == false)
        {
            instance.opacityStep = -instance.fadeOutStep;
        }
        uiThread.Join();
        uiThread = null;
        instance = null;
        Finished = true;
    }

    public static void SetStatus(string text)
    {
        SetStatus(text, true);
    }

    public static void SetStatus(string text, bool advance)
    {
        logger.Debug(@"UpdateContent : {0}", text);
        if (instance == null)
            return;

        instance.statusText = text;
        if (advance)
            instance.Advance();
    }

    public static void Tick()
    {
        if (instance == null)
            return;

        instance.Advance();
    }

    /// <summary>
    /// BeginPause, EndPause and SetVisible use instance without a null check, so they assume
    /// StartUi has run.
    /// </summary>
    public static void BeginPause()
    {
        instance.Pause();
    }

    public static void EndPause()
    {
        instance.Resume();
    }

    public static void SetVisible(bool visible)
    {
        instance.showForm = visible;
    }

    private static void RunUi()
    {
        instance = new SplashForm();
        Application.Run(instance);
    }

    /// <summary>
    /// Any open pause ends first so its length is added to pausedMilliseconds. The first call
    /// starts the clock and loads the previous run's timings, so its recorded time is about 0. The
    /// bar then jumps to the old target and aims for the next recorded fraction.
    /// </summary>
    private void Advance()
    {
        Resume();

        if (!started)
        {
            started = true;
            startTime = DateTime.Now;
            LoadTimings();
        }
        var num = ElapsedMilliseconds() - pausedMilliseconds;
        stepTimes.Add(num);
        this.progress = this.targetProgress;
        if (this.recordedSteps != null && this.stepIndex < this.recordedSteps.Count)
        {
            var ls = this.recordedSteps;
            var tmpNum = this.stepIndex;
            this.stepIndex = tmpNum + 1;
            targetProgress = ls[tmpNum];
        }
        else
        {
            // stepIndex starts at 1 and only grows, so once the recorded steps run out the target
            // is always 1.
            this.targetProgress = this.stepIndex > 0 ? 1 : 0;
        }
        this.Invalidate();
    }

    /// <summary>
    /// A second BeginPause while already paused keeps the earlier start time.
    /// </summary>
    private void Pause()
    {
        if (pauseStart > DateTime.MinValue)
            return;

        pauseStart = DateTime.Now;
    }

    private void Resume()
    {
        if (pauseStart == DateTime.MinValue)
            return;

        TimeSpan timeSpan = DateTime.Now - pauseStart;
        pausedMilliseconds += timeSpan.TotalMilliseconds;
        pauseStart = DateTime.MinValue;
    }

    private double ElapsedMilliseconds()
    {
        TimeSpan t = DateTime.Now - startTime;
        return t.TotalMilliseconds;
    }

    /// <summary>
    /// Without recorded steps, the bar and the percentage text stay hidden for this run, but
    /// timings are still measured and saved.
    /// </summary>
    private void LoadTimings()
    {
        progressPerTick = appState.VvA.e9d.GJB;
        if (appState.VvA.e9d.JfA != null)
        {
            recordedSteps = appState.VvA.e9d.JfA;
        }
        else
        {
            hideProgress = true;
            progressText = string.Empty;
        }
    }

    /// <summary>
    /// Each step's time becomes a fraction of the total unpaused time. For steps at 0, 500 and 1500
    /// ms of 2000, the list is [0, 0.25, 0.75]. The first Advance skips index 0 and targets 0.25.
    /// The per-tick increment becomes 1/tickCount, so 150 shown ticks store 1/150 and the next bar
    /// fills over about as many ticks.
    /// </summary>
    private void SaveTimings()
    {
        if (SkipPersist)
            return;

        var b = ElapsedMilliseconds() - pausedMilliseconds;
        appState.VvA.e9d.JfA = new System.Collections.Generic.List<double>();
        for (int i = 0; i < this.stepTimes.Count; i++)
        {
            appState.VvA.e9d.JfA.Add((double)this.stepTimes[i] / b);
        }
        appState.VvA.e9d.GJB = 1.0 / tickCount;
    }

    private void OnTimerElapsed(object sender, ElapsedEventArgs e)
    {
        // System.Timers.Timer raises Elapsed on a pool thread, so the handler re-posts itself to
        // the form's thread before touching the form.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new ElapsedEventHandler(OnTimerElapsed), new object[] { sender, e });
            return;
        }

        this.Visible = showForm;

        if (this.opacityStep > 0.0)
        {
            // Counts only ticks while the window is shown or fading in. That count is what
            // SaveTimings turns into the next run's per-tick increment.
            this.tickCount = this.tickCount + 1;
            if (this.Opacity < 0.9)
            {
                this.Opacity = this.Opacity + this.opacityStep;
            }
        }
        else if (this.Opacity > 0.0)
        {
            // Fading out subtracts one third per tick, so a fully opaque window reaches zero in
            // about three ticks.
            this.Opacity = this.Opacity + this.opacityStep;
        }
        else
        {
            // Timings are saved before Close, which lets Application.Run return and the StopUi
            // join finish.
            SaveTimings();

            fadeTimer.Stop();
            base.Close();
        }

        this.progress = this.progress + this.progressPerTick;

        if (!this.hideProgress)
        {
            if (this.progress < this.targetProgress)
            {
                // The cast applies before the integer division by 10. With progress 0.5 and an
                // increment of 1/120, 60 ticks remain: 40·60 = 2400, /10 = 240, so num = 241. When
                // num is 1, the null argument formats as empty, giving " ...".
                int num = 1 + (int)(tickInterval * ((1.0 - progress) / progressPerTick)) / 10;
                this.progressText = num == 1 ? string.Format("{0} ...", new object[1]) : string.Format("{0} %", num);
                this.Invalidate();
            }
        }
    }

    /// <summary>
    /// Positions are measured from the bottom of the clip rectangle. Any exception during painting
    /// is logged and swallowed so a bad frame does not stop the splash.
    /// </summary>
    private void SplashForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            this.styler.ntB(sender, e);
            e.Graphics.DrawImage(this.logoImage, 2, 2, 151, 148);
            System.Drawing.Font font = FontFactory.W4B(12f, FontStyle.Regular);
            System.Drawing.Font smallFont = FontFactory.W4B(7f, FontStyle.Bold);
            SizeF textSize;
            if (string.IsNullOrEmpty(this.progressText))
            {
                textSize = e.Graphics.MeasureString("...", font);
            }
            else
            {
                textSize = e.Graphics.MeasureString(this.progressText, font);
            }
            // The status text is left-aligned in this rectangle and the percentage text is
            // right-aligned in the same rectangle.
            RectangleF textRect = new RectangleF(32, (float)e.ClipRectangle.Height - textSize.Height - 166f, (float)(e.ClipRectangle.Width - 78), textSize.Height);
            e.Graphics.DrawString(this.statusText, font, Brushes.LightGray, textRect);

            if (!string.IsNullOrEmpty(this.progressText))
            {
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(this.progressText, font, Brushes.LightGray, textRect, stringFormat);
            }
            // A small centred label above the status line is drawn only when egq exists, its ZIB
            // differs from EHz and the value matches one of the listed cases.
            if (this.appState.Lzb.egq != null && this.appState.Lzb.egq.ZIB != StatusCodes.Status.EHz)
            {
                string text = string.Empty;

                switch (this.appState.Lzb.egq.ZIB)
                {
                    case StatusCodes.Status.bCD:
                        text = "Simulator Check";
                        break;
                    case StatusCodes.Status.eIA:
                        text = "Validation Failed.";
                        break;
                    case StatusCodes.Status.iyB:
                        text = "Checking Session...";
                        break;
                    case StatusCodes.Status.prA:
                        text = "Session Status: {0}";
                        break;
                    case StatusCodes.Status.tAC:
                        text = "Action: {0}...";
                        break;
                    case StatusCodes.Status.Wt_:
                        text = "Session Disconnected";
                        break;
                }

                if (!string.IsNullOrEmpty(text))
                {
                    var statusRect = new RectangleF(12f, -16f, (float)(e.ClipRectangle.Width - 78), 22f);
                    StringFormat stringF = new StringFormat();
                    stringF.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(text, smallFont, new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(128, 42, 159)), statusRect, stringF);
                }
            }

            // For a 417-pixel-wide clip, 417 − 134 − 78 = 205, so progress 0.5 fills 102 pixels
            // plus the 5 added to the rectangle.
            int barWidth = e.ClipRectangle.Width - this.arrowWidth / 2 - 78;
            int filled = (int)Math.Floor((double)barWidth * this.progress);
            if (filled > 0 && !this.hideProgress)
            {
                RectangleF barRect = new RectangleF(21f, (float)e.ClipRectangle.Height - textSize.Height - (float)this.barHeight - 111f, (float)filled + 5, (float)this.barHeight);
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush(barRect, Color.FromArgb(21, 158, 25, 214), Color.FromArgb(63, 37, 55, 217), LinearGradientMode.Horizontal);
                // Blend factors run from 0 to 0.9·progress, so the second colour's weight at the
                // bar's end grows as loading advances.
                Blend blend = new Blend();
                blend.Factors = new float[]
                {
                        0f,
                        (float)(0.9 * this.progress)
                };
                blend.Positions = new float[]
                {
                        0f,
                        1f
                };
                linearGradientBrush.Blend = blend;
                e.Graphics.FillRectangle(linearGradientBrush, barRect);
                // The triangle's tip sits on the bar's bottom-right corner. Its base lies on the
                // bar's top line, from 134 pixels left to 134 pixels right of that corner.
                PointF[] points = new PointF[3];
                points[0] = new PointF(barRect.Right, barRect.Bottom);
                points[1] = new PointF(points[0].X - (this.arrowWidth / 2), points[0].Y - this.barHeight);
                points[2] = new PointF(points[1].X + this.arrowWidth, points[1].Y);
                e.Graphics.FillPolygon(Brushes.Red, points);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, @"Failed to paint loading log!");
        }
    }

    private void SplashForm_MouseClick(object sender, MouseEventArgs e)
    {
        if (this.linkArea.Contains(e.Location))
        {
            Navigator.bIA(this, "http://www.product-site.example", null);
        }
    }

    private void SplashForm_MouseMove(object sender, MouseEventArgs e)
    {
        if (this.linkArea.Contains(e.Location))
        {
            this.Cursor = Cursors.Hand;
            return;
        }
        this.Cursor = Cursors.Default;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up a black, double-buffered, borderless 417×193 topmost window centred on screen and
    /// hidden from the taskbar, and wires the paint and mouse handlers.
    /// </summary>
    private void InitializeComponent()
    {
        base.SuspendLayout();
        this.AutoScaleBaseSize = new Size(7, 15);
        this.BackColor = Color.Black;
        this.BackgroundImageLayout = ImageLayout.Center;
        this.ClientSize = new Size(417, 193);
        this.DoubleBuffered = true;
        this.ForeColor = Color.White;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = "LoaderForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.TopMost = true;
        this.Paint += new PaintEventHandler(this.SplashForm_Paint);
        this.MouseClick += new MouseEventHandler(this.SplashForm_MouseClick);
        this.MouseMove += new MouseEventHandler(this.SplashForm_MouseMove);
        base.ResumeLayout(false);
    }
}
#endregion
