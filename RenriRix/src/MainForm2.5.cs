/// <summary>
/// Builds an options form whose panel holds feature groups and export buttons, and on load enables
/// or disables each group by running feature checks on the tree's selected node. A disabled group
/// shows its status label and an enabled group hides it, except that coloring is also gated by a
/// global availability check. Export buttons open save dialogs whose initial folder depends on the
/// selected node's kind and the settings' data folder, then pass the chosen path to FileOperations.
/// Three text inputs each unlock their action button only at exactly 32 characters. The help and
/// new-location handlers build an archive and hand it to dataSource.Upload, the help path only
/// after a yes/no prompt.
/// </summary>
internal class MainForm2 : BaseForm
{
	/// <summary>
	/// Erforderliche Designervariable.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Parent of every group and bottom button; its MouseMove handler shows the newLocationButton
	/// hint, because a disabled button raises no mouse events of its own.
	/// </summary>
	private System.Windows.Forms.Panel mainPanel;
	private GroupPanel profileSwitchGroup;
	private CheckBoxControl loadProfileCheckBox;
	private TextLabel profileInfoLabel;
	private CheckBoxControl actualPlaneCheckBox;
	/// <summary>
	/// Read-only multiline box; its text is replaced by UpdateProfileSwitchText, never typed by the
	/// user.
	/// </summary>
	private InputBox profileSwitchInput;
	private GroupPanel cloudGroup;
	private InputBox cloudUserInput;
	private TextLabel cloudInfoLabel;
	private ActionButton loginButton;
	private ActionButton helpButton;
	private ActionButton newLocationButton;
	private GroupPanel coloringGroup;
	private InputBox coloringInput;
	private TextLabel coloringInfoLabel;
	private ActionButton openDirButton;
	private TextLabel coloringStatusLabel;
	private GroupPanel engineGroup;
	private InputBox engineInput;
	private TextLabel engineInfoLabel;
	private ActionButton engineInstallButton;
	private TextLabel engineStatusLabel;
	private GroupPanel simulatorGroup;
	private ActionButton installSimulatorButton;
	/// <summary>
	/// Holds the tooltip that OnFormLoad sets on newLocationButton, which explains why that button
	/// is disabled.
	/// </summary>
	private HintProvider hintProvider;
	private ActionButton saveCurrentButton;
	private ActionButton engineFixButton;
	private ActionButton flightPlansButton;
	private ActionButton locationsButton;
	private ActionButton connectButton;
	private TextLabel simConnectStatusLabel;
	private GroupPanel simConnectGroup;
	private TextLabel simulatorStatusLabel;
	private TextLabel cloudStatusLabel;

	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung.
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent() {
		this.mainPanel = new System.Windows.Forms.Panel();
		this.simConnectGroup = new GroupPanel();
		this.simConnectStatusLabel = new TextLabel();
		this.connectButton = new ActionButton();
		this.locationsButton = new ActionButton();
		this.flightPlansButton = new ActionButton();
		this.saveCurrentButton = new ActionButton();
		this.simulatorGroup = new GroupPanel();
		this.simulatorStatusLabel = new TextLabel();
		this.installSimulatorButton = new ActionButton();
		this.engineGroup = new GroupPanel();
		this.engineFixButton = new ActionButton();
		this.engineStatusLabel = new TextLabel();
		this.engineInput = new InputBox();
		this.engineInfoLabel = new TextLabel();
		this.engineInstallButton = new ActionButton();
		this.coloringGroup = new GroupPanel();
		this.coloringStatusLabel = new TextLabel();
		this.coloringInput = new InputBox();
		this.coloringInfoLabel = new TextLabel();
		this.openDirButton = new ActionButton();
		this.newLocationButton = new ActionButton();
		this.profileSwitchGroup = new GroupPanel();
		this.loadProfileCheckBox = new CheckBoxControl();
		this.profileInfoLabel = new TextLabel();
		this.actualPlaneCheckBox = new CheckBoxControl();
		this.profileSwitchInput = new InputBox();
		this.cloudGroup = new GroupPanel();
		this.cloudStatusLabel = new TextLabel();
		this.cloudUserInput = new InputBox();
		this.cloudInfoLabel = new TextLabel();
		this.loginButton = new ActionButton();
		this.helpButton = new ActionButton();
		this.hintProvider = new HintProvider();
		this.mainPanel.SuspendLayout();
		this.simConnectGroup.SuspendLayout();
		this.simulatorGroup.SuspendLayout();
		this.engineGroup.SuspendLayout();
		this.coloringGroup.SuspendLayout();
		this.profileSwitchGroup.SuspendLayout();
		this.cloudGroup.SuspendLayout();
		this.SuspendLayout();
		//
		//mainPanel
		//
		this.mainPanel.Controls.Add(this.simConnectGroup);
		this.mainPanel.Controls.Add(this.locationsButton);
		this.mainPanel.Controls.Add(this.flightPlansButton);
		this.mainPanel.Controls.Add(this.saveCurrentButton);
		this.mainPanel.Controls.Add(this.simulatorGroup);
		this.mainPanel.Controls.Add(this.engineGroup);
		this.mainPanel.Controls.Add(this.coloringGroup);
		this.mainPanel.Controls.Add(this.newLocationButton);
		this.mainPanel.Controls.Add(this.profileSwitchGroup);
		this.mainPanel.Controls.Add(this.cloudGroup);
		this.mainPanel.Controls.Add(this.helpButton);
		this.mainPanel.Location = new System.Drawing.Point(1, 1);
		this.mainPanel.Name = "mainPanel";
		this.mainPanel.Size = new System.Drawing.Size(760, 620);
		this.mainPanel.TabIndex = 2;
		this.mainPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseMove);
		//
		//simConnectGroup
		//
		this.simConnectGroup.Controls.Add(this.simConnectStatusLabel);
		this.simConnectGroup.Controls.Add(this.connectButton);
		this.simConnectGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.simConnectGroup.Location = new System.Drawing.Point(8, 156);
		this.simConnectGroup.HelpKey = "AB::Options::SimCon";
		this.simConnectGroup.Name = "simConnectGroup";
		this.simConnectGroup.Size = new System.Drawing.Size(370, 60);
		this.simConnectGroup.TabIndex = 3;
		this.simConnectGroup.TabStop = false;
		this.simConnectGroup.Text = "SimConnect";
		//
		//simConnectStatusLabel
		//
		this.simConnectStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.simConnectStatusLabel.Themed = true;
		this.simConnectStatusLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.simConnectStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.simConnectStatusLabel.Location = new System.Drawing.Point(200, 22);
		this.simConnectStatusLabel.Name = "simConnectStatusLabel";
		this.simConnectStatusLabel.Size = new System.Drawing.Size(150, 32);
		this.simConnectStatusLabel.TabIndex = 1;
		this.simConnectStatusLabel.Text = "Not connected";
		this.simConnectStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.simConnectStatusLabel.Visible = false;
		//
		//connectButton
		//
		this.connectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.connectButton.Location = new System.Drawing.Point(16, 22);
		this.connectButton.Name = "connectButton";
		this.connectButton.Size = new System.Drawing.Size(150, 32);
		this.connectButton.CornerRadius = 0f;
		this.connectButton.TabIndex = 0;
		this.connectButton.Text = "Connect >";
		this.connectButton.UseVisualStyleBackColor = true;
		this.connectButton.Click += new System.EventHandler(this.OnConnectClick);
		//
		//locationsButton
		//
		this.locationsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.locationsButton.Location = new System.Drawing.Point(0, 420);
		this.locationsButton.Name = "locationsButton";
		this.locationsButton.Size = new System.Drawing.Size(180, 32);
		this.locationsButton.CornerRadius = 0f;
		this.locationsButton.TabIndex = 7;
		this.locationsButton.Text = "Locations...";
		this.locationsButton.UseVisualStyleBackColor = true;
		this.locationsButton.Click += new System.EventHandler(this.OnLocationsClick);
		//
		//flightPlansButton
		//
		this.flightPlansButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.flightPlansButton.Location = new System.Drawing.Point(0, 456);
		this.flightPlansButton.Name = "flightPlansButton";
		this.flightPlansButton.Size = new System.Drawing.Size(180, 32);
		this.flightPlansButton.CornerRadius = 0f;
		this.flightPlansButton.TabIndex = 3;
		this.flightPlansButton.Text = "Flight Plans...";
		this.flightPlansButton.UseVisualStyleBackColor = true;
		this.flightPlansButton.Click += new System.EventHandler(this.OnFlightPlansClick);
		//
		//saveCurrentButton
		//
		this.saveCurrentButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.saveCurrentButton.Location = new System.Drawing.Point(0, 492);
		this.saveCurrentButton.Name = "saveCurrentButton";
		this.saveCurrentButton.Size = new System.Drawing.Size(180, 32);
		this.saveCurrentButton.CornerRadius = 0f;
		this.saveCurrentButton.TabIndex = 2;
		this.saveCurrentButton.Text = "Save current";
		this.saveCurrentButton.UseVisualStyleBackColor = true;
		this.saveCurrentButton.Click += new System.EventHandler(this.OnSaveCurrentClick);
		//
		//simulatorGroup
		//
		this.simulatorGroup.Controls.Add(this.simulatorStatusLabel);
		this.simulatorGroup.Controls.Add(this.installSimulatorButton);
		this.simulatorGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.simulatorGroup.Location = new System.Drawing.Point(0, 222);
		this.simulatorGroup.HelpKey = "AB::Options::SimCon";
		this.simulatorGroup.Name = "simulatorGroup";
		this.simulatorGroup.Size = new System.Drawing.Size(370, 60);
		this.simulatorGroup.TabIndex = 6;
		this.simulatorGroup.TabStop = false;
		this.simulatorGroup.Text = "Flight Simulator";
		//
		//simulatorStatusLabel
		//
		this.simulatorStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.simulatorStatusLabel.Themed = true;
		this.simulatorStatusLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.simulatorStatusLabel.Font = new System.Drawing.Font("Consolas", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.simulatorStatusLabel.Location = new System.Drawing.Point(200, 22);
		this.simulatorStatusLabel.Name = "simulatorStatusLabel";
		this.simulatorStatusLabel.Size = new System.Drawing.Size(150, 32);
		this.simulatorStatusLabel.TabIndex = 1;
		this.simulatorStatusLabel.Text = "Not installed";
		this.simulatorStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.simulatorStatusLabel.Visible = false;
		//
		//installSimulatorButton
		//
		this.installSimulatorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.installSimulatorButton.Location = new System.Drawing.Point(16, 22);
		this.installSimulatorButton.Name = "installSimulatorButton";
		this.installSimulatorButton.Size = new System.Drawing.Size(150, 32);
		this.installSimulatorButton.CornerRadius = 0f;
		this.installSimulatorButton.TabIndex = 0;
		this.installSimulatorButton.Text = "Install...";
		this.installSimulatorButton.UseVisualStyleBackColor = true;
		this.installSimulatorButton.Click += new System.EventHandler(this.OnInstallSimulatorClick);
		//
		//engineGroup
		//
		this.engineGroup.Controls.Add(this.engineFixButton);
		this.engineGroup.Controls.Add(this.engineStatusLabel);
		this.engineGroup.Controls.Add(this.engineInput);
		this.engineGroup.Controls.Add(this.engineInfoLabel);
		this.engineGroup.Controls.Add(this.engineInstallButton);
		this.engineGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.engineGroup.Location = new System.Drawing.Point(8, 0);
		this.engineGroup.HelpKey = "AB::Options::SimCon";
		this.engineGroup.Name = "engineGroup";
		this.engineGroup.Size = new System.Drawing.Size(370, 150);
		this.engineGroup.TabIndex = 4;
		this.engineGroup.TabStop = false;
		this.engineGroup.Text = "PMDG 777 Engine";
		//
		//engineFixButton
		//
		this.engineFixButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.engineFixButton.Location = new System.Drawing.Point(16, 22);
		this.engineFixButton.Name = "engineFixButton";
		this.engineFixButton.Size = new System.Drawing.Size(150, 32);
		this.engineFixButton.CornerRadius = 0f;
		this.engineFixButton.TabIndex = 0;
		this.engineFixButton.Text = "QMaak";
		this.engineFixButton.UseVisualStyleBackColor = true;
		this.engineFixButton.Click += new System.EventHandler(this.OnEngineFixClick);
		//
		//engineStatusLabel
		//
		this.engineStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.engineStatusLabel.Themed = true;
		this.engineStatusLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.engineStatusLabel.Font = new System.Drawing.Font("JetBrains Mono ExtraBold", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.engineStatusLabel.Location = new System.Drawing.Point(200, 22);
		this.engineStatusLabel.Name = "engineStatusLabel";
		this.engineStatusLabel.Size = new System.Drawing.Size(150, 32);
		this.engineStatusLabel.TabIndex = 1;
		this.engineStatusLabel.Text = "Not installed";
		this.engineStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.engineStatusLabel.Visible = false;
		//
		//engineInput
		//
		this.engineInput.Kind = InputBox.InputKind.Text;
		this.engineInput.Casing = System.Windows.Forms.CharacterCasing.Upper;
		this.engineInput.Location = new System.Drawing.Point(16, 60);
		this.engineInput.MaxChars = 32;
		this.engineInput.Name = "engineInput";
		this.engineInput.Padding = new System.Windows.Forms.Padding(1);
		this.engineInput.MaskChar = '\0';
		this.engineInput.Size = new System.Drawing.Size(340, 24);
		this.engineInput.TabIndex = 1;
		this.engineInput.ValueChanged += new System.EventHandler(this.OnEngineInputChanged);
		//
		//engineInfoLabel
		//
		this.engineInfoLabel.Location = new System.Drawing.Point(16, 88);
		this.engineInfoLabel.Name = "engineInfoLabel";
		this.engineInfoLabel.Size = new System.Drawing.Size(150, 56);
		this.engineInfoLabel.TabIndex = 3;
		this.engineInfoLabel.Text = "PMDG returns incorrect FLAPS ½ from SimConnect, so a fix is required. Clicking QM" +
		"aak installs (or removes) a quadrant input handler (QMaak.dll), which modifies f" +
		"lap percentages as needed.";
		this.engineInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		//
		//engineInstallButton
		//
		this.engineInstallButton.Enabled = false;
		this.engineInstallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.engineInstallButton.Location = new System.Drawing.Point(16, 114);
		this.engineInstallButton.Name = "engineInstallButton";
		this.engineInstallButton.Size = new System.Drawing.Size(340, 32);
		this.engineInstallButton.CornerRadius = 0f;
		this.engineInstallButton.TabIndex = 2;
		this.engineInstallButton.Text = "Install";
		this.engineInstallButton.UseVisualStyleBackColor = true;
		this.engineInstallButton.Click += new System.EventHandler(this.OnEngineInstallClick);
		//
		//coloringGroup
		//
		this.coloringGroup.Controls.Add(this.coloringStatusLabel);
		this.coloringGroup.Controls.Add(this.coloringInput);
		this.coloringGroup.Controls.Add(this.coloringInfoLabel);
		this.coloringGroup.Controls.Add(this.openDirButton);
		this.coloringGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.coloringGroup.Location = new System.Drawing.Point(384, 8);
		this.coloringGroup.HelpKey = "AB::Options::Color";
		this.coloringGroup.Name = "coloringGroup";
		this.coloringGroup.Size = new System.Drawing.Size(370, 140);
		this.coloringGroup.TabIndex = 5;
		this.coloringGroup.TabStop = false;
		this.coloringGroup.Text = "Coloring";
		//
		//coloringStatusLabel
		//
		this.coloringStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.coloringStatusLabel.Themed = true;
		this.coloringStatusLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.coloringStatusLabel.Font = new System.Drawing.Font("Courier New", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.coloringStatusLabel.Location = new System.Drawing.Point(200, 60);
		this.coloringStatusLabel.Name = "coloringStatusLabel";
		this.coloringStatusLabel.Size = new System.Drawing.Size(150, 32);
		this.coloringStatusLabel.TabIndex = 3;
		this.coloringStatusLabel.Text = "Not installed";
		this.coloringStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.coloringStatusLabel.Visible = false;
		//
		//coloringInput
		//
		this.coloringInput.Kind = InputBox.InputKind.Text;
		this.coloringInput.Casing = System.Windows.Forms.CharacterCasing.Upper;
		this.coloringInput.Location = new System.Drawing.Point(16, 100);
		this.coloringInput.MaxChars = 32;
		this.coloringInput.Name = "coloringInput";
		this.coloringInput.Padding = new System.Windows.Forms.Padding(1);
		this.coloringInput.MaskChar = '\0';
		this.coloringInput.Size = new System.Drawing.Size(150, 24);
		this.coloringInput.TabIndex = 0;
		this.coloringInput.ValueChanged += new System.EventHandler(this.OnColoringInputChanged);
		//
		//coloringInfoLabel
		//
		this.coloringInfoLabel.Location = new System.Drawing.Point(16, 22);
		this.coloringInfoLabel.Name = "coloringInfoLabel";
		this.coloringInfoLabel.Size = new System.Drawing.Size(150, 60);
		this.coloringInfoLabel.TabIndex = 2;
		this.coloringInfoLabel.Text = "This directory holds the color scheme files (*.pal). Use these to save and recall" +
		" color schemes for switching height lines on and off";
		this.coloringInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		//
		//openDirButton
		//
		this.openDirButton.Enabled = false;
		this.openDirButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.openDirButton.Location = new System.Drawing.Point(1, 100);
		this.openDirButton.Name = "openDirButton";
		this.openDirButton.Size = new System.Drawing.Size(150, 32);
		this.openDirButton.CornerRadius = 0f;
		this.openDirButton.TabIndex = 1;
		this.openDirButton.Text = "Open dir...";
		this.openDirButton.UseVisualStyleBackColor = true;
		this.openDirButton.Click += new System.EventHandler(this.OnOpenDirClick);
		//
		//newLocationButton
		//
		this.newLocationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.newLocationButton.Location = new System.Drawing.Point(0, 528);
		this.newLocationButton.Name = "newLocationButton";
		this.newLocationButton.Size = new System.Drawing.Size(180, 32);
		this.newLocationButton.CornerRadius = 0f;
		this.newLocationButton.TabIndex = 0;
		this.newLocationButton.Text = "New location...";
		this.newLocationButton.UseVisualStyleBackColor = true;
		this.newLocationButton.Click += new System.EventHandler(this.OnNewLocationClick);
		//
		//profileSwitchGroup
		//
		this.profileSwitchGroup.Controls.Add(this.loadProfileCheckBox);
		this.profileSwitchGroup.Controls.Add(this.profileInfoLabel);
		this.profileSwitchGroup.Controls.Add(this.actualPlaneCheckBox);
		this.profileSwitchGroup.Controls.Add(this.profileSwitchInput);
		this.profileSwitchGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.profileSwitchGroup.Location = new System.Drawing.Point(0, 288);
		this.profileSwitchGroup.HelpKey = "AB::Options::SimCon";
		this.profileSwitchGroup.Name = "profileSwitchGroup";
		this.profileSwitchGroup.Size = new System.Drawing.Size(370, 120);
		this.profileSwitchGroup.TabIndex = 8;
		this.profileSwitchGroup.TabStop = false;
		this.profileSwitchGroup.Text = "Profile switch";
		//
		//loadProfileCheckBox
		//
		this.loadProfileCheckBox.Location = new System.Drawing.Point(16, 46);
		this.loadProfileCheckBox.Name = "loadProfileCheckBox";
		this.loadProfileCheckBox.Size = new System.Drawing.Size(200, 24);
		this.loadProfileCheckBox.TabIndex = 1;
		this.loadProfileCheckBox.Text = "On switch also load profile";
		this.loadProfileCheckBox.UseVisualStyleBackColor = true;
		this.loadProfileCheckBox.CheckedChanged += new System.EventHandler(this.OnProfileOptionChanged);
		//
		//profileInfoLabel
		//
		this.profileInfoLabel.Location = new System.Drawing.Point(200, 22);
		this.profileInfoLabel.Name = "profileInfoLabel";
		this.profileInfoLabel.Size = new System.Drawing.Size(340, 40);
		this.profileInfoLabel.TabIndex = 3;
		this.profileInfoLabel.Text = "If not the back side, but the next or previous side is the bottom side, then show" +
		" this side as bottom side!";
		this.profileInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//actualPlaneCheckBox
		//
		this.actualPlaneCheckBox.Checked = true;
		this.actualPlaneCheckBox.Location = new System.Drawing.Point(22, 100);
		this.actualPlaneCheckBox.Name = "actualPlaneCheckBox";
		this.actualPlaneCheckBox.Size = new System.Drawing.Size(200, 24);
		this.actualPlaneCheckBox.TabIndex = 0;
		this.actualPlaneCheckBox.TabStop = true;
		this.actualPlaneCheckBox.Text = "Actual plane";
		this.actualPlaneCheckBox.UseVisualStyleBackColor = true;
		this.actualPlaneCheckBox.CheckedChanged += new System.EventHandler(this.OnProfileOptionChanged);
		//
		//profileSwitchInput
		//
		this.profileSwitchInput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.profileSwitchInput.Location = new System.Drawing.Point(200, 70);
		this.profileSwitchInput.MultiLine = true;
		this.profileSwitchInput.Name = "profileSwitchInput";
		this.profileSwitchInput.Padding = new System.Windows.Forms.Padding(1);
		this.profileSwitchInput.MaskChar = '\0';
		this.profileSwitchInput.ReadOnlyText = true;
		this.profileSwitchInput.Size = new System.Drawing.Size(340, 150);
		this.profileSwitchInput.TabIndex = 2;
		this.profileSwitchInput.ShowClearButton = false;
		//
		//cloudGroup
		//
		this.cloudGroup.Controls.Add(this.cloudStatusLabel);
		this.cloudGroup.Controls.Add(this.cloudUserInput);
		this.cloudGroup.Controls.Add(this.cloudInfoLabel);
		this.cloudGroup.Controls.Add(this.loginButton);
		this.cloudGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cloudGroup.Location = new System.Drawing.Point(384, 156);
		this.cloudGroup.HelpKey = "AB::Options::CLient";
		this.cloudGroup.Name = "cloudGroup";
		this.cloudGroup.Size = new System.Drawing.Size(370, 150);
		this.cloudGroup.TabIndex = 9;
		this.cloudGroup.TabStop = false;
		this.cloudGroup.Text = "Nextcloud";
		//
		//cloudStatusLabel
		//
		this.cloudStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.cloudStatusLabel.Themed = true;
		this.cloudStatusLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cloudStatusLabel.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.cloudStatusLabel.Location = new System.Drawing.Point(200, 22);
		this.cloudStatusLabel.Name = "cloudStatusLabel";
		this.cloudStatusLabel.Size = new System.Drawing.Size(150, 32);
		this.cloudStatusLabel.TabIndex = 4;
		this.cloudStatusLabel.Text = "Not logged in";
		this.cloudStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.cloudStatusLabel.Visible = false;
		//
		//cloudUserInput
		//
		this.cloudUserInput.Kind = InputBox.InputKind.Text;
		this.cloudUserInput.Casing = System.Windows.Forms.CharacterCasing.Upper;
		this.cloudUserInput.Location = new System.Drawing.Point(16, 88);
		this.cloudUserInput.MaxChars = 32;
		this.cloudUserInput.Name = "cloudUserInput";
		this.cloudUserInput.Padding = new System.Windows.Forms.Padding(1);
		this.cloudUserInput.MaskChar = '\0';
		this.cloudUserInput.Size = new System.Drawing.Size(340, 24);
		this.cloudUserInput.TabIndex = 0;
		this.cloudUserInput.ValueChanged += new System.EventHandler(this.OnCloudUserChanged);
		//
		//cloudInfoLabel
		//
		this.cloudInfoLabel.Location = new System.Drawing.Point(200, 22);
		this.cloudInfoLabel.Name = "cloudInfoLabel";
		this.cloudInfoLabel.Size = new System.Drawing.Size(340, 56);
		this.cloudInfoLabel.TabIndex = 3;
		this.cloudInfoLabel.Text = "This directory holds the color scheme files (*.pal). Use these to save and recall" +
		" color schemes for switching height lines on and off";
		this.cloudInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//loginButton
		//
		this.loginButton.Enabled = false;
		this.loginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.loginButton.Location = new System.Drawing.Point(16, 114);
		this.loginButton.Name = "loginButton";
		this.loginButton.Size = new System.Drawing.Size(340, 32);
		this.loginButton.CornerRadius = 0f;
		this.loginButton.TabIndex = 1;
		this.loginButton.Text = "Log in and store credentials";
		this.loginButton.UseVisualStyleBackColor = true;
		this.loginButton.Click += new System.EventHandler(this.OnLoginClick);
		//
		//helpButton
		//
		this.helpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.helpButton.Location = new System.Drawing.Point(0, 564);
		this.helpButton.Name = "helpButton";
		this.helpButton.Size = new System.Drawing.Size(80, 32);
		this.helpButton.CornerRadius = 0f;
		this.helpButton.TabIndex = 1;
		this.helpButton.Text = "HELP!";
		this.helpButton.UseVisualStyleBackColor = true;
		this.helpButton.Click += new System.EventHandler(this.OnHelpClick);
		//
		//hintProvider
		//
		this.hintProvider.OwnerDraw = true;
		this.hintProvider.ShowAlways = true;
		//
		//MainForm2
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.mainPanel);
		this.ShowHeader = true;
		this.ShowFooter = true;
		this.HelpKey = "AB::Options";
		this.Name = "MainForm2";
		this.Size = new System.Drawing.Size(780, 640);
		this.Text = "General";
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
		this.mainPanel.ResumeLayout(false);
		this.simConnectGroup.ResumeLayout(false);
		this.simulatorGroup.ResumeLayout(false);
		this.engineGroup.ResumeLayout(false);
		this.coloringGroup.ResumeLayout(false);
		this.profileSwitchGroup.ResumeLayout(false);
		this.cloudGroup.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Disposes the designer container only on explicit disposal and only when it exists, then lets
	/// the base form release its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// The singleton fields below are set by their initializers before this body runs, so they are
	/// ready before any control event can fire.
	/// </summary>
	public MainForm2()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Shared singletons; every handler reads the tree selection and settings through appContext
	/// and hands file work to FileOperations.
	/// </summary>
	private DataSource dataSource = DataSource.GetInstance();
	private DeviceSource deviceSource = DeviceSource.Instance;
	private DialogService dialogService = DialogService.Instance;
	private AppContext appContext = AppContext.Instance;

	private void OnFormLoad(object sender, System.EventArgs e)
	{
		// Skips all feature checks while the form is hosted in the designer, where the tree
		// selection is not meant to be read.
		if (this.DesignMode) {
			return;
		}
		// The hint doubles as the enable flag: an empty hint enables newLocationButton. For
		// example, a FolderNode of kind Shared sets the "shared location" text, so the button is
		// disabled and carries that tooltip.
		string hint = string.Empty;
		// Only a FolderNode is cast below. A selected node of any other type leaves the hint
		// empty.
		if (appContext.Tree.SelectedNode is NullNode) {
			hint = "Please select flightplan name";
		} else if (appContext.Tree.SelectedNode is FolderNode) {
			FolderNode folder = (FolderNode)appContext.Tree.SelectedNode;
			if (folder.Kind == UserType.Shared) {
				hint = "Cannot import plans into a shared location";
			} else if (string.IsNullOrEmpty(folder.FolderPath)) {
				hint = "Cannot import plans without location";
			}
		}
		hintProvider.SetToolTip(newLocationButton, hint);
		newLocationButton.Enabled = string.IsNullOrEmpty(hint);
		// Fetched once and used to prefill each input whose group stays enabled.
		var defaultName = deviceSource.GetDefaultName();
		// Status labels start hidden in InitializeComponent; each check below either disables its
		// group and shows the label or hides the label again.
		if (!appContext.Tree.SelectedNode.Features.HasSimConnect()) {
			simConnectGroup.Enabled = false;
			ColorScheme.ShowLabel(simConnectStatusLabel);
		} else {
			ColorScheme.HideLabel(simConnectStatusLabel);
		}
		// Both checks must pass; failing either one disables the whole engine group.
		if (!appContext.Tree.SelectedNode.Features.HasPmdg() || !appContext.Tree.SelectedNode.Features.HasEngineFix()) {
			engineGroup.Enabled = false;
			ColorScheme.ShowLabel(engineStatusLabel);
		} else {
			engineInput.Text = defaultName;
			ColorScheme.HideLabel(engineStatusLabel);
		}
		if (!appContext.Tree.SelectedNode.Features.HasCloud()) {
			cloudGroup.Enabled = false;
			ColorScheme.ShowLabel(cloudStatusLabel);
		} else {
			cloudUserInput.Text = defaultName;
			ColorScheme.HideLabel(cloudStatusLabel);
		}
		// Two levels: the global check decides whether the status label shows, while the node
		// check only disables the group. For example, coloring available but no color schemes on
		// the node gives a disabled group with its label hidden.
		if (Features.IsColoringAvailable()) {
			if (!appContext.Tree.SelectedNode.Features.HasColorSchemes()) {
				coloringGroup.Enabled = false;
			} else {
				coloringInput.Text = defaultName;
			}
			ColorScheme.HideLabel(coloringStatusLabel);
		} else {
			coloringGroup.Enabled = false;
			ColorScheme.ShowLabel(coloringStatusLabel);
		}
		if (!appContext.Tree.SelectedNode.Features.HasSimulator()) {
			simulatorGroup.Enabled = false;
			ColorScheme.ShowLabel(simulatorStatusLabel);
		} else {
			ColorScheme.HideLabel(simulatorStatusLabel);
		}
		// Filled once here, then refreshed on every checkbox change.
		UpdateProfileSwitchText();
	}

	/// <summary>
	/// Shared by both checkboxes, so toggling either one rebuilds the text.
	/// </summary>
	private void OnProfileOptionChanged(object sender, System.EventArgs e)
	{
		UpdateProfileSwitchText();
	}

	private void UpdateProfileSwitchText()
	{
		// Only actualPlaneCheckBox's state is passed to build the text.
		profileSwitchInput.Text = FileOperations.GetProfileSwitchText(actualPlaneCheckBox.Checked);
	}

	/// <summary>
	/// Asks for a zip path, starting in the selected folder when the node is a FolderNode, then
	/// builds the archive. On success it offers an upload only when the cloud is connected and the
	/// folder is not of kind Profiles and has a path.
	/// </summary>
	private void OnHelpClick(object sender, System.EventArgs e)
	{
		var dialog = new System.Windows.Forms.SaveFileDialog();
		dialog.Title = "VELTALIA help file";
		dialog.Filter = "Zip archive (*.zip)|*.zip";
		dialog.FileName = deviceSource.GetDefaultName();
		if (appContext.Tree.SelectedNode is FolderNode) {
			FolderNode folder = (FolderNode)appContext.Tree.SelectedNode;
			dialog.InitialDirectory = folder.FolderPath;
		}
		// Cancel or an empty name ends the handler before any file is written.
		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel || string.IsNullOrEmpty(dialog.FileName)) {
			return;
		}
		var created = FileOperations.CreateArchive(dialog.FileName);
		if (created) {
			dialogService.Show(this, "Create help file", "Generation successful!", AlertKind.OK, AlertStyle.Information, null);
			if (dataSource.IsCloudConnected && appContext.Tree.SelectedNode is FolderNode) {
				FolderNode target = (FolderNode)appContext.Tree.SelectedNode;
				if (target.Kind != UserType.Profiles && !string.IsNullOrEmpty(target.FolderPath)) {
					// The file name is passed as the prompt's tag; OnSendHelpFilePrompt reads it
					// back from result.Tag.
					dialogService.Show(this, "Send file to Nextcloud?", "Upload help file", AlertKind.YesNo, AlertStyle.Question, dialog.FileName, OnSendHelpFilePrompt);
				}
			}
		} else {
			dialogService.Show(this, "There is a problem generating the help file. I'm sorry.", "Error", AlertKind.OK, AlertStyle.Error, null);
		}
	}

	/// <summary>
	/// Prompt callback: only a Yes answer uploads, and the cast to string relies on OnHelpClick
	/// having passed the file name as the tag.
	/// </summary>
	private void OnSendHelpFilePrompt(PromptResult result)
	{
		if (result.Result == System.Windows.Forms.DialogResult.Yes) {
			string fileName = (string)result.Tag;
			dataSource.Upload(fileName);
		}
	}

	private void OnNewLocationClick(object sender, System.EventArgs e)
	{
		// Works only on a FolderNode, since it needs FolderPath to build the file name.
		if (!(appContext.Tree.SelectedNode is FolderNode)) {
			return;
		}
		FolderNode folder = (FolderNode)appContext.Tree.SelectedNode;
		// A new GUID keeps each export distinct; a folder path "C:\Plans" yields
		// "C:\Plans\Geheim_<guid>.fsp".
		string fileName = folder.FolderPath + @"\Geheim_" + System.Guid.NewGuid() + ".fsp";
		// SaveCurrent writes the file first so that CreateArchive works on that same path; the
		// upload happens only if the archive succeeds.
		appContext.Tree.SaveCurrent(fileName);
		bool created = FileOperations.CreateArchive(fileName);
		if (created) {
			// The full path goes to Upload, as in OnSendHelpFilePrompt.
			dataSource.Upload(fileName);
			dialogService.Show(this, "Export current flight plan", "Generation successful!", AlertKind.OK, AlertStyle.Information, null);
		} else {
			dialogService.Show(this, "Couldn't save flight plan for some reason. I'm sorry.", "Error", AlertKind.OK, AlertStyle.Error, null);
		}
	}

	private void OnSaveCurrentClick(object sender, System.EventArgs e)
	{
		var directory = string.Empty;
		// Only Locations-kind nodes start in the FlightPlans subfolder, and only if it exists;
		// otherwise the empty directory leaves the dialog's default.
		if (appContext.Tree.SelectedNode.Kind == UserType.Locations) {
			directory = appContext.Settings.DataFolder + @"\FlightPlans";
			if (!System.IO.Directory.Exists(directory)) {
				directory = string.Empty;
			}
		}
		var dialog = new System.Windows.Forms.SaveFileDialog();
		dialog.Title = "Save flightplan";
		dialog.Filter = "Flightplan file (*.pln)|*.pln";
		dialog.InitialDirectory = directory;
		dialog.FileName = deviceSource.GetDefaultName();
		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel || string.IsNullOrEmpty(dialog.FileName)) {
			return;
		}
		FileOperations.SaveFlightPlan(this, dialog.FileName);
	}

