/*
 * Runs the main borderless window. Fourteen page controls are stacked in one panel, and a button
 * bar built from stored settings chooses which page is in front. Load subscribes to simulation
 * events, attaches the current data source, builds the bar and pages, restores the saved placement
 * and starts the remote display listener; Shown then opens the child windows and starts the
 * session. Handlers raised on other threads re-post themselves to the UI thread with BeginInvoke
 * before touching controls. While a remote client is attached, a capture timer draws the form into
 * bitmaps and publishes changed frames. Clicks and wheel events from that client are replayed onto
 * the controls under the given point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using NLog;

internal class MainForm : Form
{
    /// <summary>
    /// Replaced by AttachDataSource whenever the connection changes. Its flags drive the CHECK and
    /// APPLY button states.
    /// </summary>
    private DataSource dataSource;
    private AppContext context;
    private LicenseManager2 status;
    private TcpRemoteServer remoteDisplay;
    private DialogService dialogs;
    private Logger log;
    /// <summary>
    /// Draws the custom border, caption and resize grip, does hit testing, and finds the control
    /// under a screen point for remote input.
    /// </summary>
    private WindowButtonPainter colorScheme;

    private PerformanceCounter cpuCounter;
    private PerformanceCounter ramCounter;
    /// <summary>
    /// The page currently in front. UpdateToolButtons, the key handler and the capture methods all
    /// use it, so it must be set by ShowPage before any of them runs.
    /// </summary>
    private MainWindowPage currentPage;
    /// <summary>
    /// Each page is created once in OnFormLoad and kept for the whole lifetime of the form;
    /// switching pages only hides and shows them.
    /// </summary>
    private StandardPage page1;
    private BiplanePage page2;
    private DHCPage page3;
    private A319Page page4;
    private A320Page page5;
    private A330Page page6;
    private A340_500Page page7;
    private Models page8;
    private CDB_420Page page9;
    private B747Page page10;
    private PageEditorForm page11;
    private CustomPage page12;
    private H145Page page13;
    private Seaplane68Page page14;
    /// <summary>
    /// Bound to Presets[0]. Display, Location, WindowSize and WindowState are written back into it
    /// as the user changes the window.
    /// </summary>
    private WindowPlacement shell;
    private StatusPresenter buttonHints;

    /// <summary>
    /// Stays false until OnFormLoad finishes, so the Move and SizeChanged events raised while the
    /// saved placement is applied do not overwrite that placement.
    /// </summary>
    private bool loaded;
    /// <summary>
    /// A snapshot of the installed package folder names, taken once at load. OnConnectionStatus
    /// searches its keys.
    /// </summary>
    private Dictionary<string, string> packages;
    /// <summary>
    /// Shared by both warning blocks in OnConnectionStatus, so at most one of them is shown for the
    /// life of this form.
    /// </summary>
    private bool connectionWarningShown;
    /// <summary>
    /// Last seen values of two data-source flags. OnAircraftUpdated compares against them so that
    /// button states are refreshed only when a flag flips.
    /// </summary>
    private bool applyFlag;
    private bool checkFlag;
    private string aircraftType;
    /// <summary>
    /// True while a remote client has resized the window. It guards both saving and restoring the
    /// pre-remote placement and settings below.
    /// </summary>
    private bool remoteResized;
    private bool savedFirstSetting;
    private bool savedSecondSetting;
    private Point locationBeforeRemote;
    private Size sizeBeforeRemote;
    private FormWindowState stateBeforeRemote;
    /// <summary>
    /// Reused between capture ticks and reallocated only when ClientSize changes.
    /// </summary>
    private Bitmap captureBitmap;
    /// <summary>
    /// Time and client point of the last remote DBLCLICK. ClickAt compares the time with the
    /// current time, using a 400 ms window.
    /// </summary>
    private DateTime lastDoubleClick;
    private Point lastDoubleClickPoint;

    private IContainer components;
    private Panel pagePanel;
    private TextLabel stateLabel;
    private TableLayoutPanel infoTable;
    private TextLabel jogLabel;
    private TextLabel coordinatesLabel;
    private PictureBox minimizeButton;
    private PictureBox maximizeButton;
    private PictureBox refreshButton;
    private System.Windows.Forms.Timer trialTimer;
    private PictureBox newWindowButton;
    private TableLayoutPanel layoutTable;
    private PictureBox helpButton;
    private System.Windows.Forms.Timer captureTimer;
    private System.Windows.Forms.Timer statsTimer;
    private System.Windows.Forms.Timer updateTimer;

    // INIT
    public MainForm()
    {
        this.context = AppContext.Instance;
        this.status = LicenseManager2.Instance;
        this.remoteDisplay = TcpRemoteServer.Instance;
        this.dialogs = DialogService.Instance;
        this.log = NLog.LogManager.GetLogger(Module.ut<string>(2905611458u));
        // Starting at MinValue means the 400 ms test in ClickAt can never match before the first
        // DBLCLICK arrives.
        this.lastDoubleClick = DateTime.MinValue;
        if (!this.DesignMode)
        {
            // This runs only outside the designer. The shell is bound to the first preset;
            // OnFormShown opens presets from index 1 upward as separate tool windows.
            SplashForm.ShowMessage(Module.ve<string>(3192104448u));

            // Set defaults
            this.shell = this.context.Storage.Presets[0];
        }

        // A failure inside InitializeComponent is logged and swallowed, so construction continues
        // with whatever controls were created.
        try
        {
            this.InitializeComponent();
        }
        catch (Exception ex)
        {
            this.log.Error(ex, Module.va<string>(3177395337u));
        }

        this.colorScheme = new WindowButtonPainter(this.DesignMode);
        if (this.DesignMode)
        {
            return;
        }

        // With UserPaint and AllPaintingInWmPaint the form draws itself during WM_PAINT and skips
        // background erasing, which leaves OnFormPaint in charge of the border and caption.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
    }

    // EVENTS
    private void OnFormLoad(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            this.Icon = AppResources.esu;

            // The form registers itself on Simulation before subscribing, so code raising these
            // events can reach it.
            this.context.Simulation.MainForm = this;
            this.context.Simulation.DataUpdated += this.OnAircraftUpdated;
            this.context.Simulation.ClientChanged += this.OnConnectionChanged;
            this.context.Simulation.BlockedChanged += this.OnBlockedChanged;
            this.context.Simulation.ModuleAdded += this.OnFormatRequested;
            this.context.Simulation.nDB += this.OnLicenseChanged;
            this.context.Simulation.TopMostChanged += this.ApplyTopMost;
            this.context.Simulation.InfoVisibilityChanged += this.OnInfoVisibilityChanged;
            this.context.Simulation.ScreenSetupChanged += this.OnScreenChanged;
            this.context.Simulation.ColorsChanged += this.OnColorsChanged;
            this.context.Simulation.PositionReset += this.MoveToOrigin;
            this.context.Simulation.SizeReset += this.ResetSize;
            this.context.Simulation.PageButtonsChanged += this.OnButtonsChanged;

            // The data source must exist before RestartConnection in OnFormShown and before any
            // flag is read in UpdateButtonStates.
            this.AttachDataSource();
            this.UpdateInfoLabels();
            SessionNotes.RecordStep("Starting up");
            this.packages = InstalledPackages.ListFolders();
            // The bar must be in row 1 of layoutTable before ShowPage runs below, because
            // HideAllPages and FindPageButton cast that cell to a TableLayoutPanel.
            this.BuildButtonBar();

            // Every page is docked to fill the same panel, so they overlap. ShowPage hides all of
            // them and brings the chosen one to the front.
            this.page1 = new StandardPage();
            this.page1.Dock = DockStyle.Fill;
            this.page1.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page1);
            this.page2 = new BiplanePage();
            this.page2.Dock = DockStyle.Fill;
            this.page2.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page2);
            this.page3 = new DHCPage();
            this.page3.Dock = DockStyle.Fill;
            this.page3.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page3);
            this.page4 = new A319Page();
            this.page4.Dock = DockStyle.Fill;
            this.page4.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page4);
            this.page5 = new A320Page();
            this.page5.Dock = DockStyle.Fill;
            this.page5.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page5);
            this.page6 = new A330Page();
            this.page6.Dock = DockStyle.Fill;
            this.page6.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page6);
            this.page7 = new A340_500Page();
            this.page7.Dock = DockStyle.Fill;
            this.page7.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page7);
            this.page8 = new Models();
            this.page8.Dock = DockStyle.Fill;
            this.page8.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page8);
            this.page9 = new CDB_420Page();
            this.page9.Dock = DockStyle.Fill;
            this.page9.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page9);
            this.page10 = new B747Page();
            this.page10.Dock = DockStyle.Fill;
            this.page10.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page10);
            this.page11 = new PageEditorForm();
            this.page11.Dock = DockStyle.Fill;
            this.page11.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page11);
            this.page12 = new CustomPage();
            this.page12.Dock = DockStyle.Fill;
            this.page12.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page12);
            this.page13 = new H145Page();
            this.page13.Dock = DockStyle.Fill;
            this.page13.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page13);
            this.page14 = new Seaplane68Page();
            this.page14.Dock = DockStyle.Fill;
            this.page14.TabIndex = 0;
            this.pagePanel.Controls.Add(this.page14);

            // The maximized bounds come from the painter and are recomputed on every move and
            // whenever the screen setup changes.
            this.MaximizedBounds = WindowButtonPainter.GetFormBounds(this);

            // Restore size & position from last session
            if (this.shell.Display == ColorEntry.H145 && !string.IsNullOrEmpty(this.context.Storage.ExportSettings.Cnd))
            {
                // When Cnd is non-empty, a saved H145 display is replaced by the first non-H145
                // item in the bar, or by Seaplane68 if there is none.
                this.shell.Display = this.FirstAvailableFormat();
            }
            // A Display of None means no saved placement. The window then keeps its designer start
            // position and shows the Standard page.
            if (this.shell.Display != ColorEntry.None)
            {
                bool screenFound = false;
                // Only the saved top-left point is tested. With a single 1920x1080 screen at the
                // origin, a saved (2500, 100) lies inside no screen's bounds, so the reset dialog
                // appears.
                foreach (var screen in Screen.AllScreens)
                {
                    if (screen.Bounds.Contains(this.shell.Location))
                    {
                        screenFound = true;
                        break;
                    }
                }

                if (!screenFound)
                {
                    // The splash is hidden and its timer paused while the modal dialog waits, then
                    // both are resumed.
                    SplashForm.SetVisibleAsync(false);
                    SplashForm.PauseTimer();

                    // Inform user about settings reset
                    var msg = "FlightControl has failed to find the saved screen." + Environment.NewLine + Environment.NewLine;
                    msg += "Default values are restored.";
                    MessageDialog d = new MessageDialog(msg, "Screen not found", (MessageIcon)AlertKind.Confirm, (MessageButtons)AlertStyle.Question);
                    DialogResult result = d.ShowDialog();
                    // Only OK moves the window to (0,0). Size and window state are applied from
                    // the shell whatever the answer.
                    if (result == DialogResult.OK)
                    {
                        this.shell.Location = new Point(0, 0);
                    }

                    SplashForm.ResumeTimer();
                    SplashForm.SetVisibleAsync(true);
                }

                this.Location = this.shell.Location;
                this.Size = this.shell.WindowSize;
                this.WindowState = this.shell.WindowState;
            }
            else
            {
                this.shell.Display = ColorEntry.Standard;
            }
            // This is called without reset, so a Custom display with a stored Cnd opens the image
            // prompt instead of showing the page directly.
            this.ShowPage(this.shell.Display);

            // Button hints
            this.buttonHints = new StatusPresenter(this, this.stateLabel, this.coordinatesLabel);
            // The presenter handles the state-label toggle, the refresh and maximize actions, and
            // the hover hints on every caption button.
            stateLabel.Click += this.buttonHints.OnToggleClicked;
            refreshButton.Click += this.buttonHints.MinimizeWindow;
            refreshButton.MouseLeave += this.buttonHints.OnGrayLeave;
            refreshButton.MouseHover += this.buttonHints.OnGrayEnter;
            maximizeButton.Click += this.buttonHints.ToggleMaximize;
            maximizeButton.MouseLeave += this.buttonHints.OnGrayLeave;
            maximizeButton.MouseHover += this.buttonHints.OnGrayEnter;
            minimizeButton.MouseLeave += this.buttonHints.OnGrayLeave;
            minimizeButton.MouseHover += this.buttonHints.OnGrayEnter;
            newWindowButton.MouseLeave += this.buttonHints.OnGrayLeave;
            newWindowButton.MouseHover += this.buttonHints.OnGrayEnter;
            helpButton.MouseLeave += this.buttonHints.OnGrayLeave;
            helpButton.MouseHover += this.buttonHints.OnGrayEnter;

            this.context.Simulation.RaiseStarted();
            this.StartTrialTimer();
            // Listening starts only after a page has been shown, because the capture and click
            // handlers use currentPage.
            this.AttachRemoteDisplay();

            // The counters sit in their own try block. If creating them fails they stay null,
            // which OnStatsTimerTick checks for before reading, and loading continues.
            try
            {
                Process proc = Process.GetCurrentProcess();
                this.cpuCounter = new PerformanceCounter(Module.ve<string>(3884680445u), Module.uk<string>(3840326798u), proc.ProcessName);
                this.ramCounter = new PerformanceCounter(Module.ut<string>(3396686148u), Module.uk<string>(4139421538u), proc.ProcessName);
            } catch (Exception err)
            {
                this.log.Info(err, "PeformanceCounter error. fscm.exe must be running.");
            }

            // Ready to init SizeChanged calls processing
            this.loaded = true;
        }
        catch (Exception ex)
        {
            // If any step throws, loaded stays false, so later moves and resizes are never stored
            // in the shell.
            this.log.Error(ex, "OnLoad");
        }
    }

    /// <summary>
    /// This runs after Load, once the window is visible. Child windows are opened first, then the
    /// data session starts, the splash closes and the simulation timers begin.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e)
    {
        // Init child forms
        for (var i = 1; i < this.context.Storage.Presets.Count; i++)
        {
            // Index 0 is this form's own placement. Every other saved preset reopens as a
            // ToolWindow created with true, whereas OnNewWindowClick passes false.
            var settings = this.context.Storage.Presets[i];
            FlightControl.ToolWindow pp = new FlightControl.ToolWindow(settings, true);
            pp.Show();
        }
        // Markers may be null. Each stored layout reopens as a WidgetForm.
        if (this.context.Storage.Markers != null)
        {
            foreach (WindowLayout info in this.context.Storage.Markers)
            {
                WidgetForm ds = new WidgetForm(info);
                ds.Show();
            }
        }

        SplashForm.ShowMessage("On form loaded");

        // The session is opened only after all windows exist. Closing the splash and starting the
        // timers come after it.
        this.RestartConnection();

        SplashForm.Shutdown();

        // Start to process the connection
        this.context.Simulation.StartTimers();

        // Check for new version after UI is loaded
        if (!string.IsNullOrEmpty(this.context.Simulation.CTA.ServerNote))
        {
            // The timer fires once after its 5000 ms interval; OnUpdateTimerTick disables it
            // before showing the dialog.
            this.updateTimer.Enabled = true;
        }

        // Remove TopMost property after load event
        this.TopMost = true;
        // Setting TopMost to true first lifts the window above others once. It stays topmost only
        // when dVb is set, the same flag ApplyTopMost reads.
        if (!this.context.Storage.ExportSettings.dVb)
        {
            this.TopMost = false;
        }
    }

    /// <summary>
    /// The old source stops raising events and closes its session. Then the current source is
    /// attached and its session is opened.
    /// </summary>
    private void OnConnectionChanged()
    {
        if (this.dataSource != null)
        {
            this.dataSource.EventsEnabled = false;
            this.dataSource.CloseSession();
        }
        this.AttachDataSource();
        this.RestartConnection();
    }

    private void ApplyTopMost()
    {
        this.TopMost = this.context.Storage.ExportSettings.dVb;
    }

    private void OnInfoVisibilityChanged()
    {
        this.UpdateInfoLabels();
    }

    private void OnScreenChanged()
    {
        this.MaximizedBounds = WindowButtonPainter.GetFormBounds(this);
    }

    private void OnColorsChanged()
    {
        // Refresh repaints right away, so the caption and border take the new palette colors
        // without waiting for the next paint.
        this.BackColor = this.context.Storage.ExportSettings.ColorPalette["Back-Trans"];
        this.ForeColor = this.context.Storage.ExportSettings.ColorPalette["Keyword"];
        this.UpdateButtonStates();
        this.Refresh();
    }

    private void MoveToOrigin()
    {
        this.Top = 0;
        this.Left = 0;
    }
    private void ResetSize()
    {
        // The window shrinks to MinimumSize, which InitializeComponent sets to 48x404.
        this.Size = this.MinimumSize;
    }

    private void OnButtonsChanged()
    {
        // Row 1 of layoutTable holds the button bar. The old bar is removed first so the rebuilt
        // one can occupy that cell.
        this.layoutTable.Controls.Remove(this.layoutTable.GetControlFromPosition(0, 1));
        this.BuildButtonBar();
        this.UpdateButtonStates();
    }

    private void OnFormatRequested(ColorEntry format)
    {
        // A request for the page already shown is ignored, so that page is not hidden and shown
        // again.
        if (this.shell.Display != format)
        {
            this.ShowPage(format, false);
        }
    }


    private void OnBlockedChanged(bool change)
    {
        // This uses whatever DataSource.GetCurrent returns at this moment rather than the cached
        // field.
        DataSource source = DataSource.GetCurrent();
        if (source != null)
        {
            // Blocking turns off EventsEnabled and disables the button bar; unblocking turns both back on.
            source.EventsEnabled = change == false;
        }

        // The bar's Enabled state also gates the trial-expiry dialog in OnTrialTimerTick.
        Control mapctr = this.layoutTable.GetControlFromPosition(0, 1);
        if (mapctr != null)
        {
            mapctr.Enabled = change == false;
        }
    }

    private void OnLicenseChanged()
    {
        // StartTrialTimer does nothing once licensed. Invalidate repaints the caption so the
        // license status text updates.
        this.StartTrialTimer();
        this.Invalidate();
    }

    // OTHER METHODS
    private void AttachDataSource()
    {
        // The outgoing source stops raising events and closes its session before the field is
        // reassigned.
        if (this.dataSource != null)
        {
            this.dataSource.EventsEnabled = false;
            this.dataSource.CloseSession();
        }

        // Handlers are attached to whatever GetCurrent returns; the previous source's handlers are not
        // detached here.
        this.dataSource = DataSource.GetCurrent();
        // All three handlers marshal themselves onto the UI thread, because the source can raise
        // them from other threads.
        this.dataSource.PressureChanged += this.OnPressureChanged;
        this.dataSource.VersionReceived += this.OnVersionReceived;
        this.dataSource.ConnectionChanged += this.OnConnectionStatus;
    }

    private void StartTrialTimer()
    {
        if (!this.context.Simulation.CTA.IsLicensed)
        {
            // DaysLeft is reset before the timer is enabled, so each call restarts the countdown
            // from its initial value.
            this.status.ResetDaysLeft();
            this.trialTimer.Enabled = true;
        }
    }

    private void UpdateInfoLabels()
    {
        // Both labels always share the visibility given by sJ.
        if (this.context.Storage.ExportSettings.sJ)
        {
            this.jogLabel.Visible = true;
            this.coordinatesLabel.Visible = true;
        } else
        {
            this.jogLabel.Visible = false;
            this.coordinatesLabel.Visible = false;
        }
    }

    private void OnFormMove(object sender, EventArgs e)
    {
        // Moves raised while OnFormLoad applies the saved location are ignored.
        if (!this.loaded)
        {
            return;
        }

        try
        {
            // Only the normal-state location is stored, so a maximized or minimized position never
            // replaces the restorable one.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.shell.Location = this.Location;
            }

            // The window may have crossed onto another screen, so the maximized bounds are
            // recomputed after every move.
            this.MaximizedBounds = WindowButtonPainter.GetFormBounds(this);
        }
        catch (ObjectDisposedException) { }
    }

    private void OnFormSizeChanged(object sender, EventArgs e)
    {
        if (this.loaded)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                // As with the location, only the normal-state size is stored.
                this.shell.WindowSize = this.Size;
            }
            // WindowState is compared before it is updated, so the tool icons are refreshed only when the
            // window state actually changes.
            if (this.shell.WindowState != this.WindowState)
            {
                this.UpdateToolButtons();
                this.shell.WindowState = this.WindowState;
            }
        }
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        this.log.Debug("Closing form with type: {0}", e.CloseReason);

        // The initial pressure is stored at every close attempt, before the early return below.
        this.context.Storage.dnd = this.context.Simulation.InitialPressure;

        // For these tier and license-kind values SaveState is skipped. Cancel is never set, so the
        // close still goes ahead.
        if (this.context.Simulation.OFA)
        {
            if ((int)this.context.Simulation.CTA.Tier == 3 || (int)this.context.Simulation.CTA.LicenseKind == 3 || (int)this.context.Simulation.CTA.LicenseKind == 4)
            {
                return;
            }
        }

        LoggingSetup2.SaveState();
    }

    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        this.log.Debug("Closed form");
        // Timers stop first. IsShuttingDown then stops WndProc from calling Close again on
        // end-session messages. The data source is disposed and the remaining log entries flushed
        // last.
        this.context.Simulation.StopTimers();
        this.context.Simulation.IsShuttingDown = true;
        this.dataSource.Dispose();
        LogFlusher.FlushRemaining();
    }

    private void OnAircraftUpdated()
    {
        // Events that arrive after the form has been disposed are dropped before any attempt to
        // marshal them.
        if (this.IsDisposed)
        {
            return;
        }

        if (this.InvokeRequired)
        {
            // The handler re-posts itself to the UI thread and returns at once; the posted call
            // then runs the body below.
            this.BeginInvoke(new AppEvents.RefreshHandler(this.OnAircraftUpdated));
            return;
        }

        try
        {
            string acType = this.dataSource.ReadText(Module.um<string>(3061950814u));
            // Empty text is ignored. Only a change of type is recorded and raised as a title
            // change.
            if (!string.IsNullOrEmpty(acType) && this.aircraftType != acType)
            {
                this.log.Debug("Aircraft initial loaded type is {0}", acType);
                this.aircraftType = acType;
                SessionNotes.RecordAircraft(this.aircraftType);
                this.context.Simulation.RaiseTitleChanged(this.aircraftType);
            }

            var b = this.dataSource.ReadFlag(Module.ve<string>(3761260796u));
            // Example: with checkFlag false, reading true stores it and refreshes the buttons; a
            // later read of true does nothing.
            if (this.checkFlag != b)
            {
                this.checkFlag = b;
                this.UpdateButtonStates();
            }

            var c = this.dataSource.ReadFlag(Module.va<string>(2222653222u));
            if (this.applyFlag != c)
            {
                this.applyFlag = c;
                this.UpdateButtonStates();
            }
        } catch (Exception ex)
        {
            this.log.Error(ex, "Error on property change.");
        }
    }

    private void RestartConnection()
    {
        this.log.Debug("Hiding & disable timer due to process netowrk startup.");
        // Events are enabled before the session opens, so notifications from the new session are
        // delivered.
        this.dataSource.EventsEnabled = true;
        this.dataSource.OpenSession();
    }

    private void OnPressureChanged()
    {
        if (this.InvokeRequired)
        {
            // The handler is re-posted to the UI thread because it shows a dialog.
            this.BeginInvoke(new DataSource.PressureChangedHandler(this.OnPressureChanged));
            return;
        }
        this.log.Debug("Calling SimVarChanged()");

        // The warning appears only when the pressure differs from InitialPressure.B6C; the text then says
        // whether the new value matches one of the CwA presets.
        if (this.dataSource.Pressure != this.context.Simulation.InitialPressure.B6C)
        {
            this.log.Debug("Pressure change: {0} to {1} initial {2}", EnumLabels.PressureForLog(this.dataSource.Pressure), EnumLabels.PressureForLog(this.dataSource.Pressure), this.context.Simulation.InitialPressure.B6C);

            var find = false;
            // Each CwA preset's B6C is compared with the new pressure, and the loop stops at the
            // first match. Only that yes-or-no result chooses the closing sentence of the message.
            foreach (LabelSource fact1 in this.context.Storage.CwA)
            {
                if (fact1.B6C == this.dataSource.Pressure)
                {
                    find = true;
                    break;
                }
            }

            var msg = string.Empty;
            if (find)
            {
                msg = "Wanna return to standard settings?";
            }
            else
            {
                msg = "Beware to use different QNH settings than the standard.";
            }

            this.dialogs.ShowMessage(this, string.Format("New QNH is {0} vs {1}, the initial value" + Environment.NewLine + "If it is an update send from simconnect aircraft variable" + Environment.NewLine + Module.um<string>(618349714u) + Environment.NewLine + "Click cancel to reject update." + Environment.NewLine + Environment.NewLine + msg, EnumLabels.PressureWithUnit(this.dataSource.Pressure), EnumLabels.PressureWithUnit(this.context.Simulation.InitialPressure.B6C)), "QNH change detected", AlertKind.Notice, AlertStyle.Warning, null);
        }
    }

    /// <summary>
    /// Stores the reported application name and version. Setting SimulatorVersionKnown stops the
    /// generic error block in OnConnectionStatus from showing.
    /// </summary>
    private void OnVersionReceived()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new DataSource.VersionReceivedHandler(this.OnVersionReceived));
            return;
        }
        this.log.Debug("Network Changed: {0} version {1}", this.dataSource.ApplicationName, this.dataSource.ApplicationVersion);
        this.context.Storage.SimulatorVersionKnown = true;
        this.context.Storage.fdt = this.dataSource.ApplicationName;
        this.context.Storage.qiB = this.dataSource.ApplicationVersion.ToString();

        // The companion version warning shows once per session because CompanionWarningShown is set afterward, and
        // only for LiveMode sources below the required version.
        if (!this.context.Storage.CompanionWarningShown && this.dataSource is LiveMode && this.dataSource.ApplicationVersion < new Version(Module.ve<int>(231569476u), 0))
        {
            // A second comparison against a lower version chooses which of the two warning texts
            // appears.
            if (this.dataSource.ApplicationVersion < new Version(10, Module.ve<int>(920164194u)))
            {
                this.dialogs.ShowMessage(this, "You must install the latest version of Flight Control Companion module:" + Environment.NewLine + Environment.NewLine + "It contains new SimVars to improve your experience." + Environment.NewLine + Environment.NewLine + "Please, install it and restart the program and the sim.", "Companion version", AlertKind.Notice, AlertStyle.Warning, null);
            } else
            {
                this.dialogs.ShowMessage(this, "You must install the latest version of Flight Control Companion module:" + Environment.NewLine + Environment.NewLine + "It is no incompatible." + Environment.NewLine + Environment.NewLine + "Please, install it and restart the program and the sim.", "Companion was updated", AlertKind.Notice, AlertStyle.Warning, null);
            }
            this.context.Storage.CompanionWarningShown = true;
        }
    }

    private void OnConnectionStatus(bool isSet)
    {
        if (this.InvokeRequired)
        {
            DataSource.ConnectionStatusHandler handler = new DataSource.ConnectionStatusHandler(this.OnConnectionStatus);
            // The flag is boxed into an argument array so BeginInvoke can pass it to the re-posted
            // call.
            object[] args = { isSet };
            this.BeginInvoke(handler, args);
            return;
        }

        // Status changes are acted on only while the splash is still loading. After startup this
        // handler shows nothing.
        if (!SplashForm.IsLoading)
        {
            return;
        }

        // When isSet is true this block wins, and the block below is then skipped because the
        // shared flag is already set.
        if (!this.connectionWarningShown && isSet)
        {
            this.connectionWarningShown = true;
            this.dialogs.ShowMessage(this, "Detected some modules using method available with Facebook Harmony premium plan." + Environment.NewLine + Environment.NewLine + "You may see some requests to check option to turn-off some features in give-up to another module installed." + Environment.NewLine + Environment.NewLine + "You may kill them and recheck them if needed or ask module dev and users for any new update that will take care of this detection." + Environment.NewLine + Environment.NewLine + Module.uk<string>(2930990334u) + Environment.NewLine + Environment.NewLine + Module.va<string>(2316130591u), "Modules uses premium plan", AlertKind.Notice, AlertStyle.Warning, null);
        }

        if (!this.connectionWarningShown && !this.context.Storage.SimulatorVersionKnown)
        {
            this.connectionWarningShown = true;
            this.dialogs.ShowMessage(this, "Error communicating with MSFS." + Environment.NewLine + Environment.NewLine + "Check all modules are UP and Running.", "Check modules!", AlertKind.Notice, AlertStyle.Information, null);

            if (this.dataSource is LiveMode)
            {
                var find = false;
                // For LiveMode sources, a package key starting with "FlightControl" leads to the
                // stopped-module message. If there is none, the drag prompt opens and the method
                // returns.
                foreach (string key in this.packages.Keys)
                {
                    if (key.StartsWith("FlightControl"))
                    {
                        find = true;
                        break;
                    }
                }

                if (!find)
                {
                    this.dialogs.ShowMessage(this, "You may notice the companion module UI in activities bar below?" + Environment.NewLine + Environment.NewLine + "If so, please drag this UI and pop it out from MSFS as it is ON TOP of the sim." + Environment.NewLine + Environment.NewLine + Module.ve<string>(775967742u) + Environment.NewLine + Environment.NewLine + Module.ut<string>(3347732117u) + Environment.NewLine + Environment.NewLine + Module.uk<string>(2009739836u), "Drag Companion UI GPS out of MSFS", AlertKind.Confirm, AlertStyle.Question, new DialogService.MessageOptions(this.OnDragPromptClosed));
                    return;
                }
                this.dialogs.ShowMessage(this, "Please check the symbiotic companion module that you installed is still running in MSFS." + Environment.NewLine + Environment.NewLine + "If not restart MSFS and companion Module." + Environment.NewLine + Environment.NewLine + Module.ve<string>(676435767u), "Module Companion has been stopped", AlertKind.Notice, AlertStyle.Warning, null);
            }
            else
            {
                bool find = false;
                // Here find becomes true at the first key that does not start with
                // "Flight_Control". The folder prompt therefore opens only when every key has that
                // prefix or there are no keys. For example, keys {"Flight_Control-a"} give the
                // prompt; adding any other key gives the warning instead.
                foreach (string key in this.packages.Keys)
                {
                    if (!key.StartsWith("Flight_Control"))
                    {
                        find = true;
                        break;
                    }
                }

                if (!find)
                {
                    this.dialogs.ShowMessage(this, "You may notice the app UI installed from MSFS activities bar below?" + Environment.NewLine + Environment.NewLine + "If so, please drag this UI and pop it out from MSFS as it is ON TOP of MSFS." + Environment.NewLine + "1. Copy : C:\\Users\\[user]\\AppData\\Roaming\\Microsoft Flight Simulator\\Packages\\Official\\Steam\\companion-gps-module." + Environment.NewLine + Environment.NewLine + "2. Open : C:\\Users\\[user]\\AppData\\Roaming\\Microsoft Flight Simulator\\Packages\\", "Drag Companion UI GPS out of MSFS", AlertKind.Confirm, AlertStyle.Question, new DialogService.MessageOptions(this.OnFolderPromptClosed));
                    return;
                }
                this.dialogs.ShowMessage(this, "Please check the native companion module that you installed is still running in MSFS." + Environment.NewLine + Environment.NewLine + "If not restart MSFS to reload the companion Module." + Environment.NewLine + Environment.NewLine + Module.ve<string>(2989225768u), "Module Companion has been stopped", AlertKind.Notice, AlertStyle.Warning, null);
            }
        }
    }

    private void OnDragPromptClosed(PromptResult strm)
    {
        // Any answer other than No, Cancel included, opens the H145 panel.
        if (strm.Answer == DialogResult.No)
        {
            return;
        }

        this.context.Simulation.ShowPanel(ColorEntry.H145);
    }

    private void OnFolderPromptClosed(PromptResult strm)
    {
        // Any answer other than No opens the application's data folder.
        if (strm.Answer == DialogResult.No)
        {
            return;
        }

        AppFolderHelper.OpenDataFolder(this);
    }

    private void OnTrialTimerTick(object sender, EventArgs e)
    {
        // The count stops at zero. Each 3600 ms tick takes one off, so a DaysLeft of 2 reaches 0
        // on the second tick and the dialog appears on that same tick.
        if (this.status.DaysLeft > 0)
        {
            this.status.DaysLeft--;
        }
        this.Invalidate();

        Control mapctr = this.layoutTable.GetControlFromPosition(0, 1);
        // While the bar is disabled by blocking, the expiry dialog is deferred and the timer keeps
        // ticking until the bar is enabled again.
        if (this.status.DaysLeft == 0 && mapctr.Enabled)
        {
            // The timer is switched off before the dialog so that later ticks cannot open further
            // dialogs.
            this.trialTimer.Enabled = false;
            this.log.Debug("PropertyUpdate is disabled.");

            this.dialogs.ShowMessage(this, "Connection has timed out." + Environment.NewLine + "Restart the sim.", "Connection time out", AlertKind.Notice, AlertStyle.Warning, new DialogService.MessageOptions(this.OnTrialExpired));
        }
    }

    private void OnTrialExpired(PromptResult strm)
    {
        ActivationForm form = new ActivationForm();
        form.IsTrialMode = true;
        form.CurrentStatus = this.context.Simulation.CTA;

        // OK without a license shows the form again. Any other result ends the loop, and the check
        // below then exits the application unless it is licensed.
        while (form.ShowDialog() == DialogResult.OK)
        {
            if (form.CurrentStatus.IsLicensed)
            {
                break;
            }
        }

        if (form.CurrentStatus.IsLicensed)
        {
            this.context.Simulation.CTA = form.CurrentStatus;
            // The licensed status replaces CTA before afp is called.
            this.context.Simulation.afp();
        }
        else
        {
            Application.Exit();
        }
    }

    private void HideAllPages()
    {
        // Every page is hidden so that exactly one is visible after ShowPage.
        this.page1.Hide();
        this.page2.Hide();
        this.page3.Hide();
        this.page4.Hide();
        this.page5.Hide();
        this.page6.Hide();
        this.page7.Hide();
        this.page8.Hide();
        this.page9.Hide();
        this.page10.Hide();
        this.page11.Hide();
        this.page12.Hide();
        this.page13.Hide();
        this.page14.Hide();

        // Reset page buttons
        TableLayoutPanel topPanel = (TableLayoutPanel)this.layoutTable.GetControlFromPosition(0, 1);
        // Only direct ActionButton children of the bar are reset here. The nested panel in the
        // last cell is handled separately below.
        foreach (Control c in topPanel.Controls)
        {
            if (c.GetType() == typeof(ActionButton))
            {
                ActionButton btn = (ActionButton)c;
                btn.State = ActionButton.ButtonVisualState.Normal;
            }
        }
        Control rightPanel = topPanel.GetControlFromPosition(topPanel.ColumnCount - 1, topPanel.RowCount - 1);
        foreach (ActionButton c in rightPanel.Controls)
        {
            c.State = ActionButton.ButtonVisualState.Normal;
        }
    }

    private void BuildButtonBar()
    {
        // The bar has eight equal columns. nbBtns counts the items, plus one for the nested panel,
        // plus the optional CHECK and APPLY. Example: 6 items with both options gives 9, which is
        // more than 8, so the bar gets two rows of 366x94. Six items with neither option gives 7,
        // so it gets one row of 376x47.
        TableLayoutPanel rrw = new TableLayoutPanel();
        rrw.ColumnCount = 8;
        for (int i = 0; i < rrw.ColumnCount; i++)
        {
            // Every column gets an equal percent weight of 1/8; TableLayoutPanel treats percent
            // sizes relative to each other.
            rrw.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)1 / rrw.ColumnCount));
        }
        int nbBtns = this.context.Storage.ExportSettings.Items.Count + 1; // All buttons
        if (this.context.Storage.ExportSettings.boB)
        {
            nbBtns += 1; // Check
        }
        if (this.context.Storage.ExportSettings.zBb)
        {
            nbBtns += 1; // Apply
        }
        rrw.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        rrw.Margin = new Padding(4, 0, 4, 8);
        if (nbBtns > 8)
        {
            rrw.Size = new Size(366, 47 * 2);
            rrw.RowCount = 2;
        } else
        {
            rrw.Size = new Size(376, 47 * 1);
            rrw.RowCount = 1;
        }
        for (int i = 0; i < rrw.RowCount; i++)
        {
            rrw.RowStyles.Add(new RowStyle(SizeType.Percent, (float)1 / rrw.RowCount));
        }
        int j = 0;
        int r = 0;
        // Items fill the bar row by row, up to eight per row, until all are placed. With two rows
        // and 10 items, row 0 holds items 0 to 7 and row 1 holds items 8 and 9.
        for (int k = 0; k < rrw.RowCount; k++)
        {
            for (int l = 0; l < rrw.ColumnCount; l++) {
                if (j == this.context.Storage.ExportSettings.Items.Count)
                {
                    break;
                }
                // r counts the buttons created so far and becomes each TabIndex. From the ninth
                // button on, r is above 7, so the width 2 passed to CreateButton gives a top
                // margin instead of a bottom one.
                int aircraftWidth = 1;
                if (r > 7)
                {
                    aircraftWidth = 2;
                }
                ActionButton value = this.CreatePageButton(this.context.Storage.ExportSettings.Items[j], aircraftWidth, rrw.RowCount, ref r);
                rrw.Controls.Add(value, l, k);
                j++;
            }
        }

        // Add Check
        ActionButton bjy = null;
        if (this.context.Storage.ExportSettings.boB)
        {
            // CHECK and APPLY are created here and take the next tab indexes, but they are added
            // to the bar only after the nested panel is placed.
            bjy = this.CreateButton(rrw.RowCount, rrw.RowCount, false, ref r);
            bjy.Text = "CHECK";
            bjy.Click += this.OnCheckClick;
        }

        // Add Apply
        ActionButton qehelm = null;
        if (this.context.Storage.ExportSettings.zBb)
        {
            qehelm = this.CreateButton(rrw.RowCount, rrw.RowCount, false, ref r);
            qehelm.Text = "APPLY";
            qehelm.Click += this.OnApplyClick;
        }

        // Add panels
        ActionButton panel2 = this.CreatePageButton(ColorEntry.Seaplane68, rrw.RowCount, rrw.RowCount, ref r);
        ActionButton panel1 = this.CreateButton(rrw.RowCount, rrw.RowCount, true, ref r);
        panel1.Text = "REGION";
        panel1.Click += this.OnExitClick;

        TableLayoutPanel tablelayoutpane2 = new TableLayoutPanel();
        tablelayoutpane2.ColumnCount = 2;
        tablelayoutpane2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.3f));
        tablelayoutpane2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.7f));
        tablelayoutpane2.Controls.Add(panel1, 1, 0);
        tablelayoutpane2.Controls.Add(panel2, 0, 0);
        tablelayoutpane2.Dock = DockStyle.Fill;
        tablelayoutpane2.Location = new Point(614, 366-47);
        tablelayoutpane2.Margin = new Padding(0);
        tablelayoutpane2.RowCount = 1;
        tablelayoutpane2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tablelayoutpane2.RowStyles.Add(new RowStyle(SizeType.Absolute, 0.6f));
        tablelayoutpane2.Size = new Size(130, 366-47);
        tablelayoutpane2.TabIndex = 0;

        // The nested panel takes the bottom-right cell, APPLY the cell to its left and CHECK the
        // next one left. With two rows: panel at (7,1), APPLY at (6,1), CHECK at (5,1).
        int x = rrw.ColumnCount - 1;
        int y = rrw.RowCount - 1;
        rrw.Controls.Add(tablelayoutpane2, x, y);

        // Add Apply
        if (this.context.Storage.ExportSettings.zBb)
        {
            x--;
            rrw.Controls.Add(qehelm, x, y);
        }

        // Add Check
        if (this.context.Storage.ExportSettings.boB)
        {
            x--;
            rrw.Controls.Add(bjy, x, y);
        }

        // All
        this.layoutTable.Controls.Add(rrw, 0, 1);
    }

    /// <summary>
    /// The name "N_" plus the page name is what FindPageButton searches for. Tag holds the format
    /// that OnPageButtonClick casts back.
    /// </summary>
    private ActionButton CreatePageButton(ColorEntry Format, int aircraftWidth, int aircraftHeight, ref int tabIndex)
    {
        bool aircraftWidth1 = false;
        if (Format == ColorEntry.Seaplane68)
        {
            aircraftWidth1 = true;
        }
        // Only the Seaplane68 button passes true, which gives it the smaller font scale in
        // CreateButton.
        ActionButton customButton = this.CreateButton(aircraftWidth, aircraftHeight, aircraftWidth1, ref tabIndex);
        customButton.Name = "N_" + EnumLabels.PageName(Format, false);
        customButton.Text = EnumLabels.PageName(Format, true).ToUpper();
        customButton.Tag = Format;
        customButton.Click += this.OnPageButtonClick;
        return customButton;
    }

    private ActionButton CreateButton(int aircraftWidth, int aircraftHeight, bool aircraftHeight1, ref int tabIndex)
    {
        ActionButton customButton = new ActionButton();
        customButton.Dock = DockStyle.Fill;
        customButton.FlatStyle = FlatStyle.Flat;
        customButton.Font = FontFactory.GetFont(9.75F, FontStyle.Bold);
        // A one-row bar gets side margins only. In two rows, a width of 1 adds a bottom margin and
        // anything else adds a top margin. Example: Seaplane68 in a two-row bar is created with
        // width 2, so its margin is (4,4,4,0).
        if (aircraftHeight == 1)
        {
            customButton.Margin = new Padding(4, 0, 4, 0);
        }
        else if (aircraftWidth == 1)
        {
            customButton.Margin = new Padding(4, 0, 4, 4);
        }
        else
        {
            customButton.Margin = new Padding(4, 4, 4, 0);
        }
        customButton.MinFontSize = -1;
        customButton.MaxFontSize = 6;
        if (aircraftHeight1)
        {
            customButton.FontScale = 0.7F;
        }
        else
        {
            customButton.FontScale = 1.3F;
        }
        customButton.TabIndex = tabIndex;
        customButton.UseVisualStyleBackColor = true;
        // tabIndex is passed by reference, so every button created raises the caller's counter by
        // one.
        tabIndex++;
        return customButton;
    }

    // EVENTS
    private void OnPageButtonClick(object sender, EventArgs e)
    {
        ActionButton aircraftHeight = (ActionButton)sender;
        // The Tag was set to the page format in CreatePageButton.
        this.ShowPage((ColorEntry) aircraftHeight.Tag, false);
    }

    private void ShowPage(ColorEntry frm, bool reset = false)
    {
        this.log.Debug("Showform: {0}", EnumLabels.PageName(frm, false));

        // A Custom request with a stored Cnd first asks for the image. OnCustomImageSelected calls
        // back here with reset true to bypass the prompt.
        if (frm == ColorEntry.Custom && !string.IsNullOrEmpty(this.context.Storage.ExportSettings.Cnd) && !reset)
        {
            this.AskCustomImage();
            return;
        }
        // A format with no case below leaves currentPage unchanged, so the page that was current
        // before is shown again.
        this.HideAllPages();

        switch (frm)
        {
            case ColorEntry.Standard:
                this.currentPage = this.page1;
                break;
            case ColorEntry.Biplane:
                this.currentPage = this.page2;
                break;
            case ColorEntry.DHC:
                this.currentPage = this.page3;
                break;
            case ColorEntry.A319:
                this.currentPage = this.page4;
                break;
            case ColorEntry.A320:
                this.currentPage = this.page5;
                break;
            case ColorEntry.A330:
                this.currentPage = this.page6;
                break;
            case ColorEntry.A340_500:
                this.currentPage = this.page7;
                break;
            case ColorEntry.A350:
                this.currentPage = this.page8;

                // The notice for this page appears only while fee is false, and fee is set right
                // after the first showing.
                if (!this.context.Storage.fee)
                {
                    this.dialogs.ShowMessage(this, "Sorry, A350 is not stable enough yet." + Environment.NewLine + Environment.NewLine + "Note: unexpected auto-climb/dscent behaviours and game crashes have been reported by some users." + Environment.NewLine + "Waiting for a stable release with editable weights & cg + brakes. Anyway you can use .ialigin4 to have navigation capabilities." + Environment.NewLine + Module.um<string>(4153936595u) + Environment.NewLine + Module.va<string>(1823286435u) + Environment.NewLine + Module.va<string>(2355499448u) + Environment.NewLine + Module.uk<string>(2536445112u) + Environment.NewLine + Module.um<string>(1672494130u) + Environment.NewLine + Module.ve<string>(2061754310u) + Environment.NewLine + Environment.NewLine + Module.um<string>(2638903913u), "A350 is not ready", AlertKind.Notice, AlertStyle.Information, null);
                    this.context.Storage.fee = true;
                }

                break;
            case ColorEntry.CDB_420:
                this.currentPage = this.page9;
                break;
            case ColorEntry.B747:
                this.currentPage = this.page10;
                break;
            case ColorEntry.C172SP:
                this.currentPage = this.page11;
                break;
            case ColorEntry.Custom:
                this.currentPage = this.page12;
                break;
            case ColorEntry.H145:
                this.currentPage = this.page13;
                break;
            case ColorEntry.Seaplane68:
                this.currentPage = this.page14;
                break;
        }

        // Storing the format in the shell saves it with the placement, and FindPageButton uses it
        // to highlight the matching button.
        this.shell.Display = frm;
        this.currentPage.Show();
        this.currentPage.BringToFront();

        // Button states are refreshed after HideAllPages has reset them, so only the selected page
        // and any active flags are marked.
        this.UpdateButtonStates();
        this.UpdateToolButtons();
    }

    // Ask for the custom shell image
    private void AskCustomImage()
    {
        this.log.Debug("Showform: Custom");

        InputDialog ird = new InputDialog();
        ird.Text = "Custom shell";
        ird.Message = "@If";
        ird.InitialText = string.Empty;
        ird.HeaderText = "Image Custom";
        ird.Character = '<';
        ird.InputKind = InputBox.InputFilter.Image;
        ird.Result = InputDialog.ButtonMode.OkCancel;

        // The dialog is shown through the dialog service. Its result arrives later in
        // OnCustomImageSelected.
        this.dialogs.Show(this, ird, new DialogBase.ClosedHandler(this.OnCustomImageSelected));
    }

    private void OnCustomImageSelected(DialogBase asX)
    {
        InputDialog parameters = (InputDialog) asX;

        if (parameters.DialogResult == DialogResult.Cancel)
        {
            this.log.Debug("Abort");
            return;
        }

        // Only text equal to the stored Cnd opens the custom page. Any other entry reopens the
        // prompt and shows the bitmap-size error over it.
        if (parameters.EnteredText == this.context.Storage.ExportSettings.Cnd)
        {
            this.log.Debug("This image is already loaded");
            this.ShowPage(ColorEntry.Custom, true);
        }
        else 
        {
            this.log.Debug("Try to load this file");
            this.AskCustomImage();
            this.dialogs.ShowMessage(this, "The info panel image cannot be loaded:" + Environment.NewLine + Environment.NewLine + "It should be a bitmap of 326x366 pixels.", "Error", AlertKind.Notice, AlertStyle.Warning, null);
        }
    }

    /// <summary>
    /// Example: items [H145, A320] give A320; an empty list, or one holding only H145, gives
    /// Seaplane68.
    /// </summary>
    private ColorEntry FirstAvailableFormat()
    {
        foreach (ColorEntry i in this.context.Storage.ExportSettings.Items)
        {
            if (i != ColorEntry.H145)
            {
                return i;
            }
        }

        // Fallback..
        return ColorEntry.Seaplane68;
    }

    private ActionButton FindPageButton(ColorEntry Format)
    {
        // Names are matched in the same "N_" form that CreatePageButton assigns.
        string name = EnumLabels.PageName(Format, false);
        TableLayoutPanel topPanel = (TableLayoutPanel)this.layoutTable.GetControlFromPosition(0, 1);
        foreach (Control c in topPanel.Controls)
        {
            if (c.GetType() == typeof(ActionButton))
            {
                var btn = (ActionButton) c;
                if (btn.Name == "N_" + name)
                {
                    return btn;
                }
            }
        }

        Control rightPanel = topPanel.GetControlFromPosition(topPanel.ColumnCount - 1, topPanel.RowCount - 1);
        // The nested panel holds only the two ActionButtons added by BuildButtonBar, so the typed
        // foreach does not meet other controls.
        foreach (ActionButton c in rightPanel.Controls)
        {
            if (c.Name == "N_" + name)
            {
                return c;
            }
        }

        return null;
    }

    private void UpdateButtonStates()
    {
        // When the displayed page has no button in the bar, the method returns before touching
        // CHECK or APPLY.
        ActionButton btnForm = this.FindPageButton(this.shell.Display);
        if (btnForm == null)
        {
            return;
        }
        btnForm.State = ActionButton.ButtonVisualState.Selected;

        ActionButton btnCheck = null;
        ActionButton btnApply = null;
        TableLayoutPanel topPanel = (TableLayoutPanel)this.layoutTable.GetControlFromPosition(0, 1);

        foreach (Control c in topPanel.Controls)
        {
            if (c.GetType() != typeof(ActionButton))
            {
                continue;
            }
            var btn = (ActionButton)c;
            // CHECK and APPLY are found by the Text set in BuildButtonBar.
            if (btn.Text == "CHECK")
            {
                btnCheck = btn;
            } 
            else if (btn.Text == "APPLY")
            {
                btnApply = btn;
            }
        }

        if (btnCheck != null)
        {
            // Each of these buttons shows Active while the data source reports its flag as set,
            // and Normal otherwise.
            if (this.dataSource.ReadFlag(Module.ve<string>(3761260796u)))
            {
                btnCheck.State = ActionButton.ButtonVisualState.Active;
            }
            else
            {
                btnCheck.State = ActionButton.ButtonVisualState.Normal;
            }
        }
        if (btnApply != null)
        {
            if (this.dataSource.ReadFlag(Module.uk<string>(1447568878u)))
            {
                btnApply.State = ActionButton.ButtonVisualState.Active;
                return;
            }
            btnApply.State = ActionButton.ButtonVisualState.Normal;
        }
    }

    // EVENTS
    private void OnCheckClick(object sender, EventArgs e)
    {
        this.dataSource.SetCheckFlag();
    }

    private void OnApplyClick(object sender, EventArgs e)
    {
        this.dataSource.SetApplyFlag();
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        this.ExitApplication();
    }

    private void ExitApplication()
    {
        this.log.Debug("Closing application");
        // When NbA is set, the exit is confirmed through a dialog first; otherwise the application
        // quits at once.
        if (this.context.Storage.ExportSettings.NbA)
        {
            this.ConfirmExit();
        }
        else
        {
            Application.Exit();
        }
    }

    private void ConfirmExit()
    {
        this.log.Debug("Asking confirmation before closing");

        this.dialogs.ShowMessage(this, "Confirmation is needed to avoid any unwanted deconnection:" + Environment.NewLine + Environment.NewLine + "Are you sure you wants to close?", "Close connection", AlertKind.Confirm, AlertStyle.Question, new DialogService.MessageOptions(this.OnExitConfirmed));
    }

    private void OnExitConfirmed(PromptResult strm)
    {
        // Any answer other than No quits the application.
        if (strm.Answer == DialogResult.No)
        {
            return;
        }

        this.log.Debug("Closing application");
        Application.Exit();
    }

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message msg)
    {
        try
        {
            // The painter gets first look at every message and is told whether capture is off.
            // When it returns true the message is treated as fully handled and base.WndProc is
            // skipped.
            if (this.colorScheme.HandleHitTest(this, ref msg, !this.captureTimer.Enabled))
            {
                return;
            }

            // Another instance asks this one to close
            if (msg.Msg == WindowMessages.WM_QUERYENDSESSION || msg.Msg == WindowMessages.WM_ENDSESSION)
            {
                // Once OnFormClosed has set IsShuttingDown, these messages no longer call Close.
                // They are never passed on to the base handler.
                if (!this.context.Simulation.IsShuttingDown)
                {
                    this.log.Info("Restarting the program");
                    this.Close();
                }
                return;
            }
            base.WndProc(ref msg);
        }
        catch (Exception err)
        {
            // Exceptions are logged and swallowed, so a failing message does not end the message
            // loop.
            this.log.Error(err, "WndProc");
        }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            // The painter adds its styles to the window parameters used when the handle is
            // created.
            return WindowButtonPainter.AddFormStyles(base.CreateParams);
        }
    }

    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        this.colorScheme.PaintBorder(this, e);

        string headwind = "HW " + AppInfo.GetVersionString();
        var HW = this.status.IsLicenseInactive();
        var secondheadwind = this.status.GetStatusMessage();
        // When LdA is "None", the caption reads "GPS Alt" and the status line is cleared unless
        // the license is inactive.
        if (this.context.Storage.hTb.LdA == "None")
        {
            headwind = "GPS Alt";
            if (!HW)
            {
                secondheadwind = string.Empty;
            }
        }

        this.colorScheme.PaintCaption(this, e, headwind, false, true, false, false, false, false, true, false, secondheadwind, HW);

        // Bubble badges
        if (!this.captureTimer.Enabled)
        {
            // The grip is drawn only while no remote capture is running; the painter's hit testing
            // receives the same condition.
            this.colorScheme.PaintResizeGrip(this, e);
        }
    }

    private void UpdateToolButtons()
    {
        // While capturing, refresh and maximize are disabled and drawn gray. Each call tints fresh
        // images from the resources.
        if (this.captureTimer.Enabled)
        {
            this.refreshButton.Enabled = false;
            this.refreshButton.Image = ImageTools.TintImage(AppResources.etv, Color.Gray);
        } else
        {
            this.refreshButton.Enabled = true;
            this.refreshButton.Image = ImageTools.TintImage(AppResources.etv, Color.White);
        }

        // When not in the normal state, the maximize button shows the EIB image and its Enabled
        // state is left as it was.
        if (this.WindowState == FormWindowState.Normal)
        {
            if (this.captureTimer.Enabled)
            {
                this.maximizeButton.Enabled = false;
                this.maximizeButton.Image = ImageTools.TintImage(AppResources.cOc, Color.Gray);
            } else
            {
                this.maximizeButton.Enabled = true;
                this.maximizeButton.Image = ImageTools.TintImage(AppResources.cOc, Color.White);
            }
        } else
        {
            this.maximizeButton.Image = ImageTools.TintImage(AppResources.EIB, Color.White);
        }

        // The new-window button follows the current page's ShowsToolbar.
        if (this.currentPage.ShowsToolbar)
        {
            this.newWindowButton.Enabled = true;
            this.newWindowButton.Image = ImageTools.TintImage(AppResources.etu, Color.White);
        } else
        {
            this.newWindowButton.Enabled = false;
            this.newWindowButton.Image = ImageTools.TintImage(AppResources.etu, Color.Gray);
        }

        this.helpButton.Image = ImageTools.TintImage(AppResources.qfB, Color.White);
        this.minimizeButton.Image = ImageTools.TintImage(AppResources.FIB, Color.White);
    }

    private void OnNewWindowClick(object sender, EventArgs e)
    {
        // The new placement copies only the current Display; its other values keep their defaults.
        WindowPlacement pW = new WindowPlacement();
        pW.Display = this.shell.Display;
        // The new window's settings are added to Presets, so OnFormShown reopens it at the next start.
        this.context.Storage.Presets.Add(pW);

        FlightControl.ToolWindow pp = new FlightControl.ToolWindow(pW, false);
        pp.Show();
    }

    private void OnHelpClick(object sender, EventArgs e)
    {
        // The help link is chosen by the current page's title.
        SupportHelper.OpenLink(this, "Sounds controller", this.currentPage.PanelTitle);
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.log.Debug("Closing application");
        // This is wired to minimizeButton's Click in InitializeComponent and follows the same NbA
        // confirmation rule as ExitApplication.
        if (this.context.Storage.ExportSettings.NbA)
        {
            this.ConfirmExit();
        }
        else
        {
            Application.Exit();
        }
    }

    // Handler to check the newer package version
    private void OnUpdateTimerTick(object sender, EventArgs e)
    {
        // The timer is disabled first so the update dialog appears only once.
        this.updateTimer.Enabled = false;

        UpdateDialog isGoodJob = new UpdateDialog();
        this.dialogs.Show(this, isGoodJob, null);
    }

    // Handle shortcuts
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        // Control & page visu shortcuts
        if (e.Control && e.Shift)
        {
            // KeyPreview is set in InitializeComponent, so the form sees keys before the focused
            // control. Only Ctrl+Shift combinations are shortcuts.
            Keys code = e.KeyCode;
            switch (code)
            {
                case Keys.P:
                    this.ShowPage(ColorEntry.Standard);
                    break;
                case Keys.M:
                    this.ShowPage(ColorEntry.Biplane);
                    break;
                case Keys.F:
                    this.ShowPage(ColorEntry.DHC);
                    break;
                case Keys.C:
                    this.ShowPage(ColorEntry.A319);
                    break;
                case Keys.B:
                    this.ShowPage(ColorEntry.A320);
                    break;
                case Keys.L:
                    this.ShowPage(ColorEntry.A330);
                    break;
                case Keys.V:
                    this.ShowPage(ColorEntry.A340_500);
                    break;
                case Keys.I:
                    this.ShowPage(ColorEntry.A350);
                    break;
                case Keys.A:
                    this.ShowPage(ColorEntry.CDB_420);
                    break;
                case Keys.S:
                    this.ShowPage(ColorEntry.B747);
                    break;
                case Keys.N:
                    this.ShowPage(ColorEntry.C172SP);
                    break;
                case Keys.O:
                    this.ShowPage(ColorEntry.H145);
                    break;
                case Keys.T:
                    this.ShowPage(ColorEntry.Custom);
                    break;
                case Keys.H:
                    this.ShowPage(ColorEntry.Seaplane68);
                    break;
                case Keys.Z:
                    this.dataSource.SetCheckFlag();
                    break;
                case Keys.U:
                    this.dataSource.SetApplyFlag();
                    break;
                case Keys.E:
                    this.ExitApplication();
                    break;
            }
        }

        // Every key, shortcut or not, is also passed to the page that is current at this point,
        // which is the new page when a shortcut has just switched pages.
        this.currentPage.OnKeyDown(e);
    }

    private void OnStatsTimerTick(object sender, EventArgs e)
    {
        try
        {
            Process proc = Process.GetCurrentProcess();

            Microsoft.VisualBasic.Devices.ComputerInfo pc = new Microsoft.VisualBasic.Devices.ComputerInfo();

            // GetTotalMemory(false) measures the managed heap without forcing a collection first.
            var totalMemory = GC.GetTotalMemory(false);
            var CPU = 0.0f;
            if (this.cpuCounter != null)
            {
                // A null counter, left by a failed creation in OnFormLoad, is logged as 0.
                CPU = this.cpuCounter.NextValue();
            }

            var RAM = 0.0f;
            if (this.ramCounter != null)
            {
                RAM = this.ramCounter.NextValue();
            }

            this.log.Debug("Stats: {0} threads, {1} % RAM used, {2}/{3} bytes of memory, {4}% RAM used, {5} CPU(s) available", proc.Threads.Count, CPU, totalMemory, pc.TotalPhysicalMemory, RAM, Environment.ProcessorCount);

            // A collection is forced only when the managed heap is above 512 MiB and above a third
            // of physical memory. With 16 GiB installed, both hold only above about 5.33 GiB.
            if (totalMemory > 512 * 1024 * 1024 && totalMemory > (long)pc.TotalPhysicalMemory / 3)
            {
                this.log.Debug("Manually collecting memory");
                GC.Collect();
            }
        }
        catch (Exception err)
        {
            this.log.Error(err, "Error in PerformanceTraceOn");
        }
    }

    // REMOTE DISPLAY
    private void AttachRemoteDisplay()
    {
        // All handlers are attached before listening starts, so no early client event is missed.
        this.remoteDisplay.Resized += this.OnRemoteResize;
        this.remoteDisplay.Command += this.OnRemoteClick;
        this.remoteDisplay.Zoomed += this.OnRemoteWheel;
        this.remoteDisplay.Disconnected += this.OnRemoteDisconnected;

        this.remoteDisplay.StartListening();
    }

    private void OnCaptureTimerTick(object sender, EventArgs e)
    {
        // The timer is stopped for the whole tick, so a slow capture cannot run again before it
        // finishes.
        this.captureTimer.Enabled = false;

        try
        {
            // A locked top dialog is unlocked and treated as absent, so this tick captures the
            // whole form.
            var acopa = this.dialogs.GetTopDialog(this);
            if (acopa != null && acopa.IsLocked)
            {
                acopa.IsLocked = false;
                acopa = null;
            }

            Bitmap screenshot;
            Point pinta;
            // The whole form is drawn when the dialog set has changed, when no dialog is open, or
            // when no frame exists yet. Otherwise only the open dialog is drawn.
            if (this.dialogs.IsChanged(this) || acopa == null || this.remoteDisplay.Frame == null)
            {
                this.dialogs.SetChanged(this, false);

                // Create screenshot depending on the control state: resized or not
                if (this.captureBitmap == null || this.captureBitmap.Size != this.ClientSize)
                {
                    // The bitmap is kept between ticks. Only a change of ClientSize disposes it
                    // and allocates a new premultiplied 32-bit bitmap.
                    if (this.captureBitmap != null)
                    {
                        this.captureBitmap.Dispose();
                    }
                    this.captureBitmap = new Bitmap(this.ClientSize.Width, this.ClientSize.Height, PixelFormat.Format32bppPArgb);
                }

                // The current page is activated just for drawing and deactivated right after.
                this.PrepareCapture();
                this.DrawToBitmap(this.captureBitmap, new Rectangle(Point.Empty, this.captureBitmap.Size));
                this.RestoreAfterCapture();

                // Cut the borders off the screenshot
                screenshot = this.captureBitmap.Clone(new Rectangle(WindowButtonPainter.ButtonMargin, WindowButtonPainter.ButtonMargin, this.captureBitmap.Width - WindowButtonPainter.ButtonMargin * 2, this.captureBitmap.Height - WindowButtonPainter.ButtonMargin * 2), this.captureBitmap.PixelFormat);

                // The crop removes ButtonMargin from every side; with a margin of 4, a 728x404
                // client gives a 720x396 frame. Whole-form frames are placed at (0,0).
                pinta = new Point(0, 0);
            } else
            {
                // Create screenshot directly from the open dialog
                screenshot = new Bitmap(acopa.Width, acopa.Height, PixelFormat.Format24bppRgb);
                acopa.OnActivated();
                acopa.DrawToBitmap(screenshot, new Rectangle(Point.Empty, screenshot.Size));
                acopa.OnDeactivated();

                // The dialog's offset is moved by the same margin so it matches the cropped frame.
                // A dialog at (100,80) with a margin of 4 is placed at (96,76).
                pinta = new Point(acopa.Location.X - WindowButtonPainter.ButtonMargin, acopa.Location.Y - WindowButtonPainter.ButtonMargin);
            }

            // Update shared image if change
            if (this.remoteDisplay.Frame == null || !BitmapComparer.HaveSamePixels(screenshot, this.remoteDisplay.Frame))
            {
                // JPEG is used on the Biplane page when Settings.Control.Mode is non-zero; every
                // other case uses PNG.
                if (this.currentPage is BiplanePage && context.Simulation.Settings.Control.Mode != 0)
                {
                    this.remoteDisplay.ImageFormat = ImageFormat.Jpeg;
                }
                else
                {
                    this.remoteDisplay.ImageFormat = ImageFormat.Png;
                }

                // The position is set before the frame is swapped in.
                this.remoteDisplay.FramePosition = pinta;
                if (this.remoteDisplay.Frame != null)
                {
                    // The previous frame is disposed. From here the new screenshot belongs to
                    // remoteDisplay and must not be disposed here.
                    this.remoteDisplay.Frame.Dispose();
                }

                this.remoteDisplay.Frame = screenshot;

                // Flag new image
                this.remoteDisplay.FrameReady = true;
            }
            else
            {
                // A frame identical to the published one is discarded, so FrameReady is raised
                // only for real changes.
                screenshot.Dispose();
            }
        } 
        catch (ArgumentException ex)
        {
            // Bad image dimensions, such as a zero-width client area passed to the Bitmap
            // constructor, are logged at Info level, and capturing continues.
            this.log.Info(ex, "Avoid wrong formed image info.");
        } 
        catch (Exception err)
        {
            this.log.Error(err, "Form refresh error.");
        }
        
        // Done
        this.captureTimer.Interval = 1000 / this.context.Storage.fdx.eED;
        // The timer restarts whatever happened above, with its interval recomputed from eED: 1000
        // / 20 gives 50 ms.
        this.captureTimer.Enabled = true;
    }

    public void PrepareCapture()
    {
        // Called in pairs with RestoreAfterCapture around DrawToBitmap.
        this.currentPage.OnActivated();
    }

    public void RestoreAfterCapture()
    {
        this.currentPage.OnDeactivated();
    }

    /// <summary>
    /// Resize the form to the remote display ratio and start capturing.
    /// </summary>
    private void OnRemoteResize(int cursorX, int cursorY)
    {
        if (this.InvokeRequired)
        {
            TcpRemoteServer.ResizeHandler physics = new TcpRemoteServer.ResizeHandler(this.OnRemoteResize);
            object[] args = { cursorX, cursorY };
            this.BeginInvoke(physics, args);
            return;
        }

        // Keep location & size of the windows for a while
        if (!this.remoteResized)
        {
            // Only the first resize of a remote session saves the placement and both settings.
            // Later resizes keep the values saved first.
            this.locationBeforeRemote = this.Location;
            this.sizeBeforeRemote = this.Size;
            this.stateBeforeRemote = this.WindowState;

            this.savedFirstSetting = this.context.Storage.ExportSettings.gTb;
            this.savedSecondSetting = this.context.Storage.ExportSettings.PW;
            // Both settings are forced on while the remote session lasts and are put back in
            // OnRemoteDisconnected.
            this.context.Storage.ExportSettings.gTb = true;
            this.context.Storage.ExportSettings.PW = true;
            this.remoteResized = true;
        }

        // Restore form state in case of user maximize event
        if (this.WindowState != FormWindowState.Normal)
        {
            this.WindowState = FormWindowState.Normal;
        }

        // The aspect ratio comes from the client's reported size; for example, 1920/1080 is about
        // 1.78. Wide ratios fix the height and derive the width by multiplying. Narrow ones fix
        // the width and derive the height by dividing.
        double ar = ((double)cursorX) / cursorY;
        if (Module.um<double>(1277189974u) * ar >= Module.ut<double>(2704073375u))
        {
            this.Width = (int)Math.Round(Module.va<double>(2125922690u) * ar);
            this.Height = Module.va<int>(833706182u);
        }
        else
        {
            this.Width = Module.uk<int>(1752689740u);
            this.Height = (int)Math.Round(Module.va<double>(1479814436u) / ar);
        }

        this.log.Debug("Phys: {0} *{1}x{2}- zooming {3} {4}x{5}", this.remoteDisplay.ProtocolVersion, cursorX, cursorY, ar, this.Width, this.Height);
        // Capturing starts here, with an interval derived from eED.
        this.captureTimer.Interval = Module.um<int>(2460638536u) / this.context.Storage.fdx.eED;
        this.captureTimer.Enabled = true;

        this.remoteDisplay.SendFrames = true;
        this.UpdateToolButtons();
    }

    /// <summary>
    /// Replay a remote click on the form.
    /// </summary>
    private void OnRemoteClick(string src, int cursorX, int cursorY)
    {
        PointerTarget xrA = new PointerTarget();
        xrA.ownerForm = this;

        if (this.InvokeRequired)
        {
            TcpRemoteServer.CommandHandler shellShockers = new TcpRemoteServer.CommandHandler(this.OnRemoteClick);
            object[] args = {src, cursorX, cursorY};
            this.BeginInvoke(shellShockers, args);
            return;
        }

        // Client coordinates are turned into screen coordinates so the painter can find the
        // control under them.
        Point pointScreenCoords = this.PointToScreen(new Point(cursorX, cursorY));
        xrA.targetControl = this.colorScheme.FindControlAtPoint(this, pointScreenCoords);
        if (xrA.targetControl == null)
        {
            this.log.Debug("{0} clicked outside MSFS {1},{2}.", src, cursorX, cursorY);
            return;
        }

        this.log.Debug("{0} {1},{2} performing mouse event over control '{3}'.", src, cursorX, cursorY, xrA.targetControl.Name);

        xrA.clientPoint = xrA.targetControl.PointToClient(pointScreenCoords);

        var th = new HandleClickWorker();
        th.pointerTarget = xrA;

        // Double click
        if (src == "DBLCLICK")
        {
            // A DBLCLICK only records its time and point. The next CLICK within 400 ms replays
            // them.
            this.lastDoubleClick = DateTime.Now;
            this.lastDoubleClickPoint = th.pointerTarget.clientPoint;
        } 
        // Click
        else if (src == "CLICK")
        {
            th.windowHandle = xrA.targetControl.Handle;
            // The click runs on a new thread, so the pauses in ClickAt do not hold up the UI
            // thread.
            Thread td = new Thread(th.RunClickWorker);
            td.Start();
        }
        else
        {
            // Any other command throws on the UI thread after the target has been found.
            throw new NotSupportedException();
        }
    }

    private void ClickAt(Control QAA, IntPtr hGl, Point gYD)
    {
        // This runs on the worker thread. A mouse move goes first and is followed by a 95 ms
        // pause. Example: a DBLCLICK, then a CLICK 150 ms later, reaches the test below at about
        // 245 ms, under 400, so the raw sequence is sent.
        WindowMessages.SendMessageAndWait(hGl, WindowMessages.WM_MOUSEMOVE, 0, WindowMessages.PointToLParam(gYD));
        Thread.Sleep(95);

        // If the last double click is less than 400 ms old, a raw message sequence is sent and
        // none of the control-specific handling below runs.
        if ((DateTime.Now - this.lastDoubleClick).TotalMilliseconds < 400)
        {
            WindowMessages.SendMessageAndWait(hGl, WindowMessages.WM_LBUTTONDOWN, 1, WindowMessages.PointToLParam(this.lastDoubleClickPoint));
            Thread.Sleep(55);
            WindowMessages.SendMessageAndWait(hGl, WindowMessages.WM_LBUTTONUP, 0, WindowMessages.PointToLParam(gYD));
            return;
        }

        // Each known control type gets its action posted to the UI thread with BeginInvoke, not
        // sent as raw mouse messages.
        if (QAA as ActionButton != null)
        {
            try {
                var mtx = new ButtonClickInvoker();
                mtx.button = (ActionButton)QAA;
                this.BeginInvoke(new MethodInvoker(mtx.InvokeClick));
            } catch (Exception ex)
            {
                this.log.Error(ex, "InvokeClickOnPointInMSFS: button");
            }
        }
        else if (QAA as TextLabel != null)
        {
            try
            {
                var mtx = new LabelRefreshInvoker();
                mtx.label = (TextLabel)QAA;
                this.BeginInvoke(new MethodInvoker(mtx.InvokeRefresh));
            } catch (Exception ex)
            {
                this.log.Error(ex, "InvokeClickOnPointInMSFS: radio button");
            }
        }
        else if (QAA as ColoredLinkLabel != null)
        {
            try
            {
                var cpg = new ToggleInvoker();
                cpg.toggle = (ColoredLinkLabel)QAA;
                this.BeginInvoke(new MethodInvoker(cpg.InvokeToggle));
            } catch (Exception ex)
            {
                this.log.Error(ex, "InvokeClickOnPointInMSFS: slider");
            }
        }
        else if (QAA as OptionCheckBox != null)
        {
            try
            {
                var rst = new CheckToggler();
                rst.checkBox = (OptionCheckBox)QAA;
                this.BeginInvoke(new MethodInvoker(rst.ToggleChecked));
            } catch (Exception ex)
            {
                this.log.Error(ex, "InvokeClickOnPointInMSFS: check box");
            }
        }
        else if (QAA as TextBox != null)
        {
            try
            {
                var jWh = new TextBoxCommitter();
                jWh.textBox = (TextBox)QAA;
                this.BeginInvoke(new MethodInvoker(jWh.CommitTextBox));
            } catch (Exception ex)
            {
                this.log.Error(ex, "InvokeClickOnPointInMSFS: text box");
            }
        }
        else if (QAA as ZoomImageView == null)
        {
            // Other controls get a raw button-down and button-up. A ZoomImageView gets only the
            // mouse move; zoom reaches it through OnRemoteWheel.
            WindowMessages.SendMessageAndWait(hGl, WindowMessages.WM_LBUTTONDOWN, 1, WindowMessages.PointToLParam(this.lastDoubleClickPoint));
            Thread.Sleep(55);
            WindowMessages.SendMessageAndWait(hGl, WindowMessages.WM_LBUTTONUP, 0, WindowMessages.PointToLParam(gYD));
        }
    }

    private void OnRemoteWheel(int cursorX, int cursorY, float zoomScreenshot)
    {
        if (this.InvokeRequired)
        {
            TcpRemoteServer.ZoomHandler ttl = new TcpRemoteServer.ZoomHandler(this.OnRemoteWheel);
            object[] args = {cursorX, cursorY, zoomScreenshot};
            this.BeginInvoke(ttl, args);
            return;
        }

        Point pointScreenCoords = this.PointToScreen(new Point(cursorX, cursorY));
        Control ctrlrUnderIteration = this.colorScheme.FindControlAtPoint(this, pointScreenCoords);
        this.log.Debug("Pilot {0}x{1}. Control {3}", cursorX, cursorY, zoomScreenshot, ctrlrUnderIteration?.Name);
        // Only a ZoomImageView under the point reacts to wheel input.
        if (!(ctrlrUnderIteration is ZoomImageView))
        {
            return;
        }
        ZoomImageView pit = (ZoomImageView) ctrlrUnderIteration;

        // Values under 0.0254 divide the zoom by 25, values under 0.8 by 1.25, values over 48
        // multiply it by 25, and other values over 0.8 multiply it by 1.25. Exactly 0.8 leaves it
        // unchanged; 0.5 divides by 1.25.
        if (zoomScreenshot < 0.0254)
        {
            pit.Zoom /= 25;
        }
        else if (zoomScreenshot < 0.8)
        {
            pit.Zoom /= 1.25;
        }
        else if (zoomScreenshot > 48)
        {
            pit.Zoom *= 25;
        }
        else if (zoomScreenshot > 0.8)
        {
            pit.Zoom *= 1.25;
        }
    }

    private void OnRemoteDisconnected()
    {
        this.log.Debug("PilotMouetteMsg");

        if (this.InvokeRequired)
        {
            this.BeginInvoke(new TcpRemoteServer.DisconnectedHandler(this.OnRemoteDisconnected));
            return;
        }

        // Restore the window as it was before the remote display resized it
        if (this.remoteResized && this.remoteDisplay.ActiveReaders == 0)
        {
            // The window and both settings are restored only if a remote resize happened and no
            // reader is still connected.
            this.Location = this.locationBeforeRemote;
            this.Size = this.sizeBeforeRemote;
            this.WindowState = this.stateBeforeRemote;
            this.context.Storage.ExportSettings.gTb = this.savedFirstSetting;
            this.context.Storage.ExportSettings.PW = this.savedSecondSetting;
            this.remoteResized = false;
        }

        // Disable screenshots
        this.captureTimer.Enabled = false;
        // Capture has stopped, so refresh and maximize are enabled again.
        this.UpdateToolButtons();
    }

    // Dispose the form
    protected override void Dispose(bool p1)
    {
        if (p1 && this.components != null)
        {
            // components owns the four timers created in InitializeComponent.
            this.components.Dispose();
        }

        base.Dispose(p1);
    }

    // Create GUI: defines controls
    private void InitializeComponent()
    {
        this.components = new Container();
        this.pagePanel = new Panel();
        this.infoTable = new TableLayoutPanel();
        this.jogLabel = new TextLabel();
        this.stateLabel = new TextLabel();
        this.coordinatesLabel = new TextLabel();
        this.trialTimer = new System.Windows.Forms.Timer(this.components);
        this.refreshButton = new PictureBox();
        this.maximizeButton = new PictureBox();
        this.minimizeButton = new PictureBox();
        this.newWindowButton = new PictureBox();
        this.layoutTable = new TableLayoutPanel();
        this.helpButton = new PictureBox();
        this.captureTimer = new System.Windows.Forms.Timer(this.components);
        this.statsTimer = new System.Windows.Forms.Timer(this.components);
        this.updateTimer = new System.Windows.Forms.Timer(this.components);
        this.infoTable.SuspendLayout();
        ((ISupportInitialize) this.refreshButton).BeginInit();
        ((ISupportInitialize) this.maximizeButton).BeginInit();
        ((ISupportInitialize) this.minimizeButton).BeginInit();
        ((ISupportInitialize) this.newWindowButton).BeginInit();
        this.layoutTable.SuspendLayout();
        ((ISupportInitialize) this.helpButton).BeginInit();
        this.SuspendLayout();

        // Page panel
        this.pagePanel.Dock = DockStyle.Fill;
        this.pagePanel.Location = new Point(0, 0);
        this.pagePanel.Margin = new Padding(0);
        this.pagePanel.Name = "pagePanel";
        this.pagePanel.Size = new Size(724, 366);
        this.pagePanel.TabIndex = 47;

        // Info table
        this.infoTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.infoTable.AutoSize = true;
        this.infoTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.infoTable.BackColor = Color.Transparent;
        this.infoTable.ColumnCount = 3;
        this.infoTable.ColumnStyles.Add(new ColumnStyle());
        this.infoTable.ColumnStyles.Add(new ColumnStyle());
        this.infoTable.ColumnStyles.Add(new ColumnStyle());
        this.infoTable.Controls.Add(this.jogLabel, 0, 0);
        this.infoTable.Controls.Add(this.stateLabel, 2, 0);
        this.infoTable.Controls.Add(this.coordinatesLabel, 1, 0);
        this.infoTable.Location = new Point(514, 6);
        this.infoTable.Margin = new Padding(0);
        this.infoTable.Name = "infoTable";
        this.infoTable.RowCount = 1;
        this.infoTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.infoTable.Size = new Size(129, 17);
        this.infoTable.TabIndex = 5;

        // Jog indicator
        this.jogLabel.AutoSize = true;
        this.jogLabel.Location = new Point(0, 0);
        this.jogLabel.Margin = new Padding(0);
        this.jogLabel.Name = "jogLabel";
        this.jogLabel.CustomForeColor = Color.White;
        this.jogLabel.Size = new Size(36, 47);
        this.jogLabel.TabIndex = 5;
        this.jogLabel.Text = "JOG";
        this.jogLabel.TextAlign = ContentAlignment.TopRight;
        this.jogLabel.UseTransparentBackColor = true;

        // State indicator
        this.stateLabel.AutoSize = true;
        this.stateLabel.Font = new Font("Utopia2Uncalm", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.stateLabel.Location = new Point(40, 0);
        this.stateLabel.Name = "COORD_STATE";
        this.stateLabel.Size = new Size(0, 25);
        this.stateLabel.TabIndex = 4;
        this.stateLabel.TextAlign = ContentAlignment.TopRight;
        this.stateLabel.UseTransparentBackColor = true;

        // Coordinates indicator
        this.coordinatesLabel.AutoSize = true;
        this.coordinatesLabel.Font = new Font("Utopia2Uncalm", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.coordinatesLabel.Location = new Point(71, 0);
        this.coordinatesLabel.Margin = new Padding(0, 0, 3, 0);
        this.coordinatesLabel.Name = "COORD_LL";
        this.coordinatesLabel.CustomForeColor = Color.White;
        this.coordinatesLabel.Size = new Size(12, 17);
        this.coordinatesLabel.TabIndex = 7;
        this.coordinatesLabel.Text = "\r\n";
        this.coordinatesLabel.UseTransparentBackColor = true;

        // Trial countdown
        this.trialTimer.Interval = 3600;
        this.trialTimer.Tick += this.OnTrialTimerTick;

        // Refresh button
        this.refreshButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.refreshButton.BackColor = Color.Transparent;
        this.refreshButton.Cursor = Cursors.Hand;
        this.refreshButton.Location = new Point(684, 2);
        this.refreshButton.Name = "refreshDataUpButton";
        this.refreshButton.Size = new Size(16, 16);
        this.refreshButton.SizeMode = PictureBoxSizeMode.CenterImage;
        this.refreshButton.TabIndex = 3;
        this.refreshButton.TabStop = false;

        // Maximize form button
        this.maximizeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.maximizeButton.BackColor = Color.Transparent;
        this.maximizeButton.Cursor = Cursors.Hand;
        this.maximizeButton.Location = new Point(703, 2);
        this.maximizeButton.Name = "maximizeBtn";
        this.maximizeButton.Size = new Size(16, 16);
        this.maximizeButton.SizeMode = PictureBoxSizeMode.CenterImage;
        this.maximizeButton.TabIndex = 4;
        this.maximizeButton.TabStop = false;

        // Minimise form button
        this.minimizeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.minimizeButton.BackColor = Color.Transparent;
        this.minimizeButton.Cursor = Cursors.Hand;
        this.minimizeButton.Location = new Point(684, 2);
        this.minimizeButton.Name = "minimizeBtn";
        this.minimizeButton.Size = new Size(16, 16);
        this.minimizeButton.SizeMode = PictureBoxSizeMode.CenterImage;
        this.minimizeButton.TabIndex = 26;
        this.minimizeButton.TabStop = false;
        this.minimizeButton.Click += this.OnCloseClick;

        // New window button
        this.newWindowButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.newWindowButton.BackColor = Color.Transparent;
        this.newWindowButton.Cursor = Cursors.Hand;
        this.newWindowButton.Location = new Point(56, 2);
        this.newWindowButton.Name = "aircraftShellBtn";
        this.newWindowButton.Size = new Size(26, 16);
        this.newWindowButton.SizeMode = PictureBoxSizeMode.CenterImage;
        this.newWindowButton.TabIndex = 1;
        this.newWindowButton.TabStop = false;
        this.newWindowButton.Click += this.OnNewWindowClick;

        // FORM considered as grid with Fill TableLayout to fit windows size
        this.layoutTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.layoutTable.ColumnCount = 1;
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.layoutTable.Controls.Add(this.pagePanel, 0, 0);
        this.layoutTable.Location = new Point(2, 13);
        this.layoutTable.Name = "layoutTable";
        this.layoutTable.RowCount = 2;
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.layoutTable.RowStyles.Add(new RowStyle());
        this.layoutTable.Size = new Size(726, 366);
        this.layoutTable.TabIndex = 0;

        // Help button
        this.helpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.helpButton.BackColor = Color.Transparent;
        this.helpButton.Cursor = Cursors.Hand;
        this.helpButton.Location = new Point(25, 2);
        this.helpButton.Name = "SoundScapeOptionBtn";
        this.helpButton.Size = new Size(14, 14);
        this.helpButton.SizeMode = PictureBoxSizeMode.CenterImage;
        this.helpButton.TabIndex = 4;
        this.helpButton.TabStop = false;
        this.helpButton.Click += this.OnHelpClick;

        // Screen capture for the remote display
        this.captureTimer.Interval = 150;
        this.captureTimer.Tick += this.OnCaptureTimerTick;

        // Show app memory usage in dbg
        this.statsTimer.Enabled = true;
        this.statsTimer.Interval = 3000;
        this.statsTimer.Tick += this.OnStatsTimerTick;

        // Check for newer version
        this.updateTimer.Interval = 5000;
        this.updateTimer.Tick += this.OnUpdateTimerTick;

        // Window settings
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Black;
        this.ClientSize = new Size(728, 404);
        this.Controls.Add(this.helpButton);
        this.Controls.Add(this.newWindowButton);
        this.Controls.Add(this.refreshButton);
        this.Controls.Add(this.maximizeButton);
        this.Controls.Add(this.minimizeButton);
        this.Controls.Add(this.infoTable);
        this.Controls.Add(this.layoutTable);
        this.DoubleBuffered = true;
        this.Font = new Font("Lucida Grande", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = Color.White;
        this.FormBorderStyle = FormBorderStyle.None;
        this.KeyPreview = true;
        this.MinimumSize = new Size(48, 404);
        this.Name = "TimerText";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Flight Control";

        this.FormClosing += this.OnFormClosing;
        this.FormClosed += this.OnFormClosed;
        this.Load += this.OnFormLoad;
        this.Shown += this.OnFormShown;
        this.SizeChanged += this.OnFormSizeChanged;
        this.Paint += this.OnFormPaint;
        this.KeyDown += this.OnFormKeyDown;
        this.Move += this.OnFormMove;

        this.infoTable.ResumeLayout(false);
        this.infoTable.PerformLayout();
        ((ISupportInitialize)this.refreshButton).EndInit();
        ((ISupportInitialize)this.maximizeButton).EndInit();
        ((ISupportInitialize)this.minimizeButton).EndInit();
        ((ISupportInitialize)this.newWindowButton).EndInit();
        this.layoutTable.ResumeLayout(false);
        ((ISupportInitialize)this.helpButton).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Carries the form, the target control and the click point from the UI thread to the worker
    /// thread.
    /// </summary>
    private sealed class PointerTarget
    {
        public MainForm ownerForm;
        public Control targetControl;
        public Point clientPoint;
    }

    private sealed class HandleClickWorker
    {
        public IntPtr windowHandle;
        public PointerTarget pointerTarget;

        /// <summary>
        /// Entry point of the click thread. It calls ClickAt on the owner form.
        /// </summary>
        internal void RunClickWorker()
        {
            this.pointerTarget.ownerForm.ClickAt(this.pointerTarget.targetControl, this.windowHandle, this.pointerTarget.clientPoint);
        }
    }

    private sealed class ButtonClickInvoker
    {
        public ActionButton button;

        /// <summary>
        /// Each of these small classes holds one control so its action can run through a
        /// MethodInvoker posted to the UI thread.
        /// </summary>
        internal void InvokeClick()
        {
            this.button.PerformClick();
        }
    }

    private sealed class LabelRefreshInvoker
    {
        public TextLabel label;

        internal void InvokeRefresh()
        {
            this.label.PerformClick();
        }
    }

    private sealed class ToggleInvoker
    {
        public ColoredLinkLabel toggle;

        internal void InvokeToggle()
        {
            this.toggle.OpenFirstLink();
        }
    }

    private sealed class CheckToggler
    {
        public OptionCheckBox checkBox;

        internal void ToggleChecked()
        {
            // Inverts the current Checked value on each remote click.
            this.checkBox.Checked = !this.checkBox.Checked;
        }
    }

    private sealed class TextBoxCommitter
    {
        public TextBox textBox;

        internal void CommitTextBox()
        {
            // Input is requested only when the text box sits two levels inside an InputBox.
            // Otherwise the click has no effect.
            if (this.textBox.Parent != null && this.textBox.Parent.Parent as InputBox != null)
            {
                var x = (InputBox) this.textBox.Parent.Parent;
                x.RequestInput();
            }
        }
    }
}
