/*
 * A WinForms panel of autopilot and navigation buttons with four preview images that reflect the
 * last polled gateway values. On load it picks a status gateway, assigns button images, and
 * subscribes to three application events. Each data-changed event polls an engine flag and four
 * readings through the gateway. The readings are cached in the public Current fields, and the
 * previews are rebuilt only when a reading changes. Switch and preset clicks go straight to the
 * gateway, while nav, commit and PComm commands need the session object held in the session field,
 * which the engine button or the first running report opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ImageResources = LocalizedResources;

internal class DashboardPanel : BasePanel
{
	public DashboardPanel()
	{
		// Starting values that the first polled LNAV_LDEV and LNAV_XTE readings are compared
		// against.
		this.CurrentLevel = 1;
		this.CurrentStage = 50;
		// The analytics call is made only at run time, not when the designer builds the control.
		if (!base.DesignMode)
		{
			Analytics.BO("Loader screen");
		}
		InitializeComponent();
		this.worker = new BackgroundWorker(DesignMode, Caption, false);
	}

	/// <summary>
	/// If UpdateConnectionMode or InitializeImages throws, the error is logged and the three event
	/// subscriptions below are skipped, so the panel never polls.
	/// </summary>
	private void DashboardPanel_Load(object sender, EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		try
		{
			UpdateConnectionMode();
			InitializeImages();
			// Handlers are attached only after UpdateConnectionMode has set the gateway, because
			// HandleDataChanged and the click handlers use it without a null check.
			AppState.AppCommands.T4b += HandleDataChanged;
			AppState.AppCommands.FBe += HandleGatewayChanged;
			AppState.AppCommands.u0A += HandleSettingsChanged;
		}
		catch (Exception ex)
		{
			ErrorLogger.Error(ex, "userControlLoaderScreen_Load");
		}
	}

	/// <summary>
	/// Only the gateway field is replaced here; a session already opened from the previous gateway
	/// stays in the session field and keeps receiving nav commands.
	/// </summary>
	private void HandleGatewayChanged()
	{
		UpdateConnectionMode();
	}

	private void HandleSettingsChanged()
	{
		UpdatePresetButtons();
	}

	/// <summary>
	/// The same six controls go through KEe when the gateway is an OfflineStatus and through Jtb
	/// otherwise, so both branches must list the same controls.
	/// </summary>
	private void UpdateConnectionMode()
	{
		// The gateway is fetched again each time the connection changes, and every later command
		// uses the current instance.
		this.gateway = StatusGateway.rIb();
		if (this.gateway is OfflineStatus)
		{
			BackgroundWorker.KEe(this.lateralView);
			BackgroundWorker.KEe(this.buttonAp);
			BackgroundWorker.KEe(this.buttonHdg);
			BackgroundWorker.KEe(this.buttonApph);
			BackgroundWorker.KEe(this.buttonModeIn);
			BackgroundWorker.KEe(this.buttonCommit);
			// Offline, the hidden controls leave a gap, so the nav selector moves left to x=352.
			// Online it sits at x=760.
			this.navSelectPanel.Left = 352;
			return;
		}
		BackgroundWorker.Jtb(this.lateralView);
		BackgroundWorker.Jtb(this.buttonAp);
		BackgroundWorker.Jtb(this.buttonHdg);
		BackgroundWorker.Jtb(this.buttonApph);
		BackgroundWorker.Jtb(this.buttonModeIn);
		BackgroundWorker.Jtb(this.buttonCommit);
		this.navSelectPanel.Left = 760;
	}

	/// <summary>
	/// The two base bitmaps are reused: some buttons get the unrotated instance itself, and the
	/// others get copies that Bg makes at the given angle.
	/// </summary>
	private void InitializeImages()
	{
		Bitmap arrow = ImageResources.WQB;
		Bitmap bitmap = ImageResources.byd;
		this.buttonSw9.Image = arrow;
		this.buttonSw7.Image = bitmap;
		this.buttonSw4.Image = ImageFilters.Bg(arrow, 180f, 0, 0, false);
		this.buttonSw5.Image = ImageFilters.Bg(bitmap, 150f, 0, 0, false);
		this.buttonLoc.Image = ImageFilters.Bg(arrow, 270f, 0, 0, false);
		this.buttonModeOut.Image = ImageFilters.Bg(bitmap, 135f, 0, 0, false);
		this.buttonApu.Image = ImageFilters.Bg(arrow, 45f, 0, 0, false);
		this.buttonSw0.Image = ImageFilters.Bg(bitmap, 90f, 0, 0, false);
		this.buttonLnav.Image = arrow;
		this.buttonAthr.Image = ImageFilters.Bg(arrow, 60f, 0, 0, false);
		this.buttonAp.Image = ImageFilters.Bg(arrow, 45f, 0, 0, false);
		this.buttonHdg.Image = ImageFilters.Bg(arrow, 150f, 0, 0, false);
		this.buttonApph.Image = arrow;
		this.buttonModeIn.Image = ImageFilters.Bg(arrow, -45f, 0, 0, false);
		this.buttonSw6.Image = ImageResources.emg;
		this.buttonSw2.Image = ImageResources.XfA;
		this.buttonSw1.Image = ImageResources.ZK;
		this.buttonSw3.Image = ImageResources.hed;
		// Preset, nav-image and preview refreshes run after the fixed images are set, on first
		// load.
		UpdatePresetButtons();
		UpdateNavImages();
		UpdatePreviews();
	}

	/// <summary>
	/// The JnB check runs before the screen-state early return, so the edit-mode and helper-back
	/// buttons are updated in every screen state.
	/// </summary>
	private void UpdatePresetButtons()
	{
		if (AppState.vhB.ebb.JnB)
		{
			BackgroundWorker.KEe(this.buttonEditMode);
			BackgroundWorker.KEe(this.buttonHelperBack);
		}
		else
		{
			BackgroundWorker.Jtb(this.buttonEditMode);
			BackgroundWorker.Jtb(this.buttonHelperBack);
		}
		// Preset buttons are refreshed only while one of these screen states is LoaderScreen or
		// Startup. Otherwise they keep their previous visibility and text.
		if (AppState.AppCommands.x1.rhB != MainScreenState.LoaderScreen && AppState.AppCommands.x1.fGb != MainScreenState.LoaderScreen && AppState.AppCommands.x1.fGb != MainScreenState.Startup)
		{
			return;
		}
		// Each of the three preset slots is shown, with its stored text, only when its flag is
		// set; otherwise it is hidden.
		if (AppState.vhB.ebb.dE[0].Je)
		{
			BackgroundWorker.Jtb(this.buttonPreset1);
			this.buttonPreset1.Text = AppState.vhB.ebb.dE[0].ewr;
		}
		else
		{
			BackgroundWorker.KEe(this.buttonPreset1);
		}
		if (AppState.vhB.ebb.dE[1].Je)
		{
			BackgroundWorker.Jtb(this.buttonPreset2);
			this.buttonPreset2.Text = AppState.vhB.ebb.dE[1].ewr;
		}
		else
		{
			BackgroundWorker.KEe(this.buttonPreset2);
		}
		if (AppState.vhB.ebb.dE[2].Je)
		{
			BackgroundWorker.Jtb(this.buttonPreset3);
			this.buttonPreset3.Text = AppState.vhB.ebb.dE[2].ewr;
			return;
		}
		BackgroundWorker.KEe(this.buttonPreset3);
	}

	/// <summary>
	/// Runs on first load and again on every engine state change. Bg is given an angle, while ccl
	/// is given a RotateFlipType, so the corner image gets both kinds of turn.
	/// </summary>
	private void UpdateNavImages()
	{
		Bitmap arrow = ImageResources.WQB;
		Bitmap corner = ImageResources.Ekb;
		this.buttonLatHdg.Image = arrow;
		this.buttonLonAc.Image = ImageFilters.Bg(arrow, 45f, 0, 0, false);
		this.buttonLonCfm.Image = ImageFilters.Bg(arrow, 90f, 0, 0, false);
		this.buttonLonHold.Image = ImageFilters.Bg(arrow, 150f, 0, 0, false);
		this.buttonLatColl.Image = ImageFilters.ccl(corner, RotateFlipType.Rotate90FlipNone);
		this.buttonLonAv.Image = corner;
		this.buttonLatAv.Image = arrow;
		this.buttonLatAlh.Image = ImageFilters.Bg(arrow, 45f, 0, 0, false);
		this.buttonAutoCfm.Image = ImageFilters.Bg(corner, 45f, 0, 0, false);
		this.buttonLatCls.Image = ImageFilters.ccl(corner, RotateFlipType.Rotate270FlipNone);
		this.buttonRangeVor.Image = ImageFilters.Bg(corner, 90f, 0, 0, false);
		this.buttonHdgSet.Image = ImageFilters.ccl(corner, RotateFlipType.Rotate270FlipNone);
	}

	/// <summary>
	/// All three previews come from the same four cached values, and only the lateral one is
	/// resized, to 214 by 258.
	/// </summary>
	private void UpdatePreviews()
	{
		Bitmap bitmap = PreviewRenderer.jCB(PreviewRenderer.PreviewKind.Lateral, this.CurrentCode, this.CurrentLevel, this.CurrentStage, this.CurrentTag);
		Bitmap bitmap2 = PreviewRenderer.jCB(PreviewRenderer.PreviewKind.Vertical, this.CurrentCode, this.CurrentLevel, this.CurrentStage, this.CurrentTag);
		Bitmap bitmap3 = PreviewRenderer.jCB(PreviewRenderer.PreviewKind.Map, this.CurrentCode, this.CurrentLevel, this.CurrentStage, this.CurrentTag);
		// The resized lateral image is the same instance shown in both previewBox and
		// mainPreviewBox.
		bitmap = ImageFilters.EFe(bitmap, 214, 258);
		this.previewBox.Image = bitmap;
		this.mainPreviewBox.Image = bitmap;
		this.sidePreviewBox.Image = bitmap2;
		this.topPreviewBox.Image = bitmap3;
	}

	/// <summary>
	/// Runs on the UI thread once the InvokeRequired check below has passed, so the cached fields
	/// and the controls are only changed there.
	/// </summary>
	private void HandleDataChanged()
	{
		// Skip updates for a disposed or hidden panel, before any cross-thread marshalling.
		if (IsDisposed || !Visible)
		{
			return;
		}
		// Data-changed events can arrive off the UI thread. The handler re-queues itself on the UI
		// thread and returns, so the checks above run again there.
		if (InvokeRequired)
		{
			BeginInvoke(new Action(HandleDataChanged));
			return;
		}
		try
		{
			bool flag = this.gateway.hvb("SLNAV");
			// engineRunning holds the last SLNAV value seen, so SetEngineRunning runs only on a
			// change and not on every poll.
			if (this.engineRunning != flag)
			{
				// A session is opened here only when the engine is first reported running and none
				// exists yet. This covers an engine started outside this panel.
				if (flag && this.session == null)
				{
					this.session = this.gateway.CN();
				}
				SetEngineRunning(flag);
			}
			string text = this.gateway.RSA("STATE");
			int num = this.gateway.Wq("LNAV_LDEV");
			int num2 = this.gateway.Wq("LNAV_XTE");
			string text2 = this.gateway.RSA("LNAV_ACTIVE_WP_ID");
			// Previews are rebuilt and the lateral view repainted only when one of the four polled
			// values differs from the cached ones.
			if (!(this.CurrentCode == text) || this.CurrentLevel != num || this.CurrentStage != num2 || this.CurrentTag != text2)
			{
				this.CurrentCode = text;
				this.CurrentLevel = num;
				this.CurrentStage = num2;
				this.CurrentTag = text2;
				UpdatePreviews();
				this.lateralView.Invalidate();
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.Error(ex, "dataExchange_DataChanged");
		}
	}

	/// <summary>
	/// For example, the Tag "BALOG2" gives Substring(5, 1) = "2", and 2 - 1 = 1, which selects
	/// dE[1].
	/// </summary>
	private void PresetButton_Click(object sender, EventArgs e)
	{
		ActionButton button = (ActionButton)sender;
		// The preset slot is the sixth character of the button's Tag parsed as an integer, less
		// one, so it indexes dE from 0. A Tag whose sixth character is not a digit makes
		// int.Parse throw here.
		int num = int.Parse(((string)button.Tag).Substring(5, 1)) - 1;
		// The six stored fields of the slot go to the gateway, not the session, so presets work
		// before a session is opened.
		this.gateway.Ezc(AppState.vhB.ebb.dE[num].kJb, AppState.vhB.ebb.dE[num].ews, AppState.vhB.ebb.dE[num].KFc, AppState.vhB.ebb.dE[num].qv, AppState.vhB.ebb.dE[num].kmA, AppState.vhB.ebb.dE[num].C1C);
		this.worker.wbA(button, false);
	}

	/// <summary>
	/// The lateral preview is rebuilt from the cached values on each paint and recoloured with L7B,
	/// so HandleDataChanged only has to call Invalidate.
	/// </summary>
	private void LateralView_Paint(object sender, PaintEventArgs e)
	{
		Color color = BackgroundWorker.e(DesignMode, true);
		Bitmap bitmap = PreviewRenderer.jCB(PreviewRenderer.PreviewKind.Lateral, this.CurrentCode, this.CurrentLevel, this.CurrentStage, this.CurrentTag);
		bitmap = ImageFilters.L7B(bitmap, color);
		// The lateral strip is drawn 100 px further right when the state code is "NAV".
		e.Graphics.DrawImage(ImageFilters.EFe(bitmap, 280, 33), (this.CurrentCode == "NAV") ? 100 : 0, 336);
		SolidBrush solidBrush = PaintTools.cac(color);
		Font font = PaintTools.Rj(9f, FontStyle.Regular);
		e.Graphics.DrawString("FLIGHT CONTROL (V2.7.A)", font, solidBrush, 612f, 822f);
		// After this translate and rotate, the second string's coordinates are measured from the
		// view's centre in the rotated frame.
		e.Graphics.TranslateTransform(this.lateralView.Width / 2f, this.lateralView.Height / 2f);
		e.Graphics.RotateTransform(90f);
		e.Graphics.DrawString("S-FlightControl (V2.7.A)", font, solidBrush, 805f, -1125f);
	}

	/// <summary>
	/// Called only from HandleDataChanged, so the button label and enabled states follow the polled
	/// SLNAV flag rather than the engine button click.
	/// </summary>
	private void SetEngineRunning(bool running)
	{
		// SetEngineRunning toggles the same set of nav buttons on or off, and the Commit and PComm
		// buttons with them. Keep both branches in step when adding a button.
		this.engineRunning = running;
		if (this.engineRunning)
		{
			this.buttonEngine.Text = "STOP ENGINE";
			this.buttonEngine.VV = ActionButton.ButtonAppearance.Alert;
			this.buttonPComm.Enabled = true;
			this.buttonCommit.Enabled = true;
			this.buttonLonHold.Enabled = true;
			this.buttonLatAv.Enabled = true;
			this.buttonLonAc.Enabled = true;
			this.buttonAutoCfm.Enabled = true;
			this.buttonLatHdg.Enabled = true;
			this.buttonLatCls.Enabled = true;
			this.buttonLonAv.Enabled = true;
			this.buttonLatColl.Enabled = true;
			this.buttonRangeVor.Enabled = true;
			this.buttonLatAlh.Enabled = true;
			this.buttonHdgSet.Enabled = true;
			this.buttonLonCfm.Enabled = true;
		}
		else
		{
			this.buttonEngine.Text = "START ENGINE";
			this.buttonEngine.VV = ActionButton.ButtonAppearance.Normal;
			this.buttonPComm.Enabled = false;
			this.buttonCommit.Enabled = false;
			this.buttonLonHold.Enabled = false;
			this.buttonLatAv.Enabled = false;
			this.buttonLonAc.Enabled = false;
			this.buttonAutoCfm.Enabled = false;
			this.buttonLatHdg.Enabled = false;
			this.buttonLatCls.Enabled = false;
			this.buttonLonAv.Enabled = false;
			this.buttonLatColl.Enabled = false;
			this.buttonRangeVor.Enabled = false;
			this.buttonLatAlh.Enabled = false;
			this.buttonHdgSet.Enabled = false;
			this.buttonLonCfm.Enabled = false;
		}
		// Nav button images are reassigned after every engine state change.
		UpdateNavImages();
	}

	/// <summary>
	/// FindButton throws ArgumentException for a tag that no button carries, so callers must pass
	/// the Tag of an existing button.
	/// </summary>
	private void FlashButton(string tag)
	{
		ActionButton value = this.FindButton(tag);
		this.worker.wbA(value, false);
	}

	/// <summary>
	/// Only the direct children of each panel are scanned. navSelectPanel is itself a child of
	/// autopilotPanel and is skipped there as a non-button, so it needs its own loop.
	/// </summary>
	private ActionButton FindButton(string tag)
	{
		// Panels are searched in this order and the first button with a matching Tag wins.
		foreach (object obj in this.autopilotPanel.Controls)
		{
			ActionButton button = obj as ActionButton;
			if (button != null && (string)button.Tag == tag)
			{
				return button;
			}
		}
		foreach (object obj2 in this.navSelectPanel.Controls)
		{
			ActionButton button2 = obj2 as ActionButton;
			if (button2 != null && (string)button2.Tag == tag)
			{
				return button2;
			}
		}
		foreach (object obj3 in this.navPanel.Controls)
		{
			ActionButton button3 = obj3 as ActionButton;
			if (button3 != null && (string)button3.Tag == tag)
			{
				return button3;
			}
		}
		// Every tag passed in must belong to a button in one of the three panels; an unknown tag
		// throws instead of returning null.
		throw new ArgumentException();
	}

	/// <summary>
	/// The Tag is sent with a null second argument through the gateway, so these commands need no
	/// session. The Tag is then used again to find the same button to flash.
	/// </summary>
	private void SwitchButton_Click(object sender, EventArgs e)
	{
		ActionButton button = (ActionButton)sender;
		string text = (string)button.Tag;
		ErrorLogger.Debug("switchButton_Click: ", text);
		this.gateway.Tac(text, null);
		this.FlashButton(text);
	}

	/// <summary>
	/// Stopping calls d4D and drops the session, but engineRunning and the label stay as they are
	/// until a poll reads SLNAV as false.
	/// </summary>
	private void EngineButton_Click(object sender, EventArgs e)
	{
		if (this.engineRunning)
		{
			// The engine can be reported running with no session held here; then the click does
			// nothing.
			if (this.session == null)
			{
				return;
			}
			this.session.d4D();
			this.session = null;
			return;
		}
		else
		{
			// Starting only opens the session. engineRunning and the button label change later,
			// when HandleDataChanged reads SLNAV as true.
			this.session = this.gateway.CN();
			this.session.F5c();
			return;
		}
	}

	private void PCommButton_Click(object sender, EventArgs e)
	{
		// With no session, the command is skipped, but the button still flashes.
		SessionHandle session = this.session;
		if (session != null)
		{
			session.BZ();
		}
		this.worker.wbA(this.buttonPComm, false);
	}

	/// <summary>
	/// Unlike PCommButton_Click, no session means no flash either.
	/// </summary>
	private void CommitButton_Click(object sender, EventArgs e)
	{
		if (this.session == null)
		{
			return;
		}
		this.session.Vib();
		this.worker.wbA(this.buttonCommit, false);
	}

	private void NavButton_Click(object sender, EventArgs e)
	{
		// Nav commands need an open session, so clicks before one exists do nothing.
		if (this.session == null)
		{
			return;
		}
		ActionButton button = (ActionButton)sender;
		string text = (string)button.Tag;
		// The last two characters of the tag are split off and sent as a separate argument, e.g.
		// "CMD_LINE_MODE_LON_AC" gives "CMD_LINE_MODE_LON_" and "AC". A tag shorter than two
		// characters makes Substring throw.
		string text2 = text.Substring(0, text.Length - 2);
		string text3 = text.Substring(text.Length - 2, 2);
		this.session.iS(text2, text3);
		this.FlashButton(text);
	}

	/// <summary>
	/// Fixed at true for this panel.
	/// </summary>
	public override bool IsCompact
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// The constructor also passes this value to the worker.
	/// </summary>
	public override string Caption
	{
		get
		{
			return "Loader screen";
		}
	}

	/// <summary>
	/// Each call raises one control within its own parent. previewBox and lateralView sit in
	/// autopilotPanel and the other three in navPanel, so the later calls end up higher only among
	/// their siblings.
	/// </summary>
	public override void BringOverlaysToFront()
	{
		this.previewBox.BringToFront();
		this.lateralView.BringToFront();
		this.mainPreviewBox.BringToFront();
		this.sidePreviewBox.BringToFront();
		this.topPreviewBox.BringToFront();
	}

	/// <summary>
	/// Calls run in the same order as in BringOverlaysToFront, so within navPanel topPreviewBox
	/// ends up furthest back.
	/// </summary>
	public override void SendOverlaysToBack()
	{
		this.previewBox.SendToBack();
		this.lateralView.SendToBack();
		this.mainPreviewBox.SendToBack();
		this.sidePreviewBox.SendToBack();
		this.topPreviewBox.SendToBack();
	}

	/// <summary>
	/// No keys are handled by this panel.
	/// </summary>
	public override void ProcessKey(KeyEventArgs e)
	{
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
	/// Each button's Tag is the command text its click handler sends. The preset buttons start
	/// hidden, and the nav, commit and PComm buttons start disabled, matching
	/// SetEngineRunning(false). The layout padding of 336 left and 167 right on the 960-wide table
	/// leaves 457 px, which the two columns split 35.11% and 64.89%, about 160 and 297 px.
	/// </summary>
	private void InitializeComponent()
	{
		this.layoutPanel = new TableLayoutPanel();
		this.autopilotPanel = new ContentPanel();
		this.buttonPreset3 = new ActionButton();
		this.buttonPreset2 = new ActionButton();
		this.buttonPreset1 = new ActionButton();
		this.navSelectPanel = new ContentPanel();
		this.buttonSw1 = new ActionButton();
		this.buttonSw3 = new ActionButton();
		this.buttonSw6 = new ActionButton();
		this.buttonSw2 = new ActionButton();
		this.buttonModeSelect = new ActionButton();
		this.buttonAthr = new ActionButton();
		this.buttonApu = new ActionButton();
		this.buttonLnav = new ActionButton();
		this.buttonModeIn = new ActionButton();
		this.buttonModeOut = new ActionButton();
		this.buttonAppr = new ActionButton();
		this.buttonHelperBack = new ActionButton();
		this.buttonHdg = new ActionButton();
		this.buttonLoc = new ActionButton();
		this.buttonApph = new ActionButton();
		this.buttonEditMode = new ActionButton();
		this.buttonAp = new ActionButton();
		this.lateralView = new PictureBox();
		this.buttonSw5 = new ActionButton();
		this.buttonSw4 = new ActionButton();
		this.buttonSw7 = new ActionButton();
		this.buttonSw9 = new ActionButton();
		this.buttonSw0 = new ActionButton();
		this.previewBox = new ImageBox();
		this.navPanel = new ContentPanel();
		this.labelActDev = new CaptionLabel();
		this.labelRemDist = new CaptionLabel();
		this.labelTcl = new CaptionLabel();
		this.labelRall = new CaptionLabel();
		this.labelEfis = new CaptionLabel();
		this.labelSpeed = new CaptionLabel();
		this.labelLnavDev = new CaptionLabel();
		this.labelVsDev = new CaptionLabel();
		this.labelDh = new CaptionLabel();
		this.labelRa = new CaptionLabel();
		this.labelData = new CaptionLabel();
		this.labelUi = new CaptionLabel();
		this.buttonHdgSet = new ActionButton();
		this.buttonRangeVor = new ActionButton();
		this.topPreviewBox = new ImageBox();
		this.buttonCommit = new ActionButton();
		this.buttonEngine = new ActionButton();
		this.buttonPComm = new ActionButton();
		this.buttonLonAc = new ActionButton();
		this.buttonLatColl = new ActionButton();
		this.buttonLonHold = new ActionButton();
		this.buttonLonAv = new ActionButton();
		this.buttonLatHdg = new ActionButton();
		this.buttonLatCls = new ActionButton();
		this.buttonLonCfm = new ActionButton();
		this.buttonLatAv = new ActionButton();
		this.buttonLatAlh = new ActionButton();
		this.buttonAutoCfm = new ActionButton();
		this.sidePreviewBox = new ImageBox();
		this.mainPreviewBox = new ImageBox();
		this.layoutPanel.SuspendLayout();
		this.autopilotPanel.SuspendLayout();
		this.navSelectPanel.SuspendLayout();
		((ISupportInitialize)this.lateralView).BeginInit();
		((ISupportInitialize)this.previewBox).BeginInit();
		this.navPanel.SuspendLayout();
		((ISupportInitialize)this.topPreviewBox).BeginInit();
		((ISupportInitialize)this.sidePreviewBox).BeginInit();
		((ISupportInitialize)this.mainPreviewBox).BeginInit();
		base.SuspendLayout();
		this.layoutPanel.Anchor = AnchorStyles.None;
		this.layoutPanel.ColumnCount = 2;
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35.11f));
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64.89f));
		this.layoutPanel.Controls.Add(this.autopilotPanel, 0, 0);
		this.layoutPanel.Controls.Add(this.navPanel, 1, 0);
		this.layoutPanel.Location = new Point(0, 0);
		this.layoutPanel.Margin = new Padding(0);
		this.layoutPanel.Name = "tableLayoutPanel1";
		this.layoutPanel.Padding = new Padding(336, 167, 167, 169);
		this.layoutPanel.RowCount = 1;
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.layoutPanel.Size = new Size(960, 1125);
		this.layoutPanel.TabIndex = 169;
		this.autopilotPanel.Controls.Add(this.buttonPreset3);
		this.autopilotPanel.Controls.Add(this.buttonPreset2);
		this.autopilotPanel.Controls.Add(this.buttonPreset1);
		this.autopilotPanel.Controls.Add(this.navSelectPanel);
		this.autopilotPanel.Controls.Add(this.buttonModeSelect);
		this.autopilotPanel.Controls.Add(this.buttonAthr);
		this.autopilotPanel.Controls.Add(this.buttonApu);
		this.autopilotPanel.Controls.Add(this.buttonLnav);
		this.autopilotPanel.Controls.Add(this.buttonModeIn);
		this.autopilotPanel.Controls.Add(this.buttonModeOut);
		this.autopilotPanel.Controls.Add(this.buttonAppr);
		this.autopilotPanel.Controls.Add(this.buttonHelperBack);
		this.autopilotPanel.Controls.Add(this.buttonHdg);
		this.autopilotPanel.Controls.Add(this.buttonLoc);
		this.autopilotPanel.Controls.Add(this.buttonApph);
		this.autopilotPanel.Controls.Add(this.buttonEditMode);
		this.autopilotPanel.Controls.Add(this.buttonAp);
		this.autopilotPanel.Controls.Add(this.lateralView);
		this.autopilotPanel.Controls.Add(this.buttonSw5);
		this.autopilotPanel.Controls.Add(this.buttonSw4);
		this.autopilotPanel.Controls.Add(this.buttonSw7);
		this.autopilotPanel.Controls.Add(this.buttonSw9);
		this.autopilotPanel.Controls.Add(this.buttonSw0);
		this.autopilotPanel.Controls.Add(this.previewBox);
		this.autopilotPanel.Dock = DockStyle.Left;
		this.autopilotPanel.FlatStyle = FlatStyle.Flat;
		this.autopilotPanel.Location = new Point(336, 167);
		this.autopilotPanel.Rc = null;
		this.autopilotPanel.Margin = new Padding(0, 0, 18, 0);
		this.autopilotPanel.Name = "groupBox1";
		this.autopilotPanel.Size = new Size(576, 791);
		this.autopilotPanel.TabIndex = 0;
		this.autopilotPanel.TabStop = false;
		this.autopilotPanel.Text = "AUTOPILOT CONTROL";
		this.buttonPreset3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.buttonPreset3.FlatStyle = FlatStyle.Flat;
		this.buttonPreset3.Location = new Point(406, 57);
		this.buttonPreset3.Name = "bBpLnav";
		this.buttonPreset3.Size = new Size(179, 95);
		this.buttonPreset3.TabIndex = 18;
		this.buttonPreset3.Tag = "BALOG3";
		this.buttonPreset3.UseVisualStyleBackColor = true;
		this.buttonPreset3.Visible = false;
		this.buttonPreset3.Click += new EventHandler(this.PresetButton_Click);
		this.buttonPreset2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.buttonPreset2.FlatStyle = FlatStyle.Flat;
		this.buttonPreset2.Location = new Point(168, 462);
		this.buttonPreset2.Name = "bBpVs";
		this.buttonPreset2.Size = new Size(227, 105);
		this.buttonPreset2.TabIndex = 16;
		this.buttonPreset2.Tag = "BALOG2";
		this.buttonPreset2.UseVisualStyleBackColor = true;
		this.buttonPreset2.Visible = false;
		this.buttonPreset2.Click += new EventHandler(this.PresetButton_Click);
		this.buttonPreset1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.buttonPreset1.FlatStyle = FlatStyle.Flat;
		this.buttonPreset1.Location = new Point(45, 54);
		this.buttonPreset1.Name = "mpBfl";
		this.buttonPreset1.Size = new Size(227, 67);
		this.buttonPreset1.TabIndex = 2;
		this.buttonPreset1.Tag = "BALOG1";
		this.buttonPreset1.UseVisualStyleBackColor = true;
		this.buttonPreset1.Visible = false;
		this.buttonPreset1.Click += new EventHandler(this.PresetButton_Click);
		this.navSelectPanel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.navSelectPanel.Controls.Add(this.buttonSw1);
		this.navSelectPanel.Controls.Add(this.buttonSw3);
		this.navSelectPanel.Controls.Add(this.buttonSw6);
		this.navSelectPanel.Controls.Add(this.buttonSw2);
		this.navSelectPanel.FlatStyle = FlatStyle.Flat;
		this.navSelectPanel.Location = new Point(295, 295);
		this.navSelectPanel.Rc = null;
		this.navSelectPanel.Name = "groupBox3";
		this.navSelectPanel.Size = new Size(298, 298);
		this.navSelectPanel.TabIndex = 14;
		this.navSelectPanel.TabStop = false;
		this.navSelectPanel.Text = "Nav1 Nav2";
		this.buttonSw1.FlatStyle = FlatStyle.Flat;
		this.buttonSw1.Location = new Point(169, 200);
		this.buttonSw1.Name = "b1";
		this.buttonSw1.Size = new Size(95, 227);
		this.buttonSw1.TabIndex = 16;
		this.buttonSw1.Tag = "SW1";
		this.buttonSw1.UseVisualStyleBackColor = true;
		this.buttonSw1.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw3.FlatStyle = FlatStyle.Flat;
		this.buttonSw3.Location = new Point(48, 200);
		this.buttonSw3.Name = "nL";
		this.buttonSw3.Size = new Size(179, 179);
		this.buttonSw3.TabIndex = 1;
		this.buttonSw3.Tag = "SW3";
		this.buttonSw3.UseVisualStyleBackColor = true;
		this.buttonSw3.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw6.FlatStyle = FlatStyle.Flat;
		this.buttonSw6.Location = new Point(336, 57);
		this.buttonSw6.Name = "bVl";
		this.buttonSw6.Size = new Size(95, 92);
		this.buttonSw6.TabIndex = 0;
		this.buttonSw6.Tag = "SW6";
		this.buttonSw6.UseVisualStyleBackColor = true;
		this.buttonSw6.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw2.FlatStyle = FlatStyle.Flat;
		this.buttonSw2.Location = new Point(202, 124);
		this.buttonSw2.Name = "bDh";
		this.buttonSw2.Size = new Size(179, 227);
		this.buttonSw2.TabIndex = 1;
		this.buttonSw2.Tag = "SW2";
		this.buttonSw2.UseVisualStyleBackColor = true;
		this.buttonSw2.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonModeSelect.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.buttonModeSelect.FlatStyle = FlatStyle.Flat;
		this.buttonModeSelect.Location = new Point(86, 57);
		this.buttonModeSelect.Name = "Button4";
		this.buttonModeSelect.Size = new Size(268, 92);
		this.buttonModeSelect.TabIndex = 13;
		this.buttonModeSelect.Tag = "CMD_LINE_MODE_MODE_BUTTON";
		this.buttonModeSelect.Text = "Auto";
		this.buttonModeSelect.UseVisualStyleBackColor = true;
		this.buttonModeSelect.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonAthr.Anchor = AnchorStyles.None;
		this.buttonAthr.FlatStyle = FlatStyle.Flat;
		this.buttonAthr.Location = new Point(27, 12);
		this.buttonAthr.Name = "bAT";
		this.buttonAthr.Size = new Size(95, 227);
		this.buttonAthr.TabIndex = 11;
		this.buttonAthr.Tag = "CMD_LINE_MODE_ATHR";
		this.buttonAthr.UseVisualStyleBackColor = true;
		this.buttonAthr.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonApu.Anchor = AnchorStyles.None;
		this.buttonApu.FlatStyle = FlatStyle.Flat;
		this.buttonApu.Location = new Point(52, 42);
		this.buttonApu.Name = "bBp";
		this.buttonApu.Size = new Size(227, 179);
		this.buttonApu.TabIndex = 9;
		this.buttonApu.Tag = "CMD_LINE_MODE_APU";
		this.buttonApu.UseVisualStyleBackColor = true;
		this.buttonApu.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonLnav.Anchor = AnchorStyles.None;
		this.buttonLnav.FlatStyle = FlatStyle.Flat;
		this.buttonLnav.Location = new Point(27, 110);
		this.buttonLnav.Name = "BP_FPA";
		this.buttonLnav.Size = new Size(92, 95);
		this.buttonLnav.TabIndex = 7;
		this.buttonLnav.Tag = "CMD_LINE_MODE_LNAV";
		this.buttonLnav.UseVisualStyleBackColor = true;
		this.buttonLnav.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonModeIn.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
		this.buttonModeIn.FlatStyle = FlatStyle.Flat;
		this.buttonModeIn.Location = new Point(111, 333);
		this.buttonModeIn.Name = "bDown";
		this.buttonModeIn.Size = new Size(179, 95);
		this.buttonModeIn.TabIndex = 4;
		this.buttonModeIn.Tag = "MOD_LINE_MODE_IN";
		this.buttonModeIn.UseVisualStyleBackColor = true;
		this.buttonModeIn.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonModeOut.Anchor = AnchorStyles.None;
		this.buttonModeOut.FlatStyle = FlatStyle.Flat;
		this.buttonModeOut.Location = new Point(12, 96);
		this.buttonModeOut.Name = "bUp";
		this.buttonModeOut.Size = new Size(92, 95);
		this.buttonModeOut.TabIndex = 3;
		this.buttonModeOut.Tag = "MOD_LINE_MODE_OUT";
		this.buttonModeOut.UseVisualStyleBackColor = true;
		this.buttonModeOut.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonAppr.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.buttonAppr.FlatStyle = FlatStyle.Flat;
		this.buttonAppr.Location = new Point(309, 210);
		this.buttonAppr.Name = "Button7";
		this.buttonAppr.Size = new Size(179, 179);
		this.buttonAppr.TabIndex = 2;
		this.buttonAppr.Tag = "CMD_LINE_MODE_APPR";
		this.buttonAppr.Text = "APPR";
		this.buttonAppr.UseVisualStyleBackColor = true;
		this.buttonAppr.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonHelperBack.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.buttonHelperBack.FlatStyle = FlatStyle.Flat;
		this.buttonHelperBack.Location = new Point(299, 54);
		this.buttonHelperBack.Name = "Button2";
		this.buttonHelperBack.Size = new Size(334, 95);
		this.buttonHelperBack.TabIndex = 1;
		this.buttonHelperBack.Tag = "HELPER_BACK";
		this.buttonHelperBack.Text = "FC";
		this.buttonHelperBack.UseVisualStyleBackColor = true;
		this.buttonHelperBack.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonHdg.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.buttonHdg.FlatStyle = FlatStyle.Flat;
		this.buttonHdg.Location = new Point(64, 207);
		this.buttonHdg.Name = "bHdg";
		this.buttonHdg.Size = new Size(95, 92);
		this.buttonHdg.TabIndex = 10;
		this.buttonHdg.Tag = "CMD_LINE_MODE_HDG";
		this.buttonHdg.UseVisualStyleBackColor = true;
		this.buttonHdg.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonLoc.Anchor = AnchorStyles.None;
		this.buttonLoc.FlatStyle = FlatStyle.Flat;
		this.buttonLoc.Location = new Point(168, 228);
		this.buttonLoc.Name = "uPVs";
		this.buttonLoc.Size = new Size(227, 179);
		this.buttonLoc.TabIndex = 12;
		this.buttonLoc.Tag = "CMD_LINE_MODE_LOC";
		this.buttonLoc.UseVisualStyleBackColor = true;
		this.buttonLoc.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonApph.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
		this.buttonApph.FlatStyle = FlatStyle.Flat;
		this.buttonApph.Location = new Point(97, 300);
		this.buttonApph.Name = "bApph";
		this.buttonApph.Size = new Size(179, 95);
		this.buttonApph.TabIndex = 3;
		this.buttonApph.Tag = "CMD_LINE_MODE_APPH";
		this.buttonApph.UseVisualStyleBackColor = true;
		this.buttonApph.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonEditMode.FlatStyle = FlatStyle.Flat;
		this.buttonEditMode.Location = new Point(352, 57);
		this.buttonEditMode.Name = "Button1";
		this.buttonEditMode.Size = new Size(224, 95);
		this.buttonEditMode.TabIndex = 0;
		this.buttonEditMode.Tag = "MOD_LINE_MODE_LINE_COMUTATION";
		this.buttonEditMode.Text = "EDIT MODE";
		this.buttonEditMode.UseVisualStyleBackColor = true;
		this.buttonEditMode.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonAp.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.buttonAp.FlatStyle = FlatStyle.Flat;
		this.buttonAp.Location = new Point(352, 128);
		this.buttonAp.Name = "bAp";
		this.buttonAp.Size = new Size(179, 92);
		this.buttonAp.TabIndex = 9;
		this.buttonAp.Tag = "CMD_LINE_MODE_AP";
		this.buttonAp.UseVisualStyleBackColor = true;
		this.buttonAp.Click += new EventHandler(this.SwitchButton_Click);
		this.lateralView.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
		this.lateralView.Location = new Point(155, 180);
		this.lateralView.Name = "dispLatView";
		this.lateralView.Size = new Size(104, 235);
		this.lateralView.TabIndex = 0;
		this.lateralView.TabStop = false;
		this.lateralView.Paint += new PaintEventHandler(this.LateralView_Paint);
		this.buttonSw5.Anchor = AnchorStyles.None;
		this.buttonSw5.FlatStyle = FlatStyle.Flat;
		this.buttonSw5.Location = new Point(105, 192);
		this.buttonSw5.Name = "bP";
		this.buttonSw5.Size = new Size(92, 95);
		this.buttonSw5.TabIndex = 13;
		this.buttonSw5.Tag = "SW5";
		this.buttonSw5.UseVisualStyleBackColor = true;
		this.buttonSw5.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw4.Anchor = AnchorStyles.None;
		this.buttonSw4.FlatStyle = FlatStyle.Flat;
		this.buttonSw4.Location = new Point(173, 112);
		this.buttonSw4.Name = "bM";
		this.buttonSw4.Size = new Size(92, 95);
		this.buttonSw4.TabIndex = 2;
		this.buttonSw4.Tag = "SW4";
		this.buttonSw4.UseVisualStyleBackColor = true;
		this.buttonSw4.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw7.Anchor = AnchorStyles.None;
		this.buttonSw7.FlatStyle = FlatStyle.Flat;
		this.buttonSw7.Location = new Point(62, 105);
		this.buttonSw7.Name = "bT";
		this.buttonSw7.Size = new Size(179, 179);
		this.buttonSw7.TabIndex = 3;
		this.buttonSw7.Tag = "SW7";
		this.buttonSw7.UseVisualStyleBackColor = true;
		this.buttonSw7.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw9.Anchor = AnchorStyles.None;
		this.buttonSw9.FlatStyle = FlatStyle.Flat;
		this.buttonSw9.Location = new Point(242, 48);
		this.buttonSw9.Name = "bM2";
		this.buttonSw9.Size = new Size(227, 95);
		this.buttonSw9.TabIndex = 4;
		this.buttonSw9.Tag = "SW9";
		this.buttonSw9.UseVisualStyleBackColor = true;
		this.buttonSw9.Click += new EventHandler(this.SwitchButton_Click);
		this.buttonSw0.Anchor = AnchorStyles.None;
		this.buttonSw0.FlatStyle = FlatStyle.Flat;
		this.buttonSw0.Location = new Point(355, 189);
		this.buttonSw0.Name = "bL";
		this.buttonSw0.Size = new Size(227, 95);
		this.buttonSw0.TabIndex = 6;
		this.buttonSw0.Tag = "SW0";
		this.buttonSw0.UseVisualStyleBackColor = true;
		this.buttonSw0.Click += new EventHandler(this.SwitchButton_Click);
		this.previewBox.Anchor = AnchorStyles.None;
		this.previewBox.Location = new Point(98, 168);
		this.previewBox.Name = "pictureBox3";
		this.previewBox.Size = new Size(244, 33);
		this.previewBox.SizeMode = PictureBoxSizeMode.Zoom;
		this.previewBox.TabIndex = 0;
		this.previewBox.TabStop = false;
		this.navPanel.Controls.Add(this.labelActDev);
		this.navPanel.Controls.Add(this.labelRemDist);
		this.navPanel.Controls.Add(this.labelTcl);
		this.navPanel.Controls.Add(this.labelRall);
		this.navPanel.Controls.Add(this.labelEfis);
		this.navPanel.Controls.Add(this.labelSpeed);
		this.navPanel.Controls.Add(this.labelLnavDev);
		this.navPanel.Controls.Add(this.labelVsDev);
		this.navPanel.Controls.Add(this.labelDh);
		this.navPanel.Controls.Add(this.labelRa);
		this.navPanel.Controls.Add(this.labelData);
		this.navPanel.Controls.Add(this.labelUi);
		this.navPanel.Controls.Add(this.buttonHdgSet);
		this.navPanel.Controls.Add(this.buttonRangeVor);
		this.navPanel.Controls.Add(this.topPreviewBox);
		this.navPanel.Controls.Add(this.buttonCommit);
		this.navPanel.Controls.Add(this.buttonEngine);
		this.navPanel.Controls.Add(this.buttonPComm);
		this.navPanel.Controls.Add(this.buttonLonAc);
		this.navPanel.Controls.Add(this.buttonLatColl);
		this.navPanel.Controls.Add(this.buttonLonHold);
		this.navPanel.Controls.Add(this.buttonLonAv);
		this.navPanel.Controls.Add(this.buttonLatHdg);
		this.navPanel.Controls.Add(this.buttonLatCls);
		this.navPanel.Controls.Add(this.buttonLonCfm);
		this.navPanel.Controls.Add(this.buttonLatAv);
		this.navPanel.Controls.Add(this.buttonLatAlh);
		this.navPanel.Controls.Add(this.buttonAutoCfm);
		this.navPanel.Controls.Add(this.sidePreviewBox);
		this.navPanel.Controls.Add(this.mainPreviewBox);
		this.navPanel.Dock = DockStyle.Right;
		this.navPanel.FlatStyle = FlatStyle.Flat;
		this.navPanel.Location = new Point(552, 167);
		this.navPanel.Rc = "LOCAL_NAV_BOX";
		this.navPanel.Margin = new Padding(0, 0, 0, 0);
		this.navPanel.Name = "groupBox2";
		this.navPanel.Size = new Size(408, 790);
		this.navPanel.TabIndex = 2;
		this.navPanel.TabStop = false;
		this.navPanel.Text = "LOCAL NAV BOX";
		this.labelActDev.Anchor = AnchorStyles.None;
		this.labelActDev.Location = new Point(281, 665);
		this.labelActDev.Name = "lActDev";
		this.labelActDev.Size = new Size(85, 54);
		this.labelActDev.TabIndex = 33;
		this.labelActDev.Text = "!3L";
		this.labelActDev.TextAlign = ContentAlignment.TopLeft;
		this.labelRemDist.Anchor = AnchorStyles.None;
		this.labelRemDist.Location = new Point(299, 675);
		this.labelRemDist.Name = "lRemDist";
		this.labelRemDist.Size = new Size(85, 124);
		this.labelRemDist.TabIndex = 32;
		this.labelRemDist.Text = "---";
		this.labelTcl.Anchor = AnchorStyles.None;
		this.labelTcl.Location = new Point(213, 282);
		this.labelTcl.Name = "lTcL";
		this.labelTcl.Size = new Size(296, 54);
		this.labelTcl.TabIndex = 31;
		this.labelTcl.Text = "---";
		this.labelRall.Anchor = AnchorStyles.None;
		this.labelRall.Location = new Point(213, 327);
		this.labelRall.Name = "lRall";
		this.labelRall.Size = new Size(227, 56);
		this.labelRall.TabIndex = 30;
		this.labelRall.Text = "!09";
		this.labelEfis.Anchor = AnchorStyles.None;
		this.labelEfis.Location = new Point(101, 456);
		this.labelEfis.Name = "lEfis";
		this.labelEfis.Size = new Size(227, 21);
		this.labelEfis.TabIndex = 29;
		this.labelEfis.Text = "EFIS";
		this.labelSpeed.Anchor = AnchorStyles.None;
		this.labelSpeed.Location = new Point(200, 456);
		this.labelSpeed.Name = "lSpeed";
		this.labelSpeed.Size = new Size(194, 22);
		this.labelSpeed.TabIndex = 28;
		this.labelSpeed.Text = "73%";
		this.labelSpeed.TextAlign = ContentAlignment.TopRight;
		this.labelLnavDev.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.labelLnavDev.Location = new Point(288, 233);
		this.labelLnavDev.Name = "lLnavDev";
		this.labelLnavDev.Size = new Size(121, 124);
		this.labelLnavDev.TabIndex = 27;
		this.labelLnavDev.Text = "---";
		this.labelLnavDev.TextAlign = ContentAlignment.MiddleLeft;
		this.labelVsDev.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.labelVsDev.Location = new Point(49, 130);
		this.labelVsDev.Name = "lVsDev";
		this.labelVsDev.Size = new Size(121, 54);
		this.labelVsDev.TabIndex = 26;
		this.labelVsDev.Text = "!2S";
		this.labelDh.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
		this.labelDh.Location = new Point(250, 163);
		this.labelDh.Name = "lUp";
		this.labelDh.Size = new Size(85, 56);
		this.labelDh.TabIndex = 25;
		this.labelDh.Text = "DH";
		this.labelDh.TextAlign = ContentAlignment.MiddleLeft;
		this.labelRa.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.labelRa.Location = new Point(99, 128);
		this.labelRa.Name = "lA";
		this.labelRa.Size = new Size(85, 462);
		this.labelRa.TabIndex = 23;
		this.labelRa.Text = "RA";
		this.labelData.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.labelData.Location = new Point(36, 528);
		this.labelData.Name = "lDiscA";
		this.labelData.Size = new Size(336, 57);
		this.labelData.TabIndex = 22;
		this.labelData.Text = "DATA";
		this.labelData.TextAlign = ContentAlignment.TopLeft;
		this.labelUi.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
		this.labelUi.Location = new Point(15, 196);
		this.labelUi.Name = "lDisc";
		this.labelUi.Size = new Size(299, 54);
		this.labelUi.TabIndex = 21;
		this.labelUi.Text = "UI";
		this.labelUi.TextAlign = ContentAlignment.MiddleLeft;
		this.buttonHdgSet.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.buttonHdgSet.Enabled = false;
		this.buttonHdgSet.FlatStyle = FlatStyle.Flat;
		this.buttonHdgSet.Location = new Point(263, 222);
		this.buttonHdgSet.Name = "bHdg";
		this.buttonHdgSet.Size = new Size(179, 92);
		this.buttonHdgSet.TabIndex = 19;
		this.buttonHdgSet.Tag = "CMD_LINE_MODE_HDG_SET";
		this.buttonHdgSet.UseVisualStyleBackColor = true;
		this.buttonHdgSet.Click += new EventHandler(this.NavButton_Click);
		this.buttonRangeVor.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.buttonRangeVor.Enabled = false;
		this.buttonRangeVor.FlatStyle = FlatStyle.Flat;
		this.buttonRangeVor.Location = new Point(128, 390);
		this.buttonRangeVor.Name = "bRange";
		this.buttonRangeVor.Size = new Size(95, 179);
		this.buttonRangeVor.TabIndex = 18;
		this.buttonRangeVor.Tag = "CMD_LINE_MODE_RANGE_VOR";
		this.buttonRangeVor.UseVisualStyleBackColor = true;
		this.buttonRangeVor.Click += new EventHandler(this.NavButton_Click);
		this.topPreviewBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.topPreviewBox.Location = new Point(19, 493);
		this.topPreviewBox.Name = "pictureBox1";
		this.topPreviewBox.Size = new Size(135, 429);
		this.topPreviewBox.SizeMode = PictureBoxSizeMode.CenterImage;
		this.topPreviewBox.TabIndex = 12;
		this.topPreviewBox.TabStop = false;
		this.buttonCommit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.buttonCommit.Enabled = false;
		this.buttonCommit.FlatStyle = FlatStyle.Flat;
		this.buttonCommit.Location = new Point(220, 57);
		this.buttonCommit.Name = "mLineCommit";
		this.buttonCommit.Size = new Size(244, 105);
		this.buttonCommit.TabIndex = 2;
		this.buttonCommit.Tag = "CMD_LINE_MODE_LINE_SELECT_COMMIT";
		this.buttonCommit.Text = "COMMIT\r\nLNAV";
		this.buttonCommit.UseVisualStyleBackColor = true;
		this.buttonCommit.Click += new EventHandler(this.CommitButton_Click);
		this.buttonEngine.FlatStyle = FlatStyle.Flat;
		this.buttonEngine.Location = new Point(336, 57);
		this.buttonEngine.Name = "bTfr";
		this.buttonEngine.Size = new Size(214, 61);
		this.buttonEngine.TabIndex = 0;
		this.buttonEngine.Text = "START ENGINE";
		this.buttonEngine.UseVisualStyleBackColor = true;
		this.buttonEngine.Click += new EventHandler(this.EngineButton_Click);
		this.buttonPComm.Enabled = false;
		this.buttonPComm.FlatStyle = FlatStyle.Flat;
		this.buttonPComm.Location = new Point(141, 124);
		this.buttonPComm.Name = "bPn";
		this.buttonPComm.Size = new Size(198, 61);
		this.buttonPComm.TabIndex = 1;
		this.buttonPComm.Tag = "CMD_LINE_MODE_P_COMM";
		this.buttonPComm.Text = "SET UA";
		this.buttonPComm.UseVisualStyleBackColor = true;
		this.buttonPComm.Click += new EventHandler(this.PCommButton_Click);
		this.buttonLonAc.Anchor = AnchorStyles.None;
		this.buttonLonAc.Enabled = false;
		this.buttonLonAc.FlatStyle = FlatStyle.Flat;
		this.buttonLonAc.Location = new Point(242, 366);
		this.buttonLonAc.Name = "bLonAc";
		this.buttonLonAc.Size = new Size(179, 179);
		this.buttonLonAc.TabIndex = 10;
		this.buttonLonAc.Tag = "CMD_LINE_MODE_LON_AC";
		this.buttonLonAc.UseVisualStyleBackColor = true;
		this.buttonLonAc.Click += new EventHandler(this.NavButton_Click);
		this.buttonLatColl.Anchor = AnchorStyles.None;
		this.buttonLatColl.Enabled = false;
		this.buttonLatColl.FlatStyle = FlatStyle.Flat;
		this.buttonLatColl.Location = new Point(134, 392);
		this.buttonLatColl.Name = "bPallColl";
		this.buttonLatColl.Size = new Size(179, 179);
		this.buttonLatColl.TabIndex = 17;
		this.buttonLatColl.Tag = "CMD_LINE_MODE_LAT_COLL";
		this.buttonLatColl.UseVisualStyleBackColor = true;
		this.buttonLatColl.Click += new EventHandler(this.NavButton_Click);
		this.buttonLonHold.Anchor = AnchorStyles.None;
		this.buttonLonHold.Enabled = false;
		this.buttonLonHold.FlatStyle = FlatStyle.Flat;
		this.buttonLonHold.Location = new Point(173, 337);
		this.buttonLonHold.Name = "bLonHold";
		this.buttonLonHold.Size = new Size(179, 95);
		this.buttonLonHold.TabIndex = 3;
		this.buttonLonHold.Tag = "CMD_LINE_MODE_LON_HOLD";
		this.buttonLonHold.UseVisualStyleBackColor = true;
		this.buttonLonHold.Click += new EventHandler(this.NavButton_Click);
		this.buttonLonAv.Anchor = AnchorStyles.None;
		this.buttonLonAv.Enabled = false;
		this.buttonLonAv.FlatStyle = FlatStyle.Flat;
		this.buttonLonAv.Location = new Point(490, 358);
		this.buttonLonAv.Name = "bLonAv";
		this.buttonLonAv.Size = new Size(92, 227);
		this.buttonLonAv.TabIndex = 1;
		this.buttonLonAv.Tag = "CMD_LINE_MODE_LON_AV";
		this.buttonLonAv.UseVisualStyleBackColor = true;
		this.buttonLonAv.Click += new EventHandler(this.NavButton_Click);
		this.buttonLatHdg.Anchor = AnchorStyles.None;
		this.buttonLatHdg.Enabled = false;
		this.buttonLatHdg.FlatStyle = FlatStyle.Flat;
		this.buttonLatHdg.Location = new Point(168, 82);
		this.buttonLatHdg.Name = "bLatHdg";
		this.buttonLatHdg.Size = new Size(227, 95);
		this.buttonLatHdg.TabIndex = 3;
		this.buttonLatHdg.Tag = "CMD_LINE_MODE_LAT_HDG";
		this.buttonLatHdg.UseVisualStyleBackColor = true;
		this.buttonLatHdg.Click += new EventHandler(this.NavButton_Click);
		this.buttonLatCls.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
		this.buttonLatCls.Enabled = false;
		this.buttonLatCls.FlatStyle = FlatStyle.Flat;
		this.buttonLatCls.Location = new Point(13, 132);
		this.buttonLatCls.Name = "bLatCls";
		this.buttonLatCls.Size = new Size(95, 92);
		this.buttonLatCls.TabIndex = 13;
		this.buttonLatCls.Tag = "CMD_LINE_MODE_LAT_CLS";
		this.buttonLatCls.UseVisualStyleBackColor = true;
		this.buttonLatCls.Click += new EventHandler(this.NavButton_Click);
		this.buttonLonCfm.Anchor = AnchorStyles.None;
		this.buttonLonCfm.Enabled = false;
		this.buttonLonCfm.FlatStyle = FlatStyle.Flat;
		this.buttonLonCfm.Location = new Point(52, 337);
		this.buttonLonCfm.Name = "bLonCfm";
		this.buttonLonCfm.Size = new Size(92, 92);
		this.buttonLonCfm.TabIndex = 19;
		this.buttonLonCfm.Tag = "CMD_LINE_MODE_LON_CFM";
		this.buttonLonCfm.UseVisualStyleBackColor = true;
		this.buttonLonCfm.Click += new EventHandler(this.NavButton_Click);
		this.buttonLatAv.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.buttonLatAv.Enabled = false;
		this.buttonLatAv.FlatStyle = FlatStyle.Flat;
		this.buttonLatAv.Location = new Point(514, 332);
		this.buttonLatAv.Name = "bLatAvp";
		this.buttonLatAv.Size = new Size(227, 179);
		this.buttonLatAv.TabIndex = 12;
		this.buttonLatAv.Tag = "CMD_LINE_MODE_LAT_AV";
		this.buttonLatAv.UseVisualStyleBackColor = true;
		this.buttonLatAv.Click += new EventHandler(this.NavButton_Click);
		this.buttonLatAlh.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.buttonLatAlh.Enabled = false;
		this.buttonLatAlh.FlatStyle = FlatStyle.Flat;
		this.buttonLatAlh.Location = new Point(246, 15);
		this.buttonLatAlh.Name = "bLatAlt";
		this.buttonLatAlh.Size = new Size(227, 227);
		this.buttonLatAlh.TabIndex = 13;
		this.buttonLatAlh.Tag = "CMD_LINE_MODE_LAT_ALH";
		this.buttonLatAlh.UseVisualStyleBackColor = true;
		this.buttonLatAlh.Click += new EventHandler(this.NavButton_Click);
		this.buttonAutoCfm.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.buttonAutoCfm.Enabled = false;
		this.buttonAutoCfm.FlatStyle = FlatStyle.Flat;
		this.buttonAutoCfm.Location = new Point(336, 525);
		this.buttonAutoCfm.Name = "bAutoCfm";
		this.buttonAutoCfm.Size = new Size(227, 92);
		this.buttonAutoCfm.TabIndex = 2;
		this.buttonAutoCfm.Tag = "CMD_LINE_MODE_AUTO_CFM";
		this.buttonAutoCfm.UseVisualStyleBackColor = true;
		this.buttonAutoCfm.Click += new EventHandler(this.NavButton_Click);
		this.sidePreviewBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.sidePreviewBox.Location = new Point(296, 576);
		this.sidePreviewBox.Name = "pictureBox2";
		this.sidePreviewBox.Size = new Size(219, 261);
		this.sidePreviewBox.SizeMode = PictureBoxSizeMode.Zoom;
		this.sidePreviewBox.TabIndex = 13;
		this.sidePreviewBox.TabStop = false;
		this.mainPreviewBox.Anchor = AnchorStyles.None;
		this.mainPreviewBox.Location = new Point(65, 25);
		this.mainPreviewBox.Name = "pictureBox4";
		this.mainPreviewBox.Size = new Size(198, 258);
		this.mainPreviewBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.mainPreviewBox.TabIndex = 14;
		this.mainPreviewBox.TabStop = false;
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.Black;
		base.Controls.Add(this.layoutPanel);
		this.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.ForeColor = Color.White;
		base.Name = "userControlLoaderScreen";
		base.Size = new Size(960, 1182);
		base.Load += this.DashboardPanel_Load;
		this.layoutPanel.ResumeLayout(false);
		this.autopilotPanel.ResumeLayout(false);
		this.navSelectPanel.ResumeLayout(false);
		((ISupportInitialize)this.lateralView).EndInit();
		((ISupportInitialize)this.previewBox).EndInit();
		this.navPanel.ResumeLayout(false);
		((ISupportInitialize)this.topPreviewBox).EndInit();
		((ISupportInitialize)this.sidePreviewBox).EndInit();
		((ISupportInitialize)this.mainPreviewBox).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Replaced by every UpdateConnectionMode call. The click handlers and HandleDataChanged read
	/// it without a null check.
	/// </summary>
	private StatusGateway gateway;

	/// <summary>
	/// Created in the constructor and used by every flash after a command.
	/// </summary>
	private readonly BackgroundWorker worker;

	/// <summary>
	/// Set by EngineButton_Click or by HandleDataChanged when SLNAV first reads true, and cleared
	/// only by the stop path.
	/// </summary>
	private SessionHandle session;

	/// <summary>
	/// The Current fields cache the last polled values. HandleDataChanged compares against them,
	/// and UpdatePreviews and LateralView_Paint render from them.
	/// </summary>
	public string CurrentCode;

	public int CurrentLevel;

	public int CurrentStage;

	public string CurrentTag;

	/// <summary>
	/// Mirrors the last SLNAV value applied through SetEngineRunning.
	/// </summary>
	private bool engineRunning;

	private IContainer components;

	private ActionButton buttonSw0;

	private ActionButton buttonSw9;

	private ActionButton buttonSw7;

	private ActionButton buttonSw4;

	private ActionButton buttonSw5;

	private ActionButton buttonLoc;

	private ActionButton buttonModeOut;

	private ActionButton buttonApu;

	private ActionButton buttonEditMode;

	private ActionButton buttonHelperBack;

	private ActionButton buttonLnav;

	private ContentPanel autopilotPanel;

	private ActionButton buttonAthr;

	private ActionButton buttonModeIn;

	private ActionButton buttonAppr;

	private ActionButton buttonHdg;

	private ActionButton buttonApph;

	private ActionButton buttonAp;

	private ImageBox previewBox;

	private ActionButton buttonSw1;

	private ActionButton buttonSw3;

	private ActionButton buttonSw6;

	private ActionButton buttonSw2;

	/// <summary>
	/// Holds the engine, commit and PComm buttons, the nav buttons, and the side, top and main
	/// previews.
	/// </summary>
	private ContentPanel navPanel;

	private ActionButton buttonCommit;

	private ActionButton buttonLatCls;

	private ActionButton buttonRangeVor;

	private ActionButton buttonAutoCfm;

	private ActionButton buttonLonAv;

	private ActionButton buttonHdgSet;

	private ActionButton buttonLatColl;

	private ActionButton buttonLatAlh;

	private ActionButton buttonLonCfm;

	private ActionButton buttonLatAv;

	private ActionButton buttonPComm;

	private ActionButton buttonLonAc;

	private ActionButton buttonEngine;

	private ActionButton buttonLonHold;

	private ActionButton buttonLatHdg;

	private ActionButton buttonModeSelect;

	private ImageBox sidePreviewBox;

	/// <summary>
	/// Nested inside autopilotPanel, with its Left set to 352 or 760 by UpdateConnectionMode.
	/// </summary>
	private ContentPanel navSelectPanel;

	private CaptionLabel labelDh;

	private CaptionLabel labelRa;

	private CaptionLabel labelData;

	private CaptionLabel labelUi;

	private ImageBox topPreviewBox;

	private ImageBox mainPreviewBox;

	private CaptionLabel labelLnavDev;

	private CaptionLabel labelVsDev;

	private CaptionLabel labelEfis;

	private CaptionLabel labelSpeed;

	private CaptionLabel labelActDev;

	private CaptionLabel labelRemDist;

	private CaptionLabel labelTcl;

	private CaptionLabel labelRall;

	/// <summary>
	/// Has no image of its own; it is drawn by LateralView_Paint on each Invalidate.
	/// </summary>
	private PictureBox lateralView;

	private TableLayoutPanel layoutPanel;

	/// <summary>
	/// The Tags BALOG3, BALOG2 and BALOG1 map to dE[2], dE[1] and dE[0] in PresetButton_Click.
	/// </summary>
	private ActionButton buttonPreset3;

	private ActionButton buttonPreset2;

	private ActionButton buttonPreset1;
}
