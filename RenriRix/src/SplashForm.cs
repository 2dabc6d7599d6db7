/*
 * Shows a borderless, topmost splash window on its own STA thread and animates a load progress bar
 * that is timed from the previous run. Load steps call ShowMessage or NotifyFrame, and each call
 * moves the bar's target to the fraction of total load time at which that step came last session.
 * A 50 ms timer creeps the drawn bar toward that target and shows the estimated seconds left.
 * Shutdown flips the timer into its fade-out phase and joins the splash thread. When the form
 * closes, this run's step timings go back to Storage.ViewOptions for the next launch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using NLog;

// ReSharper disable once CheckNamespace
internal class SplashForm : Form
{
    /// <summary>
    /// The logger name is a plain label for this form's debug and error messages.
    /// </summary>
    private static readonly Logger Log = LogManager.GetLogger("ZoomTransition");
    /// <summary>
    /// Used as the timer interval in milliseconds, as the poll sleep in EnsureStarted, and as the
    /// tick length in the seconds-left estimate.
    /// </summary>
    private static readonly int kTimerStep = 50;
    private static readonly int kDotAreaHeight = 15;
    private static readonly int kDotWidth = 15;

    private readonly WindowButtonPainter mBackgroundPainter;
    private readonly Image mSplashImage;
    private static bool _sIsRecordingDisabled;
    private static bool _sIsLoading;
    private static SplashForm _splashForm;
    private static Thread _sSplashThread;
    private readonly System.Timers.Timer mSplashTimer;
    private string _loadInfoText;
    private string _remainingText;
    /// <summary>
    /// The target the bar moves toward: the fraction from the stored list for the current step, or
    /// 1 once the list runs out.
    /// </summary>
    private double _progressValue;
    /// <summary>
    /// The fraction the bar is drawn at; each tick adds _forwardProgressStep to it, and each
    /// refresh snaps it to the previous target.
    /// </summary>
    private double _lastProgressValue;
    /// <summary>
    /// Counts timer ticks while the window is in its loading phase; SaveProgressPoints turns this
    /// into the per-tick step.
    /// </summary>
    private int _tickCount;
    /// <summary>
    /// Fractions of total load time from the last run, one per refresh, read from
    /// Storage.ViewOptions.Values.
    /// </summary>
    private List<double> _progressPointsList;
    private DateTime _progressStartDateTime;
    /// <summary>
    /// Total milliseconds spent paused; it is subtracted from elapsed time so that paused spans do
    /// not count as load time.
    /// </summary>
    private double _pauseStep;
    /// <summary>
    /// Set when no stored timings exist; the bar and the seconds-left text are then not drawn.
    /// </summary>
    private bool _endAnimation;
    private bool _started;
    private readonly Color mGradientStartColor;
    private System.ComponentModel.IContainer components;

    public static bool IsRecordingDisabled { get { return _sIsRecordingDisabled; } set { _sIsRecordingDisabled = value; } }

    public static bool IsLoading { get { return _sIsLoading; } set { _sIsLoading = value; } }

    private readonly AppContext _appContext = AppContext.Instance;
    /// <summary>
    /// A positive value marks the loading phase, where ticks raise opacity. Shutdown makes it
    /// negative, which starts the fade-out and close.
    /// </summary>
    private double _opacityDecrement = 0.2d;
    private readonly double _fadeOutStep = 0.05d;
    /// <summary>
    /// The area of the splash image that opens the link on click and shows a hand cursor.
    /// </summary>
    private readonly Rectangle _linkRectangle = new Rectangle(305, 30, 121, 72);
    /// <summary>
    /// How much the drawn fraction grows per tick; it is replaced by the stored Threshold on the
    /// first refresh.
    /// </summary>
    private double _forwardProgressStep = 0.01d;
    /// <summary>
    /// Starts at 1, so between step k and step k+1 the bar heads for the point where step k+1
    /// happened last time.
    /// </summary>
    private int _progressPointsIndex = 1;
    private readonly List<double> _recordedPoints = new List<double>();
    /// <summary>
    /// DateTime.MinValue means not paused.
    /// </summary>
    private DateTime _pauseTime = DateTime.MinValue;

    public SplashForm()
    {
        InitializeComponent();
        mBackgroundPainter = new WindowButtonPainter(DesignMode);
        this.mSplashImage = LocalizedResources.Image154;
        // The fully transparent version of the background color, used as the start of the bar's
        // gradient.
        mGradientStartColor = Color.FromArgb(0, WindowButtonPainter.BackgroundColor.R, WindowButtonPainter.BackgroundColor.G, WindowButtonPainter.BackgroundColor.B);
        this.Opacity = 0.95;

        mSplashTimer = new System.Timers.Timer();
        mSplashTimer.Elapsed += OnFadeOutTick;
        mSplashTimer.Interval = kTimerStep;
        mSplashTimer.Start();
    }

    // Invoke this function from a different thread to request the creation of the splash screen
    public static void EnsureStarted()
    {
        // Only an existing form blocks a new start; Shutdown clears it, so the splash can be
        // started again afterwards.
        if (_splashForm != null) // never Show more than once.
            return;

        // Background, so the thread cannot keep the process alive; STA, because a WinForms message
        // loop needs it.
        _sSplashThread = new Thread(SplashThreadLoop) { IsBackground = true };
        _sSplashThread.SetApartmentState(ApartmentState.STA);
        _sSplashThread.Start();

        // Now we wait until the splash screen thread has been created and has IntPtr.
        while (_splashForm == null || !_splashForm.IsHandleCreated)
        {
            // Callers return only after the form has a window handle, so the Invoke calls made
            // later on it have a target.
            Thread.Sleep(kTimerStep);
        }
    }

    // Invoke this function from a different thread to request the destruction of the splash screen
    public static void Shutdown()
    {
        Log.Debug("setting close parameters");
        if (_splashForm != null && !_splashForm.IsDisposed)
        {
            // Makes the timer enter its fade-out branch on the splash thread. The form closes
            // itself there, and then Application.Run returns.
            _splashForm._opacityDecrement = -_splashForm._fadeOutStep;
        }
        // Blocks until the fade-out has finished, the form has closed and the thread has exited.
        _sSplashThread.Join();

        _sSplashThread = null;
        _splashForm = null;

        IsLoading = true;
    }

    public static void ShowMessage(string textToSet)
    {
        ShowMessageAndAdvance(textToSet, true);
    }
    /// <summary>
    /// With forceUpdate false, only the text changes; it is drawn at the next repaint, and the bar
    /// target does not advance.
    /// </summary>
    public static void ShowMessageAndAdvance(string textToSet, bool forceUpdate)
    {
        Log.Debug("setting textToSet", textToSet);
        if (_splashForm == null) { return; }

        _splashForm._loadInfoText = textToSet;
        if (forceUpdate) _splashForm.RefreshSplashWindow();
    }

    public static void NotifyFrame()
    {
        _splashForm?.RefreshSplashWindow();
    }

    public static void PauseTimer()
    {
        _splashForm.PauseProgress();
    }

    public static void ResumeTimer()
    {
        _splashForm.ResumeProgress();
    }

    public static void SetVisibleAsync(bool visible)
    {
        // Invoke runs the change on the splash thread and waits for it to finish.
        _splashForm.Invoke(new MethodInvoker(() => ApplyVisible(visible)));
    }

    private static void SplashThreadLoop()
    {
        // The form is created on this thread, so it owns the form's handle and its message loop
        // until the form closes.
        _splashForm = new SplashForm();
        Application.Run(_splashForm);
    }

    private static void ApplyVisible(bool value)
    {
        _splashForm.Visible = value;
    }

    private void RefreshSplashWindow()
    {
        // Refreshes run on the splash thread, which owns the form and the timer tick.
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(RefreshSplashWindow));
            return;
        }
        // Any refresh ends a pending pause, so the wait is added to _pauseStep before elapsed time
        // is measured.
        ResumeProgress();

        // The first refresh starts the clock and loads last run's timings.
        if (!_started)
        {
            _started = true;
            _progressStartDateTime = DateTime.Now;
            CreateProgressPointList();
        }

        // The time of each step, net of pauses, is kept so SaveProgressPoints can turn it into a
        // fraction of the total.
        double elapsed = ElapsedMsec - _pauseStep;
        _recordedPoints.Add(elapsed);

        // The drawn value jumps to the old target, and the new target is taken from the next
        // stored point.
        _lastProgressValue = _progressValue;
        if (_progressPointsList != null && _progressPointsIndex < _progressPointsList.Count)
        {
            _progressValue = _progressPointsList[_progressPointsIndex++];
        }
        else
        {
            // With the stored points used up or absent, the target is the end of the bar; the
            // index is never below 1, so this is 1.
            _progressValue = _progressPointsIndex > 0 ? 1 : 0;
        }

        Invalidate();
    }

    /// <summary>
    /// Repeated pauses keep the first start time, so the paused span is not cut short.
    /// </summary>
    private void PauseProgress()
    {
        if (_pauseTime > DateTime.MinValue)
        {
            return;
        }

        _pauseTime = DateTime.Now;
    }

    private void ResumeProgress()
    {
        if (_pauseTime == DateTime.MinValue)
        {
            return;
        }

        // Adds the paused span once and clears the mark, so a second resume adds nothing.
        TimeSpan waitTime = DateTime.Now - _pauseTime;
        _pauseStep += waitTime.TotalMilliseconds;
        _pauseTime = DateTime.MinValue;
    }

    private double ElapsedMsec => (DateTime.Now - _progressStartDateTime).TotalMilliseconds;

    private void CreateProgressPointList()
    {
        // Threshold is last run's per-tick step. Without stored Values, the animation is turned
        // off for this run.
        _forwardProgressStep = _appContext.Storage.ViewOptions.Threshold;

        if (_appContext.Storage.ViewOptions.Values != null)
        {
            _progressPointsList = _appContext.Storage.ViewOptions.Values;
            return;
        }
        _endAnimation = true;
        _remainingText = string.Empty;
    }

    private void SaveProgressPoints()
    {
        if (IsRecordingDisabled)
        {
            return;
        }

        // Save the points list for the next session
        double totalMsec = ElapsedMsec - _pauseStep;

        // Worked example: a 3000 ms load with refreshes at 0, 1500 and 3000 ms stores 0, 0.5 and
        // 1.
        _appContext.Storage.ViewOptions.Values = new List<double>();
        foreach (double point in _recordedPoints)
        {
            _appContext.Storage.ViewOptions.Values.Add(point / totalMsec);
        }
        // With 60 loading ticks, the step becomes 1/60, so the next run's bar crosses the whole
        // width in that many ticks.
        _appContext.Storage.ViewOptions.Threshold = 1d / _tickCount;
    }

    private void OnFadeOutTick(object sender, ElapsedEventArgs e)
    {
        if (InvokeRequired)
        {
            // Timer events come from a pool thread, so the tick is posted to the form's thread
            // before it touches Opacity.
            BeginInvoke(new ElapsedEventHandler(OnFadeOutTick), new object[] { sender, e });
            return;
        }

        // Loading phase: it counts ticks and raises opacity toward full.
        if (_opacityDecrement > 0.0d)
        {
            _tickCount = _tickCount + 1;

            if (Opacity < 1.0d)
            {
                this.Opacity += _opacityDecrement;
            }
        }
        else if (Opacity > 0.95d)
        {
            // Fade-out phase: it lowers opacity by 0.05 while it is above 0.95, and closes once it
            // is not.
            this.Opacity += _opacityDecrement;
        }
        else
        {
            // Timings are saved before Close ends the message loop and lets Shutdown's Join
            // return.
            SaveProgressPoints();
            mSplashTimer.Stop();
            this.Close();
        }
        // Once the drawn value reaches the target, the bar stops moving until the next refresh,
        // and the seconds-left text is left as it was.
        _lastProgressValue += _forwardProgressStep;
        if (_endAnimation || !(_lastProgressValue < _progressValue))
        {
            return;
        }

        // Worked example: with the drawn value 0.5 and a step of 0.01, 50 × 50 = 2500 ms,
        // integer-divided by 1000 gives 2, so 3 seconds.
        int seconds = 1 + (int)(kTimerStep * ((1.0d - _lastProgressValue) / _forwardProgressStep)) / 1000;
        // At one second or less, blanks are shown in place of a number.
        _remainingText = seconds == 1 ? "    " : string.Format("{0}", seconds);

        Invalidate();
    }

    private void SplashScreenPaintHandler(object sender, PaintEventArgs e)
    {
        try
        {
            mBackgroundPainter.PaintBorder(sender, e, Color.White, false);
            e.Graphics.DrawImage(mSplashImage, 2, 2, 255, 255);

            using (var textFont = new Font(FontFactory.DefaultFamily, 13.5f))
            {
                using (var textBrush = new SolidBrush(Color.LightGray))
                {
                    // A single space is measured when there is no seconds-left text, so the text
                    // row keeps its height.
                    var textSize = e.Graphics.MeasureString(string.IsNullOrEmpty(_remainingText) ? " " : _remainingText, textFont);
                    var r = new RectangleF(5, e.ClipRectangle.Height - textSize.Height - 5, e.ClipRectangle.Width - 60, textSize.Height);

                    e.Graphics.DrawString(_loadInfoText, textFont, textBrush, r);

                    StringFormat sFormat;
                    if (!string.IsNullOrEmpty(_remainingText))
                    {
                        sFormat = new StringFormat { Alignment = StringAlignment.Far };
                        e.Graphics.DrawString(_remainingText, textFont, textBrush, r, sFormat);
                    }

                    // Without a licence, the module value is 0 and no module name is drawn.
                    LicenseManager2.ProductModule module = (LicenseManager2.ProductModule)(_appContext.Simulation.CTA != null
                        ? (int)LicenseCache.GetValue() : 0);

                    if (module != 0)
                    {
                        string moduleText = string.Empty;
                        // Values 1 to 19 map to "Module 1" through "Module 19"; any other value
                        // leaves the text empty and draws nothing.
                        switch ((int)module - 1)
                        {
                            case 0:
                                moduleText = "Module 1";
                                break;
                            case 1:
                                moduleText = "Module 2";
                                break;
                            case 2:
                                moduleText = "Module 3";
                                break;
                            case 3:
                                moduleText = "Module 4";
                                break;
                            case 4:
                                moduleText = "Module 5";
                                break;
                            case 5:
                                moduleText = "Module 6";
                                break;
                            case 6:
                                moduleText = "Module 7";
                                break;
                            case 7:
                                moduleText = "Module 8";
                                break;
                            case 8:
                                moduleText = "Module 9";
                                break;
                            case 9:
                                moduleText = "Module 10";
                                break;
                            case 10:
                                moduleText = "Module 11";
                                break;
                            case 11:
                                moduleText = "Module 12";
                                break;
                            case 12:
                                moduleText = "Module 13";
                                break;
                            case 13:
                                moduleText = "Module 14";
                                break;
                            case 14:
                                moduleText = "Module 15";
                                break;
                            case 15:
                                moduleText = "Module 16";
                                break;
                            case 16:
                                moduleText = "Module 17";
                                break;
                            case 17:
                                moduleText = "Module 18";
                                break;
                            case 18:
                                moduleText = "Module 19";
                                break;
                        }

                        if (!string.IsNullOrEmpty(moduleText))
                        {
                            var moduleRect = new RectangleF(5f, 5f, e.ClipRectangle.Width - 60, 30f);
                            sFormat = new StringFormat { Alignment = StringAlignment.Center };
                            using (var moduleFont = new Font(FontFactory.DefaultFamily, 13.5f, FontStyle.Bold))
                            {
                                using (var moduleBrush = new SolidBrush(Color.FromArgb(255, 140, 0)))
                                {
                                    e.Graphics.DrawString(moduleText, moduleFont, moduleBrush, moduleRect, sFormat);
                                }
                            }
                        }
                    }

                    // Worked example: a 700-wide clip gives 700 − 7 − 150 = 543, and at 0.5 the
                    // bar is 271 wide.
                    int tWidth = e.ClipRectangle.Width - kDotWidth / 2 - 150;
                    int wide = (int)Math.Floor(tWidth * _lastProgressValue);

                    if (wide <= 0 || _endAnimation)
                    {
                        return;
                    }

                    // The bar sits just above the text row and is 185 wider than the computed
                    // width.
                    var rect = new RectangleF(0, e.ClipRectangle.Height - textSize.Height - kDotAreaHeight - 5f, wide + 185, kDotAreaHeight);

                    using (var gBrush = new LinearGradientBrush(rect, mGradientStartColor, WindowButtonPainter.BackgroundColor, LinearGradientMode.Horizontal))
                    {
                        // The gradient moves from transparent to the background color at a rate
                        // set by the current progress.
                        var b = new Blend { Factors = new[] { 0f, (float)_lastProgressValue }, Positions = new[] { 0f, 1f } };
                        gBrush.Blend = b;
                        e.Graphics.FillRectangle(gBrush, rect);
                    }

                    // A red triangle marks the bar's leading edge: one corner at the bottom right,
                    // and a top edge 15 wide.
                    PointF[] red_Point = new PointF[3];
                    red_Point[0] = new PointF(rect.Right, rect.Bottom);
                    red_Point[1] = new PointF(red_Point[0].X - kDotWidth / 3f, red_Point[0].Y - kDotAreaHeight);
                    red_Point[2] = new PointF(red_Point[1].X + kDotWidth, red_Point[1].Y);

                    using (var blockBrush = new SolidBrush(Color.Red))
                    {
                        e.Graphics.FillPolygon(blockBrush, red_Point);
                    }
                }
            }
        }
        catch (Exception exception)
        {
            // Paint errors are logged and swallowed, so a drawing fault does not end the splash
            // thread.
            Log.Error(exception, "Error in SplashScreenPaintHandler.");
        }
    }

    private void Splash_MouseClick(object sender, MouseEventArgs e)
    {
        // Only clicks inside _linkRectangle open the link; clicks elsewhere on the form do
        // nothing.
        if (_linkRectangle.Contains(e.Location))
        {
            SupportHelper.OpenLink(this, "https://www.vendor.example/", null);
        }
    }

    private void Splash_MouseMove(object sender, MouseEventArgs e)
    {
        this.Cursor = _linkRectangle.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        SuspendLayout();
        AutoScaleBaseSize = new Size(9, 22);
        BackColor = Color.Black;
        BackgroundImageLayout = ImageLayout.Center;
        ClientSize = new Size(700, 700);
        DoubleBuffered = true;
        ForeColor = Color.White;
        FormBorderStyle = FormBorderStyle.None;
        Name = "Zoom";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        TopMost = true;
        Paint += SplashScreenPaintHandler;
        MouseClick += Splash_MouseClick;
        MouseMove += Splash_MouseMove;
        ResumeLayout(false);
    }

    #endregion
}
