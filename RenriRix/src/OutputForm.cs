/*
 * Shows METAR weather results for a query in a form. SubmitQuery stores the query and, depending
 * on the simulation's control mode, either starts the shared action scheduler or asks the shared
 * METAR downloader for a report for the current season. Results come back through four events that
 * the Load handler subscribes, and reach the options panel either as a parsed result or as a
 * message built from the stored query. Dispose removes the same four handlers so the shared
 * instances stop calling into the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

internal class OutputForm : DialogBase
{
	private IContainer components;

	private OptionsPanel optionsPanel;

	private readonly AppContext appContext = AppContext.Instance;

	private readonly Logger logger = LogManager.GetLogger(Module1.xa<string>(505729615u));

	private readonly MetarDownloader metarDownloader = MetarDownloader.Instance;

	private readonly ActionScheduler actionScheduler = ActionScheduler.Instance;

	/// <summary>
	/// Kept so the failure and stop messages can repeat the query; it stays empty until SubmitQuery
	/// runs.
	/// </summary>
	private string currentQuery = string.Empty;

	public OutputForm()
	{
		InitializeComponent();
	}

	private void OutputForm_Load(object sender, EventArgs e)
	{
		// In the designer, nothing subscribes to the shared downloader or scheduler.
		if (base.DesignMode)
		{
			return;
		}
		optionsPanel.ThemeEnabled = Module1.wp<int>(2385525470u) != 0;
		metarDownloader.MetarReceived += OnMetarReceived;
		metarDownloader.RequestFailed += OnRequestFailed;
		actionScheduler.ResultReceived += OnResultReceived;
		actionScheduler.Stopped += OnSchedulerStopped;
	}

	public void SubmitQuery(string query)
	{
		currentQuery = query;
		// The mode picks the path: one appends a suffix to the title and lets the scheduler report
		// through OnResultReceived; otherwise the title gets the season label and one METAR
		// request is answered by OnMetarReceived or OnRequestFailed.
		if ((int)appContext.Simulation.Settings.Control.Mode == Module1.wr<int>(3293658459u))
		{
			base.Text += Module1.ws<string>(3773661656u);
			actionScheduler.Start(query);
			return;
		}
		base.Text += EnumLabels.LayerLabel(appContext.Storage.ScaleSettings.CurrentSeason);
		metarDownloader.RequestMetar((MetarDownloader.RequestType)Module1.wr<int>(916024996u), appContext.Storage.ScaleSettings.CurrentSeason, query);
	}

	private void OnMetarReceived(MetarDownloader.RequestType requestType, string metar)
	{
		logger.Debug(Module1.xa<string>(3650706058u) + metar);
		ParseResult value = new ParseResult();
		// The local current time is passed as the reference time for parsing.
		value.ParseBlock(metar, DateTime.Now);
		optionsPanel.Content = value;
	}

	private void OnRequestFailed(MetarDownloader.RequestType requestType)
	{
		logger.Debug(Module1.wr<string>(1933046960u));
		// Errors while setting the message are logged rather than rethrown, so they do not leave
		// the event handler.
		try
		{
			optionsPanel.SetDisplayText(Module1.xa<string>(3903875083u) + currentQuery + Module1.wr<string>(2009182273u) + EnumLabels.LayerLabel(appContext.Storage.ScaleSettings.CurrentSeason) + Module1.ws<string>(3541700630u));
		}
		catch (Exception value)
		{
			logger.Error(value, Module1.xf<string>(3421538740u));
		}
	}

	private void OnResultReceived(ParseResult result)
	{
		// The formatted report only feeds the debug log; the panel is given the ParseResult
		// itself.
		string value = result.FormatReport((ParseResult.ReportMode)Module1.xa<int>(3702629010u));
		logger.Debug(Module1.wr<string>(3619649686u) + value);
		optionsPanel.Content = result;
	}

	private void OnSchedulerStopped()
	{
		logger.Debug(Module1.wp<string>(3925114066u));
		try
		{
			optionsPanel.SetDisplayText(Module1.xf<string>(848004481u) + currentQuery + Module1.ws<string>(1375999327u));
		}
		catch (Exception value)
		{
			logger.Error(value, Module1.ws<string>(2129406063u));
		}
	}

	private void OutputForm_KeyDown(object sender, KeyEventArgs e)
	{
		// Only one key code is acted on; any other key returns with Handled left as it was.
		if ((int)e.KeyCode != Module1.xa<int>(2960934193u))
		{
			return;
		}
		BOB();
		e.Handled = Module1.ws<int>(3943356771u) != 0;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			metarDownloader.MetarReceived -= OnMetarReceived;
			metarDownloader.RequestFailed -= OnRequestFailed;
			actionScheduler.ResultReceived -= OnResultReceived;
			actionScheduler.Stopped -= OnSchedulerStopped;
		}
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		optionsPanel = new OptionsPanel();
		SuspendLayout();
		optionsPanel.Anchor = (AnchorStyles)Module1.wp<int>(1707117541u);
		optionsPanel.BackColor = Color.Black;
		optionsPanel.Font = new Font(Module1.xf<string>(403235515u), Module1.xa<float>(957402755u), (FontStyle)Module1.wr<int>(4136959822u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wp<int>(3761960705u));
		optionsPanel.ForeColor = Color.White;
		optionsPanel.Location = new Point(Module1.wr<int>(3291333291u), Module1.wr<int>(4275279440u));
		optionsPanel.Margin = new Padding(Module1.ws<int>(1607521439u));
		optionsPanel.MinimumSize = new Size(Module1.ws<int>(1125961863u), Module1.ws<int>(2977583941u));
		optionsPanel.Name = Module1.xa<string>(3070421775u);
		optionsPanel.Size = new Size(Module1.xa<int>(4069347450u), Module1.xf<int>(2822514087u));
		optionsPanel.TabIndex = Module1.wr<int>(4136959822u);
		base.AutoScaleMode = (AutoScaleMode)Module1.wp<int>(3761960705u);
		base.Controls.Add(optionsPanel);
		HandlesKeys = Module1.xf<int>(2291145673u) != 0;
		HeaderText = Module1.xf<string>(2383231743u);
		base.MinimumSize = new Size(Module1.xa<int>(1550872438u), Module1.xa<int>(3864521402u));
		base.Name = Module1.wp<string>(3092948299u);
		base.Size = new Size(Module1.wp<int>(216705523u), Module1.xf<int>(188501659u));
		HasOverlay = Module1.wp<int>(2385525470u) != 0;
		Text = Module1.wr<string>(3311620682u);
		base.Load += OutputForm_Load;
		base.KeyDown += OutputForm_KeyDown;
		ResumeLayout(Module1.xa<int>(3702629010u) != 0);
	}
}
