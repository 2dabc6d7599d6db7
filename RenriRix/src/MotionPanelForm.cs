/*
 * Shows the live state of two motion controllers on a two-tab panel and sends user commands back
 * to them. The axis controller feeds the platform, position, weight and per-drive rows and a
 * flight-bag file list. The gantry controller feeds per-axis result lamps, a map-cycle state and
 * an FMS file list. The constructor takes both static kL instances and builds the controls. Load
 * subscribes to host and controller events, resets the lamps and checks both connections. Host
 * events rerun those checks, which start or stop each controller, and controller handlers re-post
 * themselves to the UI thread before they touch controls.
 */
using MotionControlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ImageResources = LocalizedResources;
/// <summary>
/// A panel hosted by FormBase. Its two top buttons act as tabs, switching between the indicator
/// group (axis side) and the flight display group (gantry side).
/// </summary>
internal class MotionPanelForm : FormBase
{
    /// <summary>
    /// The static AxisController.kL, read once at construction. Its QX flag gates the flight-bag
    /// list, the Load FMS button and the four sim-state buttons, and its CFc snapshot fills the
    /// sim-state and drive rows.
    /// </summary>
    private readonly AxisController axisController;
    /// <summary>
    /// The static GantryController.kL. Its QX flag gates the FMS list and the map and actuator
    /// buttons. BDd colours the axis lamps, M6A drives the map activate button and fTA fills the
    /// FMS list.
    /// </summary>
    private readonly GantryController gantryController;
    /// <summary>
    /// Created in the constructor after the controls exist. Every command click ends by calling its
    /// nZA on the clicked button with false.
    /// </summary>
    private readonly ThemeColors themeColors;
    /// <summary>
    /// Starts false, so a power click before any axes update sends On. Only HandleGantryAxesChanged
    /// changes it.
    /// </summary>
    private bool actuatorsOn;
    private System.ComponentModel.IContainer components;
    private StatusLamp pitchArrowDownLamp;
    private FieldLabel pitchAutopilotLabel;
    private StatusLamp pitchWarningLamp;
    private FieldLabel pitchScaleValuesLabel;
    private StatusLamp pitchCommandLamp;
    private FieldLabel pitchValueLabel;
    private StatusLamp pitchArrowUpLamp;
    private FieldLabel pitchScaleLabel;
    private StatusLamp pitchLamp;
    private FieldLabel pitchCommandLabel;
    private CommandButton actuatorsPowerButton;
    private CommandButton loadMapButton;
    private GroupPanel efisGroup;
    private StatusLamp efisMapLamp;
    private FieldLabel efisCenterLabel;
    private GroupPanel mapGroup;
    private StatusLamp mapImageLamp;
    private FieldLabel mapOutOfDateLabel;
    private CommandButton mapActivateButton;
    private GroupPanel radarAltGroup;
    private StatusLamp radioAltLamp;
    private FieldLabel radioAltCurrentLabel;
    private StatusLamp verticalSpeedCompLamp;
    private FieldLabel verticalSpeedMaxLabel;
    private StatusLamp verticalSpeedLimitLamp;
    private FieldLabel verticalSpeedLabel;
    private StatusLamp radioAltValueLamp;
    private FieldLabel radioAltCurrentValueLabel;
    private GroupPanel fmsGroup;
    private CommandButton fmsFileOpenButton;
    private FieldLabel fmsAlertLabel;
    /// <summary>
    /// After connection or selection changes, icb is compared with a threshold to enable Load FPN
    /// File, and bLA supplies the path that the click sends.
    /// </summary>
    private LogListBox fmsList;
    private FieldLabel fmsWaypointLabel;
    private FieldLabel fmsWaypointTextLabel;
    private GroupPanel airspeedGroup;
    private GroupPanel headingGroup;
    private GroupPanel pitchGroup;
    private StatusLamp airspeedMachLamp;
    private StatusLamp airspeedCommandLamp;
    private FieldLabel airspeedTextLabel;
    private StatusLamp airspeedWarningLamp;
    private StatusLamp airspeedSyncedLamp;
    private FieldLabel airspeedScaleLabel;
    private FieldLabel airspeedScaleCaptionLabel;
    private StatusLamp airspeedWheelLamp;
    private StatusLamp airspeedStateLamp;
    private FieldLabel airspeedMasterWarningLabel;
    private FieldLabel airspeedScaleRightLabel;
    private StatusLamp airspeedBarLamp;
    private StatusLamp airspeedValueLamp;
    private FieldLabel airspeedValueLeftLabel;
    private FieldLabel airspeedTimeDeltaLabel;
    private FieldLabel airspeedValueRightLabel;
    private StatusLamp speedBrakeLamp;
    private FieldLabel airspeedCaptionLabel;
    private StatusLamp airDataComputerLamp;
    private FieldLabel airspeedValueCenterLabel;
    private StatusLamp headingSyncedLamp;
    private StatusLamp headingWarningLamp;
    private FieldLabel headingScaleLabel;
    private StatusLamp headingWheelLamp;
    private StatusLamp headingLeftClickLamp;
    private FieldLabel headingLeftLabel;
    private FieldLabel headingRightLabel;
    private StatusLamp headingMapLamp;
    private StatusLamp headingCommandLamp;
    private FieldLabel headingCenterLeftCaptionLabel;
    private FieldLabel headingCenterLeftLabel;
    private StatusLamp headingSyncedAltLamp;
    private StatusLamp headingLeftBugLamp;
    private FieldLabel headingCenterValueLabel;
    private FieldLabel headingScaleRightLabel;
    private FieldLabel headingValueRightLabel;
    private StatusLamp headingRightBugLamp;
    private FieldLabel headingCenterRightLabel;
    private StatusLamp headingQfuLamp;
    private FieldLabel headingCenterRightCaptionLabel;
    private StatusPicture versionPicture;
    private CommandButton mainButton;
    private CommandButton pedalStateButton;
    /// <summary>
    /// After Load, exactly one of flightDisplayGroup and indicatorGroup is visible. The tab buttons
    /// switch between them through ResetTabs.
    /// </summary>
    private GroupPanel flightDisplayGroup;
    private GroupPanel indicatorGroup;
    private GroupPanel enginesGroup;
    private StatusLamp engineStart2Lamp;
    private FieldLabel engineLowerLabel;
    private StatusLamp engineStart3Lamp;
    private StatusLamp engineStart3AltLamp;
    private StatusLamp engineStart4Lamp;
    private FieldLabel busesLabel;
    private FieldLabel engineCaptionLabel;
    private FieldLabel cameraLabel;
    private StatusLamp drive4Lamp;
    private FieldLabel drive4StatusLabel;
    private StatusLamp drive5Lamp;
    private FieldLabel displaySelectLabel;
    private GroupPanel flightBagGroup;
    private CommandButton loadFmsButton;
    private FieldLabel flightBagModeLabel;
    private LogListBox flightBagList;
    private FieldLabel flightBagWaypointLabel;
    private FieldLabel flightBagDistanceLabel;
    private GroupPanel simStateGroup;
    private StatusLamp overweightLamp;
    private FieldLabel weightLabel;
    private StatusLamp positionLamp;
    private FieldLabel positionLabel;
    private StatusLamp platformStateLamp;
    private FieldLabel platformStateLabel;
    private FieldLabel temperatureLabel;
    private FieldLabel state5Label;
    private FieldLabel quantityLabel;
    private FieldLabel temperature2Label;
    private FieldLabel torqueLabel;
    private FieldLabel parametersLabel;
    private CommandButton flightActionButton;
    private CommandButton deactivateButton;
    private CommandButton resetButton;
    /// <summary>
    /// Visible only while AppHost's DvD check is false. It is also the one control whose z-order
    /// SendPanelToBack and BringPanelToFront move.
    /// </summary>
    private FieldLabel offlineLabel;
    private StatusPicture indicatorVersionPicture;
    private ExtendedToolTip toolTip;
    private CommandButton reconnectButton;
    /// <summary>
    /// Shown over indicatorGroup while AppHost's xTB check is false, and hidden with the group
    /// enabled once it is true.
    /// </summary>
    private FieldLabel noConnectionLabel;
    private GroupPanel doorsGroup;
    private StatusLamp aftDoorLamp;
    private FieldLabel aftDoorLabel;
    private StatusLamp forwardDoorsLamp;
    private FieldLabel forwardDoorsLabel;
    private StatusLamp cargoDoorLamp;
    private FieldLabel cargoDoorLabel;
    private StatusLamp noseWheelSteeringLamp;
    private FieldLabel noseWheelSteeringLabel;
    /// <summary>
    /// Both controller fields are readonly and set only here. Their events are not subscribed until
    /// Load, so a designer instance never attaches to them.
    /// </summary>
    public MotionPanelForm()
    {
        axisController = AxisController.kL;
        gantryController = GantryController.kL;
        // The file filter is registered only at runtime, since the designer has no
        // ConnectionService.
        if (!this.DesignMode)
        {
            // The argument uses the standard file-dialog filter format: description and pattern
            // alternate, separated by '|'.
            ConnectionService.ehb("All data files: {0}|*.cfg;*.ini;*.xml;*.xmt;*.pdf;*.html;*.wav;*.amb;*.aar|All png: *.png|All files: *.*|CFGs: *.cfg|XMLs: *.xml|XMT template: *.xmt|INIs: *.ini|WAVs: *.wav|AMBs: *.amb|AARs: *.aar|PDFs: *.pdf|HTMLs: *.html|PNG: *.png");
        }
        this.InitializeComponent();
        // Created after InitializeComponent because it reads DesignMode and TitleText on the
        // finished form.
        this.themeColors = new ThemeColors(this.DesignMode, this.TitleText, false);
    }
    /// <summary>
    /// The Load handler does all runtime wiring. Any exception is logged and swallowed so the panel
    /// still opens, and subscriptions made before the failure stay attached.
    /// </summary>
    private void HandleLoad(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            // Subscriptions are made in Load, not the constructor, so the designer never attaches
            // to the live host or controllers.
            AppHost.tvb.Izb += new Action(this.HandleHostStateChanged);
            AppHost.tvb.yfA += new Action(this.HandleHostSettingsChanged);
            this.axisController.eqp += new Action(this.HandleAxisConnectionChanged);
            this.axisController.bDA += new Action(this.HandleAxisStatusChanged);
            this.axisController.yE += new Action(this.HandleAxisWaypointChanged);
            this.axisController.eqq += new Action(this.HandleAxisListChanged);
            this.gantryController.eqr += new Action(this.HandleGantryConnectionChanged);
            this.gantryController.cEd += new Action(this.HandleGantryAxesChanged);
            this.gantryController.uqA += new Action(this.HandleGantryCycleChanged);
            this.gantryController.yE += new Action(this.HandleGantryWaypointChanged);
            this.gantryController.eqs += new Action(this.HandleGantryListChanged);
            // Lamps are reset before the connection checks, so a disconnected start shows unlit
            // lamps rather than the designer colours.
            this.ResetLamps();
            // The gantry check runs before the axis check. Each call also starts or stops its
            // controller, so after Load both controllers match the host's current connection
            // flags.
            this.UpdateGantryConnection();
            this.UpdateAxisConnection();
            // Simulates a click so the first tab is selected and indicatorGroup becomes visible.
            // Both groups start hidden.
            this.mainButton.PerformClick();
        }
        catch (Exception error)
        {
            AppLogger.Error(error, "Unable to setup UI");
        }
    }
    /// <summary>
    /// Reruns both connection checks, so a host state change starts or stops each controller to
    /// match AppHost's flags. HandleHostSettingsChanged does exactly the same.
    /// </summary>
    private void HandleHostStateChanged()
    {
        this.UpdateGantryConnection();
        this.UpdateAxisConnection();
    }
    private void HandleHostSettingsChanged()
    {
        this.UpdateGantryConnection();
        this.UpdateAxisConnection();
    }
    private void ResetTabs()
    {
        // Both tabs are deselected and both groups hidden before one is shown, so exactly one is
        // active.
        this.mainButton.uiA = CommandButton.ButtonMode.Normal;
        this.pedalStateButton.uiA = CommandButton.ButtonMode.Normal;
        // dwd hides a control and oPb shows it, as their paired use on the connection labels also
        // shows.
        ThemeColors.dwd(this.indicatorGroup);
        ThemeColors.dwd(this.flightDisplayGroup);
    }
    /// <summary>
    /// Also run through PerformClick at the end of Load, which is how indicatorGroup first becomes
    /// visible.
    /// </summary>
    private void MainButtonClick(object sender, EventArgs e)
    {
        this.ResetTabs();
        this.mainButton.uiA = CommandButton.ButtonMode.Selected;
        ThemeColors.oPb(this.indicatorGroup);
    }
    /// <summary>
    /// Selects the second tab and shows flightDisplayGroup, which holds the airspeed, heading,
    /// pitch, FMS, map and EFIS groups.
    /// </summary>
    private void PedalStateButtonClick(object sender, EventArgs e)
    {
        this.ResetTabs();
        this.pedalStateButton.uiA = CommandButton.ButtonMode.Selected;
        ThemeColors.oPb(this.flightDisplayGroup);
    }
    private void UpdateAxisConnection()
    {
        // When connected, the group is enabled and the controller started with Te. Status then
        // arrives via events, so UpdateAxisStatus is not called here.
        if (AppHost.tvb.END.ggc.xTB())
        {
            // While connected, the warning label is hidden and the indicator group accepts input.
            // These lines reverse the disconnected branch below one for one.
            ThemeColors.dwd(this.noConnectionLabel);
            this.indicatorGroup.Enabled = true;
            this.indicatorVersionPicture.Image = ImageResources.fs;
            this.axisController.Te();
            return;
        }
        ThemeColors.oPb(this.noConnectionLabel);
        this.indicatorGroup.Enabled = false;
        // When disconnected, the picture is transformed from the same resource as the connected
        // image.
        this.indicatorVersionPicture.Image = ImageTransform.iPC(ImageResources.fs);
        this.axisController.gR();
        // Called directly because a stopped controller may raise no status event to blank the
        // panel.
        this.UpdateAxisStatus();
    }
    private void HandleAxisConnectionChanged()
    {
        // IsDisposed is checked first because BeginInvoke on a disposed form throws. Events can
        // still arrive after the panel closes.
        if (this.IsDisposed)
        {
            return;
        }
        // Controller events may fire on other threads. The handler re-queues itself on the UI
        // thread and returns, and the second pass does the work.
        if (this.InvokeRequired)
        {
            // BeginInvoke returns at once, so the raising thread never waits on the UI. The queued
            // pass reads QX again when it runs, so it sees the state at that later moment.
            this.BeginInvoke(new Action(this.HandleAxisConnectionChanged));
            return;
        }
        // On connect, the list is enabled but the sim-state buttons are left to
        // UpdateSimStateButtons below, so both branches share one rule for them.
        if (this.axisController.QX)
        {
            this.flightBagList.Enabled = true;
            // The load button is enabled here only if the list already has entries. Otherwise it
            // waits for a selection change.
            if (this.flightBagList.icb > 0)
            {
                this.loadFmsButton.Enabled = true;
            }
        }
        else
        {
            // ResetLamps turns off the airspeed, heading and pitch lamps and resets the map texts,
            // so an axis disconnect also blanks those gantry-side displays.
            this.flightBagList.Enabled = false;
            this.loadFmsButton.Enabled = false;
            this.ResetLamps();
        }
        // Runs on both branches, so after any connection change the four sim-state buttons match
        // QX.
        this.UpdateSimStateButtons();
    }
    /// <summary>
    /// Mirrors HandleGantryWaypointChanged, but reads the axis controller's Blb into the flight-bag
    /// label.
    /// </summary>
    private void HandleAxisWaypointChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleAxisWaypointChanged));
            return;
        }
        // An empty or null waypoint shows "&" instead of blank text.
        this.flightBagWaypointLabel.Text = string.IsNullOrEmpty(this.axisController.Blb) ? "&" : this.axisController.Blb;
    }
    private void HandleAxisListChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleAxisListChanged));
            return;
        }
        // The list box is cleared first, so each change fully rebuilds it from the controller's
        // current entries.
        this.flightBagList.qWB();
        // The list reference is held in a local so that the same object is passed to both
        // Monitor.Enter and Monitor.Exit.
        List<string> entries = this.axisController.fTA;
        // lockTaken ensures Exit is called only when Enter actually acquired the monitor, even if
        // Enter itself throws.
        bool lockTaken = false;
        try
        {
            // The list's monitor is held while enumerating, so writers that lock the same list
            // cannot change it mid-loop. Changing it mid-loop would make foreach throw.
            Monitor.Enter(entries, ref lockTaken);
            foreach (string item in this.axisController.fTA)
            {
                // Entries are added through R6 in the controller list's order, so the displayed
                // order follows the controller.
                this.flightBagList.R6(item);
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(entries);
            }
        }
    }
    /// <summary>
    /// The status event only marshals to the UI thread. All the work is in UpdateAxisStatus, which
    /// UpdateAxisConnection also calls directly when disconnected.
    /// </summary>
    private void HandleAxisStatusChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleAxisStatusChanged));
            return;
        }
        this.UpdateAxisStatus();
    }
    /// <summary>
    /// Called after every connection change and at the end of every status update, so the four
    /// buttons never stay enabled past a disconnect.
    /// </summary>
    private void UpdateSimStateButtons()
    {
        // All four sim-state buttons follow axisController.QX together.
        if (this.axisController.QX)
        {
            this.resetButton.Enabled = true;
            this.reconnectButton.Enabled = true;
            this.flightActionButton.Enabled = true;
            this.deactivateButton.Enabled = true;
            return;
        }
        this.resetButton.Enabled = false;
        this.reconnectButton.Enabled = false;
        this.flightActionButton.Enabled = false;
        this.deactivateButton.Enabled = false;
    }
    /// <summary>
    /// Fills the sim-state group and the drive rows inside enginesGroup. It is reached from the
    /// status event and from UpdateAxisConnection on disconnect, and it always ends by syncing the
    /// sim-state buttons.
    /// </summary>
    private void UpdateAxisStatus()
    {
        // While connected, every field comes from a single CFc snapshot per update.
        if (this.axisController.QX)
        {
            this.platformStateLamp.uiA = this.GetPlatformColor(this.axisController.CFc.PlatformState);
            this.platformStateLabel.Text = TextFormatter.p3b(this.axisController.CFc.PlatformState);
            this.positionLamp.uiA = this.GetPositionColor(this.axisController.CFc.PositionState);
            // y5A turns the position state into text, which follows the fixed "Position: " prefix.
            this.positionLabel.Text = "Position: " + TextFormatter.y5A(this.axisController.CFc.PositionState);
            this.overweightLamp.uiA = (this.axisController.CFc.Overweight ? StatusLamp.LampColor.Red : StatusLamp.LampColor.Green);
            // Weight is formatted with 0 decimals through ColorFormat.iZC. The overweight lamp
            // above is red when Overweight is set and green otherwise.
            this.weightLabel.Text = "Weight: " + ColorFormat.iZC(this.axisController.CFc.Weight, 0, true);
            // Only six drive rows exist on the panel. If the controller reports more drives, the
            // extras are logged once at index 6 and never shown. Fewer drives leave the remaining
            // rows with whatever they last displayed.
            for (int i = 0; i < this.axisController.CFc.Drives.Length; i++)
            {
                if (i == 6)
                {
                    AppLogger.Error("EFIS: Expecting 6 platform drives; found {0}", this.axisController.CFc.Drives.Length);
                    break;
                }
                MotionControlClient.DriveStatusInformation driveStatusInformation = this.axisController.CFc.Drives[i];
                // The number is one-based. For example, i = 3 gives "4", so the lookups below
                // search for "Drive4", "Drive4Status" and "Drive4Quant".
                string driveNumber = (i + 1).ToString();
                // Controls are found by name: lamp "DriveN", status "DriveNStatus" and quantity
                // "DriveNQuant", with N from 1 to 6. The lamp search is not recursive, so the lamp
                // must be a direct child of enginesGroup. The labels may be nested deeper. A control
                // that does not exist is skipped.
                StatusLamp driveLamp = (StatusLamp)this.enginesGroup.Controls.Find("Drive" + driveNumber, false).FirstOrDefault();
                FieldLabel statusLabel = (FieldLabel)this.enginesGroup.Controls.Find("Drive" + driveNumber + "Status", true).FirstOrDefault();
                FieldLabel quantityLabel = (FieldLabel)this.enginesGroup.Controls.Find("Drive" + driveNumber + "Quant", true).FirstOrDefault();
                if (driveLamp != null)
                {
                    driveLamp.uiA = this.GetDriveColor(driveStatusInformation.State);
                }
                // Builds the tooltip as "code:text" pairs joined by ";". For example, errors (12,
                // "Overheat") and (7, "Stall") give "12:Overheat;7:Stall". With no errors the
                // string stays empty, which clears any earlier tooltip.
                string errorText = string.Empty;
                // Errors is indexed directly, so each DriveStatusInformation must supply a
                // non-null array, even if it is empty.
                MotionControlClient.DriveError[] errors = driveStatusInformation.Errors;
                for (int j = 0; j < errors.Length; j++)
                {
                    MotionControlClient.DriveError driveError = errors[j];
                    if (!string.IsNullOrEmpty(errorText))
                    {
                        errorText += ";";
                    }
                    errorText = string.Concat(new string[]
                    {
                        errorText,
                        driveError.ErrorCode.ToString(),
                        ":",
                        driveError.ErrorString
                    });
                }
                if (statusLabel != null)
                {
                    statusLabel.Text = TextFormatter.feb(driveStatusInformation.State);
                    this.toolTip.SetToolTip(statusLabel, errorText);
                }
                if (quantityLabel != null)
                {
                    // The label has two lines: temperature with 0 decimals, then torque with 3
                    // decimals.
                    quantityLabel.Text = ColorFormat.ytb(driveStatusInformation.Temperature, 0, true) + "\n" + ColorFormat.KFc(driveStatusInformation.Torque, 3, false);
                }
            }
        }
        else
        {
            this.platformStateLamp.uiA = StatusLamp.LampColor.Grey;
            // State 0 is passed to the formatter so the disconnected label uses the same text
            // source as live states.
            this.platformStateLabel.Text = TextFormatter.p3b(0);
            // Position and weight go Off while the platform lamp goes Grey, the same colour
            // GetPlatformColor uses for an unknown state.
            this.positionLamp.uiA = StatusLamp.LampColor.Off;
            this.positionLabel.Text = "&";
            this.overweightLamp.uiA = StatusLamp.LampColor.Off;
            this.weightLabel.Text = "&";
            // When disconnected, all six rows are blanked whatever the last drive count was. The
            // same name lookups apply.
            for (int k = 0; k < 6; k++)
            {
                string driveNumber = (k + 1).ToString();
                StatusLamp driveLamp = (StatusLamp)this.enginesGroup.Controls.Find("Drive" + driveNumber, false).FirstOrDefault();
                FieldLabel statusLabel = (FieldLabel)this.enginesGroup.Controls.Find("Drive" + driveNumber + "Status", true).FirstOrDefault();
                FieldLabel quantityLabel = (FieldLabel)this.enginesGroup.Controls.Find("Drive" + driveNumber + "Quant", true).FirstOrDefault();
                if (driveLamp != null)
                {
                    // White marks a disconnected drive. GetDriveColor never returns White, so a
                    // blanked row cannot be mistaken for a live state.
                    driveLamp.uiA = StatusLamp.LampColor.White;
                }
                if (statusLabel != null)
                {
                    // feb(0) reuses the live-state formatter, and the empty tooltip clears any
                    // error list left from the last connected update.
                    statusLabel.Text = TextFormatter.feb(0);
                    this.toolTip.SetToolTip(statusLabel, string.Empty);
                }
                if (quantityLabel != null)
                {
                    // Torque is formatted with 0 decimals here, not the 3 used while connected.
                    quantityLabel.Text = ColorFormat.ytb(0.0, 0, true) + "\n" + ColorFormat.KFc(0.0, 0, true);
                }
            }
        }
        this.UpdateSimStateButtons();
    }
    private StatusLamp.LampColor GetPlatformColor(MotionControlClient.PlatformState state)
    {
        // Values 2 and 3 share yellow. Any value outside 0 to 4 is logged and shown grey.
        switch (state)
        {
            // For example, platform state 4 lights the lamp green, while state 7 falls to default,
            // is logged on every update that sees it, and shows grey.
            case (MotionControlClient.PlatformState)0:
                return StatusLamp.LampColor.Blue;
            case (MotionControlClient.PlatformState)1:
                return StatusLamp.LampColor.Red;
            case (MotionControlClient.PlatformState)2:
            case (MotionControlClient.PlatformState)3:
                return StatusLamp.LampColor.Yellow;
            case (MotionControlClient.PlatformState)4:
                return StatusLamp.LampColor.Green;
            default:
                AppLogger.Error<MotionControlClient.PlatformState>("EFIS: Unknown platform state {0}", state);
                return StatusLamp.LampColor.Grey;
        }
    }
    private StatusLamp.LampColor GetPositionColor(MotionControlClient.PositionState state)
    {
        // Unlisted position values are logged and shown white, distinct from the grey used for
        // known states 1, 4 and 5.
        switch (state)
        {
            case (MotionControlClient.PositionState)1:
            case (MotionControlClient.PositionState)4:
            case (MotionControlClient.PositionState)5:
                return StatusLamp.LampColor.Grey;
            case (MotionControlClient.PositionState)0:
            case (MotionControlClient.PositionState)2:
            case (MotionControlClient.PositionState)6:
            case (MotionControlClient.PositionState)7:
                return StatusLamp.LampColor.Yellow;
            // State 3 is the only position state shown green. Every other listed state is yellow
            // or grey.
            case (MotionControlClient.PositionState)3:
                return StatusLamp.LampColor.Green;
            default:
                AppLogger.Error<MotionControlClient.PositionState>("EFIS: Unknown position state {0}", state);
                return StatusLamp.LampColor.White;
        }
    }
    private StatusLamp.LampColor GetDriveColor(MotionControlClient.DriveState state)
    {
        // Unlisted drive states are logged and the lamp is turned off.
        switch (state)
        {
            case (MotionControlClient.DriveState)0:
            case (MotionControlClient.DriveState)2:
                return StatusLamp.LampColor.Cyan;
            case (MotionControlClient.DriveState)1:
                return StatusLamp.LampColor.Red;
            case (MotionControlClient.DriveState)3:
                return StatusLamp.LampColor.Orange;
            case (MotionControlClient.DriveState)4:
                return StatusLamp.LampColor.Green;
            // Off here means an unknown drive state looks like a lamp with no data. This differs
            // from the White used when the axis side is disconnected.
            default:
                AppLogger.Error<MotionControlClient.DriveState>("EFIS: Unknown drive state {0}", state);
                return StatusLamp.LampColor.Off;
        }
    }
    private void FlightBagListSelectionChanged(object sender, EventArgs e)
    {
        // Enables loading only when icb exceeds 1. icb is 0 or 1 leaves the button disabled.
        this.loadFmsButton.Enabled = (this.flightBagList.icb > 1);
    }
    /// <summary>
    /// Sends the selected flight-bag entry to the axis controller through zRB. The button is
    /// enabled only after a selection with icb above 1, or on connect with icb above 0.
    /// </summary>
    private void LoadFmsButtonClick(object sender, EventArgs e)
    {
        // bLA is cast to string, so the selected item must be a string or null. Any other type
        // makes the cast throw.
        string path = (string)this.flightBagList.bLA;
        this.axisController.zRB(path);
        this.themeColors.nZA(this.loadFmsButton, false);
    }
    private void ResetButtonClick(object sender, EventArgs e)
    {
        // Reset and Deactivate both send command 1.
        this.axisController.ihd((MotionControlClient.StateCommand)1);
        this.themeColors.nZA(this.resetButton, false);
    }
    /// <summary>
    /// StateCommand 0 is sent only from this button.
    /// </summary>
    private void ReconnectButtonClick(object sender, EventArgs e)
    {
        this.axisController.ihd((MotionControlClient.StateCommand)0);
        this.themeColors.nZA(this.reconnectButton, false);
    }
    /// <summary>
    /// StateCommand 2 is sent only from this button. Reset and Deactivate share command 1, and
    /// Reconnect sends 0.
    /// </summary>
    private void FlightActionButtonClick(object sender, EventArgs e)
    {
        this.axisController.ihd((MotionControlClient.StateCommand)2);
        this.themeColors.nZA(this.flightActionButton, false);
    }
    private void DeactivateButtonClick(object sender, EventArgs e)
    {
        this.axisController.ihd((MotionControlClient.StateCommand)1);
        this.themeColors.nZA(this.deactivateButton, false);
    }
    private void UpdateGantryConnection()
    {
        // The gantry side mirrors UpdateAxisConnection, but it does not refresh any status after
        // stopping the controller.
        if (AppHost.tvb.END.ggc.DvD())
        {
            ThemeColors.dwd(this.offlineLabel);
            this.flightDisplayGroup.Enabled = true;
            this.versionPicture.Image = ImageResources.fs;
            this.gantryController.Te();
            return;
        }
        ThemeColors.oPb(this.offlineLabel);
        this.flightDisplayGroup.Enabled = false;
        this.versionPicture.Image = ImageTransform.iPC(ImageResources.fs);
        // Stopping the gantry controller here leaves the lamps as they were. They are reset only
        // when the controller's own connection event reaches HandleGantryConnectionChanged.
        this.gantryController.gR();
    }
    /// <summary>
    /// Called from Load, on an axis disconnect and on a gantry disconnect, so both connection
    /// losses blank the same set of displays.
    /// </summary>
    private void ResetLamps()
    {
        // Only StatusLamp children of the three groups are switched off. The map lamps are set
        // explicitly below.
        this.ResetGroupLamps(this.airspeedGroup);
        this.ResetGroupLamps(this.headingGroup);
        this.ResetGroupLamps(this.pitchGroup);
        // These texts say the map is minimised, which differs from the "Map is loaded" and "Map
        // not loaded" texts that HandleGantryAxesChanged sets later.
        this.efisMapLamp.uiA = StatusLamp.LampColor.Grey;
        this.efisCenterLabel.Text = "Map is minimised";
        this.mapImageLamp.uiA = StatusLamp.LampColor.White;
        this.mapImageLamp.Text = "Map is minimised";
    }
    /// <summary>
    /// Scans only the group's direct children. The as-cast skips labels and any other control, and
    /// a lamp nested in a child container would be missed.
    /// </summary>
    private void ResetGroupLamps(GroupPanel group)
    {
        foreach (object control in group.Controls)
        {
            StatusLamp lamp = control as StatusLamp;
            if (lamp != null)
            {
                lamp.uiA = StatusLamp.LampColor.Off;
            }
        }
    }
    /// <summary>
    /// Mirrors HandleAxisConnectionChanged for the flight display side, with the FMS list and the
    /// map and actuator buttons in place of the flight-bag controls.
    /// </summary>
    private void HandleGantryConnectionChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleGantryConnectionChanged));
            return;
        }
        if (this.gantryController.QX)
        {
            this.fmsList.Enabled = true;
            // Same icb > 1 rule as the FMS selection handler.
            if (this.fmsList.icb > 1)
            {
                this.fmsFileOpenButton.Enabled = true;
            }
            // These are enabled on every connect, whatever the axis results. The next
            // HandleGantryAxesChanged may disable Load Map or the power button again.
            this.actuatorsPowerButton.Enabled = true;
            this.loadMapButton.Enabled = true;
            this.mapActivateButton.Enabled = true;
            return;
        }
        // On disconnect every gantry control is disabled, whatever the list selection, and lamps
        // are reset.
        this.fmsList.Enabled = false;
        this.fmsFileOpenButton.Enabled = false;
        this.actuatorsPowerButton.Enabled = false;
        this.loadMapButton.Enabled = false;
        this.mapActivateButton.Enabled = false;
        this.ResetLamps();
    }
    /// <summary>
    /// Shows the gantry controller's Blb in the FMS waypoint label, with the same "&amp;"
    /// placeholder when it is null or empty.
    /// </summary>
    private void HandleGantryWaypointChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleGantryWaypointChanged));
            return;
        }
        this.fmsWaypointLabel.Text = (string.IsNullOrEmpty(this.gantryController.Blb) ? "&" : this.gantryController.Blb);
    }
    private void HandleGantryListChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleGantryListChanged));
            return;
        }
        // Same rebuild-under-lock pattern as the axis list, applied to the FMS list.
        this.fmsList.qWB();
        List<string> entries = this.gantryController.fTA;
        bool lockTaken = false;
        try
        {
            Monitor.Enter(entries, ref lockTaken);
            foreach (string item in this.gantryController.fTA)
            {
                this.fmsList.R6(item);
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(entries);
            }
        }
    }
    /// <summary>
    /// Recomputes the EFIS lamp, the label, Load Map and the actuator power button from the full
    /// BDd dictionary on every change. No earlier result is carried over except through
    /// actuatorsOn.
    /// </summary>
    private void HandleGantryAxesChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleGantryAxesChanged));
            return;
        }
        // allLoaded starts true, so an empty axis dictionary counts as "Map is loaded". It also
        // leaves Load Map enabled and the power button disabled.
        bool allLoaded = true;
        bool canLoadMap = true;
        bool canSwitchOn = false;
        bool anyFatal = false;
        // Example: axes with Success, Warning and Failure give allLoaded false, canLoadMap false,
        // canSwitchOn true and anyFatal false. The label then reads "Map not loaded", Load Map is
        // disabled and "Turn ON Actuators" is enabled.
        foreach (KeyValuePair<AxisIdentity, AxisStatusInfo> current in this.gantryController.BDd)
        {
            StatusLamp lamp = this.GetAxisLamp(current.Key);
            // An axis with no lamp is logged and skipped. It affects none of the flags, so it can
            // neither block nor permit loading.
            if (lamp == null)
            {
                AppLogger.Info("EFIS:Unable to resolve panel");
            }
            else
            {
                // A result code outside the four cases in GetResultColor throws there, and nothing
                // in this handler catches it.
                lamp.uiA = this.GetResultColor(current.Value.zc);
                // Warning disables Load Map. Failure allows switching actuators on. Fatal forces
                // the button into the switch-off state. Success changes no flag.
                switch (current.Value.zc)
                {
                    case ResultCode.Warning:
                        canLoadMap = false;
                        break;
                    case ResultCode.Failure:
                        canSwitchOn = true;
                        break;
                    case ResultCode.Fatal:
                        anyFatal = true;
                        break;
                }
                if (current.Value.zc != ResultCode.Success)
                {
                    allLoaded = false;
                }
            }
        }
        if (allLoaded)
        {
            this.efisMapLamp.uiA = StatusLamp.LampColor.Green;
            this.efisCenterLabel.Text = "Map is loaded";
        }
        else
        {
            this.efisMapLamp.uiA = StatusLamp.LampColor.Off;
            this.efisCenterLabel.Text = "Map not loaded";
        }
        // Set before the Fatal check, so Load Map follows canLoadMap even when an axis is Fatal.
        this.loadMapButton.Enabled = canLoadMap;
        // Fatal takes precedence over every other result. If any axis is Fatal, the button always
        // offers "Turn OFF" and stays enabled, whatever canSwitchOn says.
        if (anyFatal)
        {
            // actuatorsOn is set only here and below. ActuatorsPowerClick reads it to choose Off
            // or On, so the button text and the command sent stay in step.
            this.actuatorsOn = true;
            this.actuatorsPowerButton.Text = "Turn OFF Actuators";
            this.actuatorsPowerButton.Enabled = true;
            return;
        }
        this.actuatorsOn = false;
        this.actuatorsPowerButton.Text = "Turn ON Actuators";
        this.actuatorsPowerButton.Enabled = canSwitchOn;
    }
    /// <summary>
    /// Maps 25 AxisIdentity values to lamps. Every StatusLamp in the airspeed, heading and pitch
    /// groups has exactly one entry, so ResetLamps turns off the same lamps that axis updates
    /// colour. Any other value returns null.
    /// </summary>
    private StatusLamp GetAxisLamp(AxisIdentity axis)
    {
        switch (axis)
        {
            case AxisIdentity.SpeedBrake:
                return this.speedBrakeLamp;
            case AxisIdentity.AirDataComputer:
                return this.airDataComputerLamp;
            case AxisIdentity.HeadingRightBug:
                return this.headingRightBugLamp;
            case AxisIdentity.HeadingQfu:
                return this.headingQfuLamp;
            case AxisIdentity.AirspeedValue:
                return this.airspeedValueLamp;
            case AxisIdentity.HeadingLeftBug:
                return this.headingLeftBugLamp;
            case AxisIdentity.AirspeedState:
                return this.airspeedStateLamp;
            case AxisIdentity.HeadingCommand:
                return this.headingCommandLamp;
            case AxisIdentity.AirspeedSynced:
                return this.airspeedSyncedLamp;
            case AxisIdentity.AirspeedMach:
                return this.airspeedMachLamp;
            case AxisIdentity.HeadingLeftClick:
                return this.headingLeftClickLamp;
            case AxisIdentity.HeadingSynced:
                return this.headingSyncedLamp;
            case AxisIdentity.AirspeedBar:
                return this.airspeedBarLamp;
            case AxisIdentity.HeadingSyncedAlt:
                return this.headingSyncedAltLamp;
            case AxisIdentity.AirspeedWheel:
                return this.airspeedWheelLamp;
            case AxisIdentity.HeadingMap:
                return this.headingMapLamp;
            case AxisIdentity.AirspeedWarning:
                return this.airspeedWarningLamp;
            case AxisIdentity.HeadingWheel:
                return this.headingWheelLamp;
            case AxisIdentity.PitchArrowDown:
                return this.pitchArrowDownLamp;
            case AxisIdentity.PitchWarning:
                return this.pitchWarningLamp;
            case AxisIdentity.PitchArrowUp:
                return this.pitchArrowUpLamp;
            case AxisIdentity.PitchCommand:
                return this.pitchCommandLamp;
            case AxisIdentity.Pitch:
                return this.pitchLamp;
            case AxisIdentity.AirspeedCommand:
                return this.airspeedCommandLamp;
            case AxisIdentity.HeadingWarning:
                return this.headingWarningLamp;
            default:
                return null;
        }
    }
    /// <summary>
    /// Success shows Off, so when every axis succeeds the mapped lamps go dark while the EFIS map
    /// lamp turns green. Warning is shown green and Failure orange.
    /// </summary>
    private StatusLamp.LampColor GetResultColor(ResultCode code)
    {
        switch (code)
        {
            case ResultCode.Success:
                return StatusLamp.LampColor.Off;
            case ResultCode.Warning:
                return StatusLamp.LampColor.Green;
            case ResultCode.Failure:
                return StatusLamp.LampColor.Orange;
            case ResultCode.Fatal:
                return StatusLamp.LampColor.Red;
            default:
                throw new ArgumentOutOfRangeException("code");
        }
    }
    private void HandleGantryCycleChanged()
    {
        if (this.IsDisposed)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.HandleGantryCycleChanged));
            return;
        }
        // M6A selects the button label. MapActivateClick reads the same flag, so the click always
        // does what the text says.
        if (this.gantryController.M6A)
        {
            this.mapActivateButton.Text = "Deactivate";
            this.mapImageLamp.uiA = StatusLamp.LampColor.Green;
            // fy is formatted by TextFormatter.YwB and appended, so the label names the cycle
            // target only while M6A is set.
            this.mapOutOfDateLabel.Text = "Cycling to " + TextFormatter.YwB(this.gantryController.fy);
            return;
        }
        this.mapActivateButton.Text = "Activate";
        this.mapImageLamp.uiA = StatusLamp.LampColor.Blue;
        // Uses the same "&" placeholder that the waypoint labels use when they have nothing to
        // show.
        this.mapOutOfDateLabel.Text = "&";
    }
    /// <summary>
    /// Same threshold as the flight-bag list: an icb of 0 or 1 keeps Load FPN File disabled.
    /// </summary>
    private void FmsListSelectionChanged(object sender, EventArgs e)
    {
        this.fmsFileOpenButton.Enabled = (this.fmsList.icb > 1);
    }
    /// <summary>
    /// The gantry counterpart of LoadFmsButtonClick: the selected fmsList entry, cast to string,
    /// goes to axs, with the same cast rule.
    /// </summary>
    private void FmsFileOpenClick(object sender, EventArgs e)
    {
        string path = (string)this.fmsList.bLA;
        this.gantryController.axs(path);
        this.themeColors.nZA(this.fmsFileOpenButton, false);
    }
    /// <summary>
    /// Uses the same M8A call and lZB target as LoadMapClick. Only the ItemState differs, and it
    /// depends on actuatorsOn.
    /// </summary>
    private void ActuatorsPowerClick(object sender, EventArgs e)
    {
        // Sends Off when the last axes update saw a Fatal axis, and On otherwise.
        this.gantryController.M8A(GantryController.lZB, this.actuatorsOn ? ItemState.Off : ItemState.On);
        this.themeColors.nZA(this.actuatorsPowerButton, false);
    }
    /// <summary>
    /// Always sends On, so while actuatorsOn is false a Load Map click and a power click send the
    /// same command.
    /// </summary>
    private void LoadMapClick(object sender, EventArgs e)
    {
        this.gantryController.M8A(GantryController.lZB, ItemState.On);
        this.themeColors.nZA(this.loadMapButton, false);
    }
    private void MapActivateClick(object sender, EventArgs e)
    {
        // M6A is read at click time rather than from the button text, so the command follows the
        // controller's current state even before HandleGantryCycleChanged relabels the button.
        if (this.gantryController.M6A)
        {
            this.gantryController.hlc();
        }
        else
        {
            // Khd is given null. Its meaning depends on GantryController.
            this.gantryController.Khd(null);
        }
        this.themeColors.nZA(this.mapActivateButton, false);
    }
    /// <summary>
    /// Both version pictures share this handler. d6 is given this form, a fixed address and null.
    /// </summary>
    private void VersionPictureClick(object sender, EventArgs e)
    {
        DialogService.d6(this, "http://www.flightsim.to/File/47041/Squawk-Box-for-the-SeatStation", null);
    }
    public override bool ShowsFooter
    {
        get
        {
            return true;
        }
    }
    /// <summary>
    /// Also read by the constructor when it creates themeColors, so this value is fixed for the
    /// form's lifetime.
    /// </summary>
    public override string TitleText
    {
        get
        {
            return "STD.Panel.EFIS320";
        }
    }
    /// <summary>
    /// Only the offline label's z-order changes, keeping it over or under the flight display
    /// controls.
    /// </summary>
    public override void SendPanelToBack()
    {
        this.offlineLabel.SendToBack();
    }
    /// <summary>
    /// The counterpart of SendPanelToBack. Only offlineLabel moves, changing its order among
    /// flightDisplayGroup's children.
    /// </summary>
    public override void BringPanelToFront()
    {
        this.offlineLabel.BringToFront();
    }
    /// <summary>
    /// Key input passed to this panel is ignored.
    /// </summary>
    public override void HandleKeyInput(KeyEventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
        // components may be null, since InitializeComponent never assigns it.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the control tree with layout suspended until every child is added. The two tab groups
    /// share one location and both start hidden. All nine command buttons inside the groups and
    /// both lists start disabled until the connection handlers enable them. Control names matter,
    /// because UpdateAxisStatus finds drive rows by name, and the Load handler is wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.versionPicture = new StatusPicture();
        this.pitchGroup = new GroupPanel();
        this.pitchLamp = new StatusLamp();
        this.pitchCommandLabel = new FieldLabel();
        this.pitchCommandLamp = new StatusLamp();
        this.pitchWarningLamp = new StatusLamp();
        this.pitchValueLabel = new FieldLabel();
        this.pitchScaleValuesLabel = new FieldLabel();
        this.pitchArrowDownLamp = new StatusLamp();
        this.pitchArrowUpLamp = new StatusLamp();
        this.pitchAutopilotLabel = new FieldLabel();
        this.pitchScaleLabel = new FieldLabel();
        this.headingGroup = new GroupPanel();
        this.headingSyncedLamp = new StatusLamp();
        this.headingWarningLamp = new StatusLamp();
        this.headingScaleLabel = new FieldLabel();
        this.headingWheelLamp = new StatusLamp();
        this.headingLeftClickLamp = new StatusLamp();
        this.headingLeftLabel = new FieldLabel();
        this.headingRightLabel = new FieldLabel();
        this.headingMapLamp = new StatusLamp();
        this.headingCommandLamp = new StatusLamp();
        this.headingCenterLeftCaptionLabel = new FieldLabel();
        this.headingCenterLeftLabel = new FieldLabel();
        this.headingSyncedAltLamp = new StatusLamp();
        this.headingLeftBugLamp = new StatusLamp();
        this.headingCenterValueLabel = new FieldLabel();
        this.headingScaleRightLabel = new FieldLabel();
        this.headingValueRightLabel = new FieldLabel();
        this.headingRightBugLamp = new StatusLamp();
        this.headingCenterRightLabel = new FieldLabel();
        this.headingQfuLamp = new StatusLamp();
        this.headingCenterRightCaptionLabel = new FieldLabel();
        this.airspeedGroup = new GroupPanel();
        this.airspeedMachLamp = new StatusLamp();
        this.airspeedCommandLamp = new StatusLamp();
        this.airspeedTextLabel = new FieldLabel();
        this.airspeedWarningLamp = new StatusLamp();
        this.airspeedSyncedLamp = new StatusLamp();
        this.airspeedScaleLabel = new FieldLabel();
        this.airspeedScaleCaptionLabel = new FieldLabel();
        this.airspeedWheelLamp = new StatusLamp();
        this.airspeedStateLamp = new StatusLamp();
        this.airspeedMasterWarningLabel = new FieldLabel();
        this.airspeedScaleRightLabel = new FieldLabel();
        this.airspeedBarLamp = new StatusLamp();
        this.airspeedValueLamp = new StatusLamp();
        this.airspeedValueLeftLabel = new FieldLabel();
        this.airspeedTimeDeltaLabel = new FieldLabel();
        this.airspeedValueRightLabel = new FieldLabel();
        this.speedBrakeLamp = new StatusLamp();
        this.airspeedCaptionLabel = new FieldLabel();
        this.airDataComputerLamp = new StatusLamp();
        this.airspeedValueCenterLabel = new FieldLabel();
        this.fmsGroup = new GroupPanel();
        this.fmsFileOpenButton = new CommandButton();
        this.fmsAlertLabel = new FieldLabel();
        this.fmsList = new LogListBox();
        this.fmsWaypointLabel = new FieldLabel();
        this.fmsWaypointTextLabel = new FieldLabel();
        this.radarAltGroup = new GroupPanel();
        this.radioAltLamp = new StatusLamp();
        this.radioAltCurrentLabel = new FieldLabel();
        this.verticalSpeedCompLamp = new StatusLamp();
        this.verticalSpeedMaxLabel = new FieldLabel();
        this.verticalSpeedLimitLamp = new StatusLamp();
        this.verticalSpeedLabel = new FieldLabel();
        this.radioAltValueLamp = new StatusLamp();
        this.radioAltCurrentValueLabel = new FieldLabel();
        this.mapGroup = new GroupPanel();
        this.mapImageLamp = new StatusLamp();
        this.mapOutOfDateLabel = new FieldLabel();
        this.mapActivateButton = new CommandButton();
        this.efisGroup = new GroupPanel();
        this.efisMapLamp = new StatusLamp();
        this.efisCenterLabel = new FieldLabel();
        this.loadMapButton = new CommandButton();
        this.actuatorsPowerButton = new CommandButton();
        this.mainButton = new CommandButton();
        this.pedalStateButton = new CommandButton();
        this.flightDisplayGroup = new GroupPanel();
        this.offlineLabel = new FieldLabel();
        this.indicatorGroup = new GroupPanel();
        this.doorsGroup = new GroupPanel();
        this.aftDoorLamp = new StatusLamp();
        this.aftDoorLabel = new FieldLabel();
        this.forwardDoorsLamp = new StatusLamp();
        this.forwardDoorsLabel = new FieldLabel();
        this.cargoDoorLamp = new StatusLamp();
        this.cargoDoorLabel = new FieldLabel();
        this.noseWheelSteeringLamp = new StatusLamp();
        this.noseWheelSteeringLabel = new FieldLabel();
        this.noConnectionLabel = new FieldLabel();
        this.indicatorVersionPicture = new StatusPicture();
        this.enginesGroup = new GroupPanel();
        this.temperatureLabel = new FieldLabel();
        this.state5Label = new FieldLabel();
        this.quantityLabel = new FieldLabel();
        this.temperature2Label = new FieldLabel();
        this.torqueLabel = new FieldLabel();
        this.parametersLabel = new FieldLabel();
        this.engineStart2Lamp = new StatusLamp();
        this.engineLowerLabel = new FieldLabel();
        this.engineStart3Lamp = new StatusLamp();
        this.engineStart3AltLamp = new StatusLamp();
        this.engineStart4Lamp = new StatusLamp();
        this.busesLabel = new FieldLabel();
        this.engineCaptionLabel = new FieldLabel();
        this.cameraLabel = new FieldLabel();
        this.drive4Lamp = new StatusLamp();
        this.drive4StatusLabel = new FieldLabel();
        this.drive5Lamp = new StatusLamp();
        this.displaySelectLabel = new FieldLabel();
        this.flightBagGroup = new GroupPanel();
        this.loadFmsButton = new CommandButton();
        this.flightBagModeLabel = new FieldLabel();
        this.flightBagList = new LogListBox();
        this.flightBagWaypointLabel = new FieldLabel();
        this.flightBagDistanceLabel = new FieldLabel();
        this.simStateGroup = new GroupPanel();
        this.reconnectButton = new CommandButton();
        this.flightActionButton = new CommandButton();
        this.deactivateButton = new CommandButton();
        this.resetButton = new CommandButton();
        this.overweightLamp = new StatusLamp();
        this.weightLabel = new FieldLabel();
        this.positionLamp = new StatusLamp();
        this.positionLabel = new FieldLabel();
        this.platformStateLamp = new StatusLamp();
        this.platformStateLabel = new FieldLabel();
        this.toolTip = new ExtendedToolTip();
        ((ISupportInitialize)this.versionPicture).BeginInit();
        this.pitchGroup.SuspendLayout();
        this.headingGroup.SuspendLayout();
        this.airspeedGroup.SuspendLayout();
        this.fmsGroup.SuspendLayout();
        this.radarAltGroup.SuspendLayout();
        this.mapGroup.SuspendLayout();
        this.efisGroup.SuspendLayout();
        this.flightDisplayGroup.SuspendLayout();
        this.indicatorGroup.SuspendLayout();
        this.doorsGroup.SuspendLayout();
        ((ISupportInitialize)this.indicatorVersionPicture).BeginInit();
        this.enginesGroup.SuspendLayout();
        this.flightBagGroup.SuspendLayout();
        this.simStateGroup.SuspendLayout();
        this.SuspendLayout();
        this.versionPicture.Anchor = AnchorStyles.None;
        this.versionPicture.Cursor = Cursors.Hand;
        this.versionPicture.FeB = false;
        this.versionPicture.Location = new Point(1090, 620);
        this.versionPicture.Name = "VersionNumberPictureBox";
        this.versionPicture.Size = new Size(150, 80);
        this.versionPicture.SizeMode = PictureBoxSizeMode.Zoom;
        this.versionPicture.TabIndex = 0;
        this.versionPicture.TabStop = false;
        this.versionPicture.Click += new EventHandler(this.VersionPictureClick);
        this.pitchGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
        this.pitchGroup.Controls.Add(this.pitchLamp);
        this.pitchGroup.Controls.Add(this.pitchCommandLabel);
        this.pitchGroup.Controls.Add(this.pitchCommandLamp);
        this.pitchGroup.Controls.Add(this.pitchWarningLamp);
        this.pitchGroup.Controls.Add(this.pitchValueLabel);
        this.pitchGroup.Controls.Add(this.pitchScaleValuesLabel);
        this.pitchGroup.Controls.Add(this.pitchArrowDownLamp);
        this.pitchGroup.Controls.Add(this.pitchArrowUpLamp);
        this.pitchGroup.Controls.Add(this.pitchAutopilotLabel);
        this.pitchGroup.Controls.Add(this.pitchScaleLabel);
        this.pitchGroup.FlatStyle = FlatStyle.Flat;
        this.pitchGroup.Location = new Point(420, 20);
        this.pitchGroup.fdo = "";
        this.pitchGroup.Name = "GroupPitch";
        this.pitchGroup.Size = new Size(400, 350);
        this.pitchGroup.TabIndex = 2;
        this.pitchGroup.TabStop = false;
        this.pitchGroup.Text = "Pitch";
        this.pitchLamp.BorderStyle = BorderStyle.Fixed3D;
        this.pitchLamp.uiA = StatusLamp.LampColor.Off;
        this.pitchLamp.Location = new Point(20, 40);
        this.pitchLamp.Name = "Pitch1";
        this.pitchLamp.Size = new Size(40, 260);
        this.pitchLamp.TabIndex = 3;
        this.pitchCommandLabel.Location = new Point(70, 310);
        this.pitchCommandLabel.Name = "PitchCmdTxt";
        this.pitchCommandLabel.Size = new Size(90, 24);
        this.pitchCommandLabel.TabIndex = 13;
        this.pitchCommandLabel.Text = "0";
        this.pitchCommandLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.pitchCommandLamp.BorderStyle = BorderStyle.Fixed3D;
        this.pitchCommandLamp.uiA = StatusLamp.LampColor.Blue;
        this.pitchCommandLamp.Location = new Point(170, 40);
        this.pitchCommandLamp.Name = "PitchCmd";
        this.pitchCommandLamp.Size = new Size(24, 24);
        this.pitchCommandLamp.TabIndex = 15;
        this.pitchWarningLamp.BorderStyle = BorderStyle.Fixed3D;
        this.pitchWarningLamp.uiA = StatusLamp.LampColor.Green;
        this.pitchWarningLamp.Location = new Point(210, 40);
        this.pitchWarningLamp.Name = "PitchWarning";
        this.pitchWarningLamp.Size = new Size(24, 24);
        this.pitchWarningLamp.TabIndex = 6;
        this.pitchValueLabel.Location = new Point(250, 310);
        this.pitchValueLabel.Name = "PitchValue";
        this.pitchValueLabel.Size = new Size(90, 24);
        this.pitchValueLabel.TabIndex = 7;
        this.pitchValueLabel.Text = "0.0";
        this.pitchValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.pitchScaleValuesLabel.Location = new Point(70, 40);
        this.pitchScaleValuesLabel.Name = "PitchScale_TxtLbl";
        this.pitchScaleValuesLabel.Size = new Size(60, 260);
        this.pitchScaleValuesLabel.TabIndex = 12;
        this.pitchScaleValuesLabel.Text = "20\n10\n0\n10\n20";
        this.pitchScaleValuesLabel.TextAlign = ContentAlignment.MiddleRight;
        this.pitchArrowDownLamp.BorderStyle = BorderStyle.Fixed3D;
        this.pitchArrowDownLamp.uiA = StatusLamp.LampColor.Green;
        this.pitchArrowDownLamp.Location = new Point(300, 220);
        this.pitchArrowDownLamp.Name = "PitchArrowDown";
        this.pitchArrowDownLamp.Size = new Size(40, 40);
        this.pitchArrowDownLamp.TabIndex = 16;
        this.pitchArrowUpLamp.BorderStyle = BorderStyle.Fixed3D;
        this.pitchArrowUpLamp.uiA = StatusLamp.LampColor.Cyan;
        this.pitchArrowUpLamp.Location = new Point(300, 120);
        this.pitchArrowUpLamp.Name = "PitchArrowUp";
        this.pitchArrowUpLamp.Size = new Size(40, 40);
        this.pitchArrowUpLamp.TabIndex = 17;
        this.pitchAutopilotLabel.Location = new Point(240, 70);
        this.pitchAutopilotLabel.Name = "PitchAutopilotTxt";
        this.pitchAutopilotLabel.Size = new Size(120, 24);
        this.pitchAutopilotLabel.TabIndex = 5;
        this.pitchAutopilotLabel.Text = "AP OFF";
        this.pitchAutopilotLabel.TextAlign = ContentAlignment.TopRight;
        this.pitchScaleLabel.Location = new Point(150, 150);
        this.pitchScaleLabel.Name = "PitchScaleTxt";
        this.pitchScaleLabel.Size = new Size(100, 24);
        this.pitchScaleLabel.TabIndex = 11;
        this.pitchScaleLabel.Text = "PITCH";
        this.pitchScaleLabel.TextAlign = ContentAlignment.TopCenter;
        this.headingGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.headingGroup.Controls.Add(this.headingSyncedLamp);
        this.headingGroup.Controls.Add(this.headingWarningLamp);
        this.headingGroup.Controls.Add(this.headingScaleLabel);
        this.headingGroup.Controls.Add(this.headingWheelLamp);
        this.headingGroup.Controls.Add(this.headingLeftClickLamp);
        this.headingGroup.Controls.Add(this.headingLeftLabel);
        this.headingGroup.Controls.Add(this.headingRightLabel);
        this.headingGroup.Controls.Add(this.headingMapLamp);
        this.headingGroup.Controls.Add(this.headingCommandLamp);
        this.headingGroup.Controls.Add(this.headingCenterLeftCaptionLabel);
        this.headingGroup.Controls.Add(this.headingCenterLeftLabel);
        this.headingGroup.Controls.Add(this.headingSyncedAltLamp);
        this.headingGroup.Controls.Add(this.headingLeftBugLamp);
        this.headingGroup.Controls.Add(this.headingCenterValueLabel);
        this.headingGroup.Controls.Add(this.headingScaleRightLabel);
        this.headingGroup.Controls.Add(this.headingValueRightLabel);
        this.headingGroup.Controls.Add(this.headingRightBugLamp);
        this.headingGroup.Controls.Add(this.headingCenterRightLabel);
        this.headingGroup.Controls.Add(this.headingQfuLamp);
        this.headingGroup.Controls.Add(this.headingCenterRightCaptionLabel);
        this.headingGroup.FlatStyle = FlatStyle.System;
        this.headingGroup.Location = new Point(830, 20);
        this.headingGroup.fdo = "";
        this.headingGroup.Name = "GroupHeading";
        this.headingGroup.Size = new Size(420, 350);
        this.headingGroup.TabIndex = 4;
        this.headingGroup.TabStop = true;
        this.headingGroup.Text = "Heading";
        this.headingSyncedLamp.BorderStyle = BorderStyle.Fixed3D;
        this.headingSyncedLamp.uiA = StatusLamp.LampColor.Green;
        this.headingSyncedLamp.Location = new Point(20, 300);
        this.headingSyncedLamp.Name = "HeadingSynced";
        this.headingSyncedLamp.Size = new Size(32, 32);
        this.headingSyncedLamp.TabIndex = 5;
        this.headingWarningLamp.BorderStyle = BorderStyle.FixedSingle;
        this.headingWarningLamp.uiA = StatusLamp.LampColor.Green;
        this.headingWarningLamp.Location = new Point(60, 300);
        this.headingWarningLamp.Name = "HeadingWarning";
        this.headingWarningLamp.Size = new Size(32, 32);
        this.headingWarningLamp.TabIndex = 8;
        this.headingScaleLabel.Location = new Point(180, 30);
        this.headingScaleLabel.Name = "HeadingScale";
        this.headingScaleLabel.Size = new Size(60, 24);
        this.headingScaleLabel.TabIndex = 9;
        this.headingScaleLabel.Text = "HDG";
        this.headingScaleLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.headingWheelLamp.BorderStyle = BorderStyle.FixedSingle;
        this.headingWheelLamp.uiA = StatusLamp.LampColor.Cyan;
        this.headingWheelLamp.Location = new Point(160, 120);
        this.headingWheelLamp.Name = "HeadingWheel";
        this.headingWheelLamp.Size = new Size(100, 100);
        this.headingWheelLamp.TabIndex = 0;
        this.headingLeftClickLamp.BorderStyle = BorderStyle.Fixed3D;
        this.headingLeftClickLamp.uiA = StatusLamp.LampColor.Green;
        this.headingLeftClickLamp.Location = new Point(20, 120);
        this.headingLeftClickLamp.Name = "HeadingLeftClickBox";
        this.headingLeftClickLamp.Size = new Size(32, 100);
        this.headingLeftClickLamp.TabIndex = 1;
        this.headingLeftLabel.Location = new Point(20, 60);
        this.headingLeftLabel.Name = "HeadingLblLeft";
        this.headingLeftLabel.Size = new Size(120, 24);
        this.headingLeftLabel.TabIndex = 10;
        this.headingLeftLabel.Text = "ILS IDLE";
        this.headingLeftLabel.TextAlign = ContentAlignment.TopCenter;
        this.headingRightLabel.Location = new Point(280, 60);
        this.headingRightLabel.Name = "HeadingLblRight";
        this.headingRightLabel.Size = new Size(120, 24);
        this.headingRightLabel.TabIndex = 11;
        this.headingRightLabel.Text = "ILS IDLE";
        this.headingRightLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.headingMapLamp.BorderStyle = BorderStyle.None;
        this.headingMapLamp.uiA = StatusLamp.LampColor.Red;
        this.headingMapLamp.Location = new Point(280, 120);
        this.headingMapLamp.Name = "HeadingMap";
        this.headingMapLamp.Size = new Size(120, 100);
        this.headingMapLamp.TabIndex = 12;
        this.headingCommandLamp.BorderStyle = BorderStyle.Fixed3D;
        this.headingCommandLamp.uiA = StatusLamp.LampColor.Red;
        this.headingCommandLamp.Location = new Point(100, 300);
        this.headingCommandLamp.Name = "HeadingCmd";
        this.headingCommandLamp.Size = new Size(32, 32);
        this.headingCommandLamp.TabIndex = 16;
        this.headingCenterLeftCaptionLabel.Location = new Point(20, 230);
        this.headingCenterLeftCaptionLabel.Name = "HeadingLblCenterLeft";
        this.headingCenterLeftCaptionLabel.Size = new Size(120, 24);
        this.headingCenterLeftCaptionLabel.TabIndex = 2;
        this.headingCenterLeftCaptionLabel.Text = "LNAV IDLE";
        this.headingCenterLeftCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.headingCenterLeftLabel.Location = new Point(20, 256);
        this.headingCenterLeftLabel.Name = "HeadingCenterLeft";
        this.headingCenterLeftLabel.Size = new Size(120, 24);
        this.headingCenterLeftLabel.TabIndex = 3;
        this.headingCenterLeftLabel.Text = "CAPTURE HDG";
        this.headingCenterLeftLabel.TextAlign = ContentAlignment.TopCenter;
        this.headingSyncedAltLamp.BorderStyle = BorderStyle.Fixed3D;
        this.headingSyncedAltLamp.uiA = StatusLamp.LampColor.Red;
        this.headingSyncedAltLamp.Location = new Point(140, 300);
        this.headingSyncedAltLamp.Name = "HeadingSynced";
        this.headingSyncedAltLamp.Size = new Size(32, 32);
        this.headingSyncedAltLamp.TabIndex = 0;
        this.headingLeftBugLamp.BorderStyle = BorderStyle.FixedSingle;
        this.headingLeftBugLamp.uiA = StatusLamp.LampColor.Green;
        this.headingLeftBugLamp.Location = new Point(60, 120);
        this.headingLeftBugLamp.Name = "HeadingValueLeft";
        this.headingLeftBugLamp.Size = new Size(32, 100);
        this.headingLeftBugLamp.TabIndex = 1;
        this.headingCenterValueLabel.Location = new Point(160, 230);
        this.headingCenterValueLabel.Name = "HeadingValueCenterLeft";
        this.headingCenterValueLabel.Size = new Size(100, 24);
        this.headingCenterValueLabel.TabIndex = 10;
        this.headingCenterValueLabel.Text = "000";
        this.headingCenterValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.headingScaleRightLabel.Location = new Point(280, 30);
        this.headingScaleRightLabel.Name = "HeadingScaleRight";
        this.headingScaleRightLabel.Size = new Size(80, 24);
        this.headingScaleRightLabel.TabIndex = 4;
        this.headingScaleRightLabel.Text = "100L";
        this.headingScaleRightLabel.TextAlign = ContentAlignment.TopCenter;
        this.headingValueRightLabel.Location = new Point(280, 230);
        this.headingValueRightLabel.Name = "HeadingValueRight";
        this.headingValueRightLabel.Size = new Size(120, 24);
        this.headingValueRightLabel.TabIndex = 15;
        this.headingValueRightLabel.Text = "000";
        this.headingValueRightLabel.TextAlign = ContentAlignment.MiddleRight;
        this.headingRightBugLamp.BorderStyle = BorderStyle.FixedSingle;
        this.headingRightBugLamp.uiA = StatusLamp.LampColor.Green;
        this.headingRightBugLamp.Location = new Point(180, 300);
        this.headingRightBugLamp.Name = "HeadingValueRight2";
        this.headingRightBugLamp.Size = new Size(32, 32);
        this.headingRightBugLamp.TabIndex = 7;
        this.headingCenterRightLabel.Location = new Point(280, 256);
        this.headingCenterRightLabel.Name = "HeadingCenterLblRight";
        this.headingCenterRightLabel.Size = new Size(120, 24);
        this.headingCenterRightLabel.TabIndex = 13;
        this.headingCenterRightLabel.Text = "HDG SELECT";
        this.headingCenterRightLabel.TextAlign = ContentAlignment.TopCenter;
        this.headingQfuLamp.BorderStyle = BorderStyle.Fixed3D;
        this.headingQfuLamp.uiA = StatusLamp.LampColor.Blue;
        this.headingQfuLamp.Location = new Point(220, 300);
        this.headingQfuLamp.Name = "HeadingQFU";
        this.headingQfuLamp.Size = new Size(32, 32);
        this.headingQfuLamp.TabIndex = 19;
        this.headingCenterRightCaptionLabel.Location = new Point(160, 256);
        this.headingCenterRightCaptionLabel.Name = "HeadingLblCenterRight";
        this.headingCenterRightCaptionLabel.Size = new Size(100, 24);
        this.headingCenterRightCaptionLabel.TabIndex = 14;
        this.headingCenterRightCaptionLabel.Text = "CAPTURE ZFW";
        this.headingCenterRightCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        this.airspeedGroup.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.airspeedGroup.Controls.Add(this.airspeedMachLamp);
        this.airspeedGroup.Controls.Add(this.airspeedCommandLamp);
        this.airspeedGroup.Controls.Add(this.airspeedTextLabel);
        this.airspeedGroup.Controls.Add(this.airspeedWarningLamp);
        this.airspeedGroup.Controls.Add(this.airspeedSyncedLamp);
        this.airspeedGroup.Controls.Add(this.airspeedScaleLabel);
        this.airspeedGroup.Controls.Add(this.airspeedScaleCaptionLabel);
        this.airspeedGroup.Controls.Add(this.airspeedWheelLamp);
        this.airspeedGroup.Controls.Add(this.airspeedStateLamp);
        this.airspeedGroup.Controls.Add(this.airspeedMasterWarningLabel);
        this.airspeedGroup.Controls.Add(this.airspeedScaleRightLabel);
        this.airspeedGroup.Controls.Add(this.airspeedBarLamp);
        this.airspeedGroup.Controls.Add(this.airspeedValueLamp);
        this.airspeedGroup.Controls.Add(this.airspeedValueLeftLabel);
        this.airspeedGroup.Controls.Add(this.airspeedTimeDeltaLabel);
        this.airspeedGroup.Controls.Add(this.airspeedValueRightLabel);
        this.airspeedGroup.Controls.Add(this.speedBrakeLamp);
        this.airspeedGroup.Controls.Add(this.airspeedCaptionLabel);
        this.airspeedGroup.Controls.Add(this.airDataComputerLamp);
        this.airspeedGroup.Controls.Add(this.airspeedValueCenterLabel);
        this.airspeedGroup.FlatStyle = FlatStyle.Flat;
        this.airspeedGroup.Location = new Point(6, 20);
        this.airspeedGroup.fdo = "";
        this.airspeedGroup.Name = "GroupAirspeed";
        this.airspeedGroup.Size = new Size(400, 390);
        this.airspeedGroup.TabIndex = 3;
        this.airspeedGroup.TabStop = false;
        this.airspeedGroup.Text = "Air Speed";
        this.airspeedMachLamp.BorderStyle = BorderStyle.None;
        this.airspeedMachLamp.uiA = StatusLamp.LampColor.Cyan;
        this.airspeedMachLamp.Location = new Point(20, 340);
        this.airspeedMachLamp.Name = "AirspeedMach";
        this.airspeedMachLamp.Size = new Size(32, 32);
        this.airspeedMachLamp.TabIndex = 20;
        this.airspeedCommandLamp.BorderStyle = BorderStyle.Fixed3D;
        this.airspeedCommandLamp.uiA = StatusLamp.LampColor.Green;
        this.airspeedCommandLamp.Location = new Point(60, 340);
        this.airspeedCommandLamp.Name = "AirspeedCmd";
        this.airspeedCommandLamp.Size = new Size(32, 32);
        this.airspeedCommandLamp.TabIndex = 21;
        this.airspeedTextLabel.Location = new Point(100, 345);
        this.airspeedTextLabel.Name = "AirspeedTxtLbl";
        this.airspeedTextLabel.Size = new Size(140, 24);
        this.airspeedTextLabel.TabIndex = 7;
        this.airspeedTextLabel.Text = "0 + 00:00:00";
        this.airspeedTextLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.airspeedWarningLamp.BorderStyle = BorderStyle.None;
        this.airspeedWarningLamp.uiA = StatusLamp.LampColor.Blue;
        this.airspeedWarningLamp.Location = new Point(250, 340);
        this.airspeedWarningLamp.Name = "AirspeedWarning";
        this.airspeedWarningLamp.Size = new Size(32, 32);
        this.airspeedWarningLamp.TabIndex = 17;
        this.airspeedSyncedLamp.BorderStyle = BorderStyle.Fixed3D;
        this.airspeedSyncedLamp.uiA = StatusLamp.LampColor.Red;
        this.airspeedSyncedLamp.Location = new Point(290, 340);
        this.airspeedSyncedLamp.Name = "AirspeedSynced";
        this.airspeedSyncedLamp.Size = new Size(32, 32);
        this.airspeedSyncedLamp.TabIndex = 5;
        this.airspeedScaleLabel.Location = new Point(20, 60);
        this.airspeedScaleLabel.Name = "AirspeedScale";
        this.airspeedScaleLabel.Size = new Size(60, 260);
        this.airspeedScaleLabel.TabIndex = 0;
        this.airspeedScaleLabel.Text = "A347\nB787\nMD11\n A320\nA330\n A340";
        this.airspeedScaleLabel.TextAlign = ContentAlignment.MiddleRight;
        this.airspeedScaleCaptionLabel.Location = new Point(20, 24);
        this.airspeedScaleCaptionLabel.Name = "AirspeedScaleLabel";
        this.airspeedScaleCaptionLabel.Size = new Size(60, 36);
        this.airspeedScaleCaptionLabel.TabIndex = 6;
        this.airspeedScaleCaptionLabel.Text = "FLAP\nSPEEDS";
        this.airspeedScaleCaptionLabel.TextAlign = ContentAlignment.TopRight;
        this.airspeedWheelLamp.BorderStyle = BorderStyle.FixedSingle;
        this.airspeedWheelLamp.uiA = StatusLamp.LampColor.Red;
        this.airspeedWheelLamp.Location = new Point(160, 140);
        this.airspeedWheelLamp.Name = "Airspeedwheel";
        this.airspeedWheelLamp.Size = new Size(80, 80);
        this.airspeedWheelLamp.TabIndex = 12;
        this.airspeedStateLamp.BorderStyle = BorderStyle.Fixed3D;
        this.airspeedStateLamp.uiA = StatusLamp.LampColor.Cyan;
        this.airspeedStateLamp.Location = new Point(330, 340);
        this.airspeedStateLamp.Name = "AirspeedState";
        this.airspeedStateLamp.Size = new Size(32, 32);
        this.airspeedStateLamp.TabIndex = 19;
        this.airspeedMasterWarningLabel.Location = new Point(250, 300);
        this.airspeedMasterWarningLabel.Name = "AirspeedMasterWarning";
        this.airspeedMasterWarningLabel.Size = new Size(140, 24);
        this.airspeedMasterWarningLabel.TabIndex = 23;
        this.airspeedMasterWarningLabel.Text = "MASTER WARNING";
        this.airspeedMasterWarningLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.airspeedScaleRightLabel.Location = new Point(90, 60);
        this.airspeedScaleRightLabel.Name = "AirspeedScaleRight";
        this.airspeedScaleRightLabel.Size = new Size(60, 260);
        this.airspeedScaleRightLabel.TabIndex = 1;
        this.airspeedScaleRightLabel.Text = "170\n160\n150\n140\n130\n120\n110\n100";
        this.airspeedScaleRightLabel.TextAlign = ContentAlignment.TopCenter;
        this.airspeedBarLamp.BorderStyle = BorderStyle.FixedSingle;
        this.airspeedBarLamp.uiA = StatusLamp.LampColor.Blue;
        this.airspeedBarLamp.Location = new Point(250, 60);
        this.airspeedBarLamp.Name = "AirspeedBarValue";
        this.airspeedBarLamp.Size = new Size(24, 230);
        this.airspeedBarLamp.TabIndex = 4;
        this.airspeedValueLamp.BorderStyle = BorderStyle.FixedSingle;
        this.airspeedValueLamp.uiA = StatusLamp.LampColor.Green;
        this.airspeedValueLamp.Location = new Point(290, 60);
        this.airspeedValueLamp.Name = "AirspeedValue";
        this.airspeedValueLamp.Size = new Size(32, 32);
        this.airspeedValueLamp.TabIndex = 6;
        this.airspeedValueLeftLabel.Location = new Point(160, 24);
        this.airspeedValueLeftLabel.Name = "AirspeedValueLeft";
        this.airspeedValueLeftLabel.Size = new Size(80, 24);
        this.airspeedValueLeftLabel.TabIndex = 0;
        this.airspeedValueLeftLabel.Text = "0";
        this.airspeedValueLeftLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.airspeedTimeDeltaLabel.Location = new Point(160, 240);
        this.airspeedTimeDeltaLabel.Name = "AirspeedTimeDelta";
        this.airspeedTimeDeltaLabel.Size = new Size(80, 48);
        this.airspeedTimeDeltaLabel.TabIndex = 1;
        this.airspeedTimeDeltaLabel.Text = "FLIGHT\n3:35:06";
        this.airspeedTimeDeltaLabel.TextAlign = ContentAlignment.MiddleRight;
        this.airspeedValueRightLabel.Location = new Point(290, 100);
        this.airspeedValueRightLabel.Name = "AirspeedValueRight";
        this.airspeedValueRightLabel.Size = new Size(100, 90);
        this.airspeedValueRightLabel.TabIndex = 7;
        this.airspeedValueRightLabel.Text = "320\nKTS\n\n.88M";
        this.airspeedValueRightLabel.TextAlign = ContentAlignment.TopCenter;
        this.speedBrakeLamp.BorderStyle = BorderStyle.None;
        this.speedBrakeLamp.uiA = StatusLamp.LampColor.Green;
        this.speedBrakeLamp.Location = new Point(290, 200);
        this.speedBrakeLamp.Name = "AirspeedSpeedBrake";
        this.speedBrakeLamp.Size = new Size(32, 32);
        this.speedBrakeLamp.TabIndex = 22;
        this.airspeedCaptionLabel.Location = new Point(240, 24);
        this.airspeedCaptionLabel.Name = "AirspeedScaleTxt";
        this.airspeedCaptionLabel.Size = new Size(100, 24);
        this.airspeedCaptionLabel.TabIndex = 2;
        this.airspeedCaptionLabel.Text = "AIRSPEED";
        this.airspeedCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.airDataComputerLamp.BorderStyle = BorderStyle.Fixed3D;
        this.airDataComputerLamp.uiA = StatusLamp.LampColor.Red;
        this.airDataComputerLamp.Location = new Point(330, 200);
        this.airDataComputerLamp.Name = "AirspeedComputer";
        this.airDataComputerLamp.Size = new Size(32, 32);
        this.airDataComputerLamp.TabIndex = 11;
        this.airspeedValueCenterLabel.Location = new Point(160, 110);
        this.airspeedValueCenterLabel.Name = "AirspeedValueCenterLeft";
        this.airspeedValueCenterLabel.Size = new Size(80, 24);
        this.airspeedValueCenterLabel.TabIndex = 13;
        this.airspeedValueCenterLabel.Text = "220";
        this.airspeedValueCenterLabel.TextAlign = ContentAlignment.TopRight;
        this.fmsGroup.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.fmsGroup.Controls.Add(this.fmsFileOpenButton);
        this.fmsGroup.Controls.Add(this.fmsAlertLabel);
        this.fmsGroup.Controls.Add(this.fmsList);
        this.fmsGroup.Controls.Add(this.fmsWaypointLabel);
        this.fmsGroup.Controls.Add(this.fmsWaypointTextLabel);
        this.fmsGroup.FlatStyle = FlatStyle.System;
        this.fmsGroup.Location = new Point(6, 420);
        this.fmsGroup.fdo = "";
        this.fmsGroup.Name = "GroupFMS";
        this.fmsGroup.Size = new Size(400, 290);
        this.fmsGroup.TabIndex = 0;
        this.fmsGroup.TabStop = false;
        this.fmsGroup.Text = "FMS";
        this.fmsFileOpenButton.Anchor = AnchorStyles.Bottom;
        this.fmsFileOpenButton.Enabled = false;
        this.fmsFileOpenButton.FlatStyle = FlatStyle.Flat;
        this.fmsFileOpenButton.Location = new Point(250, 240);
        this.fmsFileOpenButton.Name = "FMSFileOpen";
        this.fmsFileOpenButton.Size = new Size(140, 36);
        this.fmsFileOpenButton.TabIndex = 1;
        this.fmsFileOpenButton.Text = "Load FPN File";
        this.fmsFileOpenButton.UseVisualStyleBackColor = false;
        this.fmsFileOpenButton.Click += new EventHandler(this.FmsFileOpenClick);
        this.fmsAlertLabel.Location = new Point(10, 24);
        this.fmsAlertLabel.Name = "FMSAlertMsgTxt";
        this.fmsAlertLabel.Size = new Size(380, 24);
        this.fmsAlertLabel.TabIndex = 0;
        this.fmsAlertLabel.Text = "No FMS Alerts";
        this.fmsAlertLabel.TextAlign = ContentAlignment.MiddleRight;
        this.fmsList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        this.fmsList.Enabled = false;
        this.fmsList.AvB = true;
        this.fmsList.Location = new Point(10, 80);
        this.fmsList.Name = "FMSDirToDataGridView";
        this.fmsList.Size = new Size(380, 150);
        this.fmsList.TabIndex = 2;
        this.fmsList.fcs += new EventHandler(this.FmsListSelectionChanged);
        this.fmsWaypointLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        this.fmsWaypointLabel.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.fmsWaypointLabel.Location = new Point(10, 52);
        this.fmsWaypointLabel.Name = "FMSWpt";
        this.fmsWaypointLabel.Size = new Size(200, 24);
        this.fmsWaypointLabel.TabIndex = 13;
        this.fmsWaypointLabel.Text = "&";
        this.fmsWaypointLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.fmsWaypointTextLabel.Location = new Point(220, 52);
        this.fmsWaypointTextLabel.Name = "FMSWptztxt";
        this.fmsWaypointTextLabel.Size = new Size(170, 24);
        this.fmsWaypointTextLabel.TabIndex = 17;
        this.fmsWaypointTextLabel.Text = "&";
        this.fmsWaypointTextLabel.TextAlign = ContentAlignment.TopCenter;
        this.radarAltGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.radarAltGroup.Controls.Add(this.radioAltLamp);
        this.radarAltGroup.Controls.Add(this.radioAltCurrentLabel);
        this.radarAltGroup.Controls.Add(this.verticalSpeedCompLamp);
        this.radarAltGroup.Controls.Add(this.verticalSpeedMaxLabel);
        this.radarAltGroup.Controls.Add(this.verticalSpeedLimitLamp);
        this.radarAltGroup.Controls.Add(this.verticalSpeedLabel);
        this.radarAltGroup.Controls.Add(this.radioAltValueLamp);
        this.radarAltGroup.Controls.Add(this.radioAltCurrentValueLabel);
        this.radarAltGroup.FlatStyle = FlatStyle.Popup;
        this.radarAltGroup.Location = new Point(830, 380);
        this.radarAltGroup.fdo = "";
        this.radarAltGroup.Name = "GroupRadAlt";
        this.radarAltGroup.Size = new Size(420, 170);
        this.radarAltGroup.TabIndex = 6;
        this.radarAltGroup.TabStop = true;
        this.radarAltGroup.Text = "Radar Alt";
        this.radioAltLamp.BorderStyle = BorderStyle.Fixed3D;
        this.radioAltLamp.uiA = StatusLamp.LampColor.Green;
        this.radioAltLamp.Location = new Point(20, 30);
        this.radioAltLamp.Name = "RadioAltTxt";
        this.radioAltLamp.Size = new Size(32, 32);
        this.radioAltLamp.TabIndex = 8;
        this.radioAltCurrentLabel.Location = new Point(60, 34);
        this.radioAltCurrentLabel.Name = "RadioAltCurLLblTxt";
        this.radioAltCurrentLabel.Size = new Size(100, 24);
        this.radioAltCurrentLabel.TabIndex = 7;
        this.radioAltCurrentLabel.Text = "AGL:";
        this.radioAltCurrentLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.verticalSpeedCompLamp.BorderStyle = BorderStyle.Fixed3D;
        this.verticalSpeedCompLamp.uiA = StatusLamp.LampColor.Cyan;
        this.verticalSpeedCompLamp.Location = new Point(20, 80);
        this.verticalSpeedCompLamp.Name = "VerticalSpeedComp";
        this.verticalSpeedCompLamp.Size = new Size(32, 32);
        this.verticalSpeedCompLamp.TabIndex = 9;
        this.verticalSpeedMaxLabel.Location = new Point(60, 80);
        this.verticalSpeedMaxLabel.Name = "VerticalSpeedMaxAvail";
        this.verticalSpeedMaxLabel.Size = new Size(100, 48);
        this.verticalSpeedMaxLabel.TabIndex = 10;
        this.verticalSpeedMaxLabel.Text = "MAX\n0";
        this.verticalSpeedMaxLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.verticalSpeedLimitLamp.BorderStyle = BorderStyle.None;
        this.verticalSpeedLimitLamp.uiA = StatusLamp.LampColor.Yellow;
        this.verticalSpeedLimitLamp.Location = new Point(220, 80);
        this.verticalSpeedLimitLamp.Name = "VerticalSpeedLimit";
        this.verticalSpeedLimitLamp.Size = new Size(32, 32);
        this.verticalSpeedLimitLamp.TabIndex = 11;
        this.verticalSpeedLabel.Location = new Point(260, 80);
        this.verticalSpeedLabel.Name = "VerticalSpeedLable";
        this.verticalSpeedLabel.Size = new Size(140, 24);
        this.verticalSpeedLabel.TabIndex = 12;
        this.verticalSpeedLabel.Text = "VS";
        this.verticalSpeedLabel.TextAlign = ContentAlignment.MiddleRight;
        this.radioAltValueLamp.BorderStyle = BorderStyle.Fixed3D;
        this.radioAltValueLamp.uiA = StatusLamp.LampColor.Green;
        this.radioAltValueLamp.Location = new Point(220, 30);
        this.radioAltValueLamp.Name = "RadioAltTxt";
        this.radioAltValueLamp.Size = new Size(32, 32);
        this.radioAltValueLamp.TabIndex = 13;
        this.radioAltCurrentValueLabel.Location = new Point(260, 34);
        this.radioAltCurrentValueLabel.Name = "RadioAltCurLblTtxt";
        this.radioAltCurrentValueLabel.Size = new Size(140, 24);
        this.radioAltCurrentValueLabel.TabIndex = 14;
        this.radioAltCurrentValueLabel.Text = "AGL:";
        this.radioAltCurrentValueLabel.TextAlign = ContentAlignment.TopCenter;
        this.mapGroup.Anchor = AnchorStyles.Top;
        this.mapGroup.Controls.Add(this.mapImageLamp);
        this.mapGroup.Controls.Add(this.mapOutOfDateLabel);
        this.mapGroup.Controls.Add(this.mapActivateButton);
        this.mapGroup.FlatStyle = FlatStyle.System;
        this.mapGroup.Location = new Point(420, 380);
        this.mapGroup.fdo = "";
        this.mapGroup.Name = "GroupMap";
        this.mapGroup.Size = new Size(400, 170);
        this.mapGroup.TabIndex = 8;
        this.mapGroup.TabStop = true;
        this.mapGroup.Text = "Moving Map";
        this.mapImageLamp.BorderStyle = BorderStyle.FixedSingle;
        this.mapImageLamp.uiA = StatusLamp.LampColor.Green;
        this.mapImageLamp.Location = new Point(20, 30);
        this.mapImageLamp.Name = "MapImage";
        this.mapImageLamp.Size = new Size(120, 120);
        this.mapImageLamp.TabIndex = 13;
        this.mapOutOfDateLabel.Location = new Point(150, 30);
        this.mapOutOfDateLabel.Name = "MapOutOfDate";
        this.mapOutOfDateLabel.Size = new Size(240, 48);
        this.mapOutOfDateLabel.TabIndex = 14;
        this.mapOutOfDateLabel.Text = "Map does not match flight";
        this.mapOutOfDateLabel.TextAlign = ContentAlignment.TopCenter;
        this.mapActivateButton.Enabled = false;
        this.mapActivateButton.FlatStyle = FlatStyle.Flat;
        this.mapActivateButton.Location = new Point(250, 110);
        this.mapActivateButton.Name = "MapActivate";
        this.mapActivateButton.Size = new Size(140, 40);
        this.mapActivateButton.TabIndex = 0;
        this.mapActivateButton.Text = "Activate";
        this.mapActivateButton.UseVisualStyleBackColor = true;
        this.mapActivateButton.Click += new EventHandler(this.MapActivateClick);
        this.efisGroup.Anchor = AnchorStyles.Bottom;
        this.efisGroup.Controls.Add(this.efisMapLamp);
        this.efisGroup.Controls.Add(this.efisCenterLabel);
        this.efisGroup.Controls.Add(this.loadMapButton);
        this.efisGroup.Controls.Add(this.actuatorsPowerButton);
        this.efisGroup.FlatStyle = FlatStyle.Flat;
        this.efisGroup.Location = new Point(420, 560);
        this.efisGroup.fdo = "";
        this.efisGroup.Name = "GroupMSFS";
        this.efisGroup.Size = new Size(400, 150);
        this.efisGroup.TabIndex = 4;
        this.efisGroup.TabStop = true;
        this.efisGroup.Text = "EFIS";
        this.efisMapLamp.BorderStyle = BorderStyle.FixedSingle;
        this.efisMapLamp.uiA = StatusLamp.LampColor.Off;
        this.efisMapLamp.Location = new Point(20, 30);
        this.efisMapLamp.Name = "EFISMapImg";
        this.efisMapLamp.Size = new Size(32, 32);
        this.efisMapLamp.TabIndex = 13;
        this.efisCenterLabel.Location = new Point(60, 34);
        this.efisCenterLabel.Name = "EFISTextCenter";
        this.efisCenterLabel.Size = new Size(330, 24);
        this.efisCenterLabel.TabIndex = 14;
        this.efisCenterLabel.Text = "Map Not Loaded";
        this.efisCenterLabel.TextAlign = ContentAlignment.TopCenter;
        this.loadMapButton.Enabled = false;
        this.loadMapButton.FlatStyle = FlatStyle.System;
        this.loadMapButton.Location = new Point(20, 90);
        this.loadMapButton.Name = "LoadEFIS";
        this.loadMapButton.Size = new Size(170, 40);
        this.loadMapButton.TabIndex = 0;
        this.loadMapButton.Text = "Load Map";
        this.loadMapButton.UseVisualStyleBackColor = true;
        this.loadMapButton.Click += new EventHandler(this.LoadMapClick);
        this.actuatorsPowerButton.Enabled = false;
        this.actuatorsPowerButton.FlatStyle = FlatStyle.Flat;
        this.actuatorsPowerButton.Location = new Point(210, 90);
        this.actuatorsPowerButton.Name = "ActuatorsPowerEFIS";
        this.actuatorsPowerButton.Size = new Size(180, 40);
        this.actuatorsPowerButton.TabIndex = 1;
        this.actuatorsPowerButton.Text = "Turn ON Actuators";
        this.actuatorsPowerButton.UseVisualStyleBackColor = false;
        this.actuatorsPowerButton.Click += new EventHandler(this.ActuatorsPowerClick);
        this.mainButton.FlatStyle = FlatStyle.Flat;
        this.mainButton.Font = new Font("Segoe UI", 20.06f);
        this.mainButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.mainButton.Location = new Point(12, 12);
        this.mainButton.Margin = new Padding(0, 3, 0, 3);
        this.mainButton.Name = "MainWindowBTN";
        this.mainButton.Size = new Size(180, 48);
        this.mainButton.uiA = CommandButton.ButtonMode.Selected;
        this.mainButton.TabIndex = 0;
        this.mainButton.Text = "MCP";
        this.mainButton.UseVisualStyleBackColor = false;
        this.mainButton.Click += new EventHandler(this.MainButtonClick);
        this.pedalStateButton.FlatStyle = FlatStyle.Flat;
        this.pedalStateButton.Font = new Font("Segoe UI", 20.06f);
        this.pedalStateButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.pedalStateButton.Location = new Point(200, 12);
        this.pedalStateButton.Margin = new Padding(0, 3, 0, 3);
        this.pedalStateButton.Name = "PedalStateBTN";
        this.pedalStateButton.Size = new Size(180, 48);
        this.pedalStateButton.uiA = CommandButton.ButtonMode.Normal;
        this.pedalStateButton.TabIndex = 2;
        this.pedalStateButton.Text = "&";
        this.pedalStateButton.UseVisualStyleBackColor = false;
        this.pedalStateButton.Click += new EventHandler(this.PedalStateButtonClick);
        this.flightDisplayGroup.Controls.Add(this.offlineLabel);
        this.flightDisplayGroup.Controls.Add(this.fmsGroup);
        this.flightDisplayGroup.Controls.Add(this.efisGroup);
        this.flightDisplayGroup.Controls.Add(this.mapGroup);
        this.flightDisplayGroup.Controls.Add(this.radarAltGroup);
        this.flightDisplayGroup.Controls.Add(this.versionPicture);
        this.flightDisplayGroup.Controls.Add(this.airspeedGroup);
        this.flightDisplayGroup.Controls.Add(this.pitchGroup);
        this.flightDisplayGroup.Controls.Add(this.headingGroup);
        this.flightDisplayGroup.FlatStyle = FlatStyle.Flat;
        this.flightDisplayGroup.Location = new Point(12, 70);
        this.flightDisplayGroup.fdo = "";
        this.flightDisplayGroup.Name = "PFD Panel";
        this.flightDisplayGroup.Size = new Size(1256, 720);
        this.flightDisplayGroup.TabIndex = 3;
        this.flightDisplayGroup.TabStop = false;
        this.flightDisplayGroup.Text = "Primary Flight Display";
        this.flightDisplayGroup.Visible = false;
        this.offlineLabel.Anchor = AnchorStyles.None;
        this.offlineLabel.ATd = true;
        this.offlineLabel.FlatStyle = FlatStyle.Flat;
        this.offlineLabel.Font = new Font("Segoe UI", 29.57f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.offlineLabel.Location = new Point(400, 300);
        this.offlineLabel.Name = "OfflineTxt";
        this.offlineLabel.Size = new Size(456, 80);
        this.offlineLabel.TabIndex = 15;
        this.offlineLabel.Text = "Offline";
        this.offlineLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.offlineLabel.Visible = false;
        this.indicatorGroup.Controls.Add(this.doorsGroup);
        this.indicatorGroup.Controls.Add(this.noConnectionLabel);
        this.indicatorGroup.Controls.Add(this.indicatorVersionPicture);
        this.indicatorGroup.Controls.Add(this.enginesGroup);
        this.indicatorGroup.Controls.Add(this.flightBagGroup);
        this.indicatorGroup.Controls.Add(this.simStateGroup);
        this.indicatorGroup.FlatStyle = FlatStyle.Flat;
        this.indicatorGroup.Location = new Point(12, 70);
        this.indicatorGroup.fdo = "";
        this.indicatorGroup.Name = "PMDG777 Indicator";
        this.indicatorGroup.Size = new Size(1256, 720);
        this.indicatorGroup.TabIndex = 18;
        this.indicatorGroup.TabStop = false;
        this.indicatorGroup.Text = "Boeing 777-200";
        this.indicatorGroup.Visible = false;
        this.doorsGroup.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.doorsGroup.Controls.Add(this.aftDoorLamp);
        this.doorsGroup.Controls.Add(this.aftDoorLabel);
        this.doorsGroup.Controls.Add(this.forwardDoorsLamp);
        this.doorsGroup.Controls.Add(this.forwardDoorsLabel);
        this.doorsGroup.Controls.Add(this.cargoDoorLamp);
        this.doorsGroup.Controls.Add(this.cargoDoorLabel);
        this.doorsGroup.Controls.Add(this.noseWheelSteeringLamp);
        this.doorsGroup.Controls.Add(this.noseWheelSteeringLabel);
        this.doorsGroup.FlatStyle = FlatStyle.System;
        this.doorsGroup.Location = new Point(830, 500);
        this.doorsGroup.fdo = "";
        this.doorsGroup.Name = "Doors";
        this.doorsGroup.Size = new Size(420, 210);
        this.doorsGroup.TabIndex = 8;
        this.doorsGroup.TabStop = false;
        this.doorsGroup.Text = "Doors";
        this.aftDoorLamp.BorderStyle = BorderStyle.FixedSingle;
        this.aftDoorLamp.uiA = StatusLamp.LampColor.Purple;
        this.aftDoorLamp.Location = new Point(20, 30);
        this.aftDoorLamp.Name = "VerticalSpeedMaxAvail";
        this.aftDoorLamp.Size = new Size(32, 32);
        this.aftDoorLamp.TabIndex = 12;
        this.aftDoorLabel.Location = new Point(60, 30);
        this.aftDoorLabel.Name = "VerticalSpeedMaxAvail";
        this.aftDoorLabel.Size = new Size(150, 40);
        this.aftDoorLabel.TabIndex = 10;
        this.aftDoorLabel.Text = "MAIN DECK AFT DOOR";
        this.aftDoorLabel.TextAlign = ContentAlignment.TopCenter;
        this.forwardDoorsLamp.BorderStyle = BorderStyle.FixedSingle;
        this.forwardDoorsLamp.uiA = StatusLamp.LampColor.Green;
        this.forwardDoorsLamp.Location = new Point(220, 30);
        this.forwardDoorsLamp.Name = "VerticalSpeedLimit";
        this.forwardDoorsLamp.Size = new Size(32, 32);
        this.forwardDoorsLamp.TabIndex = 14;
        this.forwardDoorsLabel.Location = new Point(260, 30);
        this.forwardDoorsLabel.Name = "VerticalSpeedLimitTxt";
        this.forwardDoorsLabel.Size = new Size(150, 40);
        this.forwardDoorsLabel.TabIndex = 13;
        this.forwardDoorsLabel.Text = "MAIN DECK FORWARD DOORS";
        this.forwardDoorsLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.cargoDoorLamp.BorderStyle = BorderStyle.FixedSingle;
        this.cargoDoorLamp.uiA = StatusLamp.LampColor.Yellow;
        this.cargoDoorLamp.Location = new Point(20, 90);
        this.cargoDoorLamp.Name = "VerticalSpeedLimit";
        this.cargoDoorLamp.Size = new Size(32, 32);
        this.cargoDoorLamp.TabIndex = 9;
        this.cargoDoorLabel.Location = new Point(60, 90);
        this.cargoDoorLabel.Name = "VerticalSpeedLimitTxt";
        this.cargoDoorLabel.Size = new Size(150, 40);
        this.cargoDoorLabel.TabIndex = 11;
        this.cargoDoorLabel.Text = "MAIN DECK CARGO DOOR";
        this.cargoDoorLabel.TextAlign = ContentAlignment.MiddleRight;
        this.noseWheelSteeringLamp.BorderStyle = BorderStyle.Fixed3D;
        this.noseWheelSteeringLamp.uiA = StatusLamp.LampColor.Green;
        this.noseWheelSteeringLamp.Location = new Point(220, 90);
        this.noseWheelSteeringLamp.Name = "NosewheelSteering";
        this.noseWheelSteeringLamp.Size = new Size(32, 32);
        this.noseWheelSteeringLamp.TabIndex = 6;
        this.noseWheelSteeringLabel.Location = new Point(260, 90);
        this.noseWheelSteeringLabel.Name = "NosewheelSteeringTxt";
        this.noseWheelSteeringLabel.Size = new Size(150, 40);
        this.noseWheelSteeringLabel.TabIndex = 7;
        this.noseWheelSteeringLabel.Text = "NOSE WHEEL STEERING";
        this.noseWheelSteeringLabel.TextAlign = ContentAlignment.MiddleRight;
        this.noConnectionLabel.Anchor = AnchorStyles.None;
        this.noConnectionLabel.ATd = true;
        this.noConnectionLabel.FlatStyle = FlatStyle.Flat;
        this.noConnectionLabel.Font = new Font("Segoe UI", 26.57f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.noConnectionLabel.Location = new Point(300, 300);
        this.noConnectionLabel.Name = "NoConnection";
        this.noConnectionLabel.Size = new Size(656, 100);
        this.noConnectionLabel.TabIndex = 17;
        this.noConnectionLabel.Text = "Cannot detect PMDG aircraft. Check network connection.";
        this.noConnectionLabel.TextAlign = ContentAlignment.TopLeft;
        this.noConnectionLabel.Visible = false;
        this.indicatorVersionPicture.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
        this.indicatorVersionPicture.Cursor = Cursors.Hand;
        this.indicatorVersionPicture.FeB = false;
        this.indicatorVersionPicture.Location = new Point(1090, 20);
        this.indicatorVersionPicture.Name = "PMDG777Version";
        this.indicatorVersionPicture.Size = new Size(150, 80);
        this.indicatorVersionPicture.SizeMode = PictureBoxSizeMode.Zoom;
        this.indicatorVersionPicture.TabIndex = 16;
        this.indicatorVersionPicture.TabStop = false;
        this.indicatorVersionPicture.Click += new EventHandler(this.VersionPictureClick);
        this.enginesGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
        this.enginesGroup.Controls.Add(this.temperatureLabel);
        this.enginesGroup.Controls.Add(this.state5Label);
        this.enginesGroup.Controls.Add(this.quantityLabel);
        this.enginesGroup.Controls.Add(this.temperature2Label);
        this.enginesGroup.Controls.Add(this.torqueLabel);
        this.enginesGroup.Controls.Add(this.parametersLabel);
        this.enginesGroup.Controls.Add(this.engineStart2Lamp);
        this.enginesGroup.Controls.Add(this.engineLowerLabel);
        this.enginesGroup.Controls.Add(this.engineStart3Lamp);
        this.enginesGroup.Controls.Add(this.engineStart3AltLamp);
        this.enginesGroup.Controls.Add(this.engineStart4Lamp);
        this.enginesGroup.Controls.Add(this.busesLabel);
        this.enginesGroup.Controls.Add(this.engineCaptionLabel);
        this.enginesGroup.Controls.Add(this.cameraLabel);
        this.enginesGroup.Controls.Add(this.drive4Lamp);
        this.enginesGroup.Controls.Add(this.drive4StatusLabel);
        this.enginesGroup.Controls.Add(this.drive5Lamp);
        this.enginesGroup.Controls.Add(this.displaySelectLabel);
        this.enginesGroup.FlatStyle = FlatStyle.Flat;
        this.enginesGroup.Location = new Point(6, 20);
        this.enginesGroup.fdo = "";
        this.enginesGroup.Name = "Engines";
        this.enginesGroup.Size = new Size(800, 350);
        this.enginesGroup.TabIndex = 4;
        this.enginesGroup.TabStop = false;
        this.enginesGroup.Text = "Engines";
        this.temperatureLabel.Location = new Point(20, 30);
        this.temperatureLabel.Name = "Temperature1";
        this.temperatureLabel.Size = new Size(120, 24);
        this.temperatureLabel.TabIndex = 9;
        this.temperatureLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.state5Label.Location = new Point(150, 30);
        this.state5Label.Name = "State5";
        this.state5Label.Size = new Size(120, 24);
        this.state5Label.TabIndex = 15;
        this.state5Label.TextAlign = ContentAlignment.TopCenter;
        this.quantityLabel.Location = new Point(280, 30);
        this.quantityLabel.Name = "QuantityLbls";
        this.quantityLabel.Size = new Size(120, 48);
        this.quantityLabel.TabIndex = 19;
        this.quantityLabel.TextAlign = ContentAlignment.MiddleRight;
        this.temperature2Label.Location = new Point(410, 30);
        this.temperature2Label.Name = "Temp2";
        this.temperature2Label.Size = new Size(120, 24);
        this.temperature2Label.TabIndex = 11;
        this.temperature2Label.TextAlign = ContentAlignment.MiddleLeft;
        this.torqueLabel.Location = new Point(540, 30);
        this.torqueLabel.Name = "State3Torque";
        this.torqueLabel.Size = new Size(120, 48);
        this.torqueLabel.TabIndex = 12;
        this.torqueLabel.TextAlign = ContentAlignment.TopCenter;
        this.parametersLabel.Location = new Point(20, 90);
        this.parametersLabel.Name = "Parameters";
        this.parametersLabel.Size = new Size(200, 48);
        this.parametersLabel.TabIndex = 7;
        this.parametersLabel.TextAlign = ContentAlignment.TopRight;
        this.engineStart2Lamp.BorderStyle = BorderStyle.FixedSingle;
        this.engineStart2Lamp.uiA = StatusLamp.LampColor.Green;
        this.engineStart2Lamp.Location = new Point(240, 90);
        this.engineStart2Lamp.Name = "EngStart2";
        this.engineStart2Lamp.Size = new Size(32, 32);
        this.engineStart2Lamp.TabIndex = 1;
        this.engineLowerLabel.Location = new Point(20, 150);
        this.engineLowerLabel.Name = "EngLowerLbl";
        this.engineLowerLabel.Size = new Size(200, 96);
        this.engineLowerLabel.TabIndex = 21;
        this.engineLowerLabel.TextAlign = ContentAlignment.MiddleRight;
        this.engineStart3Lamp.BorderStyle = BorderStyle.None;
        this.engineStart3Lamp.uiA = StatusLamp.LampColor.Green;
        this.engineStart3Lamp.Location = new Point(280, 90);
        this.engineStart3Lamp.Name = "EngStart3";
        this.engineStart3Lamp.Size = new Size(32, 32);
        this.engineStart3Lamp.TabIndex = 1;
        this.engineStart3AltLamp.BorderStyle = BorderStyle.None;
        this.engineStart3AltLamp.uiA = StatusLamp.LampColor.Green;
        this.engineStart3AltLamp.Location = new Point(320, 90);
        this.engineStart3AltLamp.Name = "EngStart3";
        this.engineStart3AltLamp.Size = new Size(32, 32);
        this.engineStart3AltLamp.TabIndex = 16;
        this.engineStart4Lamp.BorderStyle = BorderStyle.FixedSingle;
        this.engineStart4Lamp.uiA = StatusLamp.LampColor.Green;
        this.engineStart4Lamp.Location = new Point(360, 90);
        this.engineStart4Lamp.Name = "EngStart4";
        this.engineStart4Lamp.Size = new Size(32, 32);
        this.engineStart4Lamp.TabIndex = 1;
        this.busesLabel.Location = new Point(410, 90);
        this.busesLabel.Name = "State3Busses";
        this.busesLabel.Size = new Size(120, 24);
        this.busesLabel.TabIndex = 22;
        this.busesLabel.TextAlign = ContentAlignment.TopCenter;
        this.engineCaptionLabel.Location = new Point(540, 90);
        this.engineCaptionLabel.Name = "EngineLbls";
        this.engineCaptionLabel.Size = new Size(120, 24);
        this.engineCaptionLabel.TabIndex = 3;
        this.engineCaptionLabel.TextAlign = ContentAlignment.TopCenter;
        this.cameraLabel.Location = new Point(670, 30);
        this.cameraLabel.Name = "Camera";
        this.cameraLabel.Size = new Size(120, 24);
        this.cameraLabel.TabIndex = 0;
        this.cameraLabel.TextAlign = ContentAlignment.MiddleRight;
        this.drive4Lamp.BorderStyle = BorderStyle.None;
        this.drive4Lamp.uiA = StatusLamp.LampColor.Purple;
        this.drive4Lamp.Location = new Point(240, 150);
        this.drive4Lamp.Name = "Drive4";
        this.drive4Lamp.Size = new Size(32, 32);
        this.drive4Lamp.TabIndex = 24;
        this.drive4StatusLabel.Location = new Point(280, 150);
        this.drive4StatusLabel.Name = "Drive4Status";
        this.drive4StatusLabel.Size = new Size(120, 48);
        this.drive4StatusLabel.TabIndex = 26;
        this.drive4StatusLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.drive5Lamp.BorderStyle = BorderStyle.FixedSingle;
        this.drive5Lamp.uiA = StatusLamp.LampColor.Green;
        this.drive5Lamp.Location = new Point(410, 150);
        this.drive5Lamp.Name = "Driveutation5";
        this.drive5Lamp.Size = new Size(32, 32);
        this.drive5Lamp.TabIndex = 27;
        this.displaySelectLabel.Location = new Point(670, 90);
        this.displaySelectLabel.Name = "DisplaySelect";
        this.displaySelectLabel.Size = new Size(120, 24);
        this.displaySelectLabel.TabIndex = 28;
        this.displaySelectLabel.TextAlign = ContentAlignment.TopRight;
        this.flightBagGroup.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.flightBagGroup.Controls.Add(this.loadFmsButton);
        this.flightBagGroup.Controls.Add(this.flightBagModeLabel);
        this.flightBagGroup.Controls.Add(this.flightBagList);
        this.flightBagGroup.Controls.Add(this.flightBagWaypointLabel);
        this.flightBagGroup.Controls.Add(this.flightBagDistanceLabel);
        this.flightBagGroup.FlatStyle = FlatStyle.Flat;
        this.flightBagGroup.Location = new Point(830, 130);
        this.flightBagGroup.fdo = "";
        this.flightBagGroup.Name = "EFB";
        this.flightBagGroup.Size = new Size(420, 360);
        this.flightBagGroup.TabIndex = 15;
        this.flightBagGroup.TabStop = false;
        this.flightBagGroup.Text = "Electronic Flight Bag";
        this.loadFmsButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.loadFmsButton.Enabled = false;
        this.loadFmsButton.FlatStyle = FlatStyle.Flat;
        this.loadFmsButton.Location = new Point(270, 310);
        this.loadFmsButton.Name = "SelFMSResource";
        this.loadFmsButton.Size = new Size(140, 36);
        this.loadFmsButton.TabIndex = 1;
        this.loadFmsButton.Text = "Load FMS";
        this.loadFmsButton.UseVisualStyleBackColor = true;
        this.loadFmsButton.Click += new EventHandler(this.LoadFmsButtonClick);
        this.flightBagModeLabel.Location = new Point(10, 24);
        this.flightBagModeLabel.Name = "EFIS_modeLbl";
        this.flightBagModeLabel.Size = new Size(120, 24);
        this.flightBagModeLabel.TabIndex = 0;
        this.flightBagModeLabel.Text = "FMS";
        this.flightBagModeLabel.TextAlign = ContentAlignment.TopRight;
        this.flightBagList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        this.flightBagList.Enabled = false;
        this.flightBagList.AvB = true;
        this.flightBagList.Location = new Point(10, 80);
        this.flightBagList.Name = "SelFMSResourceTxt";
        this.flightBagList.Size = new Size(400, 220);
        this.flightBagList.TabIndex = 2;
        this.flightBagList.fcs += new EventHandler(this.FlightBagListSelectionChanged);
        this.flightBagWaypointLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        this.flightBagWaypointLabel.Font = new Font("Courier New", 22.96f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.flightBagWaypointLabel.Location = new Point(10, 52);
        this.flightBagWaypointLabel.Name = "EFB_fmsWpt";
        this.flightBagWaypointLabel.Size = new Size(200, 24);
        this.flightBagWaypointLabel.TabIndex = 9;
        this.flightBagWaypointLabel.Text = "&";
        this.flightBagWaypointLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.flightBagDistanceLabel.Location = new Point(220, 52);
        this.flightBagDistanceLabel.Name = "EFBFmsDistTxt";
        this.flightBagDistanceLabel.Size = new Size(190, 24);
        this.flightBagDistanceLabel.TabIndex = 10;
        this.flightBagDistanceLabel.Text = "0 mile";
        this.flightBagDistanceLabel.TextAlign = ContentAlignment.TopCenter;
        this.simStateGroup.Anchor = AnchorStyles.Top;
        this.simStateGroup.Controls.Add(this.reconnectButton);
        this.simStateGroup.Controls.Add(this.flightActionButton);
        this.simStateGroup.Controls.Add(this.deactivateButton);
        this.simStateGroup.Controls.Add(this.resetButton);
        this.simStateGroup.Controls.Add(this.overweightLamp);
        this.simStateGroup.Controls.Add(this.weightLabel);
        this.simStateGroup.Controls.Add(this.positionLamp);
        this.simStateGroup.Controls.Add(this.positionLabel);
        this.simStateGroup.Controls.Add(this.platformStateLamp);
        this.simStateGroup.Controls.Add(this.platformStateLabel);
        this.simStateGroup.FlatStyle = FlatStyle.Flat;
        this.simStateGroup.Location = new Point(6, 380);
        this.simStateGroup.fdo = "";
        this.simStateGroup.Name = "PMDG_SimState";
        this.simStateGroup.Size = new Size(800, 330);
        this.simStateGroup.TabIndex = 13;
        this.simStateGroup.TabStop = false;
        this.simStateGroup.Text = "Sim State";
        this.reconnectButton.Enabled = false;
        this.reconnectButton.FlatStyle = FlatStyle.Flat;
        this.reconnectButton.Location = new Point(20, 260);
        this.reconnectButton.Name = "ActivateSim";
        this.reconnectButton.Size = new Size(240, 40);
        this.reconnectButton.TabIndex = 24;
        this.reconnectButton.Text = "Reconnect Sim Connection";
        this.reconnectButton.UseVisualStyleBackColor = false;
        this.reconnectButton.Click += new EventHandler(this.ReconnectButtonClick);
        this.flightActionButton.Enabled = false;
        this.flightActionButton.FlatStyle = FlatStyle.Flat;
        this.flightActionButton.Location = new Point(280, 260);
        this.flightActionButton.Name = "FlightAction";
        this.flightActionButton.Size = new Size(160, 40);
        this.flightActionButton.TabIndex = 21;
        this.flightActionButton.Text = "Start DualTow";
        this.flightActionButton.UseVisualStyleBackColor = true;
        this.flightActionButton.Click += new EventHandler(this.FlightActionButtonClick);
        this.deactivateButton.Enabled = false;
        this.deactivateButton.FlatStyle = FlatStyle.Flat;
        this.deactivateButton.Location = new Point(460, 260);
        this.deactivateButton.Name = "ActivatedPMDG";
        this.deactivateButton.Size = new Size(140, 40);
        this.deactivateButton.TabIndex = 18;
        this.deactivateButton.Text = "Deactivate";
        this.deactivateButton.UseVisualStyleBackColor = true;
        this.deactivateButton.Click += new EventHandler(this.DeactivateButtonClick);
        this.resetButton.Enabled = false;
        this.resetButton.FlatStyle = FlatStyle.Flat;
        this.resetButton.Location = new Point(620, 260);
        this.resetButton.Name = "Reset";
        this.resetButton.Size = new Size(160, 40);
        this.resetButton.TabIndex = 17;
        this.resetButton.Text = "Reset To Ground-Static";
        this.resetButton.UseVisualStyleBackColor = false;
        this.resetButton.Click += new EventHandler(this.ResetButtonClick);
        this.overweightLamp.BorderStyle = BorderStyle.Fixed3D;
        this.overweightLamp.uiA = StatusLamp.LampColor.Green;
        this.overweightLamp.Location = new Point(20, 150);
        this.overweightLamp.Name = "DisplayOverweight";
        this.overweightLamp.Size = new Size(32, 32);
        this.overweightLamp.TabIndex = 25;
        this.weightLabel.Location = new Point(60, 154);
        this.weightLabel.Name = "DisplayWeightTxt";
        this.weightLabel.Size = new Size(300, 24);
        this.weightLabel.TabIndex = 20;
        this.weightLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.positionLamp.BorderStyle = BorderStyle.None;
        this.positionLamp.uiA = StatusLamp.LampColor.Red;
        this.positionLamp.Location = new Point(20, 90);
        this.positionLamp.Name = "Main_fmsdatabaseverwtxt";
        this.positionLamp.Size = new Size(32, 32);
        this.positionLamp.TabIndex = 18;
        this.positionLabel.Location = new Point(60, 94);
        this.positionLabel.Name = "Main_fmsDatabaseVer";
        this.positionLabel.Size = new Size(300, 24);
        this.positionLabel.TabIndex = 16;
        this.positionLabel.TextAlign = ContentAlignment.TopRight;
        this.platformStateLamp.BorderStyle = BorderStyle.FixedSingle;
        this.platformStateLamp.uiA = StatusLamp.LampColor.Purple;
        this.platformStateLamp.Location = new Point(20, 30);
        this.platformStateLamp.Name = "MainPanelPF";
        this.platformStateLamp.Size = new Size(32, 32);
        this.platformStateLamp.TabIndex = 19;
        this.platformStateLabel.Location = new Point(60, 34);
        this.platformStateLabel.Name = "Main_platformstatetxt";
        this.platformStateLabel.Size = new Size(300, 24);
        this.platformStateLabel.TabIndex = 23;
        this.platformStateLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.OwnerDraw = true;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Black;
        this.Controls.Add(this.mainButton);
        this.Controls.Add(this.pedalStateButton);
        this.Controls.Add(this.indicatorGroup);
        this.Controls.Add(this.flightDisplayGroup);
        this.Font = new Font("Segoe UI", 12.87f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = Color.White;
        this.Name = "SWD.A330";
        this.Size = new Size(1280, 800);
        base.Load += new EventHandler(this.HandleLoad);
        ((ISupportInitialize)this.versionPicture).EndInit();
        this.pitchGroup.ResumeLayout(false);
        this.headingGroup.ResumeLayout(false);
        this.airspeedGroup.ResumeLayout(false);
        this.fmsGroup.ResumeLayout(false);
        this.radarAltGroup.ResumeLayout(false);
        this.mapGroup.ResumeLayout(false);
        this.efisGroup.ResumeLayout(false);
        this.flightDisplayGroup.ResumeLayout(false);
        this.indicatorGroup.ResumeLayout(false);
        this.doorsGroup.ResumeLayout(false);
        ((ISupportInitialize)this.indicatorVersionPicture).EndInit();
        this.enginesGroup.ResumeLayout(false);
        this.flightBagGroup.ResumeLayout(false);
        this.simStateGroup.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
