internal partial class EntryCatalog : ThemedUserControl {
    private void InitializeComponent() {
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.observationsGroup = new GroupPanel();
        this.observationsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.observationsGrid = new System.Windows.Forms.TableLayoutPanel();
        this.predictionsGroup = new GroupPanel();
        this.predictionsFlow = new System.Windows.Forms.FlowLayoutPanel();
        this.sidestepLabel = new LabelControl();
        this.goalsLabel = new LabelControl();
        this.tfcLabel = new LabelControl();
        this.planLabel = new LabelControl();
        this.elevationLabel = new LabelControl();
        this.crossTrackValueLabel = new LabelControl();
        this.crossTrackCaptionLabel = new LabelControl();
        this.distancesLabel = new LabelControl();
        this.xtrkLabel = new LabelControl();
        this.timeValueLabel = new LabelControl();
        this.predictionsLabel = new LabelControl();
        this.controlsPanel = new ContainerPanel();
        this.consoleButton = new ColorButton();
        this.okButton = new ColorButton();
        this.configurationGroup = new GroupPanel();
        this.configurationLayout = new System.Windows.Forms.TableLayoutPanel();
        this.monitorsGroup = new GroupPanel();
        this.monitorsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.monitor3Button = new ColorButton();
        this.monitor1Button = new ColorButton();
        this.monitorMaxButton = new ColorButton();
        this.monitor2Button = new ColorButton();
        this.settingsGroup = new GroupPanel();
        this.settingsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.settingsButton1 = new ColorButton();
        this.settingsButton2 = new ColorButton();
        this.settingsButton3 = new ColorButton();
        this.settingsButton4 = new ColorButton();
        this.settingsButton5 = new ColorButton();
        this.settingsButton6 = new ColorButton();
        this.settingsButton7 = new ColorButton();
        this.settingsButton8 = new ColorButton();
        this.landButton = new ColorButton();
        this.serialOutputGroup = new GroupPanel();
        this.serialStatusLabel = new LabelControl();
        this.serialPanel = new ContainerPanel();
        this.tcpRadio = new RadioButtonControl();
        this.commandRadio = new RadioButtonControl();
        this.portCombo = new ComboControl();
        this.portInfoLabel = new LabelControl();
        this.portLinkLabel = new LabelControl();
        this.portDetailsLabel = new LabelControl();
        this.disconnectedLabel = new LabelControl();
        this.connectedLabel = new LabelControl();
        this.usbButton = new ColorButton();
        this.typeLabel = new LabelControl();
        this.modeRadio = new RadioButtonControl();
        this.logRadio = new RadioButtonControl();
        this.simulatorGroup = new GroupPanel();
        this.simulatorStatusLabel = new LabelControl();
        this.simulatorInfoLabel = new LabelControl();
        this.simDataGroup = new GroupPanel();
        this.simDataValueLabel = new ColoredLabel();
        this.positionLabel = new LabelControl();
        this.flightDataLabel = new LabelControl();
        this.sensorsGroup = new GroupPanel();
        this.sensorStatusLabel = new LabelControl();
        this.sensorInfoLabel = new LabelControl();
        this.apStatusBox = new TextBoxControl();
        this.apStatusLabel = new LabelControl();
        this.outputBox = new TextBoxControl();
        this.outputLabel = new LabelControl();
        this.readButton = new ColorButton();
        this.joystickAxisBox = new TextBoxControl();
        this.joystickAxisLabel = new LabelControl();
        this.disableAllRadio = new RadioButtonControl();
        this.enableExtendedRadio = new RadioButtonControl();
        this.readersBox = new TextBoxControl();
        this.readersLabel = new LabelControl();
        this.buttonsPanel = new ContainerPanel();
        this.buttonsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.powerButton = new ColorButton();
        this.reattachButton = new ColorButton();
        this.pauseButton = new ColorButton();
        this.cancelButton = new ColorButton();
        this.rightLayout = new System.Windows.Forms.TableLayoutPanel();
        this.processGroup = new GroupPanel();
        this.processStateLabel = new LabelControl();
        this.processLayout = new System.Windows.Forms.TableLayoutPanel();
        this.dataButton = new ColorButton();
        this.stopButton = new ColorButton();
        this.runButton = new ColorButton();
        this.localButton = new ColorButton();
        this.actGroup = new GroupPanel();
        this.efisButton = new ColorButton();
        this.actCombo = new ComboControl();
        this.actLinkLabel = new LabelControl();
        this.actDetailsLabel = new LabelControl();
        this.numberLabel = new LabelControl();
        this.signatureLabel = new LabelControl();
        this.timePanel = new ContainerPanel();
        this.timeGroup = new GroupPanel();
        this.elapsedLabel = new LabelControl();
        this.clockLabel = new LabelControl();
        this.localTimeLabel = new LabelControl();
        this.separatorLabel = new LabelControl();
        this.absoluteLabel = new LabelControl();
        this.audibleButton = new ColorButton();
        this.altitudeBox = new TextBoxControl();
        this.altitudeLabel = new LabelControl();
        this.symbolLabel = new LabelControl();
        this.psxButton = new ColorButton();
        this.overlayPanel = new ShadedPanel();
        this.hintSelector = new ComboSelector();
        this.mainLayout.SuspendLayout();
        this.observationsGroup.SuspendLayout();
        this.observationsLayout.SuspendLayout();
        this.predictionsGroup.SuspendLayout();
        this.predictionsFlow.SuspendLayout();
        this.controlsPanel.SuspendLayout();
        this.configurationGroup.SuspendLayout();
        this.monitorsGroup.SuspendLayout();
        this.monitorsLayout.SuspendLayout();
        this.settingsGroup.SuspendLayout();
        this.settingsLayout.SuspendLayout();
        this.serialOutputGroup.SuspendLayout();
        this.serialPanel.SuspendLayout();
        this.simulatorGroup.SuspendLayout();
        this.simDataGroup.SuspendLayout();
        this.sensorsGroup.SuspendLayout();
        this.buttonsPanel.SuspendLayout();
        this.buttonsLayout.SuspendLayout();
        this.rightLayout.SuspendLayout();
        this.processGroup.SuspendLayout();
        this.processLayout.SuspendLayout();
        this.actGroup.SuspendLayout();
        this.timePanel.SuspendLayout();
        this.timeGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.ColumnCount = 3;
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
        this.mainLayout.Controls.Add(this.observationsGroup, 0, 1);
        this.mainLayout.Controls.Add(this.rightLayout, 2, 1);
        this.mainLayout.Controls.Add(this.overlayPanel, 0, 0);
        this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLayout.Location = new System.Drawing.Point(0, 24);
        this.mainLayout.Margin = new System.Windows.Forms.Padding(3);
        this.mainLayout.Name = "G9";
        this.mainLayout.Padding = new System.Windows.Forms.Padding(6);
        this.mainLayout.RowCount = 2;
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52F));
        this.mainLayout.Size = new System.Drawing.Size(595, 420);
        this.mainLayout.TabIndex = 50;
        // 
        // observationsGroup
        // 
        this.observationsGroup.Controls.Add(this.observationsLayout);
        this.observationsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.observationsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.observationsGroup.Location = new System.Drawing.Point(9, 204);
        this.observationsGroup.Title = "IIF 160";
        this.observationsGroup.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
        this.observationsGroup.Name = "bU1";
        this.observationsGroup.Padding = new System.Windows.Forms.Padding(10, 3, 3, 6);
        this.observationsGroup.Size = new System.Drawing.Size(114, 203);
        this.observationsGroup.TabIndex = 3;
        this.observationsGroup.TabStop = false;
        this.observationsGroup.Text = "Observations";
        this.observationsGroup.Visible = false;
        // 
        // observationsLayout
        // 
        this.observationsLayout.ColumnCount = 2;
        this.observationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.1519F));
        this.observationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.8481F));
        this.observationsLayout.Controls.Add(this.observationsGrid, 0, 1);
        this.observationsLayout.Controls.Add(this.predictionsGroup, 1, 0);
        this.observationsLayout.Controls.Add(this.controlsPanel, 0, 2);
        this.observationsLayout.Controls.Add(this.buttonsPanel, 0, 0);
        this.observationsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.observationsLayout.Location = new System.Drawing.Point(10, 16);
        this.observationsLayout.Margin = new System.Windows.Forms.Padding(3);
        this.observationsLayout.Name = "tableLayoutPanel8";
        this.observationsLayout.RowCount = 3;
        this.observationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.87341F));
        this.observationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.12658F));
        this.observationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
        this.observationsLayout.Size = new System.Drawing.Size(101, 184);
        this.observationsLayout.TabIndex = 6;
        // 
        // observationsGrid
        // 
        this.observationsGrid.ColumnCount = 4;
        this.observationsLayout.SetColumnSpan(this.observationsGrid, 2);
        this.observationsGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.observationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.observationsGrid.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
        this.observationsGrid.Location = new System.Drawing.Point(3, 122);
        this.observationsGrid.Margin = new System.Windows.Forms.Padding(3, 3, 6, 4);
        this.observationsGrid.Name = "aw8";
        this.observationsGrid.RowCount = 4;
        this.observationsGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.observationsGrid.Size = new System.Drawing.Size(92, 52);
        this.observationsGrid.TabIndex = 7;
        // 
        // predictionsGroup
        // 
        this.observationsLayout.SetColumnSpan(this.predictionsGroup, 2);
        this.predictionsGroup.Controls.Add(this.predictionsFlow);
        this.predictionsGroup.Controls.Add(this.predictionsLabel);
        this.predictionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.predictionsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.predictionsGroup.Location = new System.Drawing.Point(6, 104);
        this.predictionsGroup.Title = "IIF 160";
        this.predictionsGroup.Margin = new System.Windows.Forms.Padding(3, 3, 2, 16);
        this.predictionsGroup.Name = "bv1";
        this.predictionsGroup.Padding = new System.Windows.Forms.Padding(10, 280, 2, 3);
        this.predictionsGroup.Size = new System.Drawing.Size(89, 56);
        this.predictionsGroup.TabIndex = 4;
        this.predictionsGroup.TabStop = false;
        this.predictionsGroup.Visible = false;
        // 
        // predictionsFlow
        // 
        this.predictionsFlow.Controls.Add(this.sidestepLabel);
        this.predictionsFlow.Controls.Add(this.goalsLabel);
        this.predictionsFlow.Controls.Add(this.tfcLabel);
        this.predictionsFlow.Controls.Add(this.planLabel);
        this.predictionsFlow.Controls.Add(this.elevationLabel);
        this.predictionsFlow.Controls.Add(this.crossTrackValueLabel);
        this.predictionsFlow.Controls.Add(this.crossTrackCaptionLabel);
        this.predictionsFlow.Controls.Add(this.distancesLabel);
        this.predictionsFlow.Controls.Add(this.xtrkLabel);
        this.predictionsFlow.Controls.Add(this.timeValueLabel);
        this.predictionsFlow.Dock = System.Windows.Forms.DockStyle.Fill;
        this.predictionsFlow.Location = new System.Drawing.Point(10, 273);
        this.predictionsFlow.Margin = new System.Windows.Forms.Padding(3);
        this.predictionsFlow.Name = "fbB";
        this.predictionsFlow.Padding = new System.Windows.Forms.Padding(15);
        this.predictionsFlow.Size = new System.Drawing.Size(73, 76);
        this.predictionsFlow.TabIndex = 2;
        // 
        // sidestepLabel
        // 
        this.sidestepLabel.AutoSize = true;
        this.sidestepLabel.Location = new System.Drawing.Point(382, 15);
        this.sidestepLabel.Margin = new System.Windows.Forms.Padding(25, 3, 6, 3);
        this.sidestepLabel.Name = "Cncb";
        this.sidestepLabel.Size = new System.Drawing.Size(58, 17);
        this.sidestepLabel.TabIndex = 3;
        this.sidestepLabel.Text = "sidestep:";
        // 
        // goalsLabel
        // 
        this.goalsLabel.AutoSize = true;
        this.goalsLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.goalsLabel.Location = new System.Drawing.Point(306, 3);
        this.goalsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
        this.goalsLabel.Name = "wBB";
        this.goalsLabel.Size = new System.Drawing.Size(70, 17);
        this.goalsLabel.TabIndex = 1;
        this.goalsLabel.Text = "Goals";
        // 
        // tfcLabel
        // 
        this.tfcLabel.AutoSize = true;
        this.tfcLabel.Location = new System.Drawing.Point(409, 56);
        this.tfcLabel.Margin = new System.Windows.Forms.Padding(50, 15, 3, 3);
        this.tfcLabel.Name = "wjB";
        this.tfcLabel.Size = new System.Drawing.Size(31, 17);
        this.tfcLabel.TabIndex = 9;
        this.tfcLabel.Text = "TFC:";
        // 
        // planLabel
        // 
        this.planLabel.AutoSize = true;
        this.planLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.planLabel.Location = new System.Drawing.Point(265, 15);
        this.planLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
        this.planLabel.Name = "rBB";
        this.planLabel.Size = new System.Drawing.Size(34, 17);
        this.planLabel.TabIndex = 0;
        this.planLabel.Text = "Plan";
        // 
        // elevationLabel
        // 
        this.elevationLabel.AutoSize = true;
        this.elevationLabel.Location = new System.Drawing.Point(446, 15);
        this.elevationLabel.Margin = new System.Windows.Forms.Padding(25, 3, 50, 15);
        this.elevationLabel.Name = "qPB";
        this.elevationLabel.Size = new System.Drawing.Size(71, 17);
        this.elevationLabel.TabIndex = 6;
        this.elevationLabel.Text = "Elevation:";
        // 
        // crossTrackValueLabel
        // 
        this.crossTrackValueLabel.AutoSize = true;
        this.crossTrackValueLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.crossTrackValueLabel.Location = new System.Drawing.Point(337, 47);
        this.crossTrackValueLabel.Margin = new System.Windows.Forms.Padding(6, 15, 50, 15);
        this.crossTrackValueLabel.Name = "uA1";
        this.crossTrackValueLabel.Size = new System.Drawing.Size(93, 47);
        this.crossTrackValueLabel.TabIndex = 10;
        this.crossTrackValueLabel.Text = "28.6';";
        // 
        // crossTrackCaptionLabel
        // 
        this.crossTrackCaptionLabel.AutoSize = true;
        this.crossTrackCaptionLabel.Location = new System.Drawing.Point(268, 88);
        this.crossTrackCaptionLabel.Margin = new System.Windows.Forms.Padding(3, 15, 15, 3);
        this.crossTrackCaptionLabel.Name = "Djc";
        this.crossTrackCaptionLabel.Size = new System.Drawing.Size(168, 17);
        this.crossTrackCaptionLabel.TabIndex = 12;
        this.crossTrackCaptionLabel.Text = "Cross track distance in feet";
        // 
        // distancesLabel
        // 
        this.distancesLabel.AutoSize = true;
        this.distancesLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.distancesLabel.Location = new System.Drawing.Point(364, 36);
        this.distancesLabel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 64);
        this.distancesLabel.Name = "Bkc";
        this.distancesLabel.Size = new System.Drawing.Size(84, 17);
        this.distancesLabel.TabIndex = 2;
        this.distancesLabel.Text = "Distances";
        // 
        // xtrkLabel
        // 
        this.xtrkLabel.AutoSize = true;
        this.xtrkLabel.Location = new System.Drawing.Point(268, 56);
        this.xtrkLabel.Margin = new System.Windows.Forms.Padding(15, 3, 50, 15);
        this.xtrkLabel.Name = "fuA";
        this.xtrkLabel.Size = new System.Drawing.Size(50, 17);
        this.xtrkLabel.TabIndex = 11;
        this.xtrkLabel.Text = "~XTRK:";
        // 
        // timeValueLabel
        // 
        this.timeValueLabel.AutoSize = true;
        this.timeValueLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.timeValueLabel.Location = new System.Drawing.Point(136, 36);
        this.timeValueLabel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
        this.timeValueLabel.Name = "mOC";
        this.timeValueLabel.Size = new System.Drawing.Size(123, 47);
        this.timeValueLabel.TabIndex = 8;
        this.timeValueLabel.Text = "1 min!";
        // 
        // predictionsLabel
        // 
        this.predictionsLabel.AutoSize = true;
        this.predictionsLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.predictionsLabel.Location = new System.Drawing.Point(135, 15);
        this.predictionsLabel.Margin = new System.Windows.Forms.Padding(10, 15, 3, 3);
        this.predictionsLabel.Name = "XYB";
        this.predictionsLabel.Size = new System.Drawing.Size(78, 17);
        this.predictionsLabel.TabIndex = 1;
        this.predictionsLabel.Text = "Predictions";
        // 
        // controlsPanel
        // 
        this.controlsPanel.Controls.Add(this.consoleButton);
        this.controlsPanel.Controls.Add(this.okButton);
        this.controlsPanel.Controls.Add(this.configurationGroup);
        this.controlsPanel.Controls.Add(this.monitorsGroup);
        this.controlsPanel.Controls.Add(this.settingsGroup);
        this.controlsPanel.Controls.Add(this.serialOutputGroup);
        this.controlsPanel.Controls.Add(this.simulatorGroup);
        this.controlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.controlsPanel.Location = new System.Drawing.Point(4, 206);
        this.controlsPanel.Margin = new System.Windows.Forms.Padding(2, 3, 6, 3);
        this.controlsPanel.Name = "UxA";
        this.controlsPanel.Size = new System.Drawing.Size(93, 96);
        this.controlsPanel.TabIndex = 3;
        this.controlsPanel.Resize += new System.EventHandler(this.controlsPanel_Resize);
        // 
        // consoleButton
        // 
        this.consoleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.consoleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.consoleButton.Location = new System.Drawing.Point(176, 84);
        this.consoleButton.Name = "VN2";
        this.consoleButton.Size = new System.Drawing.Size(81, 28);
        this.consoleButton.TabIndex = 21;
        this.consoleButton.Text = "Console";
        this.consoleButton.UseVisualStyleBackColor = true;
        this.consoleButton.Click += new System.EventHandler(this.consoleButton_Click);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.okButton.Location = new System.Drawing.Point(179, 148);
        this.okButton.Name = "VN1";
        this.okButton.Size = new System.Drawing.Size(81, 28);
        this.okButton.TabIndex = 20;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // configurationGroup
        // 
        this.configurationGroup.Controls.Add(this.configurationLayout);
        this.configurationGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.configurationGroup.Location = new System.Drawing.Point(6, 15);
        this.configurationGroup.Title = "IIF 160";
        this.configurationGroup.Margin = new System.Windows.Forms.Padding(3);
        this.configurationGroup.Name = "GmA";
        this.configurationGroup.Padding = new System.Windows.Forms.Padding(4, 13, 15, 4);
        this.configurationGroup.Size = new System.Drawing.Size(240, 128);
        this.configurationGroup.TabIndex = 18;
        this.configurationGroup.TabStop = false;
        this.configurationGroup.Text = "Configuration";
        this.configurationGroup.Visible = false;
        // 
        // configurationLayout
        // 
        this.configurationLayout.ColumnCount = 1;
        this.configurationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.17968F));
        this.configurationLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.configurationLayout.Location = new System.Drawing.Point(41, 121);
        this.configurationLayout.Margin = new System.Windows.Forms.Padding(3);
        this.configurationLayout.Name = "omB";
        this.configurationLayout.Padding = new System.Windows.Forms.Padding(19, 20, 19, 139);
        this.configurationLayout.RowCount = 2;
        this.configurationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.configurationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999999F));
        this.configurationLayout.Size = new System.Drawing.Size(184, 4);
        this.configurationLayout.TabIndex = 0;
        // 
        // monitorsGroup
        // 
        this.monitorsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.monitorsGroup.Controls.Add(this.monitorsLayout);
        this.monitorsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.monitorsGroup.Location = new System.Drawing.Point(4, 234);
        this.monitorsGroup.Title = "IIF 160";
        this.monitorsGroup.Margin = new System.Windows.Forms.Padding(3);
        this.monitorsGroup.Name = "UlA";
        this.monitorsGroup.Padding = new System.Windows.Forms.Padding(13, 13, 11, 15);
        this.monitorsGroup.Size = new System.Drawing.Size(86, 59);
        this.monitorsGroup.TabIndex = 23;
        this.monitorsGroup.TabStop = false;
        this.monitorsGroup.Text = "Monitors";
        this.monitorsGroup.Visible = false;
        // 
        // monitorsLayout
        // 
        this.monitorsLayout.ColumnCount = 2;
        this.monitorsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.6643F));
        this.monitorsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.3357F));
        this.monitorsLayout.Controls.Add(this.monitor3Button, 1, 2);
        this.monitorsLayout.Controls.Add(this.monitor1Button, 2, 1);
        this.monitorsLayout.Controls.Add(this.monitorMaxButton, 3, 1);
        this.monitorsLayout.Controls.Add(this.monitor2Button, 2, 3);
        this.monitorsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.monitorsLayout.Location = new System.Drawing.Point(6, 28);
        this.monitorsLayout.Margin = new System.Windows.Forms.Padding(3);
        this.monitorsLayout.Name = "nuB";
        this.monitorsLayout.Padding = new System.Windows.Forms.Padding(2, 2, 11, 14);
        this.monitorsLayout.RowCount = 0;
        this.monitorsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.52837F));
        this.monitorsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.47163F));
        this.monitorsLayout.Size = new System.Drawing.Size(74, 28);
        this.monitorsLayout.TabIndex = 6;
        // 
        // monitor3Button
        // 
        this.monitor3Button.Dock = System.Windows.Forms.DockStyle.Fill;
        this.monitor3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.monitor3Button.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
        this.monitor3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.monitor3Button.Toggled = false;
        this.monitor3Button.Location = new System.Drawing.Point(5, 8);
        this.monitor3Button.Margin = new System.Windows.Forms.Padding(3);
        this.monitor3Button.IconSize = 10.8F;
        this.monitor3Button.Name = "lCB";
        this.monitor3Button.Size = new System.Drawing.Size(15, 16);
        this.monitor3Button.CornerRadius = 24F;
        this.monitor3Button.TabIndex = 4;
        this.monitor3Button.Text = "3";
        this.monitor3Button.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.monitor3Button.UseVisualStyleBackColor = true;
        this.monitor3Button.Click += new System.EventHandler(this.monitorButton_Click);
        // 
        // monitor1Button
        // 
        this.monitor1Button.Dock = System.Windows.Forms.DockStyle.Fill;
        this.monitor1Button.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.monitor1Button.Font = new System.Drawing.Font("Segoe UI Semibold", 13.5F);
        this.monitor1Button.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.monitor1Button.Toggled = true;
        this.monitor1Button.Location = new System.Drawing.Point(26, 29);
        this.monitor1Button.Margin = new System.Windows.Forms.Padding(3);
        this.monitor1Button.IconSize = 10.8F;
        this.monitor1Button.Name = "LC2";
        this.monitor1Button.Size = new System.Drawing.Size(19, 18);
        this.monitor1Button.CornerRadius = 24.8F;
        this.monitor1Button.TabIndex = 6;
        this.monitor1Button.Text = "1";
        this.monitor1Button.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.monitor1Button.UseVisualStyleBackColor = true;
        this.monitor1Button.Click += new System.EventHandler(this.monitorButton_Click);
        // 
        // monitorMaxButton
        // 
        this.monitorMaxButton.Dock = System.Windows.Forms.DockStyle.Top;
        this.monitorMaxButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.monitorMaxButton.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        this.monitorMaxButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.monitorMaxButton.Toggled = false;
        this.monitorMaxButton.Location = new System.Drawing.Point(39, 14);
        this.monitorMaxButton.Margin = new System.Windows.Forms.Padding(3);
        this.monitorMaxButton.IconSize = 10.8F;
        this.monitorMaxButton.Name = "Oid";
        this.monitorMaxButton.Size = new System.Drawing.Size(8, 18);
        this.monitorMaxButton.CornerRadius = 24.01F;
        this.monitorMaxButton.TabIndex = 5;
        this.monitorMaxButton.Text = "MAX";
        this.monitorMaxButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.monitorMaxButton.UseVisualStyleBackColor = true;
        this.monitorMaxButton.Click += new System.EventHandler(this.monitorButton_Click);
        // 
        // monitor2Button
        // 
        this.monitor2Button.Dock = System.Windows.Forms.DockStyle.Fill;
        this.monitor2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.monitor2Button.Font = new System.Drawing.Font("Segoe UI Light", 19.5F);
        this.monitor2Button.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.monitor2Button.Toggled = false;
        this.monitor2Button.Location = new System.Drawing.Point(24, 42);
        this.monitor2Button.Margin = new System.Windows.Forms.Padding(3);
        this.monitor2Button.IconSize = 14.1F;
        this.monitor2Button.Name = "tid";
        this.monitor2Button.Size = new System.Drawing.Size(21, 26);
        this.monitor2Button.CornerRadius = 24.9F;
        this.monitor2Button.TabIndex = 3;
        this.monitor2Button.Text = "2";
        this.monitor2Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.monitor2Button.UseVisualStyleBackColor = true;
        this.monitor2Button.Click += new System.EventHandler(this.monitorButton_Click);
        // 
        // settingsGroup
        // 
        this.settingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.settingsGroup.Controls.Add(this.settingsLayout);
        this.settingsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsGroup.Location = new System.Drawing.Point(6, 15);
        this.settingsGroup.Title = "IIF 160";
        this.settingsGroup.Margin = new System.Windows.Forms.Padding(3);
        this.settingsGroup.Name = "FiD";
        this.settingsGroup.Padding = new System.Windows.Forms.Padding(13, 17, 4, 13);
        this.settingsGroup.Size = new System.Drawing.Size(128, 184);
        this.settingsGroup.TabIndex = 3;
        this.settingsGroup.TabStop = false;
        this.settingsGroup.Text = "Settings and Flight";
        this.settingsGroup.Visible = true;
        // 
        // settingsLayout
        // 
        this.settingsLayout.ColumnCount = 4;
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.36432F));
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.57276F));
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.2086F));
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.854316F));
        this.settingsLayout.Controls.Add(this.settingsButton1, 2, 6);
        this.settingsLayout.Controls.Add(this.settingsButton2, 3, 4);
        this.settingsLayout.Controls.Add(this.settingsButton3, 1, 7);
        this.settingsLayout.Controls.Add(this.settingsButton4, 1, 2);
        this.settingsLayout.Controls.Add(this.settingsButton5, 2, 3);
        this.settingsLayout.Controls.Add(this.settingsButton6, 1, 5);
        this.settingsLayout.Controls.Add(this.settingsButton7, 0, 4);
        this.settingsLayout.Controls.Add(this.settingsButton8, 1, 3);
        this.settingsLayout.Controls.Add(this.landButton, 1, 1);
        this.settingsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsLayout.Location = new System.Drawing.Point(13, 32);
        this.settingsLayout.Margin = new System.Windows.Forms.Padding(3);
        this.settingsLayout.Name = "QhD";
        this.settingsLayout.Padding = new System.Windows.Forms.Padding(6, 2, 22, 34);
        this.settingsLayout.RowCount = 8;
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.54443F));
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.10256F));
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.119658F));
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.32479F));
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.119658F));
        this.settingsLayout.Size = new System.Drawing.Size(109, 117);
        this.settingsLayout.TabIndex = 18;
        // 
        // settingsButton1
        // 
        this.settingsButton1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton1.Font = new System.Drawing.Font("Segoe UI Symbol", 8.999999F);
        this.settingsButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.settingsButton1.Toggled = true;
        this.settingsButton1.Location = new System.Drawing.Point(49, 72);
        this.settingsButton1.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton1.IconSize = 6.761905F;
        this.settingsButton1.IconSpacing = 12.71429F;
        this.settingsButton1.Name = "bsv";
        this.settingsButton1.Size = new System.Drawing.Size(56, 9);
        this.settingsButton1.CornerRadius = 10.19048F;
        this.settingsButton1.TabIndex = 26;
        this.settingsButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.settingsButton1.UseVisualStyleBackColor = true;
        this.settingsButton1.Click += new System.EventHandler(this.settingsButton1_Click);
        // 
        // settingsButton2
        // 
        this.settingsButton2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton2.Font = new System.Drawing.Font("Book Antiqua", 8.999999F);
        this.settingsButton2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.settingsButton2.Toggled = false;
        this.settingsButton2.Location = new System.Drawing.Point(49, 46);
        this.settingsButton2.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton2.IconSize = 6.761905F;
        this.settingsButton2.IconSpacing = 12.71429F;
        this.settingsButton2.Name = "OoD";
        this.settingsButton2.Size = new System.Drawing.Size(56, 9);
        this.settingsButton2.CornerRadius = 6.761905F;
        this.settingsButton2.TabIndex = 28;
        this.settingsButton2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        this.settingsButton2.UseVisualStyleBackColor = true;
        this.settingsButton2.Click += new System.EventHandler(this.settingsButton2_Click);
        // 
        // settingsButton3
        // 
        this.settingsButton3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.127907F, System.Drawing.FontStyle.Bold);
        this.settingsButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.settingsButton3.Toggled = false;
        this.settingsButton3.Location = new System.Drawing.Point(68, 99);
        this.settingsButton3.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton3.IconSize = 6.761905F;
        this.settingsButton3.IconSpacing = 12.71429F;
        this.settingsButton3.Name = "qp";
        this.settingsButton3.Size = new System.Drawing.Size(37, 9);
        this.settingsButton3.CornerRadius = 10.19048F;
        this.settingsButton3.TabIndex = 26;
        this.settingsButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.settingsButton3.UseVisualStyleBackColor = true;
        this.settingsButton3.Click += new System.EventHandler(this.settingsButton3_Click);
        // 
        // settingsButton4
        // 
        this.settingsButton4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton4.Font = new System.Drawing.Font("Segoe UI Light", 8.999999F);
        this.settingsButton4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.settingsButton4.Toggled = false;
        this.settingsButton4.Location = new System.Drawing.Point(49, 14);
        this.settingsButton4.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton4.IconSize = 6.761905F;
        this.settingsButton4.IconSpacing = 12.71429F;
        this.settingsButton4.Name = "xZB";
        this.settingsButton4.Size = new System.Drawing.Size(56, 19);
        this.settingsButton4.CornerRadius = 10.19048F;
        this.settingsButton4.TabIndex = 28;
        this.settingsButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.settingsButton4.UseVisualStyleBackColor = true;
        this.settingsButton4.Click += new System.EventHandler(this.settingsButton4_Click);
        // 
        // settingsButton5
        // 
        this.settingsButton5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton5.Font = new System.Drawing.Font("Segoe UI Semibold", 8.127907F, System.Drawing.FontStyle.Bold);
        this.settingsButton5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.settingsButton5.Toggled = false;
        this.settingsButton5.Location = new System.Drawing.Point(68, 36);
        this.settingsButton5.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton5.IconSize = 6.761905F;
        this.settingsButton5.IconSpacing = 12.71429F;
        this.settingsButton5.Name = "cv1";
        this.settingsButton5.Size = new System.Drawing.Size(35, 9);
        this.settingsButton5.CornerRadius = 24F;
        this.settingsButton5.TabIndex = 29;
        this.settingsButton5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.settingsButton5.UseVisualStyleBackColor = true;
        this.settingsButton5.Click += new System.EventHandler(this.settingsButton5_Click);
        // 
        // settingsButton6
        // 
        this.settingsButton6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton6.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
        this.settingsButton6.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.settingsButton6.Toggled = false;
        this.settingsButton6.Location = new System.Drawing.Point(49, 26);
        this.settingsButton6.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton6.IconSize = 6.761905F;
        this.settingsButton6.IconSpacing = 15.33333F;
        this.settingsButton6.Name = "bsu";
        this.settingsButton6.Size = new System.Drawing.Size(56, 9);
        this.settingsButton6.CornerRadius = 6.761905F;
        this.settingsButton6.TabIndex = 23;
        this.settingsButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.settingsButton6.UseVisualStyleBackColor = true;
        this.settingsButton6.Click += new System.EventHandler(this.settingsButton6_Click);
        // 
        // settingsButton7
        // 
        this.settingsButton7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsButton7.Font = new System.Drawing.Font("Segoe UI Semibold", 8.127907F, System.Drawing.FontStyle.Bold);
        this.settingsButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.settingsButton7.Toggled = false;
        this.settingsButton7.Location = new System.Drawing.Point(8, 46);
        this.settingsButton7.Margin = new System.Windows.Forms.Padding(3);
        this.settingsButton7.IconSize = 6.761905F;
        this.settingsButton7.IconSpacing = 12.71429F;
        this.settingsButton7.Name = "sbb";
        this.settingsButton7.Size = new System.Drawing.Size(35, 9);
        this.settingsButton7.CornerRadius = 6.761905F;
        this.settingsButton7.TabIndex = 26;
        this.settingsButton7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.settingsButton7.UseVisualStyleBackColor = true;
        this.settingsButton7.Click += new System.EventHandler(this.settingsButton7_Click);
        // 
        // settingsButton8
        // 
        this.settingsButton8.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.settingsButton8.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.settingsButton8.Font = new System.Drawing.Font("Segoe UI Semibold", 7.499999F, System.Drawing.FontStyle.Bold);
        this.settingsButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.settingsButton8.Toggled = false;
        this.settingsButton8.Location = new System.Drawing.Point(49, 48);
        this.settingsButton8.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
        this.settingsButton8.IconSize = 6.761905F;
        this.settingsButton8.IconSpacing = 12.71429F;
        this.settingsButton8.Name = "OE";
        this.settingsButton8.Size = new System.Drawing.Size(56, 9);
        this.settingsButton8.CornerRadius = 0.7142857F;
        this.settingsButton8.TabIndex = 30;
        this.settingsButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.settingsButton8.UseVisualStyleBackColor = true;
        this.settingsButton8.Click += new System.EventHandler(this.settingsButton8_Click);
        // 
        // landButton
        // 
        this.landButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.landButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.landButton.Font = new System.Drawing.Font("Calibri", 7.499999F);
        this.landButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.landButton.Toggled = false;
        this.landButton.Location = new System.Drawing.Point(49, 20);
        this.landButton.Margin = new System.Windows.Forms.Padding(3, 16, 3, 3);
        this.landButton.IconSize = 6.761905F;
        this.landButton.IconSpacing = 12.71429F;
        this.landButton.Name = "BBd";
        this.settingsLayout.SetRowSpan(this.landButton, 2);
        this.landButton.Size = new System.Drawing.Size(35, 18);
        this.landButton.CornerRadius = 10.19048F;
        this.landButton.TabIndex = 39;
        this.landButton.Text = "< LND";
        this.landButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.landButton.UseVisualStyleBackColor = true;
        this.landButton.Click += new System.EventHandler(this.landButton_Click);
        // 
        // serialOutputGroup
        // 
        this.serialOutputGroup.Controls.Add(this.serialStatusLabel);
        this.serialOutputGroup.Controls.Add(this.serialPanel);
        this.serialOutputGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.serialOutputGroup.Location = new System.Drawing.Point(6, 15);
        this.serialOutputGroup.Title = "IIF 30";
        this.serialOutputGroup.Margin = new System.Windows.Forms.Padding(3);
        this.serialOutputGroup.Name = "JWB";
        this.serialOutputGroup.Size = new System.Drawing.Size(218, 737);
        this.serialOutputGroup.TabIndex = 17;
        this.serialOutputGroup.TabStop = false;
        this.serialOutputGroup.Text = "Serial Output";
        this.serialOutputGroup.Visible = false;
        // 
        // serialStatusLabel
        // 
        this.serialStatusLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.serialStatusLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.serialStatusLabel.Location = new System.Drawing.Point(80, 149);
        this.serialStatusLabel.Name = "bti";
        this.serialStatusLabel.Size = new System.Drawing.Size(128, 213);
        this.serialStatusLabel.TabIndex = 44;
        this.serialStatusLabel.Visible = false;
        // 
        // serialPanel
        // 
        this.serialPanel.Controls.Add(this.tcpRadio);
        this.serialPanel.Controls.Add(this.commandRadio);
        this.serialPanel.Controls.Add(this.portCombo);
        this.serialPanel.Controls.Add(this.portInfoLabel);
        this.serialPanel.Controls.Add(this.portLinkLabel);
        this.serialPanel.Controls.Add(this.portDetailsLabel);
        this.serialPanel.Controls.Add(this.disconnectedLabel);
        this.serialPanel.Controls.Add(this.connectedLabel);
        this.serialPanel.Controls.Add(this.usbButton);
        this.serialPanel.Controls.Add(this.typeLabel);
        this.serialPanel.Controls.Add(this.modeRadio);
        this.serialPanel.Controls.Add(this.logRadio);
        this.serialPanel.Location = new System.Drawing.Point(10, 149);
        this.serialPanel.Name = "ksD";
        this.serialPanel.Size = new System.Drawing.Size(199, 383);
        this.serialPanel.TabIndex = 17;
        // 
        // tcpRadio
        // 
        this.tcpRadio.AutoSize = true;
        this.tcpRadio.Location = new System.Drawing.Point(21, 313);
        this.tcpRadio.Name = "LWA";
        this.tcpRadio.Size = new System.Drawing.Size(79, 18);
        this.tcpRadio.TabIndex = 13;
        this.tcpRadio.TabStop = true;
        this.tcpRadio.Text = "TCP/IP ...";
        this.tcpRadio.UseVisualStyleBackColor = true;
        this.tcpRadio.CheckedChanged += new System.EventHandler(this.connectionRadio_CheckedChanged);
        // 
        // commandRadio
        // 
        this.commandRadio.AutoSize = true;
        this.commandRadio.Location = new System.Drawing.Point(21, 508);
        this.commandRadio.Name = "FWA";
        this.commandRadio.Size = new System.Drawing.Size(81, 18);
        this.commandRadio.TabIndex = 16;
        this.commandRadio.TabStop = true;
        this.commandRadio.Text = "Command";
        this.commandRadio.UseVisualStyleBackColor = true;
        this.commandRadio.CheckedChanged += new System.EventHandler(this.connectionRadio_CheckedChanged);
        // 
        // portCombo
        // 
        this.portCombo.AutoComplete = true;
        this.portCombo.Location = new System.Drawing.Point(24, 14);
        this.portCombo.Name = "CW2";
        this.portCombo.Size = new System.Drawing.Size(171, 370);
        this.portCombo.TabIndex = 11;
        this.portCombo.SelectionChanged += new System.EventHandler(this.portCombo_SelectionChanged);
        // 
        // portInfoLabel
        // 
        this.portInfoLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.portInfoLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.portInfoLabel.Location = new System.Drawing.Point(24, 345);
        this.portInfoLabel.Name = "FYC";
        this.portInfoLabel.Size = new System.Drawing.Size(167, 26);
        this.portInfoLabel.TabIndex = 14;
        this.portInfoLabel.Visible = false;
        // 
        // portLinkLabel
        // 
        this.portLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.portLinkLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.portLinkLabel.Location = new System.Drawing.Point(25, 238);
        this.portLinkLabel.Name = "DBD";
        this.portLinkLabel.Size = new System.Drawing.Size(151, 29);
        this.portLinkLabel.TabIndex = 12;
        this.portLinkLabel.Click += new System.EventHandler(this.portLinkLabel_Click);
        // 
        // portDetailsLabel
        // 
        this.portDetailsLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.portDetailsLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.portDetailsLabel.Location = new System.Drawing.Point(24, 150);
        this.portDetailsLabel.Name = "LA1";
        this.portDetailsLabel.Size = new System.Drawing.Size(181, 76);
        this.portDetailsLabel.TabIndex = 15;
        this.portDetailsLabel.Click += new System.EventHandler(this.portDetailsLabel_Click);
        // 
        // disconnectedLabel
        // 
        this.disconnectedLabel.Location = new System.Drawing.Point(21, 17);
        this.disconnectedLabel.Margin = new System.Windows.Forms.Padding(3, 25, 6, 25);
        this.disconnectedLabel.Name = "jA2";
        this.disconnectedLabel.Size = new System.Drawing.Size(151, 76);
        this.disconnectedLabel.TabIndex = 15;
        this.disconnectedLabel.Text = "DISCONNECTED";
        this.disconnectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // connectedLabel
        // 
        this.connectedLabel.Location = new System.Drawing.Point(21, 44);
        this.connectedLabel.Name = "RAD";
        this.connectedLabel.Size = new System.Drawing.Size(130, 46);
        this.connectedLabel.TabIndex = 17;
        this.connectedLabel.Text = "CONNECTED";
        // 
        // usbButton
        // 
        this.usbButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.usbButton.Font = new System.Drawing.Font("Segoe UI", 12.25F);
        this.usbButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.usbButton.Location = new System.Drawing.Point(123, 454);
        this.usbButton.IconSize = 26.8F;
        this.usbButton.Name = "dwB";
        this.usbButton.Size = new System.Drawing.Size(155, 29);
        this.usbButton.TabIndex = 13;
        this.usbButton.Text = "USB ";
        this.usbButton.UseVisualStyleBackColor = true;
        this.usbButton.Click += new System.EventHandler(this.usbButton_Click);
        // 
        // typeLabel
        // 
        this.typeLabel.Location = new System.Drawing.Point(21, 313);
        this.typeLabel.Name = "cQC";
        this.typeLabel.Size = new System.Drawing.Size(175, 65);
        this.typeLabel.TabIndex = 12;
        this.typeLabel.Text = "Type:";
        // 
        // modeRadio
        // 
        this.modeRadio.AutoSize = true;
        this.modeRadio.Checked = true;
        this.modeRadio.Location = new System.Drawing.Point(179, 15);
        this.modeRadio.Name = "fMA";
        this.modeRadio.Size = new System.Drawing.Size(38, 316);
        this.modeRadio.TabIndex = 3;
        this.modeRadio.TabStop = true;
        this.modeRadio.Text = "M";
        this.modeRadio.UseVisualStyleBackColor = true;
        this.modeRadio.CheckedChanged += new System.EventHandler(this.connectionRadio_CheckedChanged);
        // 
        // logRadio
        // 
        this.logRadio.AutoSize = true;
        this.logRadio.Location = new System.Drawing.Point(21, 403);
        this.logRadio.Name = "GeA";
        this.logRadio.Size = new System.Drawing.Size(125, 90);
        this.logRadio.TabIndex = 1;
        this.logRadio.TabStop = true;
        this.logRadio.Text = "TX\r\nRX\r\nLOG";
        this.logRadio.UseVisualStyleBackColor = true;
        this.logRadio.CheckedChanged += new System.EventHandler(this.connectionRadio_CheckedChanged);
        // 
        // simulatorGroup
        // 
        this.simulatorGroup.Controls.Add(this.simulatorStatusLabel);
        this.simulatorGroup.Controls.Add(this.simulatorInfoLabel);
        this.simulatorGroup.Controls.Add(this.simDataGroup);
        this.simulatorGroup.Controls.Add(this.sensorsGroup);
        this.simulatorGroup.Controls.Add(this.readButton);
        this.simulatorGroup.Controls.Add(this.joystickAxisBox);
        this.simulatorGroup.Controls.Add(this.joystickAxisLabel);
        this.simulatorGroup.Controls.Add(this.disableAllRadio);
        this.simulatorGroup.Controls.Add(this.enableExtendedRadio);
        this.simulatorGroup.Controls.Add(this.readersBox);
        this.simulatorGroup.Controls.Add(this.readersLabel);
        this.simulatorGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.simulatorGroup.Location = new System.Drawing.Point(6, 6);
        this.simulatorGroup.Title = "IIF 160";
        this.simulatorGroup.Margin = new System.Windows.Forms.Padding(3);
        this.simulatorGroup.Name = "q2";
        this.simulatorGroup.Size = new System.Drawing.Size(385, 39);
        this.simulatorGroup.TabIndex = 2;
        this.simulatorGroup.TabStop = false;
        this.simulatorGroup.Text = "Simulator (SimConnect)";
        this.simulatorGroup.Visible = false;
        // 
        // simulatorStatusLabel
        // 
        this.simulatorStatusLabel.Location = new System.Drawing.Point(22, 42);
        this.simulatorStatusLabel.Margin = new System.Windows.Forms.Padding(3, 15, 6, 6);
        this.simulatorStatusLabel.Name = "jyB";
        this.simulatorStatusLabel.Size = new System.Drawing.Size(130, 17);
        this.simulatorStatusLabel.TabIndex = 23;
        this.simulatorStatusLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // simulatorInfoLabel
        // 
        this.simulatorInfoLabel.Location = new System.Drawing.Point(451, 55);
        this.simulatorInfoLabel.Margin = new System.Windows.Forms.Padding(15, 15, 15, 25);
        this.simulatorInfoLabel.Name = "M4B";
        this.simulatorInfoLabel.Size = new System.Drawing.Size(39, 55);
        this.simulatorInfoLabel.TabIndex = 7;
        this.simulatorInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // simDataGroup
        // 
        this.simDataGroup.Controls.Add(this.simDataValueLabel);
        this.simDataGroup.Controls.Add(this.positionLabel);
        this.simDataGroup.Controls.Add(this.flightDataLabel);
        this.simDataGroup.Enabled = false;
        this.simDataGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.simDataGroup.Location = new System.Drawing.Point(298, 37);
        this.simDataGroup.Title = "IIF 94";
        this.simDataGroup.Name = "dwC";
        this.simDataGroup.Size = new System.Drawing.Size(255, 478);
        this.simDataGroup.TabIndex = 24;
        this.simDataGroup.TabStop = false;
        this.simDataGroup.Text = "FS Data";
        this.simDataGroup.ShowHeader = false;
        // 
        // simDataValueLabel
        // 
        this.simDataValueLabel.AutoSize = true;
        this.simDataValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.simDataValueLabel.BackColor = System.Drawing.Color.Black;
        this.simDataValueLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simDataValueLabel.ForeColor = System.Drawing.Color.White;
        this.simDataValueLabel.Location = new System.Drawing.Point(233, 39);
        this.simDataValueLabel.Margin = new System.Windows.Forms.Padding(25);
        this.simDataValueLabel.Name = "pKb";
        this.simDataValueLabel.Size = new System.Drawing.Size(0, 26);
        this.simDataValueLabel.TabIndex = 19;
        // 
        // positionLabel
        // 
        this.positionLabel.Location = new System.Drawing.Point(21, 124);
        this.positionLabel.Name = "NA2";
        this.positionLabel.Size = new System.Drawing.Size(55, 67);
        this.positionLabel.TabIndex = 29;
        this.positionLabel.Text = "XYZ";
        this.positionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // flightDataLabel
        // 
        this.flightDataLabel.Location = new System.Drawing.Point(21, 230);
        this.flightDataLabel.Name = "OA2";
        this.flightDataLabel.Size = new System.Drawing.Size(198, 9);
        this.flightDataLabel.TabIndex = 7;
        this.flightDataLabel.Text = "HDG GS VS AirSpd";
        this.flightDataLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        // 
        // sensorsGroup
        // 
        this.sensorsGroup.Controls.Add(this.sensorStatusLabel);
        this.sensorsGroup.Controls.Add(this.sensorInfoLabel);
        this.sensorsGroup.Controls.Add(this.apStatusBox);
        this.sensorsGroup.Controls.Add(this.apStatusLabel);
        this.sensorsGroup.Controls.Add(this.outputBox);
        this.sensorsGroup.Controls.Add(this.outputLabel);
        this.sensorsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.sensorsGroup.Location = new System.Drawing.Point(21, 232);
        this.sensorsGroup.Title = "IIF 24/0";
        this.sensorsGroup.Name = "sC";
        this.sensorsGroup.Size = new System.Drawing.Size(511, 473);
        this.sensorsGroup.TabIndex = 23;
        this.sensorsGroup.TabStop = false;
        this.sensorsGroup.Text = "Sensor and Controls";
        this.sensorsGroup.ShowHeader = true;
        // 
        // sensorStatusLabel
        // 
        this.sensorStatusLabel.Location = new System.Drawing.Point(511, 55);
        this.sensorStatusLabel.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
        this.sensorStatusLabel.Name = "DB";
        this.sensorStatusLabel.Size = new System.Drawing.Size(539, 9);
        this.sensorStatusLabel.TabIndex = 25;
        this.sensorStatusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // sensorInfoLabel
        // 
        this.sensorInfoLabel.Location = new System.Drawing.Point(165, 524);
        this.sensorInfoLabel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 15);
        this.sensorInfoLabel.Name = "JD";
        this.sensorInfoLabel.Size = new System.Drawing.Size(246, 67);
        this.sensorInfoLabel.TabIndex = 21;
        this.sensorInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        // 
        // apStatusBox
        // 
        this.apStatusBox.BorderKind = TextBoxControl.BorderStyleKind.Flat;
        this.apStatusBox.Location = new System.Drawing.Point(281, 471);
        this.apStatusBox.FieldHeight = 20;
        this.apStatusBox.Name = "EID";
        this.apStatusBox.Padding = new System.Windows.Forms.Padding(19);
        this.apStatusBox.Size = new System.Drawing.Size(456, 9);
        this.apStatusBox.TabIndex = 17;
        // 
        // apStatusLabel
        // 
        this.apStatusLabel.Location = new System.Drawing.Point(25, 439);
        this.apStatusLabel.Name = "AD";
        this.apStatusLabel.Size = new System.Drawing.Size(134, 67);
        this.apStatusLabel.TabIndex = 13;
        this.apStatusLabel.Text = "AP Sts:";
        this.apStatusLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        // 
        // outputBox
        // 
        this.outputBox.BorderKind = TextBoxControl.BorderStyleKind.Rounded;
        this.outputBox.Location = new System.Drawing.Point(49, 73);
        this.outputBox.FieldHeight = 17;
        this.outputBox.Name = "r8";
        this.outputBox.Padding = new System.Windows.Forms.Padding(2);
        this.outputBox.Size = new System.Drawing.Size(310, 76);
        this.outputBox.TabIndex = 18;
        this.outputBox.MaximumLength = 32767;
        // 
        // outputLabel
        // 
        this.outputLabel.Location = new System.Drawing.Point(317, 524);
        this.outputLabel.Name = "XC";
        this.outputLabel.Size = new System.Drawing.Size(138, 76);
        this.outputLabel.TabIndex = 13;
        this.outputLabel.Text = "Output:";
        this.outputLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // readButton
        // 
        this.readButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.readButton.Font = new System.Drawing.Font("Arial", 9.749999F);
        this.readButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.readButton.Location = new System.Drawing.Point(297, 265);
        this.readButton.Name = "ooB";
        this.readButton.Size = new System.Drawing.Size(281, 349);
        this.readButton.CornerRadius = 8.634737F;
        this.readButton.TabIndex = 15;
        this.readButton.Text = "Read:";
        this.readButton.UseVisualStyleBackColor = true;
        this.readButton.Click += new System.EventHandler(this.readButton_Click);
        // 
        // joystickAxisBox
        // 
        this.joystickAxisBox.BorderKind = TextBoxControl.BorderStyleKind.Underline;
        this.joystickAxisBox.Location = new System.Drawing.Point(124, 471);
        this.joystickAxisBox.FieldHeight = 18;
        this.joystickAxisBox.Name = "qR2";
        this.joystickAxisBox.Padding = new System.Windows.Forms.Padding(3);
        this.joystickAxisBox.Size = new System.Drawing.Size(334, 9);
        this.joystickAxisBox.TabIndex = 16;
        this.joystickAxisBox.MaximumLength = 32767;
        // 
        // joystickAxisLabel
        // 
        this.joystickAxisLabel.Location = new System.Drawing.Point(18, 100);
        this.joystickAxisLabel.Name = "yR2";
        this.joystickAxisLabel.Size = new System.Drawing.Size(232, 170);
        this.joystickAxisLabel.TabIndex = 22;
        this.joystickAxisLabel.Text = "Joystick axis:";
        this.joystickAxisLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // disableAllRadio
        // 
        this.disableAllRadio.Location = new System.Drawing.Point(317, 439);
        this.disableAllRadio.Name = "Prc";
        this.disableAllRadio.Size = new System.Drawing.Size(339, 327);
        this.disableAllRadio.TabIndex = 6;
        this.disableAllRadio.TabStop = true;
        this.disableAllRadio.Text = "Disable all";
        this.disableAllRadio.UseVisualStyleBackColor = true;
        this.disableAllRadio.CheckedChanged += new System.EventHandler(this.extendedRadio_CheckedChanged);
        // 
        // enableExtendedRadio
        // 
        this.enableExtendedRadio.Checked = true;
        this.enableExtendedRadio.Location = new System.Drawing.Point(165, 37);
        this.enableExtendedRadio.Name = "jmB";
        this.enableExtendedRadio.Size = new System.Drawing.Size(143, 67);
        this.enableExtendedRadio.TabIndex = 1;
        this.enableExtendedRadio.TabStop = true;
        this.enableExtendedRadio.Text = "Enable extended";
        this.enableExtendedRadio.UseVisualStyleBackColor = true;
        this.enableExtendedRadio.CheckedChanged += new System.EventHandler(this.extendedRadio_CheckedChanged);
        // 
        // readersBox
        // 
        this.readersBox.BorderKind = TextBoxControl.BorderStyleKind.Underline;
        this.readersBox.Location = new System.Drawing.Point(124, 524);
        this.readersBox.FieldHeight = 19;
        this.readersBox.Name = "PA2";
        this.readersBox.Padding = new System.Windows.Forms.Padding(3);
        this.readersBox.Size = new System.Drawing.Size(329, 9);
        this.readersBox.TabIndex = 16;
        this.readersBox.MaximumLength = 32767;
        this.readersBox.NumericValue = 14746555D;
        // 
        // readersLabel
        // 
        this.readersLabel.Location = new System.Drawing.Point(21, 17);
        this.readersLabel.Name = "kO2";
        this.readersLabel.Size = new System.Drawing.Size(232, 170);
        this.readersLabel.TabIndex = 27;
        this.readersLabel.Text = "Readers:";
        this.readersLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // buttonsPanel
        // 
        this.buttonsPanel.Controls.Add(this.buttonsLayout);
        this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonsPanel.Location = new System.Drawing.Point(6, 206);
        this.buttonsPanel.Margin = new System.Windows.Forms.Padding(3);
        this.buttonsPanel.Name = "UT2";
        this.buttonsPanel.Size = new System.Drawing.Size(77, 50);
        this.buttonsPanel.TabIndex = 11;
        // 
        // buttonsLayout
        // 
        this.buttonsLayout.ColumnCount = 1;
        this.buttonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.buttonsLayout.Controls.Add(this.powerButton, 0, 0);
        this.buttonsLayout.Controls.Add(this.reattachButton, 0, 2);
        this.buttonsLayout.Controls.Add(this.pauseButton, 0, 3);
        this.buttonsLayout.Controls.Add(this.cancelButton, 0, 1);
        this.buttonsLayout.Location = new System.Drawing.Point(15, 15);
        this.buttonsLayout.Margin = new System.Windows.Forms.Padding(3);
        this.buttonsLayout.Name = "oT2";
        this.buttonsLayout.RowCount = 4;
        this.buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 514.579F));
        this.buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 108.7055F));
        this.buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 308.3618F));
        this.buttonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 447.1541F));
        this.buttonsLayout.Size = new System.Drawing.Size(212, 55);
        this.buttonsLayout.TabIndex = 13;
        // 
        // powerButton
        // 
        this.powerButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.powerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.powerButton.Font = new System.Drawing.Font("Arial", 7.999999F);
        this.powerButton.Location = new System.Drawing.Point(15, 15);
        this.powerButton.Margin = new System.Windows.Forms.Padding(15, 67, 6, 25);
        this.powerButton.Name = "kBC";
        this.powerButton.Size = new System.Drawing.Size(191, 214);
        this.powerButton.CornerRadius = 0F;
        this.powerButton.TabIndex = 12;
        this.powerButton.Text = "M2 ON/OFF";
        this.powerButton.UseVisualStyleBackColor = true;
        this.powerButton.Click += new System.EventHandler(this.powerButton_Click);
        // 
        // reattachButton
        // 
        this.reattachButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reattachButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.reattachButton.Font = new System.Drawing.Font("Arial", 6.999999F);
        this.reattachButton.Location = new System.Drawing.Point(15, 368);
        this.reattachButton.Margin = new System.Windows.Forms.Padding(15, 67, 15, 3);
        this.reattachButton.Name = "lVC";
        this.reattachButton.Size = new System.Drawing.Size(191, 31);
        this.reattachButton.CornerRadius = 0.1499939F;
        this.reattachButton.TabIndex = 19;
        this.reattachButton.Text = "REATTACH";
        this.reattachButton.UseVisualStyleBackColor = true;
        this.reattachButton.Click += new System.EventHandler(this.reattachButton_Click);
        // 
        // pauseButton
        // 
        this.pauseButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pauseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.pauseButton.Font = new System.Drawing.Font("Calibri", 6.749999F);
        this.pauseButton.Location = new System.Drawing.Point(15, 452);
        this.pauseButton.Margin = new System.Windows.Forms.Padding(3, 67, 3, 15);
        this.pauseButton.Name = "PVC";
        this.pauseButton.Size = new System.Drawing.Size(191, 120);
        this.pauseButton.CornerRadius = 8.899994F;
        this.pauseButton.TabIndex = 17;
        this.pauseButton.Text = "Pause";
        this.pauseButton.UseVisualStyleBackColor = true;
        this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cancelButton.Font = new System.Drawing.Font("Open Sans", 8.249999F);
        this.cancelButton.Location = new System.Drawing.Point(15, 601);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 25);
        this.cancelButton.Name = "rVC";
        this.cancelButton.Size = new System.Drawing.Size(191, 31);
        this.cancelButton.CornerRadius = 0.1499939F;
        this.cancelButton.TabIndex = 17;
        this.cancelButton.Text = "CANCEL";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // rightLayout
        // 
        this.rightLayout.ColumnCount = 1;
        this.rightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.rightLayout.Controls.Add(this.processGroup, 1, 1);
        this.rightLayout.Controls.Add(this.actGroup, 1, 2);
        this.rightLayout.Controls.Add(this.timePanel, 2, 1);
        this.rightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rightLayout.Location = new System.Drawing.Point(289, 206);
        this.rightLayout.Margin = new System.Windows.Forms.Padding(3);
        this.rightLayout.Name = "RA1";
        this.rightLayout.RowCount = 3;
        this.mainLayout.SetRowSpan(this.rightLayout, 2);
        this.rightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.rightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.rightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.rightLayout.Size = new System.Drawing.Size(298, 208);
        this.rightLayout.TabIndex = 49;
        // 
        // processGroup
        // 
        this.processGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.processGroup.Controls.Add(this.processStateLabel);
        this.processGroup.Controls.Add(this.processLayout);
        this.processGroup.Dock = System.Windows.Forms.DockStyle.Top;
        this.processGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.processGroup.Location = new System.Drawing.Point(152, 167);
        this.processGroup.Title = "IIF 24/60";
        this.processGroup.Margin = new System.Windows.Forms.Padding(4, 15, 15, 25);
        this.processGroup.Name = "DJ2";
        this.processGroup.Padding = new System.Windows.Forms.Padding(3, 6, 18, 6);
        this.processGroup.Size = new System.Drawing.Size(131, 25);
        this.processGroup.TabIndex = 51;
        this.processGroup.TabStop = true;
        this.processGroup.Text = "BlueBox process";
        // 
        // processStateLabel
        // 
        this.processStateLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.processStateLabel.DrawBorder = true;
        this.processStateLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 13.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.processStateLabel.Location = new System.Drawing.Point(5, 4);
        this.processStateLabel.Name = "Wmb";
        this.processStateLabel.Size = new System.Drawing.Size(55, 16);
        this.processStateLabel.TabIndex = 37;
        this.processStateLabel.Text = "Idle";
        this.processStateLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.processStateLabel.Visible = false;
        // 
        // processLayout
        // 
        this.processLayout.AutoSize = true;
        this.processLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.processLayout.ColumnCount = 3;
        this.processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.45058F));
        this.processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.6491F));
        this.processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.900311F));
        this.processLayout.Controls.Add(this.dataButton, 1, 3);
        this.processLayout.Controls.Add(this.stopButton, 0, 2);
        this.processLayout.Controls.Add(this.runButton, 1, 2);
        this.processLayout.Controls.Add(this.localButton, 3, 0);
        this.processLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.processLayout.Location = new System.Drawing.Point(8, 20);
        this.processLayout.Margin = new System.Windows.Forms.Padding(3);
        this.processLayout.Name = "OG2";
        this.processLayout.Padding = new System.Windows.Forms.Padding(35, 3, 21, 21);
        this.processLayout.RowCount = 4;
        this.processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.119658F));
        this.processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.63248F));
        this.processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.91367F));
        this.processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.2544411F));
        this.processLayout.Size = new System.Drawing.Size(111, 51);
        this.processLayout.TabIndex = 40;
        this.processLayout.SetColumnSpan(this.dataButton, 2);
        // 
        // dataButton
        // 
        this.dataButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.dataButton.Location = new System.Drawing.Point(74, 39);
        this.dataButton.Margin = new System.Windows.Forms.Padding(25);
        this.dataButton.Name = "btj";
        this.dataButton.Size = new System.Drawing.Size(29, 0);
        this.dataButton.TabIndex = 20;
        this.dataButton.Text = "Data...";
        this.dataButton.UseVisualStyleBackColor = true;
        this.dataButton.Click += new System.EventHandler(this.dataButton_Click);
        // 
        // stopButton
        // 
        this.stopButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.stopButton.Location = new System.Drawing.Point(38, 30);
        this.stopButton.Margin = new System.Windows.Forms.Padding(25);
        this.stopButton.Name = "WSD";
        this.stopButton.Size = new System.Drawing.Size(14, 31);
        this.stopButton.TabIndex = 18;
        this.stopButton.Text = "Stop";
        this.stopButton.UseVisualStyleBackColor = false;
        this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
        // 
        // runButton
        // 
        this.runButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.runButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.runButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8.249999F, System.Drawing.FontStyle.Bold);
        this.runButton.Location = new System.Drawing.Point(74, 30);
        this.runButton.Margin = new System.Windows.Forms.Padding(25);
        this.runButton.Name = "Cxb";
        this.runButton.Size = new System.Drawing.Size(18, 31);
        this.runButton.TabIndex = 17;
        this.runButton.Text = "Run";
        this.runButton.UseVisualStyleBackColor = true;
        this.runButton.Click += new System.EventHandler(this.runButton_Click);
        // 
        // localButton
        // 
        this.localButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.localButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.localButton.Location = new System.Drawing.Point(49, 0);
        this.localButton.Margin = new System.Windows.Forms.Padding(3, 0, 25, 0);
        this.localButton.Name = "R1";
        this.localButton.Size = new System.Drawing.Size(14, 31);
        this.localButton.TabIndex = 24;
        this.localButton.Text = "Local..";
        this.localButton.UseVisualStyleBackColor = true;
        this.localButton.Click += new System.EventHandler(this.localButton_Click);
        // 
        // actGroup
        // 
        this.actGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.actGroup.Controls.Add(this.efisButton);
        this.actGroup.Controls.Add(this.actCombo);
        this.actGroup.Controls.Add(this.actLinkLabel);
        this.actGroup.Controls.Add(this.actDetailsLabel);
        this.actGroup.Controls.Add(this.numberLabel);
        this.actGroup.Controls.Add(this.signatureLabel);
        this.actGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.actGroup.Location = new System.Drawing.Point(149, 55);
        this.actGroup.Title = "IIF 24/32";
        this.actGroup.Margin = new System.Windows.Forms.Padding(3, 25, 4, 15);
        this.actGroup.Name = "ty2";
        this.actGroup.Size = new System.Drawing.Size(136, 27);
        this.actGroup.TabIndex = 50;
        this.actGroup.TabStop = true;
        this.actGroup.Text = "Act";
        this.actGroup.Visible = false;
        // 
        // efisButton
        // 
        this.efisButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.efisButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.efisButton.Font = new System.Drawing.Font("Segoe UI", 6.75F);
        this.efisButton.ImageAlign = System.Drawing.ContentAlignment.TopRight;
        this.efisButton.Location = new System.Drawing.Point(81, 227);
        this.efisButton.IconSize = 12.25F;
        this.efisButton.Name = "Aib";
        this.efisButton.Size = new System.Drawing.Size(131, 188);
        this.efisButton.TabIndex = 4;
        this.efisButton.Text = "EFIS...";
        this.efisButton.UseVisualStyleBackColor = true;
        this.efisButton.Click += new System.EventHandler(this.efisButton_Click);
        // 
        // actCombo
        // 
        this.actCombo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.actCombo.AutoComplete = true;
        this.actCombo.Location = new System.Drawing.Point(143, 106);
        this.actCombo.Name = "RUB";
        this.actCombo.Size = new System.Drawing.Size(131, 143);
        this.actCombo.TabIndex = 9;
        this.actCombo.SelectionChanged += new System.EventHandler(this.actCombo_SelectionChanged);
        // 
        // actLinkLabel
        // 
        this.actLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.actLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.actLinkLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.actLinkLabel.Location = new System.Drawing.Point(137, 170);
        this.actLinkLabel.Name = "PJC";
        this.actLinkLabel.Size = new System.Drawing.Size(126, 29);
        this.actLinkLabel.TabIndex = 7;
        this.actLinkLabel.Click += new System.EventHandler(this.actLinkLabel_Click);
        // 
        // actDetailsLabel
        // 
        this.actDetailsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.actDetailsLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.actDetailsLabel.Font = new System.Drawing.Font("Segoe UI", 12.25F);
        this.actDetailsLabel.Location = new System.Drawing.Point(137, 15);
        this.actDetailsLabel.Name = "OJC";
        this.actDetailsLabel.Size = new System.Drawing.Size(102, 29);
        this.actDetailsLabel.TabIndex = 5;
        this.actDetailsLabel.Click += new System.EventHandler(this.actDetailsLabel_Click);
        // 
        // numberLabel
        // 
        this.numberLabel.Location = new System.Drawing.Point(21, 45);
        this.numberLabel.Name = "M1";
        this.numberLabel.Size = new System.Drawing.Size(53, 44);
        this.numberLabel.TabIndex = 8;
        this.numberLabel.Text = "#";
        // 
        // signatureLabel
        // 
        this.signatureLabel.Location = new System.Drawing.Point(21, 308);
        this.signatureLabel.Name = "rb2";
        this.signatureLabel.Size = new System.Drawing.Size(216, 65);
        this.signatureLabel.TabIndex = 6;
        this.signatureLabel.Text = "Signature";
        // 
        // timePanel
        // 
        this.timePanel.Controls.Add(this.timeGroup);
        this.timePanel.Controls.Add(this.audibleButton);
        this.timePanel.Controls.Add(this.altitudeBox);
        this.timePanel.Controls.Add(this.altitudeLabel);
        this.timePanel.Controls.Add(this.symbolLabel);
        this.timePanel.Controls.Add(this.psxButton);
        this.timePanel.Location = new System.Drawing.Point(155, 32);
        this.timePanel.Margin = new System.Windows.Forms.Padding(3, 25, 15, 3);
        this.timePanel.Name = "tSC";
        this.timePanel.Size = new System.Drawing.Size(136, 81);
        this.timePanel.TabIndex = 36;
        // 
        // timeGroup
        // 
        this.timeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.timeGroup.Controls.Add(this.elapsedLabel);
        this.timeGroup.Controls.Add(this.clockLabel);
        this.timeGroup.Controls.Add(this.localTimeLabel);
        this.timeGroup.Controls.Add(this.separatorLabel);
        this.timeGroup.Controls.Add(this.absoluteLabel);
        this.timeGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.timeGroup.Location = new System.Drawing.Point(15, 5);
        this.timeGroup.Title = "IIF 16";
        this.timeGroup.Margin = new System.Windows.Forms.Padding(25, 15, 6, 25);
        this.timeGroup.Name = "GI2";
        this.timeGroup.Size = new System.Drawing.Size(238, 51);
        this.timeGroup.TabIndex = 36;
        this.timeGroup.TabStop = false;
        this.timeGroup.Text = "Time";
        this.timeGroup.Visible = false;
        // 
        // elapsedLabel
        // 
        this.elapsedLabel.AutoEllipsis = true;
        this.elapsedLabel.AutoSize = true;
        this.elapsedLabel.Font = new System.Drawing.Font("Segoe UI", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.elapsedLabel.Location = new System.Drawing.Point(170, 3);
        this.elapsedLabel.Margin = new System.Windows.Forms.Padding(3, 15, 6, 3);
        this.elapsedLabel.MaximumSize = new System.Drawing.Size(114, 31);
        this.elapsedLabel.Name = "Xmb";
        this.elapsedLabel.Size = new System.Drawing.Size(63, 17);
        this.elapsedLabel.TabIndex = 35;
        this.elapsedLabel.Text = "0000.00";
        // 
        // clockLabel
        // 
        this.clockLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.clockLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clockLabel.Location = new System.Drawing.Point(20, 37);
        this.clockLabel.Name = "Lmb";
        this.clockLabel.Size = new System.Drawing.Size(128, 12);
        this.clockLabel.TabIndex = 34;
        this.clockLabel.Text = "00:00:00";
        // 
        // localTimeLabel
        // 
        this.localTimeLabel.Location = new System.Drawing.Point(170, 25);
        this.localTimeLabel.Name = "Tmb";
        this.localTimeLabel.Size = new System.Drawing.Size(9, 31);
        this.localTimeLabel.TabIndex = 32;
        this.localTimeLabel.Text = "Local";
        // 
        // separatorLabel
        // 
        this.separatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.separatorLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorLabel.Location = new System.Drawing.Point(174, 224);
        this.separatorLabel.Name = "NA1";
        this.separatorLabel.Size = new System.Drawing.Size(51, 67);
        this.separatorLabel.TabIndex = 33;
        this.separatorLabel.Text = ":";
        // 
        // absoluteLabel
        // 
        this.absoluteLabel.Location = new System.Drawing.Point(170, 10);
        this.absoluteLabel.Name = "umb";
        this.absoluteLabel.Size = new System.Drawing.Size(10, 30);
        this.absoluteLabel.TabIndex = 31;
        this.absoluteLabel.Text = "Absolute";
        // 
        // audibleButton
        // 
        this.audibleButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.audibleButton.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        this.audibleButton.Location = new System.Drawing.Point(7, 128);
        this.audibleButton.Name = "WOD";
        this.audibleButton.Size = new System.Drawing.Size(38, 103);
        this.audibleButton.TabIndex = 6;
        this.audibleButton.Text = "Audible in SIM";
        this.audibleButton.UseVisualStyleBackColor = true;
        this.audibleButton.Click += new System.EventHandler(this.audibleButton_Click);
        // 
        // altitudeBox
        // 
        this.altitudeBox.BorderKind = TextBoxControl.BorderStyleKind.Single;
        this.altitudeBox.TextCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.altitudeBox.Font = new System.Drawing.Font("Segoe UI Symbol", 12.74418F);
        this.altitudeBox.Location = new System.Drawing.Point(21, 67);
        this.altitudeBox.FieldHeight = 15;
        this.altitudeBox.Name = "Xyc";
        this.altitudeBox.Padding = new System.Windows.Forms.Padding(3);
        this.altitudeBox.Size = new System.Drawing.Size(112, 41);
        this.altitudeBox.TabIndex = 3;
        this.altitudeBox.TextCommitted += new System.EventHandler(this.altitudeBox_TextCommitted);
        this.altitudeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.altitudeBox_KeyDown);
        // 
        // altitudeLabel
        // 
        this.altitudeLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.altitudeLabel.Location = new System.Drawing.Point(3, 3);
        this.altitudeLabel.Name = "fCA";
        this.altitudeLabel.Size = new System.Drawing.Size(110, 41);
        this.altitudeLabel.TabIndex = 0;
        this.altitudeLabel.Text = "39300";
        this.altitudeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // symbolLabel
        // 
        this.symbolLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.symbolLabel.Font = new System.Drawing.Font("Index27", 14.24418F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.symbolLabel.Location = new System.Drawing.Point(119, 11);
        this.symbolLabel.Margin = new System.Windows.Forms.Padding(25);
        this.symbolLabel.Name = "Cxc";
        this.symbolLabel.Size = new System.Drawing.Size(81, 57);
        this.symbolLabel.TabIndex = 3;
        this.symbolLabel.Text = "{";
        this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.symbolLabel.Visible = false;
        // 
        // psxButton
        // 
        this.psxButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.psxButton.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        this.psxButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.psxButton.Location = new System.Drawing.Point(50, 128);
        this.psxButton.Margin = new System.Windows.Forms.Padding(3);
        this.psxButton.Name = "jmd";
        this.psxButton.Size = new System.Drawing.Size(82, 103);
        this.psxButton.TabIndex = 4;
        this.psxButton.Text = "PSxD";
        this.psxButton.UseVisualStyleBackColor = true;
        this.psxButton.Click += new System.EventHandler(this.psxButton_Click);
        // 
        // overlayPanel
        // 
        this.overlayPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.overlayPanel.BackColor = System.Drawing.Color.Black;
        this.overlayPanel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.overlayPanel.ForeColor = System.Drawing.Color.White;
        this.overlayPanel.Location = new System.Drawing.Point(457, 91);
        this.overlayPanel.Margin = new System.Windows.Forms.Padding(24, 18, 15, 25);
        this.overlayPanel.Name = "Vrb";
        this.overlayPanel.Size = new System.Drawing.Size(123, 56);
        this.overlayPanel.TabIndex = 26;
        this.overlayPanel.Visible = false;
        // 
        // hintSelector
        // 
        this.hintSelector.OwnerDraw = true;
        this.hintSelector.ShowAlways = true;
        // 
        // EntryCatalog
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.mainLayout);
        this.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.ForeColor = System.Drawing.Color.White;
        this.Name = "Form13";
        this.Size = new System.Drawing.Size(977, 440);
        this.Load += new System.EventHandler(this.EntryCatalog_Load);
        this.SizeChanged += new System.EventHandler(this.EntryCatalog_SizeChanged);
        this.mainLayout.ResumeLayout(false);
        this.observationsGroup.ResumeLayout(false);
        this.observationsLayout.ResumeLayout(false);
        this.predictionsGroup.ResumeLayout(false);
        this.predictionsGroup.PerformLayout();
        this.predictionsFlow.ResumeLayout(false);
        this.predictionsFlow.PerformLayout();
        this.controlsPanel.ResumeLayout(false);
        this.configurationGroup.ResumeLayout(false);
        this.monitorsGroup.ResumeLayout(false);
        this.monitorsLayout.ResumeLayout(false);
        this.settingsGroup.ResumeLayout(false);
        this.settingsLayout.ResumeLayout(false);
        this.serialOutputGroup.ResumeLayout(false);
        this.serialPanel.ResumeLayout(false);
        this.serialPanel.PerformLayout();
        this.simulatorGroup.ResumeLayout(false);
        this.simDataGroup.ResumeLayout(false);
        this.simDataGroup.PerformLayout();
        this.sensorsGroup.ResumeLayout(false);
        this.buttonsPanel.ResumeLayout(false);
        this.buttonsLayout.ResumeLayout(false);
        this.rightLayout.ResumeLayout(false);
        this.processGroup.ResumeLayout(false);
        this.processGroup.PerformLayout();
        this.processLayout.ResumeLayout(false);
        this.actGroup.ResumeLayout(false);
        this.timePanel.ResumeLayout(false);
        this.timeGroup.ResumeLayout(false);
        this.timeGroup.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.TableLayoutPanel mainLayout;
    private GroupPanel observationsGroup;
    private System.Windows.Forms.TableLayoutPanel observationsLayout;
    private System.Windows.Forms.TableLayoutPanel observationsGrid;
    private GroupPanel predictionsGroup;
    private System.Windows.Forms.FlowLayoutPanel predictionsFlow;
    private LabelControl sidestepLabel;
    private LabelControl goalsLabel;
    private LabelControl tfcLabel;
    private LabelControl planLabel;
    private LabelControl elevationLabel;
    private LabelControl crossTrackValueLabel;
    private LabelControl crossTrackCaptionLabel;
    private LabelControl distancesLabel;
    private LabelControl xtrkLabel;
    private LabelControl timeValueLabel;
    private LabelControl predictionsLabel;
    private ContainerPanel controlsPanel;
    private ColorButton consoleButton;
    private ColorButton okButton;
    private GroupPanel configurationGroup;
    private System.Windows.Forms.TableLayoutPanel configurationLayout;
    private GroupPanel monitorsGroup;
    private System.Windows.Forms.TableLayoutPanel monitorsLayout;
    private ColorButton monitor3Button;
    private ColorButton monitor1Button;
    private ColorButton monitorMaxButton;
    private ColorButton monitor2Button;
    private GroupPanel settingsGroup;
    private System.Windows.Forms.TableLayoutPanel settingsLayout;
    private ColorButton settingsButton1;
    private ColorButton settingsButton2;
    private ColorButton settingsButton3;
    private ColorButton settingsButton4;
    private ColorButton settingsButton5;
    private ColorButton settingsButton6;
    private ColorButton settingsButton7;
    private ColorButton settingsButton8;
    private ColorButton landButton;
    private GroupPanel serialOutputGroup;
    private LabelControl serialStatusLabel;
    private ContainerPanel serialPanel;
    private RadioButtonControl tcpRadio;
    private RadioButtonControl commandRadio;
    private ComboControl portCombo;
    private LabelControl portInfoLabel;
    private LabelControl portLinkLabel;
    private LabelControl portDetailsLabel;
    private LabelControl disconnectedLabel;
    private LabelControl connectedLabel;
    private ColorButton usbButton;
    private LabelControl typeLabel;
    private RadioButtonControl modeRadio;
    private RadioButtonControl logRadio;
    private GroupPanel simulatorGroup;
    private LabelControl simulatorStatusLabel;
    private LabelControl simulatorInfoLabel;
    private GroupPanel simDataGroup;
    private ColoredLabel simDataValueLabel;
    private LabelControl positionLabel;
    private LabelControl flightDataLabel;
    private GroupPanel sensorsGroup;
    private LabelControl sensorStatusLabel;
    private LabelControl sensorInfoLabel;
    private TextBoxControl apStatusBox;
    private LabelControl apStatusLabel;
    private TextBoxControl outputBox;
    private LabelControl outputLabel;
    private ColorButton readButton;
    private TextBoxControl joystickAxisBox;
    private LabelControl joystickAxisLabel;
    private RadioButtonControl disableAllRadio;
    private RadioButtonControl enableExtendedRadio;
    private TextBoxControl readersBox;
    private LabelControl readersLabel;
    private ContainerPanel buttonsPanel;
    private System.Windows.Forms.TableLayoutPanel buttonsLayout;
    private ColorButton powerButton;
    private ColorButton reattachButton;
    private ColorButton pauseButton;
    private ColorButton cancelButton;
    private System.Windows.Forms.TableLayoutPanel rightLayout;
    private GroupPanel processGroup;
    private LabelControl processStateLabel;
    private System.Windows.Forms.TableLayoutPanel processLayout;
    private ColorButton dataButton;
    private ColorButton stopButton;
    private ColorButton runButton;
    private ColorButton localButton;
    private GroupPanel actGroup;
    private ColorButton efisButton;
    private ComboControl actCombo;
    private LabelControl actLinkLabel;
    private LabelControl actDetailsLabel;
    private LabelControl numberLabel;
    private LabelControl signatureLabel;
    private ContainerPanel timePanel;
    private GroupPanel timeGroup;
    private LabelControl elapsedLabel;
    private LabelControl clockLabel;
    private LabelControl localTimeLabel;
    private LabelControl separatorLabel;
    private LabelControl absoluteLabel;
    private ColorButton audibleButton;
    private TextBoxControl altitudeBox;
    private LabelControl altitudeLabel;
    private LabelControl symbolLabel;
    private ColorButton psxButton;
    private ShadedPanel overlayPanel;
    private ComboSelector hintSelector;
}
