/*
 * Runs a borderless start dialog where the user picks a simulator category. It then either finds a
 * saved state for that choice and closes with OK, or switches to the simulator list or the
 * directory panel to run a search. Each category button creates or reuses a document, and
 * SelectCategory names it and calls TryLoadSimulator before the matching Prepare method lays out
 * the form. The simulator list, the directory panel and a successful load all report through
 * OnSearchCompleted, which enables OK and stores the result in appContext.Session. Title bar
 * painting and the close button are delegated to chromeRenderer, which the constructor wires to
 * the form's paint and mouse events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using NLog;

using LanreTec.SimConnect;

/// <summary>
/// Start dialog. The user's choice lives in CurrentDocument. A successful load stores the result in
/// appContext.Session and closes the dialog with OK.
/// </summary>
internal class MainWindow : BaseForm
{
    /// <summary>
    /// Used for debug traces of the category checks and for exceptions caught in TryLoadSimulator.
    /// </summary>
    private readonly NLog.Logger logger;
    private readonly AppContext appContext;
    /// <summary>
    /// Null until a category button is pressed, unless set through CurrentDocument before the
    /// dialog is shown; its runtime type, ExtendedEntry or ExtendedOptions, decides which panel is
    /// used.
    /// </summary>
    private EntryBase currentDocument;
    private string title;
    private IContainer components;
    private MigrationSettingsControl simulatorsControl;
    private ThemedButton okButton;
    private ThemedLabel titleLabel;
    private ThemedLabel directoryLabel;
    private ContentPanel mainPanel;
    private ThemedGroupBox welcomeGroupBox;
    private ThemedButton lookingButton;
    private ThemedLabel progressLabel;
    private ThemedButton simulatorButton;
    private ThemedButton directoryButton;
    private ThemedButton noSimulatorButton;
    private ThemedButton simulator64Button;
    private ThemedButton welcomeButton;
    private DatabasePathPanel directoryPanel;

    /// <summary>
    /// Setting this before the dialog is shown, with a category other than Any, makes
    /// MainWindow_Shown open straight on the matching panel.
    /// </summary>
    public EntryBase CurrentDocument
    {
      get
      {
        return this.currentDocument;
      }
      set
      {
        this.currentDocument = value;
      }
    }

    /// <summary>
    /// The setter writes straight to titleLabel, so the constructor assigns the field instead: the
    /// label does not exist until InitializeComponent runs.
    /// </summary>
    public string Title
    {
      get
      {
        return this.title;
      }
      set
      {
        this.title = value;
        this.titleLabel.Text = this.title;
      }
    }

    public MainWindow()
    {
      this.logger = LogManager.GetLogger("WelcomeForm");
      this.appContext = AppContext.Instance;
      this.title = string.Empty;
      this.InitializeComponent();
      // These run after InitializeComponent, so they replace the designer's black and white
      // colours.
      this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
      this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
      // Created after InitializeComponent, so it receives the ThemeName set there.
      this.chromeRenderer = new WindowButtonPainter(this.DesignMode, this.ThemeName, false);
      // Paint handlers run in the order they are added, so the border is drawn before the title
      // bar.
      this.Paint += new PaintEventHandler(this.chromeRenderer.PaintBorder);
      this.Paint += new PaintEventHandler(this.MainWindow_Paint);
      this.MouseDown += new MouseEventHandler(this.MainWindow_MouseDown);
      this.MouseMove += new MouseEventHandler(this.chromeRenderer.HandleMouseMove);
      this.MouseLeave += new EventHandler(this.chromeRenderer.HandleMouseLeave);
    }

    private void MainWindow_Load(object sender, EventArgs e)
    {
      this.Icon = LocalizedResources.Icon038;
      // Whenever the simulation hub reports busy, OK is disabled through Simulation_BusyChanged.
      this.appContext.Simulation.BusyChanged += new SimulationHub.BusyChangedHandler(this.Simulation_BusyChanged);
      // The simulator list reports through the same handler as directoryPanel, whose Completed
      // event is wired in InitializeComponent.
      this.simulatorsControl.Finished += new MigrationSettingsControl.RunCompletedHandler(this.OnSearchCompleted);
    }

    private void MainWindow_Shown(object sender, EventArgs e)
    {
      // Turning TopMost on and then off brings the dialog to the front once without keeping it
      // above other windows.
      this.TopMost = true;
      this.TopMost = false;
      // With no category chosen, only the welcome choices are shown. The OK button sits 20 px
      // below them, the panel ends at the button, and the form ends 10 px below the panel.
      if (this.CurrentDocument == null || this.CurrentDocument.Header == InstallPathFinder.SearchCategory.Any)
      {
        // With the designer values (group box at 150 and 10 high, OK 40 high, panel top 20), OK
        // lands at 180, the panel is 220 high and the form 250.
        this.okButton.Top = this.welcomeGroupBox.Top + this.welcomeGroupBox.Height + 20;
        this.mainPanel.Height = this.okButton.Top + this.okButton.Height;
        this.Height = this.mainPanel.Top + this.mainPanel.Height + 10;
        WindowButtonPainter.RevealControl(this.welcomeGroupBox);
      }
      else
      {
        // A document that already has a category reopens directly on its panel. Other document
        // types show no further panel.
        if (this.CurrentDocument is ExtendedEntry)
        {
          // PrepareNoSimInfo resizes the form and loads the list from the existing document.
          WindowButtonPainter.RevealControl(this.simulatorsControl);
          this.PrepareNoSimInfo();
          return;
        }
        if (this.CurrentDocument is ExtendedOptions)
        {
          WindowButtonPainter.RevealControl(this.directoryPanel);
          this.PrepareDirectoryForm();
          return;
        }
      }
    }

    private void Simulation_BusyChanged(bool busy, bool state)
    {
      // Only a change to busy has an effect. Leaving busy does not re-enable OK; only
      // OnSearchCompleted does that.
      if (!busy)
        return;
      // A disabled AcceptButton also keeps Enter from confirming while the hub is busy.
      this.okButton.Enabled = false;
    }

    private void SimulatorButton_Click(object sender, EventArgs e)
    {
      // An existing ExtendedEntry is reused and only its category changes. The constructor flag is
      // true only for the Other and Alternate buttons.
      if (!(this.CurrentDocument is ExtendedEntry))
        this.CurrentDocument = new ExtendedEntry(false);
      // If a saved state exists, this closes the dialog with OK, and PrepareNoSimInfo then returns
      // at once.
      this.SelectCategory(InstallPathFinder.SearchCategory.Category1);
      this.PrepareNoSimInfo();
    }

    private void LookingButton_Click(object sender, EventArgs e)
    {
      if (!(this.CurrentDocument is ExtendedEntry))
        this.CurrentDocument = new ExtendedEntry(true);
      this.SelectCategory(InstallPathFinder.SearchCategory.Category2);
      this.PrepareNoSimInfo();
    }

    private void WelcomeButton_Click(object sender, EventArgs e)
    {
      if (!(this.CurrentDocument is ExtendedEntry))
        this.CurrentDocument = new ExtendedEntry(true);
      this.SelectCategory(InstallPathFinder.SearchCategory.Category3);
      this.PrepareNoSimInfo();
    }

    private void Simulator64Button_Click(object sender, EventArgs e)
    {
      if (!(this.CurrentDocument is ExtendedEntry))
        this.CurrentDocument = new ExtendedEntry(false);
      this.SelectCategory(InstallPathFinder.SearchCategory.Category4);
      this.PrepareNoSimInfo();
    }

    private void NoSimulatorButton_Click(object sender, EventArgs e)
    {
      if (!(this.CurrentDocument is ExtendedEntry))
        this.CurrentDocument = new ExtendedEntry(false);
      this.SelectCategory(InstallPathFinder.SearchCategory.Category6);
      this.PrepareNoSimInfo();
    }

    private void DirectoryButton_Click(object sender, EventArgs e)
    {
      // A document of the other type is replaced, so switching from the list to the directory
      // panel starts from a new document.
      if (!(this.CurrentDocument is ExtendedOptions))
        this.CurrentDocument = new ExtendedOptions(true);
      this.SelectCategory(InstallPathFinder.SearchCategory.Category5);
      this.PrepareDirectoryForm();
    }

    private void SelectCategory(InstallPathFinder.SearchCategory category)
    {
      // Header is set before MakeUniqueName, which receives the updated document. Code is derived
      // from Name, so it must be set after Name.
      this.CurrentDocument.Header = category;
      this.CurrentDocument.Name = this.appContext.Storage.MakeUniqueName(this.CurrentDocument);
      this.CurrentDocument.Code = PathHelper.SanitizeFileName(this.CurrentDocument.Name);
      // On success this sets DialogResult to OK and closes the form, which the caller's Prepare
      // method then detects.
      this.TryLoadSimulator();
    }

    /// <summary>
    /// Returns true only when the document's state file exists and loads. In that case the session
    /// is published and the dialog closes with OK. Any exception is logged at Info level and counts
    /// as false.
    /// </summary>
    private bool TryLoadSimulator()
    {
      try
      {
        // The path comes from the document just renamed by SelectCategory; a missing file returns
        // false before any UI change.
        string path = MapObjectRegistry.BuildFilePath(this.CurrentDocument, false);
        if (!File.Exists(path))
          return false;
        this.logger.Debug("Check SIM", (object) path);
        // DoEvents lets the disabled choices and the progress label repaint before the blocking
        // load.
        this.welcomeGroupBox.Enabled = false;
        WindowButtonPainter.RevealControl(this.progressLabel);
        Application.DoEvents();
        string msg;
        bool restartRequired;
        // A null result means the file exists but did not load; msg carries the reason, which is
        // only logged, and the caller then moves on to its panel.
        DocumentProperties properties = MapObjectRegistry.LoadState(path, out msg, out restartRequired);
        if (properties != null)
        {
          this.logger.Debug("Check OK");
          // Enables OK and publishes the loaded properties to Session before the dialog closes.
          this.OnSearchCompleted(true, properties);
          // Set before Close so that ShowDialog returns OK and the Prepare methods return early.
          this.DialogResult = DialogResult.OK;
          this.Close();
          return true;
        }
        this.logger.Debug("Check Error: {0}", (object) msg);
      }
      catch (Exception ex)
      {
        this.logger.Info(ex, "Error occured during simulator selection");
      }
      return false;
    }

    private void PrepareNoSimInfo()
    {
      // TryLoadSimulator may already have closed the dialog; returning here avoids laying out or
      // showing message boxes on a closing form.
      if (this.DialogResult == DialogResult.OK)
        return;
      // OK sits 10 px below the simulator list, and the form ends 20 px below the panel.
      this.logger.Debug("PrepareNoSimInfo: {0}", (object) EnumLabels.TierLabel(this.CurrentDocument.Header));
      // With the designer values (list at 209 and 208 high, panel top 20), OK lands at 427, the
      // panel is 467 high and the form 507.
      this.okButton.Top = this.simulatorsControl.Top + this.simulatorsControl.Height + 10;
      this.mainPanel.Height = this.okButton.Top + this.okButton.Height;
      this.Height = this.mainPanel.Top + this.mainPanel.Height + 20;
      this.Invalidate();
      WindowButtonPainter.HideControl(this.welcomeGroupBox);
      WindowButtonPainter.RevealControl(this.simulatorsControl);
      WindowButtonPainter.HideControl(this.directoryPanel);
      // Every caller ensures an ExtendedEntry first: each list button creates or keeps one, and
      // MainWindow_Shown checks the type.
      ExtendedEntry entry = (ExtendedEntry) this.CurrentDocument;
      this.simulatorsControl.LoadTarget(entry);
      // With a path set there is nothing to check, so no launcher scan and no message.
      if (this.simulatorsControl.HasPaths)
        return;
      // The scan is done afresh on each call, and only when the list has no path.
      Dictionary<InstallPathFinder.LauncherKind, string> launchers = InstallPathFinder.FindInstalledLaunchers();
      bool launcherFound = false;
      // Any launcher outside the Directory category counts as found. An empty result shows the
      // warning.
      foreach (InstallPathFinder.LauncherKind key in launchers.Keys)
      {
        if (InstallPathFinder.GetCategoryOf(key) != InstallPathFinder.SearchCategory.Category5)
        {
          launcherFound = true;
          break;
        }
      }
      if (!launcherFound)
      {
        string caption = "No assets found";
        string message = string.Concat(new string[]
        {
          "There were no assets (stuff like aircraft, weather) found in your SIM installation.",
          Environment.NewLine,
          Environment.NewLine,
          "That means that FSUIPC is not active and you would not be able to use the full functionality.",
          Environment.NewLine,
          Environment.NewLine,
          "Please check your simulator installation.",
          Environment.NewLine,
          "Press OK to open the data folder.",
          Environment.NewLine,
          Environment.NewLine,
          "Create the folder there if it does not already exist."
        });
        MessageDialog dialog = new MessageDialog(message, caption, MessageIcon.NoOk, MessageButtons.Warning);
        // Cancel only closes the warning.
        if (dialog.ShowDialog() == DialogResult.OK)
          SettingsStore.OpenFolder(this);
      }
      else if (launchers.Count == 1 && launchers.ContainsKey(InstallPathFinder.LauncherKind.Launcher9))
      {
        string caption = "Simulator search";
        string message = string.Concat(new string[]
        {
          "Only one simulator installation was found.",
          Environment.NewLine,
          Environment.NewLine,
          "Please select it from the list.",
          Environment.NewLine,
          Environment.NewLine,
          "If it is missing, search its directory instead."
        });
        MessageDialog dialog = new MessageDialog(message, caption, MessageIcon.OK, MessageButtons.Information);
        // The result is ignored, because this box only informs.
        dialog.ShowDialog();
      }
    }

    private void PrepareDirectoryForm()
    {
      if (this.DialogResult == DialogResult.OK)
        return;
      this.logger.Debug("PrepareSimWithDirPathForm: {0}", (object) EnumLabels.TierLabel(this.CurrentDocument.Header));
      // OK sits 15 px below the directory panel, and the form ends 10 px below the main panel.
      this.okButton.Top = this.directoryPanel.Top + this.directoryPanel.Height + 15;
      // With the designer values (panel at 145 and 127 high, main panel top 20), OK lands at 287,
      // the panel is 327 high and the form 357.
      this.mainPanel.Height = this.okButton.Top + this.okButton.Height;
      this.Height = this.mainPanel.Top + this.mainPanel.Height + 10;
      this.Invalidate();
      WindowButtonPainter.HideControl(this.welcomeGroupBox);
      WindowButtonPainter.HideControl(this.simulatorsControl);
      WindowButtonPainter.RevealControl(this.directoryPanel);
      // The cast holds because DirectoryButton_Click creates an ExtendedOptions and
      // MainWindow_Shown checks the type.
      ExtendedOptions options = (ExtendedOptions) this.CurrentDocument;
      this.directoryPanel.LoadFile(options);
    }

    /// <summary>
    /// Shared by the simulator list, the directory panel and TryLoadSimulator. When run is false,
    /// OK and Session stay unchanged.
    /// </summary>
    private void OnSearchCompleted(bool run, DocumentProperties properties)
    {
      if (!run)
        return;
      this.okButton.Enabled = true;
      // Each completed run replaces Session, so a later search overwrites an earlier result.
      this.appContext.Session = properties;
    }

    /// <summary>
    /// Closes without setting DialogResult, so a modal ShowDialog returns Cancel unless a load
    /// already set OK.
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      // The base call disposes the form's child controls, including mainPanel and everything added
      // to it.
      base.Dispose(disposing);
    }

    /// <summary>
    /// OK starts disabled and is the AcceptButton, so Enter does nothing until OnSearchCompleted
    /// reports a run.
    /// </summary>
    private void InitializeComponent()
    {
      this.directoryLabel = new ThemedLabel();
      this.titleLabel = new ThemedLabel();
      this.okButton = new ThemedButton();
      this.simulatorsControl = new MigrationSettingsControl();
      this.mainPanel = new ContentPanel();
      this.welcomeGroupBox = new ThemedGroupBox();
      this.lookingButton = new ThemedButton();
      this.progressLabel = new ThemedLabel();
      this.simulatorButton = new ThemedButton();
      this.directoryButton = new ThemedButton();
      this.noSimulatorButton = new ThemedButton();
      this.simulator64Button = new ThemedButton();
      this.welcomeButton = new ThemedButton();
      this.directoryPanel = new DatabasePathPanel();
      this.mainPanel.SuspendLayout();
      this.welcomeGroupBox.SuspendLayout();
      this.SuspendLayout();
      this.directoryLabel.Location = new Point(235, 130);
      this.directoryLabel.Name = "lblDirectory";
      this.directoryLabel.Size = new Size(506, 51);
      this.directoryLabel.TabIndex = 6;
      this.directoryLabel.Text = "Directory to search in";
      this.titleLabel.Location = new Point(20, 75);
      this.titleLabel.Name = "lbl1";
      this.titleLabel.Size = new Size(790, 60);
      this.titleLabel.TabIndex = 10;
      this.okButton.DialogResult = DialogResult.OK;
      this.okButton.Enabled = false;
      this.okButton.FlatStyle = FlatStyle.Flat;
      this.okButton.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.okButton.Location = new Point(250, 250);
      this.okButton.Name = "btnOk";
      this.okButton.Size = new Size(506, 40);
      this.okButton.TabIndex = 5;
      this.okButton.Text = "Ok";
      this.okButton.UseVisualStyleBackColor = true;
      this.simulatorsControl.BackColor = Color.Black;
      this.simulatorsControl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.simulatorsControl.ForeColor = Color.White;
      this.simulatorsControl.Location = new Point(0, 209);
      this.simulatorsControl.OptionTag = "SimSel";
      this.simulatorsControl.Margin = new Padding(6);
      this.simulatorsControl.MaximumSize = new Size(889, 500);
      this.simulatorsControl.MinimumSize = new Size(215, 133);
      this.simulatorsControl.Name = "cntrlSims";
      this.simulatorsControl.Size = new Size(887, 208);
      this.simulatorsControl.TabIndex = 1;
      this.simulatorsControl.Visible = true;
      this.mainPanel.Controls.Add(welcomeGroupBox);
      this.mainPanel.Controls.Add(titleLabel);
      this.mainPanel.Controls.Add(directoryLabel);
      this.mainPanel.Controls.Add(okButton);
      this.mainPanel.Controls.Add(directoryPanel);
      this.mainPanel.Controls.Add(simulatorsControl);
      this.mainPanel.Location = new Point(255, 20);
      this.mainPanel.Name = "pnlMain";
      this.mainPanel.Size = new Size(887, 320);
      this.mainPanel.TabIndex = 30;
      this.welcomeGroupBox.Controls.Add(lookingButton);
      this.welcomeGroupBox.Controls.Add(progressLabel);
      this.welcomeGroupBox.Controls.Add(simulatorButton);
      this.welcomeGroupBox.Controls.Add(directoryButton);
      this.welcomeGroupBox.Controls.Add(noSimulatorButton);
      this.welcomeGroupBox.Controls.Add(simulator64Button);
      this.welcomeGroupBox.Controls.Add(welcomeButton);
      this.welcomeGroupBox.FlatStyle = FlatStyle.Flat;
      this.welcomeGroupBox.Location = new Point(235, 150);
      this.welcomeGroupBox.LinkUrl = "WelcomePanel";
      this.welcomeGroupBox.Name = "pnlWelcome";
      this.welcomeGroupBox.Size = new Size(790, 10);
      this.welcomeGroupBox.TabIndex = 1;
      this.welcomeGroupBox.TabStop = true;
      this.welcomeGroupBox.Text = "Welcome";
      this.welcomeGroupBox.Visible = true;
      this.lookingButton.FlatStyle = FlatStyle.Flat;
      this.lookingButton.Font = new Font("Arial", 24f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.lookingButton.Location = new Point(389, 45);
      this.lookingButton.Name = "lblLooking";
      this.lookingButton.Size = new Size(254, 45);
      this.lookingButton.TabIndex = 0;
      this.lookingButton.Text = "Please wait...";
      this.lookingButton.UseVisualStyleBackColor = false;
      this.lookingButton.Click += new EventHandler(this.LookingButton_Click);
      this.progressLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.progressLabel.BorderStyle = BorderStyle.None;
      this.progressLabel.ShowBorder = true;
      this.progressLabel.FlatStyle = FlatStyle.Flat;
      this.progressLabel.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.progressLabel.Location = new Point(150, 104);
      this.progressLabel.Name = "pgbWelcome";
      this.progressLabel.Size = new Size(490, 16);
      this.progressLabel.TabIndex = 1;
      this.progressLabel.Text = "Progress Bar";
      this.progressLabel.TextAlign = ContentAlignment.BottomCenter;
      this.progressLabel.Visible = true;
      this.simulatorButton.FlatStyle = FlatStyle.Popup;
      this.simulatorButton.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
      this.simulatorButton.Location = new Point(502, 348);
      this.simulatorButton.Name = "btnFSX";
      this.simulatorButton.Size = new Size(290, 67);
      this.simulatorButton.TabIndex = 1;
      this.simulatorButton.Text = "Microsoft Flight Simulator X";
      this.simulatorButton.UseVisualStyleBackColor = true;
      this.simulatorButton.Click += new EventHandler(this.SimulatorButton_Click);
      this.directoryButton.FlatStyle = FlatStyle.Flat;
      this.directoryButton.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.directoryButton.Location = new Point(510, 250);
      this.directoryButton.Name = "btnDir";
      this.directoryButton.Size = new Size(274, 34);
      this.directoryButton.TabIndex = 5;
      this.directoryButton.Text = "Check Simulator Directory...";
      this.directoryButton.UseVisualStyleBackColor = true;
      this.directoryButton.Click += new EventHandler(this.DirectoryButton_Click);
      this.noSimulatorButton.FlatStyle = FlatStyle.Flat;
      this.noSimulatorButton.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.noSimulatorButton.Location = new Point(170, 250);
      this.noSimulatorButton.Name = "btnNoSim";
      this.noSimulatorButton.Size = new Size(274, 34);
      this.noSimulatorButton.TabIndex = 4;
      this.noSimulatorButton.Text = "Check No Simulator...";
      this.noSimulatorButton.UseVisualStyleBackColor = true;
      this.noSimulatorButton.Click += new EventHandler(this.NoSimulatorButton_Click);
      this.simulator64Button.FlatStyle = FlatStyle.Flat;
      this.simulator64Button.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.simulator64Button.Location = new Point(195, 295);
      this.simulator64Button.Name = "btnFSX64";
      this.simulator64Button.Size = new Size(403, 34);
      this.simulator64Button.TabIndex = 6;
      this.simulator64Button.Text = "Check Microsoft Flight Simulator X (64-bit)...";
      this.simulator64Button.UseVisualStyleBackColor = true;
      this.simulator64Button.Click += new EventHandler(this.Simulator64Button_Click);
      this.welcomeButton.FlatStyle = FlatStyle.Flat;
      this.welcomeButton.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.welcomeButton.Location = new Point(461, 0);
      this.welcomeButton.Name = "lblWelcome";
      this.welcomeButton.Size = new Size(254, 40);
      this.welcomeButton.TabIndex = 0;
      this.welcomeButton.Text = "Welcome...";
      this.welcomeButton.UseVisualStyleBackColor = true;
      this.welcomeButton.Click += new EventHandler(this.WelcomeButton_Click);
      this.directoryPanel.BackColor = Color.Black;
      this.directoryPanel.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.directoryPanel.ForeColor = Color.White;
      this.directoryPanel.Location = new Point(250, 145);
      this.directoryPanel.Title = "DirSel";
      this.directoryPanel.Margin = new Padding(5);
      this.directoryPanel.MaximumSize = new Size(889, 170);
      this.directoryPanel.MinimumSize = new Size(199, 96);
      this.directoryPanel.Name = "cntrlDir";
      this.directoryPanel.Size = new Size(889, 127);
      this.directoryPanel.TabIndex = 2;
      this.directoryPanel.Visible = true;
      this.directoryPanel.Completed += new DatabasePathPanel.CompletedHandler(this.OnSearchCompleted);
      this.AcceptButton = okButton;
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Black;
      this.ClientSize = new Size(1368, 377);
      this.Controls.Add(mainPanel);
      this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.ForeColor = Color.White;
      this.FormBorderStyle = FormBorderStyle.None;
      this.ThemeName = "lfLandM";
      this.Margin = new Padding(5);
      this.Name = "LandingForm";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Welcome to WideClient for P3D";
      this.Load += new EventHandler(this.MainWindow_Load);
      this.Shown += new EventHandler(this.MainWindow_Shown);
      this.mainPanel.ResumeLayout(false);
      this.welcomeGroupBox.ResumeLayout(true);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Passes the form's Text, set in InitializeComponent, as the caption drawn in the title bar.
    /// </summary>
    private void MainWindow_Paint(object sender, PaintEventArgs e)
    {
      this.chromeRenderer.PaintTitleBar(sender, e, this.Text, false);
    }

    /// <summary>
    /// chromeRenderer does the hit-testing on the drawn buttons; this handler only supplies the
    /// close action.
    /// </summary>
    private void MainWindow_MouseDown(object sender, MouseEventArgs e)
    {
      // A click on the drawn close button goes to CloseButton_Click.
      this.chromeRenderer.HandleButtonClick(sender, e, new EventHandler(this.CloseButton_Click), false, false, null);
    }
}
