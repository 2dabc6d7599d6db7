/*
 * Shows a splash window on its own STA thread that fades in and out on a timer and draws a
 * progress bar paced by timings kept from an earlier run. Other threads reach the single form
 * through static methods: AdvanceProgress marshals itself with Invoke, and the timer handler
 * re-posts itself with BeginInvoke. Each advance records active elapsed time and moves the bar's
 * target to the next saved fraction, while the timer creeps the bar forward and estimates the time
 * remaining. StopThread starts the fade-out and waits; at zero opacity the timings are stored as
 * fractions of the whole run and the form closes. StartThread must run before BeginPause, EndPause
 * or SetVisible, which use instance directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using NLog;
using Timer = System.Timers.Timer;

internal class SplashForm : Form
{
	private static Logger Log = LogManager.GetLogger(Module.ve<string>(564959955u));

	private static readonly int TimerInterval = Module.um<int>(347089687u);

	private static readonly int BarHeight = Module.uk<int>(3499394729u);

	private static readonly int MarkerWidth = Module.uk<int>(1094653670u);

	private AppContext context;

	private ColorScheme colorScheme;

	private Image logoImage;

	private Timer timer = null;

	/// <summary>
	/// Added to Opacity on every tick: a positive value fades in, and StopThread makes it negative
	/// to fade out.
	/// </summary>
	private double opacityStep;

	private double fadeStep;

	private bool shouldBeVisible;

	private string message;

	private string remainingText;

	/// <summary>
	/// Fraction the bar should reach before the next advance, taken from savedSamples.
	/// </summary>
	private double targetProgress;

	private Rectangle linkArea;

	/// <summary>
	/// Drawn fraction of the bar width; the timer grows it by progressStep without clamping, and
	/// AdvanceProgress snaps it to the previous target.
	/// </summary>
	private double progress;

	private double progressStep;

	private int sampleIndex;

	/// <summary>
	/// Counts ticks while opacityStep is positive; SaveHistory derives the next run's per-tick step
	/// from it.
	/// </summary>
	private int tickCount;

	/// <summary>
	/// Fractions of total run time at which each advance happened, read from context in
	/// LoadHistory.
	/// </summary>
	private List<double> savedSamples;

	/// <summary>
	/// Active milliseconds since the first advance, one entry per AdvanceProgress call.
	/// </summary>
	private List<double> samples = new List<double>();

	private DateTime startTime;

	private double pausedMilliseconds;

	/// <summary>
	/// DateTime.MinValue means no pause is open.
	/// </summary>
	private DateTime pauseStart = DateTime.MinValue;

	/// <summary>
	/// Set from a Module value when no saved samples exist; the bar and remaining-time text are
	/// drawn only while this is false.
	/// </summary>
	private bool noHistory;

	private bool started;

	private Color transparentColor;

	private IContainer components = null;

	/// <summary>
	/// When true, SaveHistory leaves the stored timings untouched.
	/// </summary>
	private static bool skipSave;

	private static bool isStopped;

	/// <summary>
	/// The one form, assigned on the splash thread by RunForm and read by the static methods from
	/// other threads.
	/// </summary>
	private static SplashForm instance;

	private static Thread thread;

	public static bool SkipSave
	{
		get
		{
			return skipSave;
		}
		set
		{
			skipSave = value;
		}
	}

	public static bool IsStopped
	{
		get
		{
			return isStopped;
		}
		set
		{
			isStopped = value;
		}
	}

	public SplashForm()
	{
		// The RLA.fdw object on this context carries the step and samples read by LoadHistory and
		// written by SaveHistory.
		context = AppContext.MI;
		opacityStep = Module.ve<double>(1983332236u);
		fadeStep = Module.va<double>(1979803696u);
		shouldBeVisible = Module.ut<int>(3992368113u) != 0;
		linkArea = new Rectangle(Module.va<int>(1333695442u), Module.uk<int>(1465716349u), Module.va<int>(3158124963u), Module.ve<int>(1167336590u));
		progressStep = Module.uk<double>(712229797u);
		sampleIndex = Module.ve<int>(2022811928u);
		pauseStart = DateTime.MinValue;
		InitializeComponent();
		colorScheme = new ColorScheme(base.DesignMode);
		logoImage = AppResources.AGb;
		// Same RGB as ColorScheme.Ph with a different alpha, used as the starting colour of the
		// bar's gradient.
		transparentColor = Color.FromArgb(Module.ut<int>(335721195u), ColorScheme.Ph.R, ColorScheme.Ph.G, ColorScheme.Ph.B);
		base.Opacity = Module.uk<double>(1417714688u);
		// A System.Timers timer raises Elapsed on a pool thread, which is why OnTimerElapsed
		// checks InvokeRequired.
		timer = new Timer();
		timer.Elapsed += OnTimerElapsed;
		timer.Interval = TimerInterval;
		timer.Start();
	}

	/// <summary>
	/// Starts the splash thread only if no form exists, then polls until the form's handle is
	/// created, because Invoke and BeginInvoke need a handle.
	/// </summary>
	public static void StartThread()
	{
		if (instance == null)
		{
			thread = new Thread(RunForm);
			thread.IsBackground = Module.ut<int>(3992368113u) != 0;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			while (instance == null || !instance.IsHandleCreated)
			{
				Thread.Sleep(TimerInterval);
			}
		}
	}

	public static void StopThread()
	{
		Log.Debug(Module.ve<string>(3100868129u));
		if (instance != null && !instance.IsDisposed)
		{
			// The timer handler sees the negative step on its next tick and begins lowering
			// opacity.
			instance.opacityStep = 0.0 - instance.fadeStep;
		}
		// Blocks until Application.Run returns, which happens once the faded form closes itself.
		thread.Join();
		thread = null;
		instance = null;
		IsStopped = Module.va<int>(1980442474u) != 0;
	}

	public static void ShowMessage(string b)
	{
		ShowMessageAndAdvance(b, Module.ve<int>(2022811928u) != 0);
	}

	public static void ShowMessageAndAdvance(string b, bool m)
	{
		Log.Debug(Module.ut<string>(1799907949u), b);
		if (instance != null)
		{
			// The text is only stored here; it appears on the next repaint.
			instance.message = b;
			if (m)
			{
				instance.AdvanceProgress();
			}
		}
	}

	public static void AdvanceSample()
	{
		if (instance != null)
		{
			instance.AdvanceProgress();
		}
	}

	public static void BeginPause()
	{
		instance.StartPause();
	}

	public static void EndPause()
	{
		instance.StopPause();
	}

	public static void SetVisible(bool b)
	{
		instance.shouldBeVisible = b;
	}

	private static void RunForm()
	{
		instance = new SplashForm();
		// Runs the message loop on this thread until the form closes.
		Application.Run(instance);
	}

	/// <summary>
	/// Runs on the form thread. The first call starts the clock and loads history, so its sample is
	/// near zero. With saved samples 0.2, 0.5, 1.0 the first call sets target 0.2 and the second
	/// sets progress 0.2 and target 0.5. Once saved samples run out, the target comes from a Module
	/// value chosen by sampleIndex.
	/// </summary>
	private void AdvanceProgress()
	{
		if (InvokeRequired)
		{
			Invoke(new Action(AdvanceProgress));
			return;
		}
		// Closes any open pause so paused time is excluded from this sample.
		StopPause();
		if (!started)
		{
			started = Module.va<int>(1980442474u) != 0;
			startTime = DateTime.Now;
			LoadHistory();
		}
		double item = ElapsedMilliseconds() - pausedMilliseconds;
		samples.Add(item);
		progress = targetProgress;
		if (savedSamples != null && sampleIndex < savedSamples.Count)
		{
			List<double> list = savedSamples;
			int num = sampleIndex;
			sampleIndex = num + Module.va<int>(1980442474u);
			targetProgress = list[num];
		}
		else
		{
			targetProgress = ((sampleIndex > Module.ve<int>(1174966050u)) ? Module.uk<int>(3116556226u) : Module.uk<int>(1417714688u));
		}
		Invalidate();
	}

	private void StartPause()
	{
		// Only the first call of a pause records its start; repeated calls don't reset it.
		if (!(pauseStart > DateTime.MinValue))
		{
			pauseStart = DateTime.Now;
		}
	}

	private void StopPause()
	{
		if (pauseStart != DateTime.MinValue)
		{
			TimeSpan timeSpan = DateTime.Now - pauseStart;
			// A 1500 ms pause adds 1500 here, and that amount is subtracted from every later
			// sample.
			pausedMilliseconds += timeSpan.TotalMilliseconds;
			pauseStart = DateTime.MinValue;
		}
	}

	private double ElapsedMilliseconds()
	{
		return (DateTime.Now - startTime).TotalMilliseconds;
	}

	private void LoadHistory()
	{
		progressStep = context.RLA.fdw.An;
		if (context.RLA.fdw.a2c != null)
		{
			savedSamples = context.RLA.fdw.a2c;
		}
		else
		{
			noHistory = Module.uk<int>(3116556226u) != 0;
			remainingText = string.Empty;
		}
	}

	private void SaveHistory()
	{
		if (!SkipSave)
		{
			// Each sample is divided by the total active time: samples 2000 and 5000 over a 10000
			// ms run are stored as 0.2 and 0.5.
			double num = ElapsedMilliseconds() - pausedMilliseconds;
			context.RLA.fdw.a2c = new List<double>();
			foreach (double item in samples)
			{
				context.RLA.fdw.a2c.Add(item / num);
			}
			// A Module value spread over the counted ticks; with tickCount zero the double
			// division yields infinity or NaN rather than throwing.
			context.RLA.fdw.An = Module.um<double>(3431287090u) / (double)tickCount;
		}
	}

	private void OnTimerElapsed(object b, ElapsedEventArgs m)
	{
		if (InvokeRequired)
		{
			ElapsedEventHandler method = OnTimerElapsed;
			object[] args = new object[Module.ut<int>(49778508u)]
			{
				b,
				m
			};
			// BeginInvoke is used so the timer thread does not wait for the form thread.
			BeginInvoke(method, args);
			return;
		}
		Visible = shouldBeVisible;
		if (opacityStep > 0.0)
		{
			tickCount += Module.uk<int>(3116556226u);
			if (base.Opacity < 1.0)
			{
				base.Opacity += opacityStep;
			}
		}
		else if (base.Opacity > 0.0)
		{
			base.Opacity += opacityStep;
		}
		else
		{
			// Reached only after fading out to zero; closing ends Application.Run so StopThread's
			// Join returns.
			SaveHistory();
			timer.Stop();
			Close();
		}
		progress += progressStep;
		if (!noHistory && progress < targetProgress)
		{
			// Remaining ticks to reach a Module value at progressStep per tick, times the interval
			// in milliseconds, divided and offset by Module values; the result selects one of two
			// texts.
			int num = Module.uk<int>(3116556226u) + (int)(TimerInterval * ((Module.uk<double>(2793909838u) - progress) / progressStep)) / Module.uk<int>(2984949012u);
			if (num == Module.ve<int>(2022811928u))
			{
				remainingText = Module.uk<string>(1711197936u);
			}
			else
			{
				remainingText = string.Format(Module.va<string>(478428302u), num);
			}
			Invalidate();
		}
	}

	private void SplashForm_Paint(object b, PaintEventArgs m)
	{
		// Exceptions are logged so a drawing failure does not escape into the message loop.
		try
		{
			colorScheme.fAb(b, m, Color.White);
			m.Graphics.DrawImage(logoImage, Module.uk<int>(2733717723u), Module.va<int>(3804871995u), Module.va<int>(2362963941u), Module.uk<int>(1346299589u));
			Font font = FontFactory.ccf(Module.um<float>(2258358562u), FontStyle.Regular);
			Font font2 = FontFactory.ccf(Module.ve<float>(3567548180u), FontStyle.Bold);
			SizeF sizeF;
			// Falls back to measuring a fixed string so the bottom line has a height even with no
			// remaining text.
			sizeF = ((!string.IsNullOrEmpty(remainingText)) ? m.Graphics.MeasureString(remainingText, font) : m.Graphics.MeasureString(Module.um<string>(1192762075u), font));
			RectangleF layoutRectangle = new RectangleF(Module.um<float>(951376494u), (float)m.ClipRectangle.Height - sizeF.Height - Module.va<float>(1661919066u), m.ClipRectangle.Width - Module.ve<int>(2715554474u), sizeF.Height);
			m.Graphics.DrawString(message, font, Brushes.LightGray, layoutRectangle);
			if (!string.IsNullOrEmpty(remainingText))
			{
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = (StringAlignment)Module.ve<int>(1163022213u);
				m.Graphics.DrawString(remainingText, font, Brushes.LightGray, layoutRectangle, stringFormat);
			}
			// Kinds without a case below leave text empty, so no banner is drawn.
			if (context.IEA.Nm != null && context.IEA.Nm.Zfb != StatusModels.StatusKind.SVC)
			{
				string text = string.Empty;
				switch (context.IEA.Nm.Zfb)
				{
				case StatusModels.StatusKind.aBc:
					text = Module.ve<string>(2917729295u);
					break;
				case StatusModels.StatusKind.B8A:
					text = Module.ut<string>(1606429928u);
					break;
				case StatusModels.StatusKind.mze:
					text = Module.um<string>(3185484320u);
					break;
				case StatusModels.StatusKind.pfA:
					text = Module.um<string>(3266937690u);
					break;
				case StatusModels.StatusKind.dGb:
					text = Module.ve<string>(2089789812u);
					break;
				case StatusModels.StatusKind.yqC:
					text = Module.uk<string>(2895593757u);
					break;
				case StatusModels.StatusKind.Tgd:
					text = Module.ut<string>(43846485u);
					break;
				case StatusModels.StatusKind.kpf:
					text = Module.uk<string>(1065145005u);
					break;
				case StatusModels.StatusKind.pmS:
					text = Module.uk<string>(466955525u);
					break;
				case StatusModels.StatusKind.yvB:
					text = Module.va<string>(4052760960u);
					break;
				case StatusModels.StatusKind.OnB:
					text = Module.uk<string>(2464891803u);
					break;
				}
				if (!string.IsNullOrEmpty(text))
				{
					RectangleF layoutRectangle2 = new RectangleF(Module.uk<float>(963461086u), Module.ve<float>(208014900u), m.ClipRectangle.Width - Module.um<int>(615042980u), Module.ve<float>(1784101737u));
					StringFormat stringFormat = new StringFormat();
					stringFormat.Alignment = StringAlignment.Center;
					m.Graphics.DrawString(text, font2, new SolidBrush(Color.FromArgb(Module.ve<int>(2787217496u), Module.uk<int>(4109498243u), Module.ve<int>(4263938907u))), layoutRectangle2, stringFormat);
				}
			}
			int num = m.ClipRectangle.Width - MarkerWidth / Module.ut<int>(49778508u) - Module.ut<int>(245978227u);
			// The bar length is the usable width times progress, rounded down: 400 pixels at 0.25
			// gives 100.
			int num2 = (int)Math.Floor((double)num * progress);
			if (num2 > Module.um<int>(2884196060u) && !noHistory)
			{
				RectangleF rect = new RectangleF(Module.ve<float>(1174966050u), (float)m.ClipRectangle.Height - sizeF.Height - (float)BarHeight - Module.ut<float>(511718243u), num2 + Module.ve<int>(2587986997u), BarHeight);
				// The gradient runs from the semi-transparent colour to ColorScheme.Ph, with its
				// blend factor set to progress so the colour strength rises as the bar fills.
				LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, transparentColor, ColorScheme.Ph, LinearGradientMode.Horizontal);
				Blend blend = new Blend();
				float[] factors = new float[Module.um<int>(630823031u)];
				factors[Module.ut<int>(3992368113u)] = (float)(1.0 * progress);
				blend.Factors = factors;
				float[] positions = new float[Module.um<int>(630823031u)];
				positions[Module.uk<int>(3116556226u)] = Module.ve<float>(1394102944u);
				blend.Positions = positions;
				linearGradientBrush.Blend = blend;
				m.Graphics.FillRectangle(linearGradientBrush, rect);
				// A red triangle MarkerWidth wide and BarHeight tall, anchored at the bar's
				// bottom-right corner, marks the current position.
				PointF[] array = new PointF[Module.ve<int>(343045288u)]
				{
					new PointF(rect.Right, rect.Bottom),
					default(PointF),
					default(PointF)
				};
				array[Module.um<int>(2770161342u)] = new PointF(array[Module.va<int>(1752651992u)].X - (float)MarkerWidth / Module.ut<float>(1360997615u), array[Module.ve<int>(1174966050u)].Y - (float)BarHeight);
				array[Module.uk<int>(2733717723u)] = new PointF(array[Module.ut<int>(3992368113u)].X + (float)MarkerWidth, array[Module.ve<int>(2022811928u)].Y);
				m.Graphics.FillPolygon(Brushes.Red, array);
			}
		}
		catch (Exception exception)
		{
			Log.Error(exception, Module.ut<string>(2816635680u));
		}
	}

	private void SplashForm_MouseClick(object b, MouseEventArgs m)
	{
		// Uses the same rectangle as MouseMove, so the hand cursor matches the clickable area.
		if (linkArea.Contains(m.Location))
		{
			LinkNavigator.oWB(this, Module.ut<string>(3301883379u), null);
		}
	}

	private void SplashForm_MouseMove(object b, MouseEventArgs m)
	{
		if (linkArea.Contains(m.Location))
		{
			base.Cursor = Cursors.Hand;
		}
		else
		{
			base.Cursor = Cursors.Default;
		}
	}

	protected override void Dispose(bool b)
	{
		if (b && components != null)
		{
			components.Dispose();
		}
		base.Dispose(b);
	}

	/// <summary>
	/// Sets up a borderless, centred window and wires the Paint and mouse handlers that draw and
	/// drive the link.
	/// </summary>
	private void InitializeComponent()
	{
		SuspendLayout();
		base.AutoScaleBaseSize = new Size(Module.ut<int>(269286191u), Module.uk<int>(3236180301u));
		BackColor = Color.Black;
		BackgroundImageLayout = ImageLayout.Center;
		base.ClientSize = new Size(Module.ut<int>(47440405u), Module.um<int>(2388683954u));
		DoubleBuffered = (Module.uk<int>(3116556226u) != 0);
		ForeColor = Color.White;
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = Module.um<string>(1323087467u);
		base.ShowInTaskbar = (Module.va<int>(1752651992u) != 0);
		base.StartPosition = FormStartPosition.CenterScreen;
		base.TopMost = (Module.um<int>(2770161342u) != 0);
		base.Paint += SplashForm_Paint;
		base.MouseClick += SplashForm_MouseClick;
		base.MouseMove += SplashForm_MouseMove;
		ResumeLayout(Module.uk<int>(1417714688u) != 0);
	}
}
