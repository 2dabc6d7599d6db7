/*
 * Sets up the configuration screen and wires its handlers. On load it enables or disables each
 * route group from checks on `services` and a feature flag, then seeds the route text boxes with
 * one string built from `mapModel`. Buttons import, export or globally apply `.fcucfg` files
 * through `FileOperations`. Some imports are also recorded in `recentFiles`. Each route box
 * enables its Refresh button only at one exact text length.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

internal class MainForm : BaseForm {
  #region INTERFACE
  #endregion
  #region MEMBERS
  private HelpTooltip toolTip;

  private IContainer components;

  /// <summary>
  /// Field initializers run before the constructor body, so these are set before
  /// InitializeComponent and before any handler runs.
  /// </summary>
  private RecentFiles recentFiles = RecentFiles.qab();
  private MapModel mapModel = MapModel.Vb;
  private UserPrefs userPrefs = UserPrefs.Vb;
  private ThemeOptions themeOptions = ThemeOptions.Vb;
  private LayoutState layoutState = LayoutState.Vb;
  private AppServices services = AppServices.Vb;
  #endregion

  public MainForm() {
    InitializeComponent();
  }

  private void MainForm_Load(object sender, EventArgs e) {
    // Returning early in the designer keeps design-time hosting from calling into `services` and
    // `mapModel`.
    if (DesignMode) {
      return;
    }
    // When iG() is false, the button is disabled and the tooltip gives the reason; otherwise the
    // tooltip is reset.
    if (!services.PIb.Xe.iG()) {
      applyGlobalButton.Enabled = false;
      toolTip.SetToolTip(applyGlobalButton, "Cannot use on local client when P3D ESP Manager is active.");
    }
    else {
      applyGlobalButton.Enabled = true;
      toolTip.SetToolTip(applyGlobalButton, "");
    }
    // Each missing endpoint is replaced by a fixed placeholder, then "Z" is appended. With both
    // endpoints null the result is "...???Z", seven characters, which matches none of the lengths
    // (13, 10, 14) the Refresh handlers require.
    string route = string.Empty;
    if (mapModel.IPB.isB != null) {
      route += mapModel.IPB.isB.aRb;
    }
    else {
      route += "...";
    }
    if (mapModel.IPB.oIA != null) {
      route += mapModel.IPB.oIA.aRb;
    }
    else {
      route += "???";
    }
    route += "Z";
    // Both eW() and dwA() must be true, or the group is disabled and its route label hidden.
    if (!services.PIb.exh.eW() || !services.PIb.exh.dwA()) {
      skyVectorGroup.Enabled = false;
      ControlVisibility.ZwA(skyVectorRouteLabel);
    }
    else {
      skyVectorInput.Text = route;
      ControlVisibility.RGA(skyVectorRouteLabel);
    }
    if (!services.PIb.exh.lUB()) {
      hoppieGroup.Enabled = false;
    }
    else {
      hoppieInput.Text = route;
    }
    // The flag gates the whole group. When it is set, the route label is shown even if c4() has
    // just disabled the group.
    if (FeatureFlags.pJb) {
      if (!services.PIb.exh.c4()) {
        simBriefGroup.Enabled = false;
      }
      else {
        simBriefInput.Text = route;
      }
      ControlVisibility.RGA(simBriefRouteLabel);
    }
    else {
      simBriefGroup.Enabled = false;
      ControlVisibility.ZwA(simBriefRouteLabel);
    }

    // There is no else branch, so when pO() is true the group keeps its designer state.
    if (!services.PIb.exh.pO()) {
      virtualSkyGroup.Enabled = false;
    }

    // Called last so the box reflects `squawkOption`, which the designer checks by default.
    UpdateSimInput();
  }

  /// <summary>
  /// Both format checkboxes share this handler.
  /// </summary>
  private void OnFormatOptionChanged(object sender, EventArgs e) {
    UpdateSimInput();
  }

  private void UpdateSimInput() {
    simInputBox.Text = FileOperations.QfA(squawkOption.Checked);
  }

  private void OnImportConfigClick(object sender, EventArgs e) {
    OpenFileDialog dialog = new OpenFileDialog();
    dialog.Title = "Import/Load FCU Configuration";
    dialog.Filter = @"FlightControlUnit MCDU Config|*.fcucfg";
    dialog.InitialDirectory = services.PIb.Xe.Dnb;
    // Cancel or an empty file name ends the handler with nothing imported and no message.
    if (dialog.ShowDialog() == DialogResult.Cancel || string.IsNullOrEmpty(dialog.FileName)) {
      return;
    }
    MessageDialog message;
    bool imported = FileOperations.cat(dialog.FileName);
    if (imported) {
      message = new MessageDialog("Config Imported", "The FCU configuration has been imported successfully!", MessageDialog.MessageIcon.Success, MessageDialog.MessageButtons.None);
      message.ShowDialog();
      // The follow-up dialog appears only after a successful import, and only when jVA is set,
      // iG() is true and Dnb does not begin with a backslash. The file path is recorded only if
      // that dialog returns OK.
      if (recentFiles.jVA) {
        if (services.PIb.Xe.iG() && !services.PIb.Xe.Dnb.StartsWith(@"\")) {
          message = new MessageDialog("Sim Context", "MCDU Menu \"SPAD.neXt IA\" is available while P3D \"User Aircraft Options\" are set to local simulator.", MessageDialog.MessageIcon.Info, MessageDialog.MessageButtons.CapabilityLocalSim);
          DialogResult result = message.ShowDialog();
          if (result == DialogResult.OK) {
            recentFiles.eM(dialog.FileName);
          }
        }
      }
    }
    else {
      message = new MessageDialog("Error", "Unable to import configuration! Please refer log files for more informations.", MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.None);
      message.ShowDialog();
    }
  }

  private void OnApplyGlobalClick(object sender, EventArgs e) {
    // Dnb is concatenated directly, so it must end with a path separator for the file to be placed
    // inside it. The new GUID gives every click a distinct file name.
    string configPath = services.PIb.Xe.Dnb + "FlightControlUnit-bg-" + Guid.NewGuid() + ".fcucfg";
    // URB is called on the generated path before cat receives the same path. Only cat's result
    // decides the message.
    services.sXA.URB(configPath);
    bool imported = FileOperations.cat(configPath);
    if (imported) {
      // Unlike the import path, this records the bare file name without folder or extension.
      recentFiles.eM(System.IO.Path.GetFileNameWithoutExtension(configPath));
      var message = new MessageDialog("Global Config Applied", "The FCU configuration has been applied at the global level.", MessageDialog.MessageIcon.Success, MessageDialog.MessageButtons.None);
      message.ShowDialog();
    }
    else {
      var message = new MessageDialog("Error", "Unable to apply FCU configuration globally! Please refer log files for more informations.", MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.None);
      message.ShowDialog();
    }
  }

  private void OnExportConfigClick(object sender, EventArgs e) {
    SaveFileDialog dialog = new SaveFileDialog();
    dialog.Title = "Export/Save FCU Configuration";
    dialog.Filter = @"FlightControlUnit MCDU Config|*.fcucfg";
    if (dialog.ShowDialog() == DialogResult.Cancel || string.IsNullOrEmpty(dialog.FileName)) {
      return;
    }
    // Export shows no result or error message.
    FileOperations.cau(dialog.FileName);
  }

  private void OnSkyVectorBrowseClick(object sender, EventArgs e) {
    FileOperations.SMA("http://www.virtualsky.fr/Pages.do?pageMapping=media&key=info", true);
  }

  private void OnSkyVectorInputChanged(object sender, EventArgs e) {
    // Only exactly 13 characters enable Refresh; 12 or 14 disable it.
    if (skyVectorInput.Text.Length == 13) {
      skyVectorRefreshButton.Enabled = true;
    }
    else {
      skyVectorRefreshButton.Enabled = false;
    }
  }

  private void OnSkyVectorRefreshClick(object sender, EventArgs e) {
    FileOperations.SMA(skyVectorInput.Text, false);
  }

  private void OnHoppieInputChanged(object sender, EventArgs e) {
    // Same rule as the other route boxes, with a required length of 10.
    if (hoppieInput.Text.Length == 10) {
      hoppieRefreshButton.Enabled = true;
    }
    else {
      hoppieRefreshButton.Enabled = false;
    }
  }

  private void OnHoppieRefreshClick(object sender, EventArgs e) {
    FileOperations.ciB(hoppieInput.Text);
  }

  private void OnSimBriefInputChanged(object sender, EventArgs e) {
    // Required length here is 14.
    if (simBriefInput.Text.Length == 14) {
      simBriefRefreshButton.Enabled = true;
    }
    else {
      simBriefRefreshButton.Enabled = false;
    }
  }

  private void OnSimBriefRefreshClick(object sender, EventArgs e) {
    FileOperations.Rgb(simBriefInput.Text);
  }

  private void OnVirtualSkyClick(object sender, EventArgs e) {
    FileOperations.DyA();
  }

  private void OnKeyDownHandler(object sender, KeyEventArgs e) {
    // Marking the key handled stops F4 from being processed any further after Gb() runs.
    if (e.KeyCode == Keys.F4) {
      Gb();
      e.Handled = true;
    }
  }

  #region DISPOSE

  /// <summary>
  /// Disposes the designer container only on explicit disposal, then always defers to the base
  /// class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #endregion Dispose
  /// <summary>
  /// Layout is suspended on every container before child controls are added and resumed at the end,
  /// so positions are computed once.
  /// </summary>
  private void InitializeComponent() {
    this.contentPanel = new System.Windows.Forms.Panel();
    this.importConfigButton = new ActionButton();
    this.exportConfigButton = new ActionButton();
    this.virtualSkyGroup = new FramedPanel();
    this.virtualSkyButton = new ActionButton();
    this.skyVectorGroup = new FramedPanel();
    this.skyVectorButton = new ActionButton();
    this.skyVectorRouteLabel = new StatusLabel();
    this.skyVectorInput = new InputBox();
    this.skyVectorExampleLabel = new StatusLabel();
    this.skyVectorRefreshButton = new ActionButton();
    this.simBriefGroup = new FramedPanel();
    this.simBriefRouteLabel = new StatusLabel();
    this.simBriefInput = new InputBox();
    this.simBriefExampleLabel = new StatusLabel();
    this.simBriefRefreshButton = new ActionButton();
    this.applyGlobalButton = new ActionButton();
    this.simInputGroup = new FramedPanel();
    this.csvSeparatorOption = new OptionButton();
    this.formatLabel = new StatusLabel();
    this.squawkOption = new OptionButton();
    this.simInputBox = new InputBox();
    this.hoppieGroup = new FramedPanel();
    this.hoppieInput = new InputBox();
    this.hoppieExampleLabel = new StatusLabel();
    this.hoppieRefreshButton = new ActionButton();
    this.toolTip = new HelpTooltip();
    this.contentPanel.SuspendLayout();
    this.virtualSkyGroup.SuspendLayout();
    this.skyVectorGroup.SuspendLayout();
    this.simBriefGroup.SuspendLayout();
    this.simInputGroup.SuspendLayout();
    this.hoppieGroup.SuspendLayout();
    this.SuspendLayout();
    // 
    // contentPanel
    // 
    this.contentPanel.Controls.Add(this.exportConfigButton);
    this.contentPanel.Controls.Add(this.virtualSkyGroup);
    this.contentPanel.Controls.Add(this.skyVectorGroup);
    this.contentPanel.Controls.Add(this.simBriefGroup);
    this.contentPanel.Controls.Add(this.applyGlobalButton);
    this.contentPanel.Controls.Add(this.simInputGroup);
    this.contentPanel.Controls.Add(this.hoppieGroup);
    this.contentPanel.Controls.Add(this.importConfigButton);
    this.contentPanel.Location = new System.Drawing.Point(507, 97);
    this.contentPanel.Name = "contentPanel";
    this.contentPanel.Size = new System.Drawing.Size(763, 838);
    this.contentPanel.TabIndex = 11;
    // 
    // importConfigButton
    //
    this.importConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.importConfigButton.ForeColor = System.Drawing.Color.White;
    this.importConfigButton.Location = new System.Drawing.Point(0, 282);
    this.importConfigButton.Name = "importConfigButton";
    this.importConfigButton.Size = new System.Drawing.Size(300, 110);
    this.importConfigButton.V5b = 0F;
    this.importConfigButton.TabIndex = 3;
    this.importConfigButton.Text = "Import/Export FCU Config";
    this.importConfigButton.UseVisualStyleBackColor = true;
    this.importConfigButton.Click += new System.EventHandler(this.OnImportConfigClick);
    //
    // exportConfigButton
    // 
    this.exportConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.exportConfigButton.ForeColor = System.Drawing.Color.White;
    this.exportConfigButton.Location = new System.Drawing.Point(0, 837);
    this.exportConfigButton.Name = "exportConfigButton";
    this.exportConfigButton.Size = new System.Drawing.Size(750, 195);
    this.exportConfigButton.V5b = 0F;
    this.exportConfigButton.TabIndex = 11;
    this.exportConfigButton.Text = "Export Current FCU Config";
    this.exportConfigButton.UseVisualStyleBackColor = true;
    this.exportConfigButton.Click += new System.EventHandler(this.OnExportConfigClick);
    // 
    // virtualSkyGroup
    this.virtualSkyGroup.Controls.Add(this.virtualSkyButton);
    this.virtualSkyGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.virtualSkyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.virtualSkyGroup.ForeColor = System.Drawing.Color.White;
    this.virtualSkyGroup.Location = new System.Drawing.Point(0, 2315);
    this.virtualSkyGroup.uJ = "SPAD.neXt Virtual-Sky Integration";
    this.virtualSkyGroup.Name = "virtualSkyGroup";
    this.virtualSkyGroup.Size = new System.Drawing.Size(1400, 361);
    this.virtualSkyGroup.TabIndex = 13;
    this.virtualSkyGroup.TabStop = false;
    this.virtualSkyGroup.Text = "SPAD.neXt Virtual-Sky Integration";
    // 
    // virtualSkyButton
    // 
    this.virtualSkyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.virtualSkyButton.ForeColor = System.Drawing.Color.White;
    this.virtualSkyButton.Location = new System.Drawing.Point(40, 275);
    this.virtualSkyButton.Name = "virtualSkyButton";
    this.virtualSkyButton.Size = new System.Drawing.Size(550, 45);
    this.virtualSkyButton.V5b = 0F;
    this.virtualSkyButton.TabIndex = 5;
    this.virtualSkyButton.Text = "Browse Virtual-Sky.fr";
    this.virtualSkyButton.UseVisualStyleBackColor = true;
    this.virtualSkyButton.Click += new System.EventHandler(this.OnVirtualSkyClick);
    // 
    // skyVectorGroup
    // 
    this.skyVectorGroup.Controls.Add(this.skyVectorButton);
    this.skyVectorGroup.Controls.Add(this.skyVectorRouteLabel);
    this.skyVectorGroup.Controls.Add(this.skyVectorInput);
    this.skyVectorGroup.Controls.Add(this.skyVectorExampleLabel);
    this.skyVectorGroup.Controls.Add(this.skyVectorRefreshButton);
    this.skyVectorGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.skyVectorGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.skyVectorGroup.ForeColor = System.Drawing.Color.White;
    this.skyVectorGroup.Location = new System.Drawing.Point(100, 0);
    this.skyVectorGroup.uJ = "SkyVector Integration";
    this.skyVectorGroup.Name = "skyVectorGroup";
    this.skyVectorGroup.Size = new System.Drawing.Size(600, 400);
    this.skyVectorGroup.TabIndex = 15;
    this.skyVectorGroup.TabStop = false;
    this.skyVectorGroup.Text = "SkyVector Integration";
    // 
    // skyVectorButton
    // 
    this.skyVectorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.skyVectorButton.ForeColor = System.Drawing.Color.White;
    this.skyVectorButton.Location = new System.Drawing.Point(150, 35);
    this.skyVectorButton.Name = "skyVectorButton";
    this.skyVectorButton.Size = new System.Drawing.Size(400, 45);
    this.skyVectorButton.V5b = 0F;
    this.skyVectorButton.TabIndex = 5;
    this.skyVectorButton.Text = "Browse Skyvector.com";
    this.skyVectorButton.UseVisualStyleBackColor = true;
    this.skyVectorButton.Click += new System.EventHandler(this.OnSkyVectorBrowseClick);
    // 
    // skyVectorRouteLabel
    // 
    this.skyVectorRouteLabel.BackColor = System.Drawing.Color.Black;
    this.skyVectorRouteLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.skyVectorRouteLabel.f4b = true;
    this.skyVectorRouteLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.skyVectorRouteLabel.ForeColor = System.Drawing.Color.White;
    this.skyVectorRouteLabel.Location = new System.Drawing.Point(150, 100);
    this.skyVectorRouteLabel.Name = "skyVectorRouteLabel";
    this.skyVectorRouteLabel.Size = new System.Drawing.Size(300, 50);
    this.skyVectorRouteLabel.TabIndex = 2;
    this.skyVectorRouteLabel.Text = "(LFPG/RJAA)";
    this.skyVectorRouteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.skyVectorRouteLabel.Visible = false;
    // 
    // skyVectorInput
    // 
    this.skyVectorInput.BackColor = System.Drawing.Color.White;
    this.skyVectorInput.OkA = System.Windows.Forms.CharacterCasing.Upper;
    this.skyVectorInput.ForeColor = System.Drawing.Color.White;
    this.skyVectorInput.Location = new System.Drawing.Point(200, 80);
    this.skyVectorInput.Name = "skyVectorInput";
    this.skyVectorInput.Padding = new System.Windows.Forms.Padding(1);
    this.skyVectorInput.DGB = '\0';
    this.skyVectorInput.Size = new System.Drawing.Size(200, 30);
    this.skyVectorInput.TabIndex = 3;
    this.skyVectorInput.KtA = InputBox.HorizontalAlign.Center;
    this.skyVectorInput.DZ = 13;
    this.skyVectorInput.uH += new System.EventHandler(this.OnSkyVectorInputChanged);
    // 
    // skyVectorExampleLabel
    // 
    this.skyVectorExampleLabel.BackColor = System.Drawing.Color.Black;
    this.skyVectorExampleLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.skyVectorExampleLabel.ForeColor = System.Drawing.Color.White;
    this.skyVectorExampleLabel.Location = new System.Drawing.Point(150, 180);
    this.skyVectorExampleLabel.Name = "skyVectorExampleLabel";
    this.skyVectorExampleLabel.Size = new System.Drawing.Size(300, 150);
    this.skyVectorExampleLabel.TabIndex = 1;
    this.skyVectorExampleLabel.Text = "PARIS CDG @ 09L/27R";
    this.skyVectorExampleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // skyVectorRefreshButton
    // 
    this.skyVectorRefreshButton.Enabled = false;
    this.skyVectorRefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.skyVectorRefreshButton.ForeColor = System.Drawing.Color.White;
    this.skyVectorRefreshButton.Location = new System.Drawing.Point(150, 340);
    this.skyVectorRefreshButton.Name = "skyVectorRefreshButton";
    this.skyVectorRefreshButton.Size = new System.Drawing.Size(400, 45);
    this.skyVectorRefreshButton.V5b = 0F;
    this.skyVectorRefreshButton.TabIndex = 4;
    this.skyVectorRefreshButton.Text = "Refresh";
    this.skyVectorRefreshButton.UseVisualStyleBackColor = true;
    this.skyVectorRefreshButton.Click += new System.EventHandler(this.OnSkyVectorRefreshClick);
    // 
    // simBriefGroup
    // 
    this.simBriefGroup.Controls.Add(this.simBriefRouteLabel);
    this.simBriefGroup.Controls.Add(this.simBriefInput);
    this.simBriefGroup.Controls.Add(this.simBriefExampleLabel);
    this.simBriefGroup.Controls.Add(this.simBriefRefreshButton);
    this.simBriefGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.simBriefGroup.Font = new System.Drawing.Font("Courier New", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.simBriefGroup.ForeColor = System.Drawing.Color.White;
    this.simBriefGroup.Location = new System.Drawing.Point(1450, 740);
    this.simBriefGroup.uJ = "SimBrief Integration";
    this.simBriefGroup.Name = "simBriefGroup";
    this.simBriefGroup.Size = new System.Drawing.Size(700, 520);
    this.simBriefGroup.TabIndex = 1;
    this.simBriefGroup.TabStop = false;
    this.simBriefGroup.Text = "SimBrief Integration";
    // 
    // simBriefRouteLabel
    // 
    this.simBriefRouteLabel.BackColor = System.Drawing.Color.Black;
    this.simBriefRouteLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.simBriefRouteLabel.f4b = true;
    this.simBriefRouteLabel.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.simBriefRouteLabel.ForeColor = System.Drawing.Color.White;
    this.simBriefRouteLabel.Location = new System.Drawing.Point(190, 40);
    this.simBriefRouteLabel.Name = "simBriefRouteLabel";
    this.simBriefRouteLabel.Size = new System.Drawing.Size(320, 50);
    this.simBriefRouteLabel.TabIndex = 9;
    this.simBriefRouteLabel.Text = "(EHAM/LKPR)";
    this.simBriefRouteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.simBriefRouteLabel.Visible = false;
    // 
    // simBriefInput
    // 
    this.simBriefInput.KtA = InputBox.HorizontalAlign.Center;
    this.simBriefInput.BackColor = System.Drawing.Color.White;
    this.simBriefInput.OkA = System.Windows.Forms.CharacterCasing.Upper;
    this.simBriefInput.ForeColor = System.Drawing.Color.White;
    this.simBriefInput.Location = new System.Drawing.Point(190, 70);
    this.simBriefInput.DZ = 14;
    this.simBriefInput.Name = "simBriefInput";
    this.simBriefInput.Padding = new System.Windows.Forms.Padding(1);
    this.simBriefInput.DGB = '\0';
    this.simBriefInput.Size = new System.Drawing.Size(320, 35);
    this.simBriefInput.TabIndex = 8;
    this.simBriefInput.uH += new System.EventHandler(this.OnSimBriefInputChanged);
    // 
    // simBriefExampleLabel
    // 
    this.simBriefExampleLabel.BackColor = System.Drawing.Color.Black;
    this.simBriefExampleLabel.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.simBriefExampleLabel.ForeColor = System.Drawing.Color.White;
    this.simBriefExampleLabel.Location = new System.Drawing.Point(150, 145);
    this.simBriefExampleLabel.Name = "simBriefExampleLabel";
    this.simBriefExampleLabel.Size = new System.Drawing.Size(400, 60);
    this.simBriefExampleLabel.TabIndex = 7;
    this.simBriefExampleLabel.Text = "1000lbs => 453kg";
    this.simBriefExampleLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
    // 
    // simBriefRefreshButton
    // 
    this.simBriefRefreshButton.Enabled = false;
    this.simBriefRefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.simBriefRefreshButton.ForeColor = System.Drawing.Color.White;
    this.simBriefRefreshButton.Location = new System.Drawing.Point(200, 210);
    this.simBriefRefreshButton.Name = "simBriefRefreshButton";
    this.simBriefRefreshButton.Size = new System.Drawing.Size(200, 30);
    this.simBriefRefreshButton.V5b = 0F;
    this.simBriefRefreshButton.TabIndex = 6;
    this.simBriefRefreshButton.Text = "Refresh";
    this.simBriefRefreshButton.UseVisualStyleBackColor = true;
    this.simBriefRefreshButton.Click += new System.EventHandler(this.OnSimBriefRefreshClick);
    //
    // applyGlobalButton
    //
    this.applyGlobalButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.applyGlobalButton.ForeColor = System.Drawing.Color.White;
    this.applyGlobalButton.Location = new System.Drawing.Point(0, 520);
    this.applyGlobalButton.Name = "applyGlobalButton";
    this.applyGlobalButton.Size = new System.Drawing.Size(550, 42);
    this.applyGlobalButton.V5b = 0F;
    this.applyGlobalButton.TabIndex = 14;
    this.applyGlobalButton.Text = "Apply Input As Global Config";
    this.applyGlobalButton.UseVisualStyleBackColor = true;
    this.applyGlobalButton.Click += new System.EventHandler(this.OnApplyGlobalClick);
    // 
    // simInputGroup
    // 
    this.simInputGroup.Controls.Add(this.csvSeparatorOption);
    this.simInputGroup.Controls.Add(this.formatLabel);
    this.simInputGroup.Controls.Add(this.squawkOption);
    this.simInputGroup.Controls.Add(this.simInputBox);
    this.simInputGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.simInputGroup.Font = new System.Drawing.Font("Courier New", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.simInputGroup.ForeColor = System.Drawing.Color.White;
    this.simInputGroup.Location = new System.Drawing.Point(0, 520);
    this.simInputGroup.uJ = "Universal Simulator Input";
    this.simInputGroup.Name = "simInputGroup";
    this.simInputGroup.Size = new System.Drawing.Size(1350, 800);
    this.simInputGroup.TabIndex = 0;
    this.simInputGroup.TabStop = false;
    this.simInputGroup.Text = "Universal Simulator Input";
    // 
    // csvSeparatorOption
    // 
    this.csvSeparatorOption.Font = new System.Drawing.Font("Courier New", 9.75F);
    this.csvSeparatorOption.Location = new System.Drawing.Point(725, 65);
    this.csvSeparatorOption.Name = "csvSeparatorOption";
    this.csvSeparatorOption.Size = new System.Drawing.Size(600, 65);
    this.csvSeparatorOption.TabIndex = 1;
    this.csvSeparatorOption.Text = "Reformat Input With CSV Separators (쨘)";
    this.csvSeparatorOption.UseVisualStyleBackColor = true;
    this.csvSeparatorOption.CheckedChanged += new System.EventHandler(this.OnFormatOptionChanged);
    // 
    // formatLabel
    // 
    this.formatLabel.BackColor = System.Drawing.Color.Black;
    this.formatLabel.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.formatLabel.ForeColor = System.Drawing.Color.White;
    this.formatLabel.Location = new System.Drawing.Point(150, 370);
    this.formatLabel.Name = "formatLabel";
    this.formatLabel.Size = new System.Drawing.Size(1050, 70);
    this.formatLabel.TabIndex = 1;
    this.formatLabel.Text = "Data Will Be Formated As <From,Route,To> :";
    this.formatLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    // 
    // squawkOption
    // 
    this.squawkOption.Checked = true;
    this.squawkOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
    this.squawkOption.Location = new System.Drawing.Point(430, 165);
    this.squawkOption.Name = "squawkOption";
    this.squawkOption.Size = new System.Drawing.Size(740, 90);
    this.squawkOption.TabIndex = 0;
    this.squawkOption.TabStop = true;
    this.squawkOption.Text = "Append Transponder Squawk To SimBrief";
    this.squawkOption.UseVisualStyleBackColor = true;
    this.squawkOption.CheckedChanged += new System.EventHandler(this.OnFormatOptionChanged);
    // 
    // simInputBox
    // 
    this.simInputBox.BackColor = System.Drawing.Color.White;
    this.simInputBox.ForeColor = System.Drawing.Color.White;
    this.simInputBox.Location = new System.Drawing.Point(150, 480);
    this.simInputBox.UN = true;
    this.simInputBox.Name = "simInputBox";
    this.simInputBox.Padding = new System.Windows.Forms.Padding(1);
    this.simInputBox.DGB = '\0';
    this.simInputBox.wSB = true;
    this.simInputBox.Size = new System.Drawing.Size(1050, 240);
    this.simInputBox.TabIndex = 2;
    this.simInputBox.fak = false;
    // 
    // hoppieGroup
    // 
    this.hoppieGroup.Controls.Add(this.hoppieInput);
    this.hoppieGroup.Controls.Add(this.hoppieExampleLabel);
    this.hoppieGroup.Controls.Add(this.hoppieRefreshButton);
    this.hoppieGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.hoppieGroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.hoppieGroup.ForeColor = System.Drawing.Color.White;
    this.hoppieGroup.Location = new System.Drawing.Point(1450, 110);
    this.hoppieGroup.uJ = "HOPPIE Integration";
    this.hoppieGroup.Name = "hoppieGroup";
    this.hoppieGroup.Size = new System.Drawing.Size(1200, 310);
    this.hoppieGroup.TabIndex = 1;
    this.hoppieGroup.TabStop = false;
    this.hoppieGroup.Text = "HOPPIE Integration";
    // 
    // hoppieInput
    // 
    this.hoppieInput.KtA = InputBox.HorizontalAlign.Left;
    this.hoppieInput.BackColor = System.Drawing.Color.White;
    this.hoppieInput.OkA = System.Windows.Forms.CharacterCasing.Upper;
    this.hoppieInput.ForeColor = System.Drawing.Color.White;
    this.hoppieInput.Location = new System.Drawing.Point(190, 145);
    this.hoppieInput.DZ = 14;
    this.hoppieInput.Name = "hoppieInput";
    this.hoppieInput.Padding = new System.Windows.Forms.Padding(1);
    this.hoppieInput.DGB = '\0';
    this.hoppieInput.Size = new System.Drawing.Size(320, 42);
    this.hoppieInput.TabIndex = 8;
    this.hoppieInput.uH += new System.EventHandler(this.OnHoppieInputChanged);
    // 
    // hoppieExampleLabel
    // 
    this.hoppieExampleLabel.BackColor = System.Drawing.Color.Black;
    this.hoppieExampleLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.hoppieExampleLabel.ForeColor = System.Drawing.Color.White;
    this.hoppieExampleLabel.Location = new System.Drawing.Point(150, 200);
    this.hoppieExampleLabel.Name = "hoppieExampleLabel";
    this.hoppieExampleLabel.Size = new System.Drawing.Size(400, 80);
    this.hoppieExampleLabel.TabIndex = 7;
    this.hoppieExampleLabel.Text = "(EGLL/KSFO)";
    this.hoppieExampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // hoppieRefreshButton
    // 
    this.hoppieRefreshButton.Enabled = false;
    this.hoppieRefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.hoppieRefreshButton.ForeColor = System.Drawing.Color.White;
    this.hoppieRefreshButton.Location = new System.Drawing.Point(200, 210);
    this.hoppieRefreshButton.Name = "hoppieRefreshButton";
    this.hoppieRefreshButton.Size = new System.Drawing.Size(200, 30);
    this.hoppieRefreshButton.V5b = 0F;
    this.hoppieRefreshButton.TabIndex = 6;
    this.hoppieRefreshButton.Text = "Refresh";
    this.hoppieRefreshButton.UseVisualStyleBackColor = true;
    this.hoppieRefreshButton.Click += new System.EventHandler(this.OnHoppieRefreshClick);
    // 
    // toolTip
    // 
    this.toolTip.BackColor = System.Drawing.Color.White;
    this.toolTip.ForeColor = System.Drawing.Color.Black;
    this.toolTip.OwnerDraw = true;
    this.toolTip.ShowAlways = true;
    // 
    // MainForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.Black;
    this.Controls.Add(this.contentPanel);
    this.ofb = true;
    this.uIb = true;
    this.uJ = "MCDU Configuration";
    this.Name = "MainForm";
    this.Size = new System.Drawing.Size(1806, 1029);
    this.Text = "MCDU";
    this.Load += new System.EventHandler(this.MainForm_Load);
    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownHandler);
    this.contentPanel.ResumeLayout(false);
    this.virtualSkyGroup.ResumeLayout(false);
    this.skyVectorGroup.ResumeLayout(false);
    this.simBriefGroup.ResumeLayout(false);
    this.simInputGroup.ResumeLayout(false);
    this.hoppieGroup.ResumeLayout(false);
    this.ResumeLayout(false);

  }

  private Panel contentPanel;
  private FramedPanel simInputGroup;
  private OptionButton csvSeparatorOption;
  private StatusLabel formatLabel;
  private OptionButton squawkOption;
  private InputBox simInputBox;
  private FramedPanel hoppieGroup;
  private InputBox hoppieInput;
  private StatusLabel hoppieExampleLabel;
  private ActionButton hoppieRefreshButton;
  private ActionButton importConfigButton;
  private ActionButton applyGlobalButton;
  private FramedPanel simBriefGroup;
  private InputBox simBriefInput;
  private StatusLabel simBriefExampleLabel;
  private ActionButton simBriefRefreshButton;
  private StatusLabel simBriefRouteLabel;
  private FramedPanel skyVectorGroup;
  private InputBox skyVectorInput;
  private StatusLabel skyVectorExampleLabel;
  private ActionButton skyVectorRefreshButton;
  private StatusLabel skyVectorRouteLabel;
  private FramedPanel virtualSkyGroup;
  private ActionButton virtualSkyButton;
  private ActionButton exportConfigButton;
  private ActionButton skyVectorButton;
}