	private void OnFlightPlansClick(object sender, System.EventArgs e)
	{
		var directory = string.Empty;
		// Unlike OnSaveCurrentClick, every node kind except Installation starts in the FlightPlans
		// subfolder.
		if (appContext.Tree.SelectedNode.Kind != UserType.Installation) {
			directory = appContext.Settings.DataFolder + @"\FlightPlans";
			if (!System.IO.Directory.Exists(directory)) {
				directory = string.Empty;
			}
		}
		var dialog = new System.Windows.Forms.SaveFileDialog();
		dialog.Title = "Save local flightplans";
		dialog.Filter = "Flightplan migration file (*.msfs)|*.msfs";
		dialog.InitialDirectory = directory;
		dialog.FileName = deviceSource.GetDefaultName();
		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel || string.IsNullOrEmpty(dialog.FileName)) {
			return;
		}
		FileOperations.ExportFlightPlans(this, dialog.FileName);
	}

	private void OnLocationsClick(object sender, System.EventArgs e)
	{
		var directory = string.Empty;
		// Every node kind except Locations starts in the Locations subfolder; the default file
		// name comes from GetLocationsName instead of GetDefaultName.
		if (appContext.Tree.SelectedNode.Kind != UserType.Locations) {
			directory = appContext.Settings.DataFolder + @"\Locations";
			if (!System.IO.Directory.Exists(directory)) {
				directory = string.Empty;
			}
		}
		var dialog = new System.Windows.Forms.SaveFileDialog();
		dialog.Title = "Export flightplan locations";
		dialog.Filter = "Flightplan locations file (*.fsloc)|*.fsloc";
		dialog.InitialDirectory = directory;
		dialog.FileName = deviceSource.GetLocationsName();
		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel || string.IsNullOrEmpty(dialog.FileName)) {
			return;
		}
		FileOperations.ExportLocations(this, dialog.FileName);
	}

	private void OnConnectClick(object sender, System.EventArgs e)
	{
		FileOperations.Connect(this);
	}

	private void OnEngineFixClick(object sender, System.EventArgs e)
	{
		// Installs a fixed module name with the flag set to true; OnEngineInstallClick passes the
		// typed name with false.
		FileOperations.InstallModule(this, "QMaak.dll", true);
	}

	private void OnEngineInputChanged(object sender, System.EventArgs e)
	{
		// MaxChars is 32, so the button is enabled only when the box is full; with 31 characters
		// it stays disabled.
		if (engineInput.Text.Length == 32) {
			engineInstallButton.Enabled = true;
		} else {
			engineInstallButton.Enabled = false;
		}
	}

	private void OnEngineInstallClick(object sender, System.EventArgs e)
	{
		FileOperations.InstallModule(this, engineInput.Text, false);
	}

	private void OnCloudUserChanged(object sender, System.EventArgs e)
	{
		// Same 32-character rule as engineInput, here gating loginButton.
		if (cloudUserInput.Text.Length == 32) {
			loginButton.Enabled = true;
		} else {
			loginButton.Enabled = false;
		}
	}

	private void OnLoginClick(object sender, System.EventArgs e)
	{
		FileOperations.Login(this, cloudUserInput.Text);
	}

	private void OnColoringInputChanged(object sender, System.EventArgs e)
	{
		// Same 32-character rule, here gating openDirButton.
		if (coloringInput.Text.Length == 32) {
			openDirButton.Enabled = true;
		} else {
			openDirButton.Enabled = false;
		}
	}

	private void OnOpenDirClick(object sender, System.EventArgs e)
	{
		FileOperations.OpenDirectory(this, coloringInput.Text);
	}

	private void OnInstallSimulatorClick(object sender, System.EventArgs e)
	{
		FileOperations.InstallSimulator(this);
	}

	private void OnPanelMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		// e.Location is in panel coordinates, matching GetChildAtPoint; a null child or any other
		// control simply fails the comparison.
		System.Windows.Forms.Control child = mainPanel.GetChildAtPoint(e.Location);
		if (child == this.newLocationButton) {
			string hint = hintProvider.GetToolTip(child);
			// Shows the stored tooltip centered on the button for 2000 ms.
			hintProvider.ShowHint(hint, child, child.Width / 2, child.Height / 2, 2000);
		}
	}

	private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// F5 calls RefreshData and marks the key handled so it is not processed further.
		if (e.KeyCode == System.Windows.Forms.Keys.F5) {
			RefreshData();
			e.Handled = true;
		}
	}
}
