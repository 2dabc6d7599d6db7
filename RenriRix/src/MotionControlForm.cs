/*
 * A themed WinForms panel with two pages, one for a motion platform and one for a networked card
 * system. Load subscribes to events from the MotionControlService and NetworkClient singletons,
 * and each handler reposts itself to the UI thread before repainting indicators, labels and lists.
 * License and settings changes decide whether each page is usable, and the matching service is
 * started or stopped to match. Button clicks pass commands back to the services. OnEntriesUpdated
 * sets alternateRequest, and PrimaryRequestButton_Click reads it to choose the request kind.
 */
using MotionControlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Hosts both pages as children and picks the visible one with the two tab buttons. All service
/// callbacks end up running on the UI thread.
/// </summary>
internal class MotionControlForm : ThemedControl
{
   /// <summary>
   /// Captured once in the constructor. Both are process-wide singletons, so this panel shares
   /// their state and events with any other subscriber.
   /// </summary>
   private readonly MotionControlService motionService;
   private readonly NetworkClient networkClient;
   /// <summary>
   /// Built after InitializeComponent. Each command handler calls its SetItemState once the service
   /// call has returned.
   /// </summary>
   private readonly WindowButtonPainter buttonPainter;
   /// <summary>
   /// Set by OnEntriesUpdated when some entry is in the zone that offers the alternate request. It
   /// only lasts until the next entries update, and it chooses which RequestKind the primary button
   /// sends.
   /// </summary>
   private bool alternateRequest;
   private IContainer components;
   private ThemedColorControl cardIndicatorC4;
   private ThemedLabel cardLabelC4;
   private ThemedColorControl cardIndicatorC3;
   private ThemedLabel cardLabelC3;
   private ThemedColorControl cardIndicatorC2;
   private ThemedLabel cardLabelC2;
   private ThemedColorControl cardIndicatorC5;
   private ThemedLabel cardLabelC5;
   private ThemedColorControl cardIndicatorC1;
   private ThemedLabel cardLabelC1;
   private ThemedButton primaryRequestButton;
   private ThemedButton secondaryRequestButton;
   private ThemedGroupBox requestGroup;
   private ThemedColorControl requestIndicator;
   private ThemedLabel requestStatusLabel;
   private ThemedGroupBox connectionGroup;
   private ThemedColorControl connectionIndicator;
   private ThemedLabel connectionLabel;
   private ThemedButton connectionButton;
   private ThemedGroupBox networkLegendGroup;
   private ThemedColorControl networkLegendIndicator1;
   private ThemedLabel networkLegendLabel1;
   private ThemedColorControl networkLegendIndicator2;
   private ThemedLabel networkLegendLabel2;
   private ThemedColorControl networkLegendIndicator3;
   private ThemedLabel networkLegendLabel3;
   private ThemedColorControl networkLegendIndicator4;
   private ThemedLabel networkLegendLabel4;
   private ThemedGroupBox networkListGroup;
   private ThemedButton networkSelectButton;
   private ThemedLabel networkListLabel;
   private ListBoxControl networkList;
   private ThemedLabel currentNameLabel;
   private ThemedLabel currentNameCaptionLabel;
   private ThemedGroupBox cardGroupA;
   private ThemedGroupBox cardGroupB;
   private ThemedGroupBox cardGroupC;
   private ThemedColorControl cardIndicatorA1;
   private ThemedColorControl cardIndicatorA2;
   private ThemedLabel cardLabelA1;
   private ThemedColorControl cardIndicatorA3;
   private ThemedColorControl cardIndicatorA4;
   private ThemedLabel cardLabelA2;
   private ThemedLabel cardLabelA3;
   private ThemedColorControl cardIndicatorA5;
   private ThemedColorControl cardIndicatorA6;
   private ThemedLabel cardLabelA4;
   private ThemedLabel cardLabelA5;
   private ThemedColorControl cardIndicatorA7;
   private ThemedColorControl cardIndicatorA8;
   private ThemedLabel cardLabelA6;
   private ThemedLabel cardLabelA7;
   private ThemedLabel cardLabelA8;
   private ThemedColorControl cardIndicatorA9;
   private ThemedLabel cardLabelA9;
   private ThemedColorControl cardIndicatorA10;
   private ThemedLabel cardLabelA10;
   private ThemedColorControl cardIndicatorB1;
   private ThemedColorControl cardIndicatorB2;
   private ThemedLabel cardLabelB1;
   private ThemedColorControl cardIndicatorB3;
   private ThemedColorControl cardIndicatorB4;
   private ThemedLabel cardLabelB2;
   private ThemedLabel cardLabelB3;
   private ThemedColorControl cardIndicatorB5;
   private ThemedColorControl cardIndicatorB6;
   private ThemedLabel cardLabelB4;
   private ThemedLabel cardLabelB5;
   private ThemedColorControl cardIndicatorB7;
   private ThemedColorControl cardIndicatorB8;
   private ThemedLabel cardLabelB6;
   private ThemedLabel cardLabelB7;
   private ThemedLabel cardLabelB8;
   private ThemedColorControl cardIndicatorB9;
   private ThemedLabel cardLabelB9;
   private ThemedColorControl cardIndicatorB10;
   private ThemedLabel cardLabelB10;
   private BorderedPictureBox networkLogo;
   private ThemedButton platformTabButton;
   private ThemedButton networkTabButton;
   private ThemedGroupBox networkPage;
   private ThemedGroupBox platformPage;
   private ThemedGroupBox driveGroup;
   private ThemedColorControl driveIndicator1;
   private ThemedLabel driveLabel7;
   private ThemedColorControl driveIndicator2;
   private ThemedColorControl driveIndicator3;
   private ThemedColorControl driveIndicator4;
   private ThemedLabel driveLabel8;
   private ThemedLabel driveLabel9;
   private ThemedLabel driveLabel10;
   private ThemedColorControl driveIndicator5;
   private ThemedLabel driveLabel11;
   private ThemedColorControl driveIndicator6;
   private ThemedLabel driveLabel12;
   private ThemedGroupBox profileGroup;
   private ThemedButton profileSelectButton;
   private ThemedLabel profileListLabel;
   private ListBoxControl profileList;
   private ThemedLabel activeProfileLabel;
   private ThemedLabel activeProfileCaptionLabel;
   private ThemedGroupBox platformStateGroup;
   private ThemedColorControl overweightIndicator;
   private ThemedLabel weightLabel;
   private ThemedColorControl positionStateIndicator;
   private ThemedLabel positionStateLabel;
   private ThemedColorControl platformStateIndicator;
   private ThemedLabel platformStateLabel;
   private ThemedLabel driveLabel1;
   private ThemedLabel driveLabel2;
   private ThemedLabel driveLabel3;
   private ThemedLabel driveLabel4;
   private ThemedLabel driveLabel5;
   private ThemedLabel driveLabel6;
   private ThemedButton stateCommandButton3;
   private ThemedButton stateCommandButton4;
   private ThemedButton stateCommandButton1;
   private ThemedLabel networkOverlayLabel;
   private BorderedPictureBox platformLogo;
   private RateLimitedToolTip toolTip;
   private ThemedButton stateCommandButton2;
   private ThemedLabel platformOverlayLabel;
   private ThemedGroupBox platformLegendGroup;
   private ThemedColorControl platformLegendIndicator1;
   private ThemedLabel platformLegendLabel1;
   private ThemedColorControl platformLegendIndicator2;
   private ThemedLabel platformLegendLabel2;
   private ThemedColorControl platformLegendIndicator3;
   private ThemedLabel platformLegendLabel3;
   private ThemedColorControl platformLegendIndicator4;
   private ThemedLabel platformLegendLabel4;
   /// <summary>
   /// The splash message is skipped in design mode so the designer can build the control without
   /// touching the splash window.
   /// </summary>
   public MotionControlForm()
   {
      motionService = MotionControlService.Instance;
      networkClient = NetworkClient.Instance;
      if (!this.DesignMode)
      {
         SplashForm.ShowMessage(Module1.wp<string>(2396042618u));
      }
      InitializeComponent();
      buttonPainter = new WindowButtonPainter(this.DesignMode, Caption, Module1.ws<int>(458507554u) != 0);
   }
   /// <summary>
   /// Event wiring happens here rather than in the constructor, so the designer never subscribes to
   /// live services. Any exception during wiring or the first refresh is logged and swallowed,
   /// which can leave the panel partly initialized.
   /// </summary>
   private void MotionControlForm_Load(object sender, EventArgs e)
   {
      if (this.DesignMode)
      {
         return;
      }
      try
      {
         AppContext2.AppHub.LicenseChanged += new Action(OnLicenseChanged);
         AppContext2.AppHub.SettingsChanged += new Action(OnSettingsChanged);
         motionService.ConnectionChanged += new Action(OnMotionConnectionChanged);
         motionService.StateUpdated += new Action(OnStateUpdated);
         motionService.ActiveProfileChanged += new Action(OnActiveProfileChanged);
         motionService.ProfilesChanged += new Action(OnProfilesChanged);
         networkClient.ConnectionChanged += new Action(OnNetworkConnectionChanged);
         networkClient.EntriesUpdated += new Action(OnEntriesUpdated);
         networkClient.StateChanged += new Action(OnNetworkStateChanged);
         networkClient.CurrentNameChanged += new Action(OnNetworkNameChanged);
         networkClient.ListUpdated += new Action(OnNetworkListUpdated);
         // Clears the card and status indicators before the services start, so no colour from
         // designer defaults is shown as live data.
         ResetIndicators();
         // Runs the license check for both pages. Each check also starts or stops its service, so
         // the services only start once the handlers above are attached.
         UpdateNetworkAvailability();
         UpdatePlatformAvailability();
         // Simulates a click so the platform page becomes the page shown first, through the same
         // path a user click takes.
         platformTabButton.PerformClick();
      }
      catch (Exception exception)
      {
         Log.Error(exception, Module1.wr<string>(172317638u));
      }
   }
   /// <summary>
   /// Re-runs both availability checks, which may start or stop either service while the panel is
   /// open.
   /// </summary>
   private void OnLicenseChanged()
   {
      UpdateNetworkAvailability();
      UpdatePlatformAvailability();
   }
   private void OnSettingsChanged()
   {
      UpdateNetworkAvailability();
      UpdatePlatformAvailability();
   }
   /// <summary>
   /// Puts both tab buttons in their unselected state and hides both pages. Each tab click handler
   /// calls this first, so only the page revealed afterwards stays visible.
   /// </summary>
   private void ResetPages()
   {
      platformTabButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
      networkTabButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
      WindowButtonPainter.HideControl(platformPage);
      WindowButtonPainter.HideControl(networkPage);
   }
   private void PlatformTabButton_Click(object sender, EventArgs e)
   {
      ResetPages();
      platformTabButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
      WindowButtonPainter.RevealControl(platformPage);
   }
   private void NetworkTabButton_Click(object sender, EventArgs e)
   {
      ResetPages();
      networkTabButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(2385525470u);
      WindowButtonPainter.RevealControl(networkPage);
   }
   /// <summary>
   /// With the motion-platform feature licensed, the overlay is hidden, the page is enabled, the
   /// full-colour logo is shown and the service is started. Without it, the overlay covers the
   /// page, the page is disabled, the logo is greyscaled and the service is stopped. The state
   /// display is refreshed in both cases, so a stopped service falls through to the placeholder
   /// branch of UpdatePlatformState.
   /// </summary>
   private void UpdatePlatformAvailability()
   {
      if (AppContext2.AppHub.License.Features.HasMotionPlatform())
      {
         WindowButtonPainter.HideControl(platformOverlayLabel);
         platformPage.Enabled = Module1.wr<int>(3293658459u) != 0;
         platformLogo.Image = LocalizedResources.Image078;
         motionService.Start();
      }
      else
      {
         WindowButtonPainter.RevealControl(platformOverlayLabel);
         platformPage.Enabled = Module1.wp<int>(3761960705u) != 0;
         platformLogo.Image = ImageTools.Grayscale(LocalizedResources.Image078);
         motionService.Stop();
      }
      UpdatePlatformState();
   }
   /// <summary>
   /// The event may arrive on a service thread. The handler returns quietly once the control is
   /// disposed, and otherwise reposts itself with BeginInvoke so the body only ever runs on the UI
   /// thread.
   /// </summary>
   private void OnMotionConnectionChanged()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnMotionConnectionChanged));
         return;
      }
      if (motionService.IsConnected)
      {
         profileList.Enabled = Module1.xf<int>(2291145673u) != 0;
         // The select button is enabled again only when the list already holds a selection above
         // the bound. The same test decides its state in ProfileList_SelectedIndexChanged.
         if (profileList.SelectedIndex > Module1.wr<int>(82619536u))
         {
            profileSelectButton.Enabled = Module1.xf<int>(2291145673u) != 0;
         }
      }
      else
      {
         profileList.Enabled = Module1.ws<int>(458507554u) != 0;
         profileSelectButton.Enabled = Module1.ws<int>(458507554u) != 0;
         // On a disconnect this also resets the network-page card and status indicators, not only
         // the platform controls.
         ResetIndicators();
      }
      // The command buttons depend on the connection state, so they are refreshed on every
      // connection change.
      UpdateCommandButtons();
   }
   private void OnActiveProfileChanged()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnActiveProfileChanged));
         return;
      }
      // A null or empty active profile shows a fixed fallback caption, so the label never goes
      // blank.
      activeProfileLabel.Text = (string.IsNullOrEmpty(motionService.ActiveProfile) ? Module1.wp<string>(2806622275u) : motionService.ActiveProfile);
   }
   private void OnProfilesChanged()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnProfilesChanged));
         return;
      }
      // The list is emptied before the lock is taken, so a failure during refill leaves it empty
      // rather than half old and half new.
      profileList.ClearItems();
      // The list instance is read once, and that same object is both locked and unlocked. The loop
      // below re-reads Profiles, which is only covered by the lock while the property keeps
      // returning this instance.
      List<string> list = motionService.Profiles;
      bool lockTaken = false;
      try
      {
         // Using Monitor.Enter with lockTaken means the finally block releases the lock only if it
         // was actually acquired. Any writer that locks this same list waits until the refill
         // finishes.
         Monitor.Enter(list, ref lockTaken);
         foreach (string item in motionService.Profiles)
         {
            profileList.AddItem(item);
         }
      }
      finally
      {
         if (lockTaken)
         {
            Monitor.Exit(list);
         }
      }
   }
   private void OnStateUpdated()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnStateUpdated));
         return;
      }
      UpdatePlatformState();
   }
   /// <summary>
   /// Sets each of the four state-command buttons from a fixed value, chosen only by whether the
   /// motion service is connected. UpdatePlatformState and OnMotionConnectionChanged both end by
   /// calling this.
   /// </summary>
   private void UpdateCommandButtons()
   {
      if (motionService.IsConnected)
      {
         stateCommandButton1.Enabled = Module1.wp<int>(2385525470u) != 0;
         stateCommandButton2.Enabled = Module1.wr<int>(3293658459u) != 0;
         stateCommandButton3.Enabled = Module1.ws<int>(3943356771u) != 0;
         stateCommandButton4.Enabled = Module1.wp<int>(2385525470u) != 0;
      }
      else
      {
         stateCommandButton1.Enabled = Module1.xf<int>(887652438u) != 0;
         stateCommandButton2.Enabled = Module1.wr<int>(4136959822u) != 0;
         stateCommandButton3.Enabled = Module1.wp<int>(3761960705u) != 0;
         stateCommandButton4.Enabled = Module1.xf<int>(887652438u) != 0;
      }
   }
   /// <summary>
   /// The live branch runs only when the service is connected and has a State object. Otherwise
   /// every indicator shows neutral placeholders, so a stale State is never displayed after a
   /// disconnect.
   /// </summary>
   private void UpdatePlatformState()
   {
      if (motionService.IsConnected && motionService.State != null)
      {
         platformStateIndicator.ColorRole = GetPlatformStateRole(motionService.State.PlatformState);
         platformStateLabel.Text = StringLookups.GetPlatformStateLabel(motionService.State.PlatformState);
         positionStateIndicator.ColorRole = GetPositionStateRole(motionService.State.PositionState);
         positionStateLabel.Text = string.Concat(Module1.ws<string>(1887682840u), StringLookups.GetPositionStateLabel(motionService.State.PositionState));
         overweightIndicator.ColorRole = (ThemedColorControl.ThemeRole)(motionService.State.Overweight ? Module1.wr<int>(916024996u) : Module1.ws<int>(3943356771u));
         weightLabel.Text = string.Concat(Module1.xa<string>(1788512796u), Formatter.FormatFromTemperature(motionService.State.Weight, Module1.xa<int>(3702629010u), Module1.xa<int>(2025745891u) != 0));
         // Drive rows are matched to controls by position. Index 0 fills the controls whose names
         // end in "1".
         for (int driveIndex = Module1.ws<int>(458507554u); driveIndex < motionService.State.Drives.Length; driveIndex += Module1.xa<int>(2025745891u))
         {
            // The form has a fixed number of drive rows. When the service reports more drives, the
            // index reaches the cap, the extra count is logged and the loop stops, so
            // Controls.Find is never asked for a row that does not exist.
            if (driveIndex == Module1.ws<int>(1400952100u))
            {
               Log.Error(Module1.ws<string>(3074504287u), motionService.State.Drives.Length + Module1.wr<int>(3293658459u));
               break;
            }
            DriveStatusInformation drive = motionService.State.Drives[driveIndex];
            string number = (driveIndex + Module1.xa<int>(2025745891u)).ToString();
            // Controls.Find searches the group's children by Name, and the result is indexed
            // directly. A renamed or missing control therefore makes the array empty and throws
            // here, so the designer names must follow the prefix + number + suffix pattern.
            ThemedColorControl indicator = (ThemedColorControl)driveGroup.Controls.Find(string.Concat(Module1.ws<string>(1039757199u), number), Module1.xf<int>(2291145673u) != 0)[Module1.wr<int>(4136959822u)];
            ThemedLabel stateLabel = (ThemedLabel)driveGroup.Controls.Find(string.Concat(Module1.ws<string>(1039757199u), number, Module1.wr<string>(3315954567u)), Module1.xa<int>(2025745891u) != 0)[Module1.wp<int>(3761960705u)];
            ThemedLabel infoLabel = (ThemedLabel)driveGroup.Controls.Find(string.Concat(Module1.wr<string>(3929687407u), number, Module1.wr<string>(3162521357u)), Module1.xa<int>(2025745891u) != 0)[Module1.ws<int>(458507554u)];
            indicator.ColorRole = GetDriveStateRole(drive.State);
            stateLabel.Text = StringLookups.GetDriveStateLabel(drive.State);
            string errorText = string.Empty;
            DriveError[] errors = drive.Errors;
            // Joins all of a drive's errors into one string, each as code, separator, text, with a
            // separator between entries. For errors 12 "A" and 7 "B" the result is "12",
            // separator, "A", separator, "7", separator, "B". No errors leaves the string empty,
            // which clears the tooltip.
            for (int errorIndex = Module1.xa<int>(3702629010u); errorIndex < errors.Length; errorIndex += Module1.xa<int>(2025745891u))
            {
               DriveError driveError = errors[errorIndex];
               if (!string.IsNullOrEmpty(errorText))
               {
                  errorText += Module1.wr<string>(48004784u);
               }
               errorText = string.Concat(errorText, driveError.ErrorCode.ToString(), Module1.xf<string>(3361979611u), driveError.ErrorString);
            }
            toolTip.SetToolTip(stateLabel, errorText);
            // The info label joins the formatted temperature and the formatted torque with a fixed
            // separator between them.
            infoLabel.Text = string.Concat(Formatter.FormatOffsetScaled(drive.Temperature, Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u) != 0), Module1.ws<string>(2963992588u), Formatter.FormatFromSpeed(drive.Torque, Module1.xa<int>(3702629010u), Module1.wr<int>(3293658459u) != 0));
         }
      }
      else
      {
         platformStateIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
         platformStateLabel.Text = StringLookups.GetPlatformStateLabel((PlatformState)Module1.xa<int>(3702629010u));
         positionStateIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
         positionStateLabel.Text = Module1.xa<string>(1245435099u);
         overweightIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
         weightLabel.Text = Module1.ws<string>(286350463u);
         // The placeholder loop runs over a fixed count instead of Drives.Length, because there
         // may be no State to count from. It resets every row that the live branch could have
         // filled.
         for (int driveIndex = Module1.ws<int>(458507554u); driveIndex < Module1.xa<int>(638771444u); driveIndex += Module1.wr<int>(3293658459u))
         {
            string number = (driveIndex + Module1.xf<int>(2291145673u)).ToString();
            ThemedColorControl indicator = (ThemedColorControl)driveGroup.Controls.Find(string.Concat(Module1.ws<string>(1039757199u), number), Module1.ws<int>(3943356771u) != 0)[Module1.wp<int>(3761960705u)];
            ThemedLabel stateLabel = (ThemedLabel)driveGroup.Controls.Find(string.Concat(Module1.wp<string>(581811058u), number, Module1.xa<string>(1872902471u)), Module1.xf<int>(2291145673u) != 0)[Module1.xf<int>(887652438u)];
            ThemedLabel infoLabel = (ThemedLabel)driveGroup.Controls.Find(string.Concat(Module1.xa<string>(762922063u), number, Module1.wp<string>(128253168u)), Module1.wp<int>(2385525470u) != 0)[Module1.ws<int>(458507554u)];
            indicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
            stateLabel.Text = StringLookups.GetDriveStateLabel((DriveState)Module1.wp<int>(3761960705u));
            // Clears any error tooltip left over from the last live update.
            toolTip.SetToolTip(stateLabel, string.Empty);
            infoLabel.Text = string.Concat(Formatter.FormatOffsetScaled(Module1.wp<double>(4109045452u), Module1.wp<int>(3761960705u), Module1.wr<int>(3293658459u) != 0), Module1.xa<string>(1456062812u), Formatter.FormatFromSpeed(Module1.wp<double>(4109045452u), Module1.xa<int>(3702629010u), Module1.wr<int>(3293658459u) != 0));
         }
      }
      // Runs in both branches, so the buttons follow the connection state even when only the state
      // data changed.
      UpdateCommandButtons();
   }
   /// <summary>
   /// States 2 and 3 share one colour role. Any value outside 0 to 4 is logged and shown with the
   /// fallback role instead of throwing, so an unexpected value from the service cannot break the
   /// refresh.
   /// </summary>
   private ThemedColorControl.ThemeRole GetPlatformStateRole(PlatformState state)
   {
      switch (state)
      {
      case 0:
         return (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      case (PlatformState)1:
         return (ThemedColorControl.ThemeRole)Module1.wp<int>(101974455u);
      case (PlatformState)2:
      case (PlatformState)3:
         return (ThemedColorControl.ThemeRole)Module1.xf<int>(3096000459u);
      case (PlatformState)4:
         return (ThemedColorControl.ThemeRole)Module1.ws<int>(3943356771u);
      default:
         Log.Error<PlatformState>(Module1.wr<string>(2395355307u), state);
         return (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      }
   }
   /// <summary>
   /// Eight position states fall into three colour groups: 1, 4 and 5 share one role; 0, 2, 6 and 7
   /// share another; and 3 has its own. Unknown values are logged and get a separate fallback role.
   /// </summary>
   private ThemedColorControl.ThemeRole GetPositionStateRole(PositionState state)
   {
      switch (state)
      {
      case (PositionState)1:
      case (PositionState)4:
      case (PositionState)5:
         return (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      case 0:
      case (PositionState)2:
      case (PositionState)6:
      case (PositionState)7:
         return (ThemedColorControl.ThemeRole)Module1.ws<int>(2398735737u);
      case (PositionState)3:
         return (ThemedColorControl.ThemeRole)Module1.xf<int>(2291145673u);
      default:
         Log.Error<PositionState>(Module1.xf<string>(985194150u), state);
         return (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      }
   }
   /// <summary>
   /// Drive states 0 and 2 share a role. Unknown values are logged and get the same fallback role
   /// that GetPlatformStateRole uses.
   /// </summary>
   private ThemedColorControl.ThemeRole GetDriveStateRole(DriveState state)
   {
      switch (state)
      {
      case 0:
      case (DriveState)2:
         return (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      case (DriveState)1:
         return (ThemedColorControl.ThemeRole)Module1.wp<int>(101974455u);
      case (DriveState)3:
         return (ThemedColorControl.ThemeRole)Module1.xf<int>(3096000459u);
      case (DriveState)4:
         return (ThemedColorControl.ThemeRole)Module1.ws<int>(3943356771u);
      default:
         Log.Error<DriveState>(Module1.ws<string>(2811223605u), state);
         return (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      }
   }
   private void ProfileList_SelectedIndexChanged(object sender, EventArgs e)
   {
      // The select button follows the selection directly: it is enabled while the selected index
      // is above the bound and disabled otherwise.
      profileSelectButton.Enabled = profileList.SelectedIndex > Module1.xf<int>(3905864404u);
   }
   private void ProfileSelectButton_Click(object sender, EventArgs e)
   {
      // Reads the list's DataSource and casts it to string, which throws InvalidCastException if
      // the control exposes anything else there. That value is passed to SetActiveProfile, and the
      // label changes later through ActiveProfileChanged, not here.
      string profile = (string)profileList.DataSource;
      motionService.SetActiveProfile(profile);
      buttonPainter.SetItemState(profileSelectButton, Module1.xf<int>(887652438u) != 0);
   }
   private void StateCommandButton1_Click(object sender, EventArgs e)
   {
      // Each of the four command buttons sends one fixed StateCommand. The visible effect arrives
      // later through StateUpdated.
      motionService.TransitionToState((StateCommand)Module1.wp<int>(101974455u));
      buttonPainter.SetItemState(stateCommandButton1, Module1.ws<int>(458507554u) != 0);
   }
   private void StateCommandButton2_Click(object sender, EventArgs e)
   {
      motionService.TransitionToState((StateCommand)Module1.xf<int>(2534603165u));
      buttonPainter.SetItemState(stateCommandButton2, Module1.wr<int>(4136959822u) != 0);
   }
   private void StateCommandButton3_Click(object sender, EventArgs e)
   {
      motionService.TransitionToState((StateCommand)Module1.wr<int>(2526492409u));
      buttonPainter.SetItemState(stateCommandButton3, Module1.xa<int>(3702629010u) != 0);
   }
   private void StateCommandButton4_Click(object sender, EventArgs e)
   {
      motionService.TransitionToState((StateCommand)Module1.ws<int>(3943356771u));
      buttonPainter.SetItemState(stateCommandButton4, Module1.xf<int>(887652438u) != 0);
   }
   /// <summary>
   /// Mirrors UpdatePlatformAvailability for the network feature. It does not refresh any network
   /// indicators; those change only through the client's events or ResetIndicators.
   /// </summary>
   private void UpdateNetworkAvailability()
   {
      if (AppContext2.AppHub.License.Features.HasNetworkSystem())
      {
         WindowButtonPainter.HideControl(networkOverlayLabel);
         networkPage.Enabled = Module1.xf<int>(2291145673u) != 0;
         networkLogo.Image = LocalizedResources.Image078;
         networkClient.Start();
      }
      else
      {
         WindowButtonPainter.RevealControl(networkOverlayLabel);
         networkPage.Enabled = Module1.wp<int>(3761960705u) != 0;
         networkLogo.Image = ImageTools.Grayscale(LocalizedResources.Image078);
         networkClient.Stop();
      }
   }
   /// <summary>
   /// Returns every card indicator in the three groups, the request status and the connection
   /// indicator to their idle look. It is called on load and whenever either service reports a
   /// disconnect.
   /// </summary>
   private void ResetIndicators()
   {
      ResetGroup(cardGroupA);
      ResetGroup(cardGroupB);
      ResetGroup(cardGroupC);
      requestIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      requestStatusLabel.Text = Module1.xa<string>(1764687782u);
      connectionIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      connectionIndicator.Text = Module1.wr<string>(2936440586u);
   }
   /// <summary>
   /// Only ThemedColorControl children are recolored, and labels are left alone. The loop looks at
   /// direct children only, so an indicator inside a nested container would be skipped.
   /// </summary>
   private void ResetGroup(ThemedGroupBox group)
   {
      foreach (object control in group.Controls)
      {
         ThemedColorControl indicator = control as ThemedColorControl;
         if (indicator != null)
         {
            indicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
         }
      }
   }
   /// <summary>
   /// When connected, the list, request buttons and connection button are enabled, and the select
   /// button only with a selection above the bound. When disconnected, all of them are disabled and
   /// the indicators are reset, so nothing left over from the last session stays on screen.
   /// </summary>
   private void OnNetworkConnectionChanged()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnNetworkConnectionChanged));
         return;
      }
      if (networkClient.IsConnected)
      {
         networkList.Enabled = Module1.ws<int>(3943356771u) != 0;
         if (networkList.SelectedIndex > Module1.ws<int>(2179059372u))
         {
            networkSelectButton.Enabled = Module1.ws<int>(3943356771u) != 0;
         }
         primaryRequestButton.Enabled = Module1.xa<int>(2025745891u) != 0;
         secondaryRequestButton.Enabled = Module1.ws<int>(3943356771u) != 0;
         connectionButton.Enabled = Module1.xf<int>(2291145673u) != 0;
      }
      else
      {
         networkList.Enabled = Module1.ws<int>(458507554u) != 0;
         networkSelectButton.Enabled = Module1.wp<int>(3761960705u) != 0;
         primaryRequestButton.Enabled = Module1.ws<int>(458507554u) != 0;
         secondaryRequestButton.Enabled = Module1.wr<int>(4136959822u) != 0;
         connectionButton.Enabled = Module1.xf<int>(887652438u) != 0;
         ResetIndicators();
      }
   }
   private void OnNetworkNameChanged()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnNetworkNameChanged));
         return;
      }
      // An empty or null current name shows the same fallback caption that the designer gives
      // activeProfileLabel.
      currentNameLabel.Text = (string.IsNullOrEmpty(networkClient.CurrentName) ? Module1.xf<string>(2935647092u) : networkClient.CurrentName);
   }
   private void OnNetworkListUpdated()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnNetworkListUpdated));
         return;
      }
      // Same clear, lock and refill sequence as OnProfilesChanged, applied to the client's name
      // list.
      networkList.ClearItems();
      List<string> list = networkClient.Names;
      bool lockTaken = false;
      try
      {
         Monitor.Enter(list, ref lockTaken);
         foreach (string item in networkClient.Names)
         {
            networkList.AddItem(item);
         }
      }
      finally
      {
         if (lockTaken)
         {
            Monitor.Exit(list);
         }
      }
   }
   private void OnEntriesUpdated()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnEntriesUpdated));
         return;
      }
      // A GetZoneRole exception for an undefined zone lands in the catch below. The finally block
      // still releases the lock, but the indicators already recolored keep their new colours while
      // the status and button updates are skipped.
      try
      {
         // Each flag starts from a fixed default, and the loop can only move it away from that
         // default. So one qualifying entry is enough to set it, no matter how many entries
         // follow.
         bool anyOutsideZone = Module1.wp<int>(3761960705u) != 0;
         bool secondaryEnabled = Module1.wp<int>(3761960705u) != 0;
         bool primaryEnabled = Module1.wp<int>(3761960705u) != 0;
         bool alternateAvailable = Module1.xf<int>(887652438u) != 0;
         Dictionary<CardId, RecordInfo> entries = networkClient.Entries;
         bool lockTaken = false;
         try
         {
            Monitor.Enter(entries, ref lockTaken);
            foreach (KeyValuePair<CardId, RecordInfo> entry in networkClient.Entries)
            {
               ThemedColorControl indicator = GetCardIndicator(entry.Key);
               // Cards with no matching indicator are logged and skipped, and they do not count
               // toward the three flags or the zone test.
               if (indicator == null)
               {
                  Log.Info(Module1.wp<string>(3531866249u));
               }
               else
               {
                  indicator.ColorRole = GetZoneRole(entry.Value.Zone);
                  CardZone zone = entry.Value.Zone;
                  // Shifting the zone by a fixed offset maps three consecutive zones onto cases 0
                  // to 2. Those zones enable the secondary button, enable the primary button and
                  // make the alternate request available. Zones outside the three cases change no
                  // button flag.
                  switch ((int)zone - Module1.wr<int>(3293658459u))
                  {
                  case 0:
                     secondaryEnabled = Module1.wp<int>(2385525470u) != 0;
                     break;
                  case 1:
                     primaryEnabled = Module1.wr<int>(3293658459u) != 0;
                     break;
                  case 2:
                     alternateAvailable = Module1.xa<int>(2025745891u) != 0;
                     break;
                  }
                  // Any entry whose zone differs from the one reference value marks the request
                  // status as active for the whole update.
                  if ((int)entry.Value.Zone != Module1.ws<int>(2179059372u))
                  {
                     anyOutsideZone = Module1.wp<int>(2385525470u) != 0;
                  }
               }
            }
         }
         finally
         {
            if (lockTaken)
            {
               Monitor.Exit(entries);
            }
         }
         if (anyOutsideZone)
         {
            requestIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(3293658459u);
            requestStatusLabel.Text = Module1.xf<string>(2838361214u);
         }
         else
         {
            requestIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
            requestStatusLabel.Text = Module1.wr<string>(2936440586u);
         }
         secondaryRequestButton.Enabled = secondaryEnabled;
         // The alternate case wins over primaryEnabled. It relabels the primary button and always
         // enables it, and it sets alternateRequest so the next click sends the alternate request
         // kind.
         if (alternateAvailable)
         {
            alternateRequest = Module1.xf<int>(2291145673u) != 0;
            primaryRequestButton.Text = Module1.wr<string>(1095242066u);
            primaryRequestButton.Enabled = Module1.ws<int>(3943356771u) != 0;
         }
         else
         {
            alternateRequest = Module1.wr<int>(4136959822u) != 0;
            primaryRequestButton.Text = Module1.ws<string>(946610546u);
            primaryRequestButton.Enabled = primaryEnabled;
         }
      }
      catch (Exception exception)
      {
         Log.Error(exception, Module1.xf<string>(349314546u));
      }
   }
   /// <summary>
   /// Maps card ids onto fixed indicator controls in two contiguous ranges, each measured from its
   /// own base. Eight ids start at the first base and seventeen at the second. An id two above the
   /// first base returns cardIndicatorB9. Ids in neither range return null, which OnEntriesUpdated
   /// logs and skips. An id that falls in both ranges resolves through the first.
   /// </summary>
   private ThemedColorControl GetCardIndicator(CardId card)
   {
      switch ((int)card - Module1.xf<int>(2291145673u))
      {
      case 0:
         return cardIndicatorA9;
      case 1:
         return cardIndicatorA10;
      case 2:
         return cardIndicatorB9;
      case 3:
         return cardIndicatorB10;
      case 4:
         return cardIndicatorA8;
      case 5:
         return cardIndicatorB8;
      case 6:
         return cardIndicatorA6;
      case 7:
         return cardIndicatorB6;
      }
      switch ((int)card - Module1.xf<int>(289013989u))
      {
      case 0:
         return cardIndicatorA4;
      case 1:
         return cardIndicatorA1;
      case 2:
         return cardIndicatorB4;
      case 3:
         return cardIndicatorB1;
      case 4:
         return cardIndicatorA7;
      case 5:
         return cardIndicatorB7;
      case 6:
         return cardIndicatorA5;
      case 7:
         return cardIndicatorB5;
      case 8:
         return cardIndicatorA3;
      case 9:
         return cardIndicatorB3;
      case 10:
         return cardIndicatorC4;
      case 11:
         return cardIndicatorC3;
      case 12:
         return cardIndicatorC5;
      case 13:
         return cardIndicatorC2;
      case 14:
         return cardIndicatorC1;
      case 15:
         return cardIndicatorA2;
      case 16:
         return cardIndicatorB2;
      }
      return null;
   }
   /// <summary>
   /// Only the four named zones have a role. Any other value throws ArgumentOutOfRangeException,
   /// which ends the current OnEntriesUpdated pass through its catch.
   /// </summary>
   private ThemedColorControl.ThemeRole GetZoneRole(CardZone zone)
   {
      switch (zone)
      {
      case CardZone.Unknown:
         return (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      case CardZone.Idle:
         return (ThemedColorControl.ThemeRole)Module1.wr<int>(3293658459u);
      case CardZone.Pending:
         return (ThemedColorControl.ThemeRole)Module1.wr<int>(2526492409u);
      case CardZone.Active:
         return (ThemedColorControl.ThemeRole)Module1.wp<int>(101974455u);
      default:
         throw new ArgumentOutOfRangeException("zone");
      }
   }
   private void OnNetworkStateChanged()
   {
      if (IsDisposed)
      {
         return;
      }
      if (InvokeRequired)
      {
         BeginInvoke(new Action(OnNetworkStateChanged));
         return;
      }
      // The button caption, indicator colour and label change together, so the caption always
      // matches the action ConnectionButton_Click will take for the current IsEnabled value.
      if (networkClient.IsEnabled)
      {
         connectionButton.Text = Module1.wp<string>(3109831489u);
         connectionIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(2385525470u);
         // Appends the display label for the client's current region to a fixed prefix.
         connectionLabel.Text = Module1.wp<string>(2928408333u) + EnumLabels.CategoryLabel(networkClient.Region);
      }
      else
      {
         connectionButton.Text = Module1.xa<string>(1342739407u);
         connectionIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
         connectionLabel.Text = Module1.xf<string>(741736658u);
      }
   }
   private void NetworkList_SelectedIndexChanged(object sender, EventArgs e)
   {
      networkSelectButton.Enabled = networkList.SelectedIndex > Module1.ws<int>(2179059372u);
   }
   private void NetworkSelectButton_Click(object sender, EventArgs e)
   {
      // Passes the list's DataSource cast to string, so a non-string source throws. The
      // current-name label changes only when the client later raises CurrentNameChanged.
      string name = (string)networkList.DataSource;
      networkClient.EnqueueName(name);
      buttonPainter.SetItemState(networkSelectButton, Module1.wr<int>(4136959822u) != 0);
   }
   private void PrimaryRequestButton_Click(object sender, EventArgs e)
   {
      // The request kind depends on alternateRequest, as set by the last OnEntriesUpdated. The
      // request is sent under the client's own ClientId.
      networkClient.EnqueueRequest(NetworkClient.ClientId, (RequestKind)(alternateRequest ? Module1.xa<int>(2194525241u) : Module1.xf<int>(2291145673u)));
      buttonPainter.SetItemState(primaryRequestButton, Module1.xf<int>(887652438u) != 0);
   }
   private void SecondaryRequestButton_Click(object sender, EventArgs e)
   {
      networkClient.EnqueueRequest(NetworkClient.ClientId, (RequestKind)Module1.xa<int>(4016362696u));
      buttonPainter.SetItemState(secondaryRequestButton, Module1.ws<int>(458507554u) != 0);
   }
   private void ConnectionButton_Click(object sender, EventArgs e)
   {
      // While the client is enabled, the button queues a subscribe. Otherwise it queues a null
      // address.
      if (networkClient.IsEnabled)
      {
         networkClient.EnqueueSubscribe();
      }
      else
      {
         networkClient.EnqueueAddress(null);
      }
      buttonPainter.SetItemState(connectionButton, Module1.xa<int>(3702629010u) != 0);
   }
   /// <summary>
   /// Both logo pictures share this handler and open the same fixed link with this panel as owner.
   /// </summary>
   private void Logo_Click(object sender, EventArgs e)
   {
      SupportHelper.OpenLink(this, Module1.wr<string>(2935278002u), null);
   }
   public override bool IsActive
   {
      get
      {
         return Module1.wp<int>(2385525470u) != 0;
      }
   }
   public override string Caption
   {
      get
      {
         return Module1.xf<string>(3156301016u);
      }
   }
   /// <summary>
   /// Only the network overlay changes z-order when the panel is activated or deactivated. The
   /// platform overlay is left as it is.
   /// </summary>
   public override void Activate()
   {
      networkOverlayLabel.SendToBack();
   }
   public override void Deactivate()
   {
      networkOverlayLabel.BringToFront();
   }
   public override void HandleKeyDown(KeyEventArgs e)
   {
   }
   /// <summary>
   /// Disposes the designer container, if any, before letting the base class release its own
   /// resources.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if (disposing && this.components != null)
      {
         this.components.Dispose();
      }
      base.Dispose(disposing);
   }
   /// <summary>
   /// Creates every child control, suspends layout while their properties, child lists and event
   /// handlers are set, then resumes layout innermost first and the form last. The Name values set
   /// here are what UpdatePlatformState looks up with Controls.Find, so renaming a drive control
   /// breaks that lookup. Initial Enabled and Visible values only hold until Load and the service
   /// events overwrite them.
   /// </summary>
   private void InitializeComponent()
   {
      this.networkLogo = new BorderedPictureBox();
      this.cardGroupC = new ThemedGroupBox();
      this.cardIndicatorC1 = new ThemedColorControl();
      this.cardLabelC1 = new ThemedLabel();
      this.cardIndicatorC2 = new ThemedColorControl();
      this.cardIndicatorC3 = new ThemedColorControl();
      this.cardLabelC2 = new ThemedLabel();
      this.cardLabelC3 = new ThemedLabel();
      this.cardIndicatorC4 = new ThemedColorControl();
      this.cardIndicatorC5 = new ThemedColorControl();
      this.cardLabelC4 = new ThemedLabel();
      this.cardLabelC5 = new ThemedLabel();
      this.cardGroupB = new ThemedGroupBox();
      this.cardIndicatorB1 = new ThemedColorControl();
      this.cardIndicatorB2 = new ThemedColorControl();
      this.cardLabelB1 = new ThemedLabel();
      this.cardIndicatorB3 = new ThemedColorControl();
      this.cardIndicatorB4 = new ThemedColorControl();
      this.cardLabelB2 = new ThemedLabel();
      this.cardLabelB3 = new ThemedLabel();
      this.cardIndicatorB5 = new ThemedColorControl();
      this.cardIndicatorB6 = new ThemedColorControl();
      this.cardLabelB4 = new ThemedLabel();
      this.cardLabelB5 = new ThemedLabel();
      this.cardIndicatorB7 = new ThemedColorControl();
      this.cardIndicatorB8 = new ThemedColorControl();
      this.cardLabelB6 = new ThemedLabel();
      this.cardLabelB7 = new ThemedLabel();
      this.cardLabelB8 = new ThemedLabel();
      this.cardIndicatorB9 = new ThemedColorControl();
      this.cardLabelB9 = new ThemedLabel();
      this.cardIndicatorB10 = new ThemedColorControl();
      this.cardLabelB10 = new ThemedLabel();
      this.cardGroupA = new ThemedGroupBox();
      this.cardIndicatorA1 = new ThemedColorControl();
      this.cardIndicatorA2 = new ThemedColorControl();
      this.cardLabelA1 = new ThemedLabel();
      this.cardIndicatorA3 = new ThemedColorControl();
      this.cardIndicatorA4 = new ThemedColorControl();
      this.cardLabelA2 = new ThemedLabel();
      this.cardLabelA3 = new ThemedLabel();
      this.cardIndicatorA5 = new ThemedColorControl();
      this.cardIndicatorA6 = new ThemedColorControl();
      this.cardLabelA4 = new ThemedLabel();
      this.cardLabelA5 = new ThemedLabel();
      this.cardIndicatorA7 = new ThemedColorControl();
      this.cardIndicatorA8 = new ThemedColorControl();
      this.cardLabelA6 = new ThemedLabel();
      this.cardLabelA7 = new ThemedLabel();
      this.cardLabelA8 = new ThemedLabel();
      this.cardIndicatorA9 = new ThemedColorControl();
      this.cardLabelA9 = new ThemedLabel();
      this.cardIndicatorA10 = new ThemedColorControl();
      this.cardLabelA10 = new ThemedLabel();
      this.networkListGroup = new ThemedGroupBox();
      this.networkSelectButton = new ThemedButton();
      this.networkListLabel = new ThemedLabel();
      this.networkList = new ListBoxControl();
      this.currentNameLabel = new ThemedLabel();
      this.currentNameCaptionLabel = new ThemedLabel();
      this.networkLegendGroup = new ThemedGroupBox();
      this.networkLegendIndicator1 = new ThemedColorControl();
      this.networkLegendLabel1 = new ThemedLabel();
      this.networkLegendIndicator2 = new ThemedColorControl();
      this.networkLegendLabel2 = new ThemedLabel();
      this.networkLegendIndicator3 = new ThemedColorControl();
      this.networkLegendLabel3 = new ThemedLabel();
      this.networkLegendIndicator4 = new ThemedColorControl();
      this.networkLegendLabel4 = new ThemedLabel();
      this.connectionGroup = new ThemedGroupBox();
      this.connectionIndicator = new ThemedColorControl();
      this.connectionLabel = new ThemedLabel();
      this.connectionButton = new ThemedButton();
      this.requestGroup = new ThemedGroupBox();
      this.requestIndicator = new ThemedColorControl();
      this.requestStatusLabel = new ThemedLabel();
      this.secondaryRequestButton = new ThemedButton();
      this.primaryRequestButton = new ThemedButton();
      this.platformTabButton = new ThemedButton();
      this.networkTabButton = new ThemedButton();
      this.networkPage = new ThemedGroupBox();
      this.networkOverlayLabel = new ThemedLabel();
      this.platformPage = new ThemedGroupBox();
      this.platformLegendGroup = new ThemedGroupBox();
      this.platformLegendIndicator1 = new ThemedColorControl();
      this.platformLegendLabel1 = new ThemedLabel();
      this.platformLegendIndicator2 = new ThemedColorControl();
      this.platformLegendLabel2 = new ThemedLabel();
      this.platformLegendIndicator3 = new ThemedColorControl();
      this.platformLegendLabel3 = new ThemedLabel();
      this.platformLegendIndicator4 = new ThemedColorControl();
      this.platformLegendLabel4 = new ThemedLabel();
      this.platformOverlayLabel = new ThemedLabel();
      this.platformLogo = new BorderedPictureBox();
      this.driveGroup = new ThemedGroupBox();
      this.driveLabel1 = new ThemedLabel();
      this.driveLabel2 = new ThemedLabel();
      this.driveLabel3 = new ThemedLabel();
      this.driveLabel4 = new ThemedLabel();
      this.driveLabel5 = new ThemedLabel();
      this.driveLabel6 = new ThemedLabel();
      this.driveIndicator1 = new ThemedColorControl();
      this.driveLabel7 = new ThemedLabel();
      this.driveIndicator2 = new ThemedColorControl();
      this.driveIndicator3 = new ThemedColorControl();
      this.driveIndicator4 = new ThemedColorControl();
      this.driveLabel8 = new ThemedLabel();
      this.driveLabel9 = new ThemedLabel();
      this.driveLabel10 = new ThemedLabel();
      this.driveIndicator5 = new ThemedColorControl();
      this.driveLabel11 = new ThemedLabel();
      this.driveIndicator6 = new ThemedColorControl();
      this.driveLabel12 = new ThemedLabel();
      this.profileGroup = new ThemedGroupBox();
      this.profileSelectButton = new ThemedButton();
      this.profileListLabel = new ThemedLabel();
      this.profileList = new ListBoxControl();
      this.activeProfileLabel = new ThemedLabel();
      this.activeProfileCaptionLabel = new ThemedLabel();
      this.platformStateGroup = new ThemedGroupBox();
      this.stateCommandButton2 = new ThemedButton();
      this.stateCommandButton3 = new ThemedButton();
      this.stateCommandButton4 = new ThemedButton();
      this.stateCommandButton1 = new ThemedButton();
      this.overweightIndicator = new ThemedColorControl();
      this.weightLabel = new ThemedLabel();
      this.positionStateIndicator = new ThemedColorControl();
      this.positionStateLabel = new ThemedLabel();
      this.platformStateIndicator = new ThemedColorControl();
      this.platformStateLabel = new ThemedLabel();
      this.toolTip = new RateLimitedToolTip();
      ((ISupportInitialize)this.networkLogo).BeginInit();
      this.cardGroupC.SuspendLayout();
      this.cardGroupB.SuspendLayout();
      this.cardGroupA.SuspendLayout();
      this.networkListGroup.SuspendLayout();
      this.networkLegendGroup.SuspendLayout();
      this.connectionGroup.SuspendLayout();
      this.requestGroup.SuspendLayout();
      this.networkPage.SuspendLayout();
      this.platformPage.SuspendLayout();
      this.platformLegendGroup.SuspendLayout();
      ((ISupportInitialize)this.platformLogo).BeginInit();
      this.driveGroup.SuspendLayout();
      this.profileGroup.SuspendLayout();
      this.platformStateGroup.SuspendLayout();
      base.SuspendLayout();
      this.networkLogo.Anchor = (AnchorStyles)Module1.wr<int>(3293658459u);
      this.networkLogo.Cursor = Cursors.Hand;
      this.networkLogo.TintImage = Module1.ws<int>(458507554u) != 0;
      this.networkLogo.Location = new Point(Module1.xa<int>(3176489369u), Module1.wp<int>(3903814790u));
      this.networkLogo.Name = Module1.wr<string>(2014678742u);
      this.networkLogo.Size = new Size(Module1.xa<int>(389625842u), Module1.xf<int>(3377813701u));
      this.networkLogo.SizeMode = (PictureBoxSizeMode)Module1.wp<int>(1841256002u);
      this.networkLogo.TabIndex = Module1.xa<int>(3741372909u);
      this.networkLogo.TabStop = Module1.wp<int>(3761960705u) != 0;
      this.networkLogo.Click += new EventHandler(this.Logo_Click);
      this.cardGroupC.Anchor = (AnchorStyles)Module1.xf<int>(2291145673u);
      this.cardGroupC.Controls.Add(this.cardIndicatorC1);
      this.cardGroupC.Controls.Add(this.cardLabelC1);
      this.cardGroupC.Controls.Add(this.cardIndicatorC2);
      this.cardGroupC.Controls.Add(this.cardIndicatorC3);
      this.cardGroupC.Controls.Add(this.cardLabelC2);
      this.cardGroupC.Controls.Add(this.cardLabelC3);
      this.cardGroupC.Controls.Add(this.cardIndicatorC4);
      this.cardGroupC.Controls.Add(this.cardIndicatorC5);
      this.cardGroupC.Controls.Add(this.cardLabelC4);
      this.cardGroupC.Controls.Add(this.cardLabelC5);
      this.cardGroupC.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
      this.cardGroupC.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(2044688199u));
      this.cardGroupC.LinkUrl = Module1.wr<string>(3318279735u);
      this.cardGroupC.Name = Module1.wp<string>(2861504261u);
      this.cardGroupC.Size = new Size(Module1.wp<int>(2362590582u), Module1.xa<int>(2956036568u));
      this.cardGroupC.TabIndex = Module1.ws<int>(1607521439u);
      this.cardGroupC.TabStop = Module1.wr<int>(4136959822u) != 0;
      this.cardGroupC.Text = Module1.xa<string>(2658238812u);
      this.cardIndicatorC1.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorC1.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      this.cardIndicatorC1.Location = new Point(Module1.wr<int>(259788145u), Module1.ws<int>(439603773u));
      this.cardIndicatorC1.Name = Module1.xa<string>(3370095859u);
      this.cardIndicatorC1.Size = new Size(Module1.xa<int>(4245706707u), Module1.ws<int>(1683136563u));
      this.cardIndicatorC1.TabIndex = Module1.wp<int>(2500374871u);
      this.cardLabelC1.Location = new Point(Module1.xa<int>(4095869665u), Module1.wp<int>(377636684u));
      this.cardLabelC1.Name = Module1.ws<string>(2450679514u);
      this.cardLabelC1.Size = new Size(Module1.ws<int>(1253838608u), Module1.ws<int>(1842600323u));
      this.cardLabelC1.TabIndex = Module1.wp<int>(4002572309u);
      this.cardLabelC1.Text = Module1.ws<string>(114844182u);
      this.cardLabelC1.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.cardIndicatorC2.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.cardIndicatorC2.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorC2.Location = new Point(Module1.xa<int>(3864521402u), Module1.ws<int>(439603773u));
      this.cardIndicatorC2.Name = Module1.ws<string>(2469583295u);
      this.cardIndicatorC2.Size = new Size(Module1.xa<int>(4245706707u), Module1.xf<int>(2094934617u));
      this.cardIndicatorC2.TabIndex = Module1.wp<int>(239970728u);
      this.cardIndicatorC3.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorC3.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorC3.Location = new Point(Module1.xf<int>(1451816664u), Module1.xa<int>(3787018685u));
      this.cardIndicatorC3.Name = Module1.wr<string>(2314569658u);
      this.cardIndicatorC3.Size = new Size(Module1.ws<int>(1683136563u), Module1.xa<int>(4245706707u));
      this.cardIndicatorC3.TabIndex = Module1.wr<int>(3038513088u);
      this.cardLabelC2.Location = new Point(Module1.ws<int>(1841984829u), Module1.ws<int>(2783672617u));
      this.cardLabelC2.Name = Module1.xf<string>(1340375107u);
      this.cardLabelC2.Size = new Size(Module1.xa<int>(3531845408u), Module1.wp<int>(2889895550u));
      this.cardLabelC2.TabIndex = Module1.ws<int>(897411273u);
      this.cardLabelC2.Text = Module1.wr<string>(2544138181u);
      this.cardLabelC2.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.cardLabelC3.Location = new Point(Module1.wp<int>(2624261164u), Module1.wr<int>(2491614889u));
      this.cardLabelC3.Name = Module1.wp<string>(1153745844u);
      this.cardLabelC3.Size = new Size(Module1.xf<int>(3363913856u), Module1.xa<int>(3512918019u));
      this.cardLabelC3.TabIndex = Module1.xf<int>(2052133524u);
      this.cardLabelC3.Text = Module1.xa<string>(1126310029u);
      this.cardLabelC3.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.cardIndicatorC4.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.cardIndicatorC4.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      this.cardIndicatorC4.Location = new Point(Module1.ws<int>(1683136563u), Module1.ws<int>(439603773u));
      this.cardIndicatorC4.Name = Module1.wr<string>(1009806081u);
      this.cardIndicatorC4.Size = new Size(Module1.xf<int>(2094934617u), Module1.ws<int>(1683136563u));
      this.cardIndicatorC4.TabIndex = Module1.xa<int>(2871646893u);
      this.cardIndicatorC5.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorC5.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorC5.Location = new Point(Module1.xa<int>(2248202944u), Module1.ws<int>(439603773u));
      this.cardIndicatorC5.Name = Module1.wp<string>(2786554248u);
      this.cardIndicatorC5.Size = new Size(Module1.ws<int>(1683136563u), Module1.wr<int>(3291333291u));
      this.cardIndicatorC5.TabIndex = Module1.ws<int>(404540715u);
      this.cardLabelC4.Location = new Point(Module1.wp<int>(1202417144u), Module1.xf<int>(2550719163u));
      this.cardLabelC4.Name = Module1.wr<string>(4005822720u);
      this.cardLabelC4.Size = new Size(Module1.xf<int>(3363913856u), Module1.xa<int>(3512918019u));
      this.cardLabelC4.TabIndex = Module1.ws<int>(2058467679u);
      this.cardLabelC4.Text = Module1.wr<string>(3085223460u);
      this.cardLabelC4.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.cardLabelC5.Location = new Point(Module1.ws<int>(2977583941u), Module1.xf<int>(2550719163u));
      this.cardLabelC5.Name = Module1.xa<string>(3238056156u);
      this.cardLabelC5.Size = new Size(Module1.xa<int>(3531845408u), Module1.xa<int>(3512918019u));
      this.cardLabelC5.TabIndex = Module1.xa<int>(585108660u);
      this.cardLabelC5.Text = Module1.wp<string>(353103207u);
      this.cardLabelC5.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.cardGroupB.Anchor = (AnchorStyles)Module1.xa<int>(2025745891u);
      this.cardGroupB.Controls.Add(this.cardIndicatorB1);
      this.cardGroupB.Controls.Add(this.cardIndicatorB2);
      this.cardGroupB.Controls.Add(this.cardLabelB1);
      this.cardGroupB.Controls.Add(this.cardIndicatorB3);
      this.cardGroupB.Controls.Add(this.cardIndicatorB4);
      this.cardGroupB.Controls.Add(this.cardLabelB2);
      this.cardGroupB.Controls.Add(this.cardLabelB3);
      this.cardGroupB.Controls.Add(this.cardIndicatorB5);
      this.cardGroupB.Controls.Add(this.cardIndicatorB6);
      this.cardGroupB.Controls.Add(this.cardLabelB4);
      this.cardGroupB.Controls.Add(this.cardLabelB5);
      this.cardGroupB.Controls.Add(this.cardIndicatorB7);
      this.cardGroupB.Controls.Add(this.cardIndicatorB8);
      this.cardGroupB.Controls.Add(this.cardLabelB6);
      this.cardGroupB.Controls.Add(this.cardLabelB7);
      this.cardGroupB.Controls.Add(this.cardLabelB8);
      this.cardGroupB.Controls.Add(this.cardIndicatorB9);
      this.cardGroupB.Controls.Add(this.cardLabelB9);
      this.cardGroupB.Controls.Add(this.cardIndicatorB10);
      this.cardGroupB.Controls.Add(this.cardLabelB10);
      this.cardGroupB.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.cardGroupB.Location = new Point(Module1.xf<int>(2094934617u), Module1.wr<int>(2794342570u));
      this.cardGroupB.LinkUrl = Module1.xa<string>(1018095340u);
      this.cardGroupB.Name = Module1.xa<string>(3322445831u);
      this.cardGroupB.Size = new Size(Module1.ws<int>(3995643611u), Module1.wr<int>(1530353067u));
      this.cardGroupB.TabIndex = Module1.ws<int>(2398735737u);
      this.cardGroupB.TabStop = Module1.wr<int>(4136959822u) != 0;
      this.cardGroupB.Text = Module1.xa<string>(390627968u);
      this.cardIndicatorB1.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.cardIndicatorB1.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorB1.Location = new Point(Module1.wp<int>(2086598036u), Module1.wp<int>(2780555546u));
      this.cardIndicatorB1.Name = Module1.wr<string>(1473593463u);
      this.cardIndicatorB1.Size = new Size(Module1.wp<int>(208447598u), Module1.xa<int>(4245706707u));
      this.cardIndicatorB1.TabIndex = Module1.xa<int>(3607328954u);
      this.cardIndicatorB2.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.cardIndicatorB2.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorB2.Location = new Point(Module1.ws<int>(2771014602u), Module1.wp<int>(2780555546u));
      this.cardIndicatorB2.Name = Module1.wp<string>(2743127365u);
      this.cardIndicatorB2.Size = new Size(Module1.wp<int>(208447598u), Module1.wp<int>(208447598u));
      this.cardIndicatorB2.TabIndex = Module1.wr<int>(223831675u);
      this.cardLabelB1.Location = new Point(Module1.wr<int>(3327289761u), Module1.xa<int>(625856811u));
      this.cardLabelB1.Name = Module1.xf<string>(1049671179u);
      this.cardLabelB1.Size = new Size(Module1.wp<int>(2168391055u), Module1.xf<int>(1542428009u));
      this.cardLabelB1.TabIndex = Module1.ws<int>(2562316253u);
      this.cardLabelB1.Text = Module1.xf<string>(2855591807u);
      this.cardLabelB1.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.cardIndicatorB3.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorB3.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorB3.Location = new Point(Module1.wp<int>(2922621615u), Module1.xa<int>(2740496311u));
      this.cardIndicatorB3.Name = Module1.ws<string>(3563258089u);
      this.cardIndicatorB3.Size = new Size(Module1.wp<int>(208447598u), Module1.wp<int>(208447598u));
      this.cardIndicatorB3.TabIndex = Module1.xf<int>(1071642060u);
      this.cardIndicatorB4.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.cardIndicatorB4.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorB4.Location = new Point(Module1.ws<int>(3127441937u), Module1.xf<int>(1290079831u));
      this.cardIndicatorB4.Name = Module1.xa<string>(4010477864u);
      this.cardIndicatorB4.Size = new Size(Module1.ws<int>(1683136563u), Module1.wp<int>(208447598u));
      this.cardIndicatorB4.TabIndex = Module1.wr<int>(1420502818u);
      this.cardLabelB2.Location = new Point(Module1.wp<int>(2753102212u), Module1.xa<int>(3346142921u));
      this.cardLabelB2.Name = Module1.ws<string>(3601065651u);
      this.cardLabelB2.Size = new Size(Module1.ws<int>(1253838608u), Module1.wp<int>(2889895550u));
      this.cardLabelB2.TabIndex = Module1.xa<int>(1133324911u);
      this.cardLabelB2.Text = Module1.wp<string>(285868818u);
      this.cardLabelB2.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.cardLabelB3.Location = new Point(Module1.xa<int>(1252449981u), Module1.wr<int>(1438508931u));
      this.cardLabelB3.Name = Module1.wr<string>(1773484379u);
      this.cardLabelB3.Size = new Size(Module1.xa<int>(3531845408u), Module1.wr<int>(3261106107u));
      this.cardLabelB3.TabIndex = Module1.xa<int>(3846468215u);
      this.cardLabelB3.Text = Module1.xf<string>(1273118109u);
      this.cardLabelB3.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.cardIndicatorB5.BorderStyle = (BorderStyle)Module1.wr<int>(3293658459u);
      this.cardIndicatorB5.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorB5.Location = new Point(Module1.wp<int>(2902011287u), Module1.wp<int>(2780555546u));
      this.cardIndicatorB5.Name = Module1.xf<string>(2395912697u);
      this.cardIndicatorB5.Size = new Size(Module1.xf<int>(2094934617u), Module1.wr<int>(3291333291u));
      this.cardIndicatorB5.TabIndex = Module1.wp<int>(3592771619u);
      this.cardIndicatorB6.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.cardIndicatorB6.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      this.cardIndicatorB6.Location = new Point(Module1.wp<int>(1621136393u), Module1.xa<int>(3787018685u));
      this.cardIndicatorB6.Name = Module1.ws<string>(1419205071u);
      this.cardIndicatorB6.Size = new Size(Module1.wp<int>(208447598u), Module1.ws<int>(1683136563u));
      this.cardIndicatorB6.TabIndex = Module1.xf<int>(864861907u);
      this.cardLabelB4.Location = new Point(Module1.wr<int>(487598853u), Module1.xa<int>(3346142921u));
      this.cardLabelB4.Name = Module1.xa<string>(3160568358u);
      this.cardLabelB4.Size = new Size(Module1.xa<int>(3531845408u), Module1.ws<int>(1842600323u));
      this.cardLabelB4.TabIndex = Module1.wp<int>(27024442u);
      this.cardLabelB4.Text = Module1.xa<string>(3643081394u);
      this.cardLabelB4.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.cardLabelB5.Location = new Point(Module1.wr<int>(570142317u), Module1.wp<int>(3903814790u));
      this.cardLabelB5.Name = Module1.wp<string>(2750842989u);
      this.cardLabelB5.Size = new Size(Module1.wr<int>(292991484u), Module1.wr<int>(3261106107u));
      this.cardLabelB5.TabIndex = Module1.xa<int>(469992094u);
      this.cardLabelB5.Text = Module1.xa<string>(2002937922u);
      this.cardLabelB5.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.cardIndicatorB7.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.cardIndicatorB7.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      this.cardIndicatorB7.Location = new Point(Module1.wr<int>(3291333291u), Module1.wr<int>(2411424471u));
      this.cardIndicatorB7.Name = Module1.wp<string>(3417347165u);
      this.cardIndicatorB7.Size = new Size(Module1.ws<int>(1683136563u), Module1.ws<int>(1683136563u));
      this.cardIndicatorB7.TabIndex = Module1.xf<int>(2888669527u);
      this.cardIndicatorB8.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.cardIndicatorB8.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorB8.Location = new Point(Module1.wp<int>(2922621615u), Module1.xa<int>(3787018685u));
      this.cardIndicatorB8.Name = Module1.xf<string>(796208406u);
      this.cardIndicatorB8.Size = new Size(Module1.xa<int>(4245706707u), Module1.xf<int>(2094934617u));
      this.cardIndicatorB8.TabIndex = Module1.ws<int>(2248877741u);
      this.cardLabelB6.Location = new Point(Module1.ws<int>(2977583941u), Module1.wr<int>(2491614889u));
      this.cardLabelB6.Name = Module1.ws<string>(1137020608u);
      this.cardLabelB6.Size = new Size(Module1.wr<int>(292991484u), Module1.xa<int>(3512918019u));
      this.cardLabelB6.TabIndex = Module1.xf<int>(2272800485u);
      this.cardLabelB6.Text = Module1.ws<string>(3004236907u);
      this.cardLabelB6.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.cardLabelB7.Location = new Point(Module1.xf<int>(2769733787u), Module1.ws<int>(404540715u));
      this.cardLabelB7.Name = Module1.xf<string>(1516575601u);
      this.cardLabelB7.Size = new Size(Module1.xf<int>(3363913856u), Module1.ws<int>(1842600323u));
      this.cardLabelB7.TabIndex = Module1.ws<int>(3540439351u);
      this.cardLabelB7.Text = Module1.xa<string>(2026762936u);
      this.cardLabelB7.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.cardLabelB8.Location = new Point(Module1.xa<int>(2871646893u), Module1.xa<int>(625856811u));
      this.cardLabelB8.Name = Module1.xf<string>(2142449924u);
      this.cardLabelB8.Size = new Size(Module1.xf<int>(3363913856u), Module1.wr<int>(3261106107u));
      this.cardLabelB8.TabIndex = Module1.ws<int>(2020211106u);
      this.cardLabelB8.Text = Module1.xf<string>(4229069199u);
      this.cardLabelB8.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.cardIndicatorB9.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorB9.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorB9.Location = new Point(Module1.xa<int>(3366200360u), Module1.wr<int>(2219625989u));
      this.cardIndicatorB9.Name = Module1.xf<string>(2264178670u);
      this.cardIndicatorB9.Size = new Size(Module1.xf<int>(2094934617u), Module1.xa<int>(4245706707u));
      this.cardIndicatorB9.TabIndex = Module1.wp<int>(2168391055u);
      this.cardLabelB9.Location = new Point(Module1.xa<int>(1364884265u), Module1.xa<int>(3346142921u));
      this.cardLabelB9.Name = Module1.xf<string>(1300353983u);
      this.cardLabelB9.Size = new Size(Module1.ws<int>(1253838608u), Module1.xf<int>(1542428009u));
      this.cardLabelB9.TabIndex = Module1.wr<int>(2801913305u);
      this.cardLabelB9.Text = Module1.wr<string>(394910657u);
      this.cardLabelB9.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.cardIndicatorB10.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.cardIndicatorB10.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      this.cardIndicatorB10.Location = new Point(Module1.xf<int>(2094934617u), Module1.xf<int>(1290079831u));
      this.cardIndicatorB10.Name = Module1.xa<string>(241665128u);
      this.cardIndicatorB10.Size = new Size(Module1.wp<int>(208447598u), Module1.ws<int>(1683136563u));
      this.cardIndicatorB10.TabIndex = Module1.wp<int>(2180294808u);
      this.cardLabelB10.Location = new Point(Module1.xa<int>(2871646893u), Module1.xa<int>(3346142921u));
      this.cardLabelB10.Name = Module1.xf<string>(1618293785u);
      this.cardLabelB10.Size = new Size(Module1.xa<int>(3531845408u), Module1.ws<int>(1842600323u));
      this.cardLabelB10.TabIndex = Module1.xf<int>(1720870730u);
      this.cardLabelB10.Text = Module1.wp<string>(167491922u);
      this.cardLabelB10.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.cardGroupA.Anchor = (AnchorStyles)Module1.ws<int>(3943356771u);
      this.cardGroupA.Controls.Add(this.cardIndicatorA1);
      this.cardGroupA.Controls.Add(this.cardIndicatorA2);
      this.cardGroupA.Controls.Add(this.cardLabelA1);
      this.cardGroupA.Controls.Add(this.cardIndicatorA3);
      this.cardGroupA.Controls.Add(this.cardIndicatorA4);
      this.cardGroupA.Controls.Add(this.cardLabelA2);
      this.cardGroupA.Controls.Add(this.cardLabelA3);
      this.cardGroupA.Controls.Add(this.cardIndicatorA5);
      this.cardGroupA.Controls.Add(this.cardIndicatorA6);
      this.cardGroupA.Controls.Add(this.cardLabelA4);
      this.cardGroupA.Controls.Add(this.cardLabelA5);
      this.cardGroupA.Controls.Add(this.cardIndicatorA7);
      this.cardGroupA.Controls.Add(this.cardIndicatorA8);
      this.cardGroupA.Controls.Add(this.cardLabelA6);
      this.cardGroupA.Controls.Add(this.cardLabelA7);
      this.cardGroupA.Controls.Add(this.cardLabelA8);
      this.cardGroupA.Controls.Add(this.cardIndicatorA9);
      this.cardGroupA.Controls.Add(this.cardLabelA9);
      this.cardGroupA.Controls.Add(this.cardIndicatorA10);
      this.cardGroupA.Controls.Add(this.cardLabelA10);
      this.cardGroupA.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.cardGroupA.Location = new Point(Module1.wr<int>(3291333291u), Module1.xf<int>(1708623222u));
      this.cardGroupA.LinkUrl = Module1.xa<string>(3065268302u);
      this.cardGroupA.Name = Module1.xa<string>(49060764u);
      this.cardGroupA.Size = new Size(Module1.xa<int>(112631803u), Module1.xa<int>(4031055571u));
      this.cardGroupA.TabIndex = Module1.xf<int>(3254970360u);
      this.cardGroupA.TabStop = Module1.xa<int>(3702629010u) != 0;
      this.cardGroupA.Text = Module1.xf<string>(3995616988u);
      this.cardIndicatorA1.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorA1.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      this.cardIndicatorA1.Location = new Point(Module1.ws<int>(3127441937u), Module1.ws<int>(2297663319u));
      this.cardIndicatorA1.Name = Module1.wp<string>(1181080845u);
      this.cardIndicatorA1.Size = new Size(Module1.wp<int>(208447598u), Module1.wp<int>(208447598u));
      this.cardIndicatorA1.TabIndex = Module1.xf<int>(1779224005u);
      this.cardIndicatorA2.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.cardIndicatorA2.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorA2.Location = new Point(Module1.xf<int>(109469710u), Module1.ws<int>(2297663319u));
      this.cardIndicatorA2.Name = Module1.xf<string>(177559395u);
      this.cardIndicatorA2.Size = new Size(Module1.xf<int>(2094934617u), Module1.wp<int>(208447598u));
      this.cardIndicatorA2.TabIndex = Module1.xf<int>(3318345831u);
      this.cardLabelA1.Location = new Point(Module1.ws<int>(3655375553u), Module1.wp<int>(3903814790u));
      this.cardLabelA1.Name = Module1.xa<string>(1496599872u);
      this.cardLabelA1.Size = new Size(Module1.wp<int>(2168391055u), Module1.ws<int>(1842600323u));
      this.cardLabelA1.TabIndex = Module1.ws<int>(4270351320u);
      this.cardLabelA1.Text = Module1.xa<string>(741101301u);
      this.cardLabelA1.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.cardIndicatorA3.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.cardIndicatorA3.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorA3.Location = new Point(Module1.wr<int>(3540582108u), Module1.ws<int>(2297663319u));
      this.cardIndicatorA3.Name = Module1.wr<string>(2151835776u);
      this.cardIndicatorA3.Size = new Size(Module1.xf<int>(2094934617u), Module1.xf<int>(2094934617u));
      this.cardIndicatorA3.TabIndex = Module1.ws<int>(2002371830u);
      this.cardIndicatorA4.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorA4.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorA4.Location = new Point(Module1.wp<int>(2086598036u), Module1.wp<int>(1750544424u));
      this.cardIndicatorA4.Name = Module1.xa<string>(568313447u);
      this.cardIndicatorA4.Size = new Size(Module1.wr<int>(3291333291u), Module1.ws<int>(1683136563u));
      this.cardIndicatorA4.TabIndex = Module1.ws<int>(565684474u);
      this.cardLabelA2.Location = new Point(Module1.ws<int>(3655375553u), Module1.ws<int>(2783672617u));
      this.cardLabelA2.Name = Module1.wr<string>(464070466u);
      this.cardLabelA2.Size = new Size(Module1.ws<int>(1253838608u), Module1.xf<int>(1542428009u));
      this.cardLabelA2.TabIndex = Module1.xa<int>(1456612918u);
      this.cardLabelA2.Text = Module1.xa<string>(2593665647u);
      this.cardLabelA2.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.cardLabelA3.Location = new Point(Module1.ws<int>(1841984829u), Module1.xf<int>(648640289u));
      this.cardLabelA3.Name = Module1.xa<string>(1617729194u);
      this.cardLabelA3.Size = new Size(Module1.xa<int>(3531845408u), Module1.wp<int>(2889895550u));
      this.cardLabelA3.TabIndex = Module1.wp<int>(1808847913u);
      this.cardLabelA3.Text = Module1.wr<string>(852885119u);
      this.cardLabelA3.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.cardIndicatorA5.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.cardIndicatorA5.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorA5.Location = new Point(Module1.wr<int>(427739716u), Module1.xf<int>(3377813701u));
      this.cardIndicatorA5.Name = Module1.xa<string>(25235750u);
      this.cardIndicatorA5.Size = new Size(Module1.wp<int>(208447598u), Module1.xf<int>(2094934617u));
      this.cardIndicatorA5.TabIndex = Module1.xa<int>(600916666u);
      this.cardIndicatorA6.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorA6.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorA6.Location = new Point(Module1.wp<int>(1621136393u), Module1.wp<int>(1750544424u));
      this.cardIndicatorA6.Name = Module1.wr<string>(4068007025u);
      this.cardIndicatorA6.Size = new Size(Module1.xf<int>(2094934617u), Module1.wr<int>(3291333291u));
      this.cardIndicatorA6.TabIndex = Module1.wr<int>(902669219u);
      this.cardLabelA4.Location = new Point(Module1.xa<int>(1252449981u), Module1.wp<int>(377636684u));
      this.cardLabelA4.Name = Module1.xa<string>(146365072u);
      this.cardLabelA4.Size = new Size(Module1.ws<int>(1253838608u), Module1.ws<int>(1842600323u));
      this.cardLabelA4.TabIndex = Module1.xf<int>(324589770u);
      this.cardLabelA4.Text = Module1.xa<string>(3643081394u);
      this.cardLabelA4.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.cardLabelA5.Location = new Point(Module1.wp<int>(3963875856u), Module1.ws<int>(404540715u));
      this.cardLabelA5.Name = Module1.xf<string>(2338660980u);
      this.cardLabelA5.Size = new Size(Module1.wp<int>(2168391055u), Module1.ws<int>(1842600323u));
      this.cardLabelA5.TabIndex = Module1.ws<int>(2773002348u);
      this.cardLabelA5.Text = Module1.xa<string>(2002937922u);
      this.cardLabelA5.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.cardIndicatorA7.BorderStyle = (BorderStyle)Module1.wr<int>(3293658459u);
      this.cardIndicatorA7.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.cardIndicatorA7.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(2740496311u));
      this.cardIndicatorA7.Name = Module1.ws<string>(1964670216u);
      this.cardIndicatorA7.Size = new Size(Module1.ws<int>(1683136563u), Module1.wr<int>(3291333291u));
      this.cardIndicatorA7.TabIndex = Module1.wp<int>(3027891823u);
      this.cardIndicatorA8.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorA8.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      this.cardIndicatorA8.Location = new Point(Module1.xa<int>(2248202944u), Module1.wr<int>(2219625989u));
      this.cardIndicatorA8.Name = Module1.xf<string>(3376967977u);
      this.cardIndicatorA8.Size = new Size(Module1.wr<int>(3291333291u), Module1.ws<int>(1683136563u));
      this.cardIndicatorA8.TabIndex = Module1.ws<int>(1254146355u);
      this.cardLabelA6.Location = new Point(Module1.xf<int>(3622372751u), Module1.ws<int>(2783672617u));
      this.cardLabelA6.Name = Module1.xa<string>(3584520985u);
      this.cardLabelA6.Size = new Size(Module1.xa<int>(3531845408u), Module1.xa<int>(3512918019u));
      this.cardLabelA6.TabIndex = Module1.xa<int>(1586648369u);
      this.cardLabelA6.Text = Module1.wp<string>(330735302u);
      this.cardLabelA6.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.cardLabelA7.Location = new Point(Module1.wp<int>(2624261164u), Module1.ws<int>(404540715u));
      this.cardLabelA7.Name = Module1.wr<string>(1228911348u);
      this.cardLabelA7.Size = new Size(Module1.xa<int>(3531845408u), Module1.xa<int>(3512918019u));
      this.cardLabelA7.TabIndex = Module1.ws<int>(593578525u);
      this.cardLabelA7.Text = Module1.wp<string>(4233751367u);
      this.cardLabelA7.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.cardLabelA8.Location = new Point(Module1.ws<int>(362616397u), Module1.ws<int>(404540715u));
      this.cardLabelA8.Name = Module1.xa<string>(4248728004u);
      this.cardLabelA8.Size = new Size(Module1.wp<int>(2168391055u), Module1.wp<int>(2889895550u));
      this.cardLabelA8.TabIndex = Module1.ws<int>(3950525778u);
      this.cardLabelA8.Text = Module1.xa<string>(3487216677u);
      this.cardLabelA8.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.cardIndicatorA9.BorderStyle = (BorderStyle)Module1.wr<int>(3293658459u);
      this.cardIndicatorA9.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.cardIndicatorA9.Location = new Point(Module1.wr<int>(427739716u), Module1.xa<int>(3787018685u));
      this.cardIndicatorA9.Name = Module1.xa<string>(2511280224u);
      this.cardIndicatorA9.Size = new Size(Module1.xa<int>(4245706707u), Module1.xf<int>(2094934617u));
      this.cardIndicatorA9.TabIndex = Module1.xf<int>(363496299u);
      this.cardLabelA9.Location = new Point(Module1.ws<int>(3811953545u), Module1.xa<int>(3346142921u));
      this.cardLabelA9.Name = Module1.wr<string>(1080128474u);
      this.cardLabelA9.Size = new Size(Module1.wr<int>(292991484u), Module1.wp<int>(2889895550u));
      this.cardLabelA9.TabIndex = Module1.xf<int>(1017721091u);
      this.cardLabelA9.Text = Module1.xa<string>(1749768897u);
      this.cardLabelA9.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.cardIndicatorA10.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.cardIndicatorA10.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(1607521439u);
      this.cardIndicatorA10.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(1290079831u));
      this.cardIndicatorA10.Name = Module1.xa<string>(2909403585u);
      this.cardIndicatorA10.Size = new Size(Module1.xa<int>(4245706707u), Module1.ws<int>(1683136563u));
      this.cardIndicatorA10.TabIndex = Module1.xa<int>(476893971u);
      this.cardLabelA10.Location = new Point(Module1.ws<int>(362616397u), Module1.xa<int>(3346142921u));
      this.cardLabelA10.Name = Module1.xf<string>(110302397u);
      this.cardLabelA10.Size = new Size(Module1.xa<int>(3531845408u), Module1.xa<int>(3512918019u));
      this.cardLabelA10.TabIndex = Module1.xf<int>(1175576397u);
      this.cardLabelA10.Text = Module1.wr<string>(2695246223u);
      this.cardLabelA10.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.networkListGroup.Anchor = (AnchorStyles)Module1.xf<int>(2291145673u);
      this.networkListGroup.Controls.Add(this.networkSelectButton);
      this.networkListGroup.Controls.Add(this.networkListLabel);
      this.networkListGroup.Controls.Add(this.networkList);
      this.networkListGroup.Controls.Add(this.currentNameLabel);
      this.networkListGroup.Controls.Add(this.currentNameCaptionLabel);
      this.networkListGroup.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.networkListGroup.Location = new Point(Module1.wr<int>(3291333291u), Module1.ws<int>(1683136563u));
      this.networkListGroup.LinkUrl = Module1.xa<string>(2680059574u);
      this.networkListGroup.Name = Module1.ws<string>(1758100877u);
      this.networkListGroup.Size = new Size(Module1.ws<int>(2059532184u), Module1.ws<int>(1253838608u));
      this.networkListGroup.TabIndex = Module1.wr<int>(4136959822u);
      this.networkListGroup.TabStop = Module1.wp<int>(3761960705u) != 0;
      this.networkListGroup.Text = Module1.xa<string>(641792741u);
      this.networkSelectButton.Anchor = (AnchorStyles)Module1.wp<int>(2748371782u);
      this.networkSelectButton.Enabled = Module1.wp<int>(3761960705u) != 0;
      this.networkSelectButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.networkSelectButton.Location = new Point(Module1.wr<int>(13943446u), Module1.wp<int>(2780555546u));
      this.networkSelectButton.Name = Module1.wp<string>(542241987u);
      this.networkSelectButton.Size = new Size(Module1.xa<int>(267366470u), Module1.wr<int>(342387365u));
      this.networkSelectButton.TabIndex = Module1.wr<int>(3293658459u);
      this.networkSelectButton.Text = Module1.xf<string>(3329721541u);
      this.networkSelectButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
      this.networkSelectButton.Click += new EventHandler(this.NetworkSelectButton_Click);
      this.networkListLabel.Location = new Point(Module1.xf<int>(2094934617u), Module1.wr<int>(1523944916u));
      this.networkListLabel.Name = Module1.ws<string>(533471868u);
      this.networkListLabel.Size = new Size(Module1.wp<int>(1313408733u), Module1.wp<int>(2889895550u));
      this.networkListLabel.TabIndex = Module1.ws<int>(3368625323u);
      this.networkListLabel.Text = Module1.wp<string>(72922532u);
      this.networkListLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.networkList.Anchor = (AnchorStyles)Module1.wr<int>(3600524879u);
      this.networkList.Enabled = Module1.xf<int>(887652438u) != 0;
      this.networkList.Sorted = Module1.xa<int>(2025745891u) != 0;
      this.networkList.Location = new Point(Module1.xf<int>(2156644714u), Module1.ws<int>(3131866440u));
      this.networkList.Name = Module1.xa<string>(894961766u);
      this.networkList.Size = new Size(Module1.xf<int>(3060975457u), Module1.xf<int>(1290079831u));
      this.networkList.TabIndex = Module1.wp<int>(3761960705u);
      this.networkList.SelectedIndexChanged += new EventHandler(this.NetworkList_SelectedIndexChanged);
      this.currentNameLabel.Anchor = (AnchorStyles)Module1.wr<int>(3600524879u);
      this.currentNameLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.xf<float>(3112116457u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.ws<int>(458507554u));
      this.currentNameLabel.Location = new Point(Module1.wr<int>(570765426u), Module1.xa<int>(3787018685u));
      this.currentNameLabel.Name = Module1.ws<string>(966886579u);
      this.currentNameLabel.Size = new Size(Module1.xa<int>(3661006657u), Module1.xa<int>(3512918019u));
      this.currentNameLabel.TabIndex = Module1.xa<int>(2071165657u);
      this.currentNameLabel.Text = Module1.ws<string>(4272919244u);
      this.currentNameLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.currentNameCaptionLabel.Location = new Point(Module1.xf<int>(2094934617u), Module1.ws<int>(439603773u));
      this.currentNameCaptionLabel.Name = Module1.xa<string>(3374993484u);
      this.currentNameCaptionLabel.Size = new Size(Module1.wp<int>(1313408733u), Module1.wr<int>(3261106107u));
      this.currentNameCaptionLabel.TabIndex = Module1.xf<int>(2197767396u);
      this.currentNameCaptionLabel.Text = Module1.wp<string>(2561373892u);
      this.currentNameCaptionLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.networkLegendGroup.Anchor = (AnchorStyles)Module1.wp<int>(2385525470u);
      this.networkLegendGroup.Controls.Add(this.networkLegendIndicator1);
      this.networkLegendGroup.Controls.Add(this.networkLegendLabel1);
      this.networkLegendGroup.Controls.Add(this.networkLegendIndicator2);
      this.networkLegendGroup.Controls.Add(this.networkLegendLabel2);
      this.networkLegendGroup.Controls.Add(this.networkLegendIndicator3);
      this.networkLegendGroup.Controls.Add(this.networkLegendLabel3);
      this.networkLegendGroup.Controls.Add(this.networkLegendIndicator4);
      this.networkLegendGroup.Controls.Add(this.networkLegendLabel4);
      this.networkLegendGroup.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.networkLegendGroup.Location = new Point(Module1.xf<int>(2094934617u), Module1.xf<int>(2126052018u));
      this.networkLegendGroup.LinkUrl = Module1.ws<string>(2778905051u);
      this.networkLegendGroup.Name = Module1.xa<string>(1951279390u);
      this.networkLegendGroup.Size = new Size(Module1.ws<int>(3995643611u), Module1.xf<int>(4236025640u));
      this.networkLegendGroup.TabIndex = Module1.wp<int>(646243923u);
      this.networkLegendGroup.TabStop = Module1.ws<int>(458507554u) != 0;
      this.networkLegendGroup.Text = Module1.xf<string>(2870042431u);
      this.networkLegendIndicator1.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.networkLegendIndicator1.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(101974455u);
      this.networkLegendIndicator1.Location = new Point(Module1.ws<int>(254374972u), Module1.wr<int>(2219625989u));
      this.networkLegendIndicator1.Name = Module1.xf<string>(1260332859u);
      this.networkLegendIndicator1.Size = new Size(Module1.xa<int>(4245706707u), Module1.ws<int>(1683136563u));
      this.networkLegendIndicator1.TabIndex = Module1.xa<int>(71868733u);
      this.networkLegendLabel1.Location = new Point(Module1.wp<int>(1865275492u), Module1.wr<int>(2491614889u));
      this.networkLegendLabel1.Name = Module1.wr<string>(765123966u);
      this.networkLegendLabel1.Size = new Size(Module1.ws<int>(4140012599u), Module1.xa<int>(3512918019u));
      this.networkLegendLabel1.TabIndex = Module1.ws<int>(897411273u);
      this.networkLegendLabel1.Text = Module1.xf<string>(2065187645u);
      this.networkLegendLabel1.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.networkLegendIndicator2.BorderStyle = (BorderStyle)Module1.wr<int>(3293658459u);
      this.networkLegendIndicator2.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(2385525470u);
      this.networkLegendIndicator2.Location = new Point(Module1.xa<int>(1166945175u), Module1.xf<int>(1290079831u));
      this.networkLegendIndicator2.Name = Module1.wp<string>(1094227079u);
      this.networkLegendIndicator2.Size = new Size(Module1.ws<int>(1683136563u), Module1.wr<int>(3291333291u));
      this.networkLegendIndicator2.TabIndex = Module1.xa<int>(625856811u);
      this.networkLegendLabel2.Location = new Point(Module1.xf<int>(3576791689u), Module1.ws<int>(2783672617u));
      this.networkLegendLabel2.Name = Module1.xf<string>(4199053356u);
      this.networkLegendLabel2.Size = new Size(Module1.xf<int>(2156644714u), Module1.ws<int>(1842600323u));
      this.networkLegendLabel2.TabIndex = Module1.wr<int>(1201964904u);
      this.networkLegendLabel2.Text = Module1.ws<string>(537588624u);
      this.networkLegendLabel2.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.networkLegendIndicator3.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.networkLegendIndicator3.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(2194525241u);
      this.networkLegendIndicator3.Location = new Point(Module1.xa<int>(2760553750u), Module1.wr<int>(2219625989u));
      this.networkLegendIndicator3.Name = Module1.ws<string>(2515624369u);
      this.networkLegendIndicator3.Size = new Size(Module1.ws<int>(1683136563u), Module1.xa<int>(4245706707u));
      this.networkLegendIndicator3.TabIndex = Module1.ws<int>(362616397u);
      this.networkLegendLabel3.Location = new Point(Module1.wp<int>(2626018741u), Module1.wr<int>(2491614889u));
      this.networkLegendLabel3.Name = Module1.ws<string>(1629891166u);
      this.networkLegendLabel3.Size = new Size(Module1.xa<int>(1364884265u), Module1.ws<int>(1842600323u));
      this.networkLegendLabel3.TabIndex = Module1.xa<int>(1737841471u);
      this.networkLegendLabel3.Text = Module1.wr<string>(3678029788u);
      this.networkLegendLabel3.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.networkLegendIndicator4.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.networkLegendIndicator4.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.networkLegendIndicator4.Location = new Point(Module1.wp<int>(208447598u), Module1.wr<int>(2219625989u));
      this.networkLegendIndicator4.Name = Module1.wr<string>(3064296948u);
      this.networkLegendIndicator4.Size = new Size(Module1.xf<int>(2094934617u), Module1.xa<int>(4245706707u));
      this.networkLegendIndicator4.TabIndex = Module1.wp<int>(535582651u);
      this.networkLegendLabel4.Location = new Point(Module1.xf<int>(3833598247u), Module1.ws<int>(2783672617u));
      this.networkLegendLabel4.Name = Module1.ws<string>(1404418046u);
      this.networkLegendLabel4.Size = new Size(Module1.wr<int>(292991484u), Module1.ws<int>(1842600323u));
      this.networkLegendLabel4.TabIndex = Module1.ws<int>(1842600323u);
      this.networkLegendLabel4.Text = Module1.wp<string>(3713289405u);
      this.networkLegendLabel4.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.connectionGroup.Anchor = (AnchorStyles)Module1.xf<int>(2291145673u);
      this.connectionGroup.Controls.Add(this.connectionIndicator);
      this.connectionGroup.Controls.Add(this.connectionLabel);
      this.connectionGroup.Controls.Add(this.connectionButton);
      this.connectionGroup.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
      this.connectionGroup.Location = new Point(Module1.ws<int>(952442617u), Module1.wr<int>(1516374181u));
      this.connectionGroup.LinkUrl = Module1.wp<string>(2880793321u);
      this.connectionGroup.Name = Module1.wp<string>(234395994u);
      this.connectionGroup.Size = new Size(Module1.wr<int>(1304756015u), Module1.xf<int>(3293876889u));
      this.connectionGroup.TabIndex = Module1.wr<int>(2586946777u);
      this.connectionGroup.TabStop = Module1.wp<int>(3761960705u) != 0;
      this.connectionGroup.Text = Module1.xa<string>(1107382640u);
      this.connectionIndicator.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.connectionIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      this.connectionIndicator.Location = new Point(Module1.wr<int>(570765426u), Module1.xf<int>(3281091639u));
      this.connectionIndicator.Name = Module1.wp<string>(2502185444u);
      this.connectionIndicator.Size = new Size(Module1.wr<int>(3291333291u), Module1.xf<int>(2094934617u));
      this.connectionIndicator.TabIndex = Module1.wp<int>(141873843u);
      this.connectionLabel.Location = new Point(Module1.xa<int>(3013722775u), Module1.ws<int>(426189000u));
      this.connectionLabel.Name = Module1.xa<string>(793648954u);
      this.connectionLabel.Size = new Size(Module1.wp<int>(1731137031u), Module1.xa<int>(3512918019u));
      this.connectionLabel.TabIndex = Module1.wp<int>(3825006965u);
      this.connectionLabel.Text = Module1.wp<string>(3713289405u);
      this.connectionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.connectionButton.Enabled = Module1.xa<int>(3702629010u) != 0;
      this.connectionButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.connectionButton.Location = new Point(Module1.wr<int>(3291333291u), Module1.ws<int>(439603773u));
      this.connectionButton.Name = Module1.wr<string>(2531349757u);
      this.connectionButton.Size = new Size(Module1.wp<int>(2168391055u), Module1.wr<int>(342387365u));
      this.connectionButton.TabIndex = Module1.xa<int>(3702629010u);
      this.connectionButton.Text = Module1.wr<string>(864510959u);
      this.connectionButton.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
      this.connectionButton.Click += new EventHandler(this.ConnectionButton_Click);
      this.requestGroup.Anchor = (AnchorStyles)Module1.xf<int>(2291145673u);
      this.requestGroup.Controls.Add(this.requestIndicator);
      this.requestGroup.Controls.Add(this.requestStatusLabel);
      this.requestGroup.Controls.Add(this.secondaryRequestButton);
      this.requestGroup.Controls.Add(this.primaryRequestButton);
      this.requestGroup.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.requestGroup.Location = new Point(Module1.xf<int>(2094934617u), Module1.wp<int>(795919624u));
      this.requestGroup.LinkUrl = Module1.wr<string>(4141817170u);
      this.requestGroup.Name = Module1.wr<string>(1150450867u);
      this.requestGroup.Size = new Size(Module1.wp<int>(626836530u), Module1.ws<int>(2892978547u));
      this.requestGroup.TabIndex = Module1.xf<int>(2291145673u);
      this.requestGroup.TabStop = Module1.wp<int>(3761960705u) != 0;
      this.requestGroup.Text = Module1.ws<string>(1951255443u);
      this.requestIndicator.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.requestIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      this.requestIndicator.Location = new Point(Module1.xa<int>(3584633990u), Module1.xa<int>(3008584221u));
      this.requestIndicator.Name = Module1.ws<string>(2723565960u);
      this.requestIndicator.Size = new Size(Module1.wp<int>(208447598u), Module1.wr<int>(3291333291u));
      this.requestIndicator.TabIndex = Module1.wp<int>(141873843u);
      this.requestStatusLabel.Location = new Point(Module1.wp<int>(3581198183u), Module1.wr<int>(1505343572u));
      this.requestStatusLabel.Name = Module1.wp<string>(4075805400u);
      this.requestStatusLabel.Size = new Size(Module1.ws<int>(613546811u), Module1.wr<int>(3261106107u));
      this.requestStatusLabel.TabIndex = Module1.wp<int>(3825006965u);
      this.requestStatusLabel.Text = Module1.xa<string>(1764687782u);
      this.requestStatusLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.secondaryRequestButton.Enabled = Module1.ws<int>(458507554u) != 0;
      this.secondaryRequestButton.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.secondaryRequestButton.Location = new Point(Module1.xa<int>(2750743581u), Module1.ws<int>(439603773u));
      this.secondaryRequestButton.Name = Module1.wr<string>(919719760u);
      this.secondaryRequestButton.Size = new Size(Module1.wr<int>(292991484u), Module1.xa<int>(3008584221u));
      this.secondaryRequestButton.TabIndex = Module1.ws<int>(3943356771u);
      this.secondaryRequestButton.Text = Module1.wr<string>(305986920u);
      this.secondaryRequestButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
      this.secondaryRequestButton.Click += new EventHandler(this.SecondaryRequestButton_Click);
      this.primaryRequestButton.Enabled = Module1.xa<int>(3702629010u) != 0;
      this.primaryRequestButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.primaryRequestButton.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(2219625989u));
      this.primaryRequestButton.Name = Module1.wr<string>(152553710u);
      this.primaryRequestButton.Size = new Size(Module1.xf<int>(3363913856u), Module1.xa<int>(3008584221u));
      this.primaryRequestButton.TabIndex = Module1.wp<int>(3761960705u);
      this.primaryRequestButton.Text = Module1.xa<string>(607057346u);
      this.primaryRequestButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
      this.primaryRequestButton.Click += new EventHandler(this.PrimaryRequestButton_Click);
      this.platformTabButton.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.platformTabButton.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(3394926264u));
      this.platformTabButton.ImageAlign = (ContentAlignment)Module1.xa<int>(4016362696u);
      this.platformTabButton.Location = new Point(Module1.xa<int>(4245706707u), Module1.xa<int>(4245706707u));
      this.platformTabButton.Margin = new Padding(Module1.xf<int>(887652438u), Module1.wr<int>(455725366u), Module1.xa<int>(3702629010u), Module1.xf<int>(1570778478u));
      this.platformTabButton.Name = Module1.xa<string>(1832154320u);
      this.platformTabButton.Size = new Size(Module1.wr<int>(1414689898u), Module1.wp<int>(1084040248u));
      this.platformTabButton.FontScaleFactor = Module1.wr<float>(729472081u);
      this.platformTabButton.TabIndex = Module1.wr<int>(4136959822u);
      this.platformTabButton.Text = Module1.ws<string>(1157296641u);
      this.platformTabButton.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
      this.platformTabButton.Click += new EventHandler(this.PlatformTabButton_Click);
      this.networkTabButton.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.networkTabButton.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(3394926264u));
      this.networkTabButton.ImageAlign = (ContentAlignment)Module1.xa<int>(4016362696u);
      this.networkTabButton.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(3318345831u));
      this.networkTabButton.Margin = new Padding(Module1.xf<int>(887652438u), Module1.ws<int>(835210922u), Module1.ws<int>(458507554u), Module1.xf<int>(1570778478u));
      this.networkTabButton.Name = Module1.wr<string>(453607210u);
      this.networkTabButton.Size = new Size(Module1.ws<int>(319627574u), Module1.wp<int>(1084040248u));
      this.networkTabButton.FontScaleFactor = Module1.wp<float>(4145087028u);
      this.networkTabButton.TabIndex = Module1.xa<int>(2025745891u);
      this.networkTabButton.Text = Module1.xf<string>(117527709u);
      this.networkTabButton.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
      this.networkTabButton.Click += new EventHandler(this.NetworkTabButton_Click);
      this.networkPage.Controls.Add(this.networkOverlayLabel);
      this.networkPage.Controls.Add(this.networkListGroup);
      this.networkPage.Controls.Add(this.requestGroup);
      this.networkPage.Controls.Add(this.connectionGroup);
      this.networkPage.Controls.Add(this.networkLegendGroup);
      this.networkPage.Controls.Add(this.networkLogo);
      this.networkPage.Controls.Add(this.cardGroupA);
      this.networkPage.Controls.Add(this.cardGroupC);
      this.networkPage.Controls.Add(this.cardGroupB);
      this.networkPage.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
      this.networkPage.Location = new Point(Module1.xa<int>(3366200360u), Module1.wp<int>(4124807017u));
      this.networkPage.LinkUrl = Module1.xa<string>(3424647764u);
      this.networkPage.Name = Module1.xa<string>(3195303753u);
      this.networkPage.Size = new Size(Module1.wr<int>(1603484347u), Module1.wr<int>(643952462u));
      this.networkPage.TabIndex = Module1.wp<int>(1931967580u);
      this.networkPage.TabStop = Module1.ws<int>(458507554u) != 0;
      this.networkPage.Text = Module1.xa<string>(1204686948u);
      this.networkPage.Visible = Module1.xf<int>(887652438u) != 0;
      this.networkOverlayLabel.Anchor = (AnchorStyles)Module1.xf<int>(887652438u);
      this.networkOverlayLabel.ShowBorder = Module1.ws<int>(3943356771u) != 0;
      this.networkOverlayLabel.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.networkOverlayLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(1778719973u), (FontStyle)Module1.xf<int>(2291145673u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wr<int>(4136959822u));
      this.networkOverlayLabel.Location = new Point(Module1.wp<int>(2882391910u), Module1.xf<int>(1708623222u));
      this.networkOverlayLabel.Name = Module1.ws<string>(3436420630u);
      this.networkOverlayLabel.Size = new Size(Module1.wp<int>(1896798622u), Module1.xa<int>(267366470u));
      this.networkOverlayLabel.TabIndex = Module1.wr<int>(3891710354u);
      this.networkOverlayLabel.Text = Module1.wp<string>(2194669768u);
      this.networkOverlayLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1352474269u);
      this.networkOverlayLabel.Visible = Module1.wr<int>(4136959822u) != 0;
      this.platformPage.Controls.Add(this.platformLegendGroup);
      this.platformPage.Controls.Add(this.platformOverlayLabel);
      this.platformPage.Controls.Add(this.platformLogo);
      this.platformPage.Controls.Add(this.driveGroup);
      this.platformPage.Controls.Add(this.profileGroup);
      this.platformPage.Controls.Add(this.platformStateGroup);
      this.platformPage.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.platformPage.Location = new Point(Module1.wr<int>(427739716u), Module1.xa<int>(2592648602u));
      this.platformPage.LinkUrl = Module1.ws<string>(479505029u);
      this.platformPage.Name = Module1.wp<string>(33353461u);
      this.platformPage.Size = new Size(Module1.xf<int>(3584017001u), Module1.xf<int>(1226704360u));
      this.platformPage.TabIndex = Module1.wp<int>(101974455u);
      this.platformPage.TabStop = Module1.xf<int>(887652438u) != 0;
      this.platformPage.Text = Module1.ws<string>(4021065589u);
      this.platformPage.Visible = Module1.wp<int>(3761960705u) != 0;
      this.platformLegendGroup.Anchor = (AnchorStyles)Module1.xa<int>(2025745891u);
      this.platformLegendGroup.Controls.Add(this.platformLegendIndicator1);
      this.platformLegendGroup.Controls.Add(this.platformLegendLabel1);
      this.platformLegendGroup.Controls.Add(this.platformLegendIndicator2);
      this.platformLegendGroup.Controls.Add(this.platformLegendLabel2);
      this.platformLegendGroup.Controls.Add(this.platformLegendIndicator3);
      this.platformLegendGroup.Controls.Add(this.platformLegendLabel3);
      this.platformLegendGroup.Controls.Add(this.platformLegendIndicator4);
      this.platformLegendGroup.Controls.Add(this.platformLegendLabel4);
      this.platformLegendGroup.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.platformLegendGroup.Location = new Point(Module1.wr<int>(3291333291u), Module1.xa<int>(1683304485u));
      this.platformLegendGroup.LinkUrl = Module1.ws<string>(2758629018u);
      this.platformLegendGroup.Name = Module1.ws<string>(3945450465u);
      this.platformLegendGroup.Size = new Size(Module1.wp<int>(2362590582u), Module1.xa<int>(2956036568u));
      this.platformLegendGroup.TabIndex = Module1.wr<int>(71561049u);
      this.platformLegendGroup.TabStop = Module1.xa<int>(3702629010u) != 0;
      this.platformLegendGroup.Text = Module1.wp<string>(1654258112u);
      this.platformLegendIndicator1.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.platformLegendIndicator1.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(101974455u);
      this.platformLegendIndicator1.Location = new Point(Module1.xf<int>(3127117860u), Module1.xf<int>(1290079831u));
      this.platformLegendIndicator1.Name = Module1.ws<string>(3173139948u);
      this.platformLegendIndicator1.Size = new Size(Module1.ws<int>(1683136563u), Module1.ws<int>(1683136563u));
      this.platformLegendIndicator1.TabIndex = Module1.wr<int>(3449416837u);
      this.platformLegendLabel1.Location = new Point(Module1.xf<int>(2724690467u), Module1.xf<int>(2550719163u));
      this.platformLegendLabel1.Name = Module1.xa<string>(3569602100u);
      this.platformLegendLabel1.Size = new Size(Module1.wp<int>(1375676026u), Module1.xa<int>(3512918019u));
      this.platformLegendLabel1.TabIndex = Module1.xf<int>(2928690651u);
      this.platformLegendLabel1.Text = Module1.xa<string>(2204448415u);
      this.platformLegendLabel1.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.platformLegendIndicator2.BorderStyle = (BorderStyle)Module1.wr<int>(3293658459u);
      this.platformLegendIndicator2.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2291145673u);
      this.platformLegendIndicator2.Location = new Point(Module1.ws<int>(3023625015u), Module1.xf<int>(1290079831u));
      this.platformLegendIndicator2.Name = Module1.ws<string>(4096680713u);
      this.platformLegendIndicator2.Size = new Size(Module1.xf<int>(2094934617u), Module1.wp<int>(208447598u));
      this.platformLegendIndicator2.TabIndex = Module1.wr<int>(1438508931u);
      this.platformLegendLabel2.Location = new Point(Module1.ws<int>(1215723299u), Module1.xf<int>(2550719163u));
      this.platformLegendLabel2.Name = Module1.wp<string>(3890524432u);
      this.platformLegendLabel2.Size = new Size(Module1.xf<int>(578052543u), Module1.xa<int>(3512918019u));
      this.platformLegendLabel2.TabIndex = Module1.wp<int>(1691025659u);
      this.platformLegendLabel2.Text = Module1.ws<string>(1403045794u);
      this.platformLegendLabel2.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.platformLegendIndicator3.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.platformLegendIndicator3.ColorRole = (ThemedColorControl.ThemeRole)Module1.ws<int>(2398735737u);
      this.platformLegendIndicator3.Location = new Point(Module1.xf<int>(25532898u), Module1.xf<int>(1290079831u));
      this.platformLegendIndicator3.Name = Module1.wp<string>(1591211852u);
      this.platformLegendIndicator3.Size = new Size(Module1.wp<int>(208447598u), Module1.ws<int>(1683136563u));
      this.platformLegendIndicator3.TabIndex = Module1.wr<int>(987509973u);
      this.platformLegendLabel3.Location = new Point(Module1.xf<int>(3433937786u), Module1.wp<int>(377636684u));
      this.platformLegendLabel3.Name = Module1.wr<string>(1299233741u);
      this.platformLegendLabel3.Size = new Size(Module1.wp<int>(2902011287u), Module1.ws<int>(1842600323u));
      this.platformLegendLabel3.TabIndex = Module1.ws<int>(2058467679u);
      this.platformLegendLabel3.Text = Module1.wr<string>(2602834734u);
      this.platformLegendLabel3.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.platformLegendIndicator4.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.platformLegendIndicator4.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.platformLegendIndicator4.Location = new Point(Module1.wp<int>(208447598u), Module1.wr<int>(2219625989u));
      this.platformLegendIndicator4.Name = Module1.xf<string>(2437599195u);
      this.platformLegendIndicator4.Size = new Size(Module1.xa<int>(4245706707u), Module1.xf<int>(2094934617u));
      this.platformLegendIndicator4.TabIndex = Module1.wp<int>(535582651u);
      this.platformLegendLabel4.Location = new Point(Module1.ws<int>(362616397u), Module1.wr<int>(2491614889u));
      this.platformLegendLabel4.Name = Module1.xa<string>(2617490661u);
      this.platformLegendLabel4.Size = new Size(Module1.ws<int>(2339587637u), Module1.wp<int>(2889895550u));
      this.platformLegendLabel4.TabIndex = Module1.xa<int>(3512918019u);
      this.platformLegendLabel4.Text = Module1.wp<string>(2636323905u);
      this.platformLegendLabel4.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.platformOverlayLabel.Anchor = (AnchorStyles)Module1.wr<int>(4136959822u);
      this.platformOverlayLabel.ShowBorder = Module1.ws<int>(3943356771u) != 0;
      this.platformOverlayLabel.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
      this.platformOverlayLabel.Font = new Font(Module1.ws<string>(1709930793u), Module1.xa<float>(3750293957u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.ws<int>(458507554u));
      this.platformOverlayLabel.Location = new Point(Module1.xf<int>(3910847489u), Module1.wp<int>(518275493u));
      this.platformOverlayLabel.Name = Module1.wr<string>(1604937577u);
      this.platformOverlayLabel.Size = new Size(Module1.ws<int>(1215723299u), Module1.xa<int>(267366470u));
      this.platformOverlayLabel.TabIndex = Module1.ws<int>(757159041u);
      this.platformOverlayLabel.Text = Module1.wr<string>(3368838200u);
      this.platformOverlayLabel.TextAlign = (ContentAlignment)Module1.wp<int>(862717704u);
      this.platformOverlayLabel.Visible = Module1.ws<int>(458507554u) != 0;
      this.platformLogo.Anchor = (AnchorStyles)Module1.ws<int>(3943356771u);
      this.platformLogo.Cursor = Cursors.Hand;
      this.platformLogo.TintImage = Module1.xf<int>(887652438u) != 0;
      this.platformLogo.Location = new Point(Module1.xf<int>(849847467u), Module1.xa<int>(625856811u));
      this.platformLogo.Name = Module1.wr<string>(4061626752u);
      this.platformLogo.Size = new Size(Module1.wp<int>(2413733089u), Module1.xa<int>(2740496311u));
      this.platformLogo.SizeMode = (PictureBoxSizeMode)Module1.ws<int>(1607521439u);
      this.platformLogo.TabIndex = Module1.xf<int>(3293876889u);
      this.platformLogo.TabStop = Module1.xf<int>(887652438u) != 0;
      this.platformLogo.Click += new EventHandler(this.Logo_Click);
      this.driveGroup.Anchor = (AnchorStyles)Module1.ws<int>(3943356771u);
      this.driveGroup.Controls.Add(this.driveLabel1);
      this.driveGroup.Controls.Add(this.driveLabel2);
      this.driveGroup.Controls.Add(this.driveLabel3);
      this.driveGroup.Controls.Add(this.driveLabel4);
      this.driveGroup.Controls.Add(this.driveLabel5);
      this.driveGroup.Controls.Add(this.driveLabel6);
      this.driveGroup.Controls.Add(this.driveIndicator1);
      this.driveGroup.Controls.Add(this.driveLabel7);
      this.driveGroup.Controls.Add(this.driveIndicator2);
      this.driveGroup.Controls.Add(this.driveIndicator3);
      this.driveGroup.Controls.Add(this.driveIndicator4);
      this.driveGroup.Controls.Add(this.driveLabel8);
      this.driveGroup.Controls.Add(this.driveLabel9);
      this.driveGroup.Controls.Add(this.driveLabel10);
      this.driveGroup.Controls.Add(this.driveIndicator5);
      this.driveGroup.Controls.Add(this.driveLabel11);
      this.driveGroup.Controls.Add(this.driveIndicator6);
      this.driveGroup.Controls.Add(this.driveLabel12);
      this.driveGroup.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
      this.driveGroup.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(2043831787u));
      this.driveGroup.LinkUrl = Module1.ws<string>(3648478977u);
      this.driveGroup.Name = Module1.xf<string>(2161909707u);
      this.driveGroup.Size = new Size(Module1.xf<int>(1316751889u), Module1.wp<int>(28345710u));
      this.driveGroup.TabIndex = Module1.ws<int>(420699992u);
      this.driveGroup.TabStop = Module1.xa<int>(3702629010u) != 0;
      this.driveGroup.Text = Module1.wp<string>(1182071796u);
      this.driveLabel1.Location = new Point(Module1.xa<int>(2491350709u), Module1.xf<int>(648640289u));
      this.driveLabel1.Name = Module1.wr<string>(1760128602u);
      this.driveLabel1.Size = new Size(Module1.wp<int>(985282729u), Module1.wp<int>(2889895550u));
      this.driveLabel1.TabIndex = Module1.xa<int>(3175359319u);
      this.driveLabel1.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.driveLabel2.Location = new Point(Module1.wp<int>(1202417144u), Module1.ws<int>(404540715u));
      this.driveLabel2.Name = Module1.xa<string>(2020750180u);
      this.driveLabel2.Size = new Size(Module1.xa<int>(2302739930u), Module1.wr<int>(3261106107u));
      this.driveLabel2.TabIndex = Module1.wp<int>(3824676648u);
      this.driveLabel2.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.driveLabel3.Location = new Point(Module1.wp<int>(3084425394u), Module1.wp<int>(3903814790u));
      this.driveLabel3.Name = Module1.wp<string>(894175497u);
      this.driveLabel3.Size = new Size(Module1.xa<int>(2302739930u), Module1.ws<int>(1842600323u));
      this.driveLabel3.TabIndex = Module1.wr<int>(1238005008u);
      this.driveLabel3.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.driveLabel4.Location = new Point(Module1.ws<int>(3120888424u), Module1.xa<int>(625856811u));
      this.driveLabel4.Name = Module1.wr<string>(1375964285u);
      this.driveLabel4.Size = new Size(Module1.xf<int>(3540114350u), Module1.xf<int>(1542428009u));
      this.driveLabel4.TabIndex = Module1.wr<int>(2801913305u);
      this.driveLabel4.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.driveLabel5.Location = new Point(Module1.xf<int>(1928175588u), Module1.xf<int>(648640289u));
      this.driveLabel5.Name = Module1.ws<string>(1802769699u);
      this.driveLabel5.Size = new Size(Module1.xf<int>(3540114350u), Module1.ws<int>(1842600323u));
      this.driveLabel5.TabIndex = Module1.wr<int>(292991484u);
      this.driveLabel5.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.driveLabel6.Location = new Point(Module1.xa<int>(78785529u), Module1.xf<int>(648640289u));
      this.driveLabel6.Name = Module1.wr<string>(2065832438u);
      this.driveLabel6.Size = new Size(Module1.wp<int>(985282729u), Module1.wp<int>(2889895550u));
      this.driveLabel6.TabIndex = Module1.xf<int>(2855335973u);
      this.driveLabel6.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.driveIndicator1.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.driveIndicator1.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      this.driveIndicator1.Location = new Point(Module1.xa<int>(3975629464u), Module1.wr<int>(2219625989u));
      this.driveIndicator1.Name = Module1.xf<string>(842904063u);
      this.driveIndicator1.Size = new Size(Module1.xa<int>(4245706707u), Module1.xa<int>(4245706707u));
      this.driveIndicator1.TabIndex = Module1.ws<int>(65644909u);
      this.driveLabel7.Location = new Point(Module1.wp<int>(3148132288u), Module1.xf<int>(2550719163u));
      this.driveLabel7.Name = Module1.wr<string>(531500338u);
      this.driveLabel7.Size = new Size(Module1.xf<int>(3363913856u), Module1.wr<int>(3261106107u));
      this.driveLabel7.TabIndex = Module1.wr<int>(621919122u);
      this.driveLabel7.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.driveIndicator2.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.driveIndicator2.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      this.driveIndicator2.Location = new Point(Module1.xa<int>(4095869665u), Module1.wp<int>(1750544424u));
      this.driveIndicator2.Name = Module1.xf<string>(318747924u);
      this.driveIndicator2.Size = new Size(Module1.wr<int>(3291333291u), Module1.wr<int>(3291333291u));
      this.driveIndicator2.TabIndex = Module1.xa<int>(2869416631u);
      this.driveIndicator3.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.driveIndicator3.ColorRole = (ThemedColorControl.ThemeRole)Module1.wp<int>(1841256002u);
      this.driveIndicator3.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(2219625989u));
      this.driveIndicator3.Name = Module1.wp<string>(4025653844u);
      this.driveIndicator3.Size = new Size(Module1.wr<int>(3291333291u), Module1.wr<int>(3291333291u));
      this.driveIndicator3.TabIndex = Module1.wr<int>(1499530652u);
      this.driveIndicator4.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.driveIndicator4.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.driveIndicator4.Location = new Point(Module1.wp<int>(805392825u), Module1.wr<int>(2219625989u));
      this.driveIndicator4.Name = Module1.xa<string>(2829911535u);
      this.driveIndicator4.Size = new Size(Module1.xa<int>(4245706707u), Module1.ws<int>(1683136563u));
      this.driveIndicator4.TabIndex = Module1.xf<int>(3318345831u);
      this.driveLabel8.Location = new Point(Module1.wp<int>(1202417144u), Module1.wp<int>(377636684u));
      this.driveLabel8.Name = Module1.wr<string>(75851044u);
      this.driveLabel8.Size = new Size(Module1.wp<int>(2168391055u), Module1.xf<int>(1542428009u));
      this.driveLabel8.TabIndex = Module1.wp<int>(4011609201u);
      this.driveLabel8.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.driveLabel9.Location = new Point(Module1.wr<int>(1947553455u), Module1.wr<int>(2491614889u));
      this.driveLabel9.Name = Module1.wr<string>(3603652290u);
      this.driveLabel9.Size = new Size(Module1.xf<int>(3363913856u), Module1.wr<int>(3261106107u));
      this.driveLabel9.TabIndex = Module1.wr<int>(637004836u);
      this.driveLabel9.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.driveLabel10.Location = new Point(Module1.ws<int>(3120888424u), Module1.ws<int>(2783672617u));
      this.driveLabel10.Name = Module1.xa<string>(1490587116u);
      this.driveLabel10.Size = new Size(Module1.ws<int>(1253838608u), Module1.xa<int>(3512918019u));
      this.driveLabel10.TabIndex = Module1.xa<int>(1612703645u);
      this.driveLabel10.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.driveIndicator5.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.driveIndicator5.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.driveIndicator5.Location = new Point(Module1.wr<int>(3143062014u), Module1.ws<int>(439603773u));
      this.driveIndicator5.Name = Module1.wr<string>(3986654023u);
      this.driveIndicator5.Size = new Size(Module1.wp<int>(208447598u), Module1.ws<int>(1683136563u));
      this.driveIndicator5.TabIndex = Module1.wr<int>(3957977642u);
      this.driveLabel11.Location = new Point(Module1.xa<int>(899972396u), Module1.ws<int>(2783672617u));
      this.driveLabel11.Name = Module1.wr<string>(1302154140u);
      this.driveLabel11.Size = new Size(Module1.wr<int>(292991484u), Module1.wr<int>(3261106107u));
      this.driveLabel11.TabIndex = Module1.xa<int>(1107254716u);
      this.driveLabel11.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
      this.driveIndicator6.BorderStyle = (BorderStyle)Module1.ws<int>(3943356771u);
      this.driveIndicator6.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.driveIndicator6.Location = new Point(Module1.wp<int>(986815981u), Module1.wr<int>(2219625989u));
      this.driveIndicator6.Name = Module1.ws<string>(447186475u);
      this.driveIndicator6.Size = new Size(Module1.xf<int>(2094934617u), Module1.wp<int>(208447598u));
      this.driveIndicator6.TabIndex = Module1.xa<int>(600916666u);
      this.driveLabel12.Location = new Point(Module1.ws<int>(1331890489u), Module1.xf<int>(2550719163u));
      this.driveLabel12.Name = Module1.xa<string>(3035430532u);
      this.driveLabel12.Size = new Size(Module1.wp<int>(2168391055u), Module1.xa<int>(3512918019u));
      this.driveLabel12.TabIndex = Module1.wp<int>(1808847913u);
      this.driveLabel12.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.profileGroup.Anchor = (AnchorStyles)Module1.ws<int>(3943356771u);
      this.profileGroup.Controls.Add(this.profileSelectButton);
      this.profileGroup.Controls.Add(this.profileListLabel);
      this.profileGroup.Controls.Add(this.profileList);
      this.profileGroup.Controls.Add(this.activeProfileLabel);
      this.profileGroup.Controls.Add(this.activeProfileCaptionLabel);
      this.profileGroup.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
      this.profileGroup.Location = new Point(Module1.xf<int>(2094934617u), Module1.ws<int>(1683136563u));
      this.profileGroup.LinkUrl = Module1.ws<string>(1257304554u);
      this.profileGroup.Name = Module1.xf<string>(308742643u);
      this.profileGroup.Size = new Size(Module1.wp<int>(2871148791u), Module1.xf<int>(3363913856u));
      this.profileGroup.TabIndex = Module1.xf<int>(887652438u);
      this.profileGroup.TabStop = Module1.xa<int>(3702629010u) != 0;
      this.profileGroup.Text = Module1.xa<string>(641792741u);
      this.profileSelectButton.Anchor = (AnchorStyles)Module1.xf<int>(2974271713u);
      this.profileSelectButton.Enabled = Module1.wr<int>(4136959822u) != 0;
      this.profileSelectButton.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
      this.profileSelectButton.Location = new Point(Module1.ws<int>(2771014602u), Module1.xf<int>(3377813701u));
      this.profileSelectButton.Name = Module1.xa<string>(1780495788u);
      this.profileSelectButton.Size = new Size(Module1.ws<int>(319627574u), Module1.ws<int>(1352474269u));
      this.profileSelectButton.TabIndex = Module1.xa<int>(2025745891u);
      this.profileSelectButton.Text = Module1.xf<string>(3329721541u);
      this.profileSelectButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
      this.profileSelectButton.Click += new EventHandler(this.ProfileSelectButton_Click);
      this.profileListLabel.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(1523944916u));
      this.profileListLabel.Name = Module1.wp<string>(3150061194u);
      this.profileListLabel.Size = new Size(Module1.ws<int>(319627574u), Module1.ws<int>(1842600323u));
      this.profileListLabel.TabIndex = Module1.xa<int>(1807086251u);
      this.profileListLabel.Text = Module1.wp<string>(72922532u);
      this.profileListLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.profileList.Anchor = (AnchorStyles)Module1.xf<int>(1168351085u);
      this.profileList.Enabled = Module1.ws<int>(458507554u) != 0;
      this.profileList.Sorted = Module1.wr<int>(3293658459u) != 0;
      this.profileList.Location = new Point(Module1.wr<int>(570765426u), Module1.wp<int>(2397429223u));
      this.profileList.Name = Module1.wp<string>(685087023u);
      this.profileList.Size = new Size(Module1.ws<int>(2186369643u), Module1.ws<int>(439603773u));
      this.profileList.TabIndex = Module1.xf<int>(887652438u);
      this.profileList.SelectedIndexChanged += new EventHandler(this.ProfileList_SelectedIndexChanged);
      this.activeProfileLabel.Anchor = (AnchorStyles)Module1.ws<int>(2360928175u);
      this.activeProfileLabel.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(2031315259u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xa<int>(3702629010u));
      this.activeProfileLabel.Location = new Point(Module1.xa<int>(75214126u), Module1.wr<int>(2219625989u));
      this.activeProfileLabel.Name = Module1.wp<string>(2333656992u);
      this.activeProfileLabel.Size = new Size(Module1.wr<int>(1487253825u), Module1.wr<int>(3261106107u));
      this.activeProfileLabel.TabIndex = Module1.xf<int>(2260579051u);
      this.activeProfileLabel.Text = Module1.xf<string>(2935647092u);
      this.activeProfileLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.activeProfileCaptionLabel.Location = new Point(Module1.wp<int>(208447598u), Module1.wr<int>(2219625989u));
      this.activeProfileCaptionLabel.Name = Module1.xa<string>(3011605518u);
      this.activeProfileCaptionLabel.Size = new Size(Module1.xa<int>(267366470u), Module1.xa<int>(3512918019u));
      this.activeProfileCaptionLabel.TabIndex = Module1.ws<int>(963728380u);
      this.activeProfileCaptionLabel.Text = Module1.xa<string>(3290603809u);
      this.activeProfileCaptionLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
      this.platformStateGroup.Anchor = (AnchorStyles)Module1.xf<int>(2291145673u);
      this.platformStateGroup.Controls.Add(this.stateCommandButton2);
      this.platformStateGroup.Controls.Add(this.stateCommandButton3);
      this.platformStateGroup.Controls.Add(this.stateCommandButton4);
      this.platformStateGroup.Controls.Add(this.stateCommandButton1);
      this.platformStateGroup.Controls.Add(this.overweightIndicator);
      this.platformStateGroup.Controls.Add(this.weightLabel);
      this.platformStateGroup.Controls.Add(this.positionStateIndicator);
      this.platformStateGroup.Controls.Add(this.positionStateLabel);
      this.platformStateGroup.Controls.Add(this.platformStateIndicator);
      this.platformStateGroup.Controls.Add(this.platformStateLabel);
      this.platformStateGroup.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
      this.platformStateGroup.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(2750743581u));
      this.platformStateGroup.LinkUrl = Module1.wp<string>(361809782u);
      this.platformStateGroup.Name = Module1.ws<string>(1669070980u);
      this.platformStateGroup.Size = new Size(Module1.wr<int>(398107763u), Module1.wr<int>(1530353067u));
      this.platformStateGroup.TabIndex = Module1.xf<int>(2291145673u);
      this.platformStateGroup.TabStop = Module1.wp<int>(3761960705u) != 0;
      this.platformStateGroup.Text = Module1.wr<string>(1217880739u);
      this.stateCommandButton2.Enabled = Module1.xa<int>(3702629010u) != 0;
      this.stateCommandButton2.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
      this.stateCommandButton2.Location = new Point(Module1.wp<int>(1313408733u), Module1.wr<int>(2219625989u));
      this.stateCommandButton2.Name = Module1.xa<string>(3662897904u);
      this.stateCommandButton2.Size = new Size(Module1.wr<int>(502823957u), Module1.wp<int>(1202417144u));
      this.stateCommandButton2.TabIndex = Module1.xa<int>(1679944173u);
      this.stateCommandButton2.Text = Module1.ws<string>(3533684039u);
      this.stateCommandButton2.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
      this.stateCommandButton2.Click += new EventHandler(this.StateCommandButton2_Click);
      this.stateCommandButton3.Enabled = Module1.wp<int>(3761960705u) != 0;
      this.stateCommandButton3.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
      this.stateCommandButton3.Location = new Point(Module1.xa<int>(18220868u), Module1.wr<int>(2219625989u));
      this.stateCommandButton3.Name = Module1.xf<string>(2253622610u);
      this.stateCommandButton3.Size = new Size(Module1.xf<int>(3318345831u), Module1.xa<int>(2871646893u));
      this.stateCommandButton3.TabIndex = Module1.wp<int>(2385525470u);
      this.stateCommandButton3.Text = Module1.wr<string>(1907748892u);
      this.stateCommandButton3.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
      this.stateCommandButton3.Click += new EventHandler(this.StateCommandButton3_Click);
      this.stateCommandButton4.Enabled = Module1.wr<int>(4136959822u) != 0;
      this.stateCommandButton4.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
      this.stateCommandButton4.Location = new Point(Module1.xa<int>(2794174014u), Module1.xa<int>(3787018685u));
      this.stateCommandButton4.Name = Module1.xa<string>(562300691u);
      this.stateCommandButton4.Size = new Size(Module1.wr<int>(502823957u), Module1.wr<int>(987509973u));
      this.stateCommandButton4.TabIndex = Module1.wp<int>(101974455u);
      this.stateCommandButton4.Text = Module1.wr<string>(305986920u);
      this.stateCommandButton4.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
      this.stateCommandButton4.Click += new EventHandler(this.StateCommandButton4_Click);
      this.stateCommandButton1.Enabled = Module1.xa<int>(3702629010u) != 0;
      this.stateCommandButton1.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
      this.stateCommandButton1.Location = new Point(Module1.wp<int>(208447598u), Module1.wr<int>(2219625989u));
      this.stateCommandButton1.Name = Module1.wr<string>(3211349885u);
      this.stateCommandButton1.Size = new Size(Module1.wr<int>(502823957u), Module1.xf<int>(3833598247u));
      this.stateCommandButton1.TabIndex = Module1.xf<int>(887652438u);
      this.stateCommandButton1.Text = Module1.wp<string>(3835524113u);
      this.stateCommandButton1.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
      this.stateCommandButton1.Click += new EventHandler(this.StateCommandButton1_Click);
      this.overweightIndicator.BorderStyle = (BorderStyle)Module1.xf<int>(2291145673u);
      this.overweightIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xf<int>(2534603165u);
      this.overweightIndicator.Location = new Point(Module1.xf<int>(2709689064u), Module1.xf<int>(3377813701u));
      this.overweightIndicator.Name = Module1.ws<string>(2516996621u);
      this.overweightIndicator.Size = new Size(Module1.ws<int>(1683136563u), Module1.xf<int>(2094934617u));
      this.overweightIndicator.TabIndex = Module1.xa<int>(3964478154u);
      this.weightLabel.Location = new Point(Module1.xf<int>(1820346687u), Module1.ws<int>(404540715u));
      this.weightLabel.Name = Module1.ws<string>(576768438u);
      this.weightLabel.Size = new Size(Module1.xf<int>(3536783602u), Module1.wp<int>(2889895550u));
      this.weightLabel.TabIndex = Module1.xa<int>(1456612918u);
      this.weightLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
      this.positionStateIndicator.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
      this.positionStateIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.xa<int>(288298111u);
      this.positionStateIndicator.Location = new Point(Module1.wp<int>(805392825u), Module1.xf<int>(3377813701u));
      this.positionStateIndicator.Name = Module1.wr<string>(3440918408u);
      this.positionStateIndicator.Size = new Size(Module1.wr<int>(3291333291u), Module1.ws<int>(1683136563u));
      this.positionStateIndicator.TabIndex = Module1.wr<int>(71561049u);
      this.positionStateLabel.Location = new Point(Module1.wr<int>(915374009u), Module1.ws<int>(404540715u));
      this.positionStateLabel.Name = Module1.ws<string>(1687974761u);
      this.positionStateLabel.Size = new Size(Module1.xa<int>(2517179975u), Module1.wp<int>(2889895550u));
      this.positionStateLabel.TabIndex = Module1.xf<int>(1017721091u);
      this.positionStateLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
      this.platformStateIndicator.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
      this.platformStateIndicator.ColorRole = (ThemedColorControl.ThemeRole)Module1.wr<int>(2373059199u);
      this.platformStateIndicator.Location = new Point(Module1.wr<int>(1916758918u), Module1.ws<int>(439603773u));
      this.platformStateIndicator.Name = Module1.wr<string>(1906586308u);
      this.platformStateIndicator.Size = new Size(Module1.wr<int>(3291333291u), Module1.xf<int>(2094934617u));
      this.platformStateIndicator.TabIndex = Module1.xa<int>(476893971u);
      this.platformStateLabel.Location = new Point(Module1.xa<int>(78785529u), Module1.ws<int>(2783672617u));
      this.platformStateLabel.Name = Module1.wp<string>(2933257096u);
      this.platformStateLabel.Size = new Size(Module1.wp<int>(1239331338u), Module1.xa<int>(3512918019u));
      this.platformStateLabel.TabIndex = Module1.wr<int>(3595874543u);
      this.platformStateLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
      this.toolTip.OwnerDraw = Module1.xa<int>(2025745891u) != 0;
      this.AutoScaleMode = (AutoScaleMode)Module1.xa<int>(3702629010u);
      this.BackColor = Color.Black;
      this.Controls.Add(this.platformTabButton);
      this.Controls.Add(this.networkTabButton);
      this.Controls.Add(this.platformPage);
      this.Controls.Add(this.networkPage);
      this.Font = new Font(Module1.ws<string>(1709930793u), Module1.xa<float>(957402755u), (FontStyle)Module1.xf<int>(887652438u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wp<int>(3761960705u));
      this.ForeColor = Color.White;
      this.Name = Module1.xa<string>(2397052779u);
      this.Size = new Size(Module1.xf<int>(3318332794u), Module1.wr<int>(496983159u));
      this.Load += new EventHandler(this.MotionControlForm_Load);
      ((ISupportInitialize)this.networkLogo).EndInit();
      this.cardGroupC.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
      this.cardGroupB.ResumeLayout(Module1.ws<int>(458507554u) != 0);
      this.cardGroupA.ResumeLayout(Module1.xf<int>(887652438u) != 0);
      this.networkListGroup.ResumeLayout(Module1.ws<int>(458507554u) != 0);
      this.networkLegendGroup.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
      this.connectionGroup.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
      this.requestGroup.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
      this.networkPage.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
      this.platformPage.ResumeLayout(Module1.ws<int>(458507554u) != 0);
      this.platformLegendGroup.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
      ((ISupportInitialize)this.platformLogo).EndInit();
      this.driveGroup.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
      this.profileGroup.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
      this.platformStateGroup.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
      base.ResumeLayout(Module1.xf<int>(887652438u) != 0);
   }
}
