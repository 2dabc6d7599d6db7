/*
 * Builds the form's nested control tree and wires its event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class MainForm : FormBase
{
    /// <summary>
    /// Layout stays suspended until every control is configured, so the form is not laid out again
    /// after each change.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.hangarGroup = new GroupControl();
        this.hangarLayout = new System.Windows.Forms.TableLayoutPanel();
        this.hangarTopLayout = new System.Windows.Forms.TableLayoutPanel();
        this.enginesGroup = new GroupControl();
        this.enginesFlow = new System.Windows.Forms.FlowLayoutPanel();
        this.glycolRpm4Label = new LabelControl();
        this.glycolRpm4Value = new LabelControl();
        this.operable4Label = new LabelControl();
        this.operable4Value = new LabelControl();
        this.vacuumRpmLabel = new LabelControl();
        this.vacuumRpmValue = new LabelControl();
        this.vacuumOperableLabel = new LabelControl();
        this.vacuumOperableValue = new LabelControl();
        this.glycolRpm1Label = new LabelControl();
        this.glycolRpm1Value = new LabelControl();
        this.enginesValueLabel = new LabelControl();
        this.controlsPanel = new ContentPanel();
        this.saveButton = new ActionButton();
        this.resetButton = new ActionButton();
        this.forcePosTrimGroup = new GroupControl();
        this.forcePosTrimLayout = new System.Windows.Forms.TableLayoutPanel();
        this.engStartModeGroup = new GroupControl();
        this.engStartModeLayout = new System.Windows.Forms.TableLayoutPanel();
        this.coldButton = new ActionButton();
        this.hotButton = new ActionButton();
        this.autoButton = new ActionButton();
        this.manualButton = new ActionButton();
        this.mixtureGroup = new GroupControl();
        this.mixtureLayout = new System.Windows.Forms.TableLayoutPanel();
        this.mixtureStepButton = new ActionButton();
        this.mixtureHalfButton = new ActionButton();
        this.fuelButton = new ActionButton();
        this.mixtureLeftButton = new ActionButton();
        this.midButton = new ActionButton();
        this.mixtureCenterButton = new ActionButton();
        this.idleButton = new ActionButton();
        this.mixtureTopButton = new ActionButton();
        this.mixtureSideButton = new ActionButton();
        this.subscriptionsGroup = new GroupControl();
        this.subscriptionsHintLabel = new LabelControl();
        this.subscriptionsPanel = new ContentPanel();
        this.flushLogsCheckBox = new CheckBoxControl2();
        this.hideCommandCheckBox = new CheckBoxControl2();
        this.subscriptionsRadio = new RadioButtonControl();
        this.statusHintLabel = new LabelControl();
        this.statusLinkLabel = new LabelControl();
        this.detailsLinkLabel = new LabelControl();
        this.statusLabel = new LabelControl();
        this.commandCaptionLabel = new LabelControl();
        this.sendButton = new ActionButton();
        this.commandLabel = new LabelControl();
        this.hideUplinksCheckBox = new CheckBoxControl2();
        this.titlebarCheckBox = new CheckBoxControl2();
        this.optionsGroup = new GroupControl();
        this.optionsInfoLabel = new LabelControl();
        this.optionsCountLabel = new LabelControl();
        this.miscGroup = new GroupControl();
        this.ratioLabel = new HeaderLabel();
        this.requestNumLabel = new LabelControl();
        this.defIdsLabel = new LabelControl();
        this.numGroup = new GroupControl();
        this.numLabel1 = new LabelControl();
        this.numLabel2 = new LabelControl();
        this.numBox = new ValueBox();
        this.numLabel3 = new LabelControl();
        this.numIndicatorBox = new ValueBox();
        this.numLabel4 = new LabelControl();
        this.applyButton = new ActionButton();
        this.rightBox = new ValueBox();
        this.saveLabel = new LabelControl();
        this.saveCheckBox = new CheckBoxControl2();
        this.applyCheckBox = new CheckBoxControl2();
        this.leftBox = new ValueBox();
        this.uploadLabel = new LabelControl();
        this.startPanel = new ContentPanel();
        this.startLayout = new System.Windows.Forms.TableLayoutPanel();
        this.airStartButton = new ActionButton();
        this.autoStartButton = new ActionButton();
        this.startResetButton = new ActionButton();
        this.topResetButton = new ActionButton();
        this.masterLayout = new System.Windows.Forms.TableLayoutPanel();
        this.masterVarsGroup = new GroupControl();
        this.valueSourceLabel = new LabelControl();
        this.masterVarsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.masterValueButton = new ActionButton();
        this.masterButton = new ActionButton();
        this.masterIndexButton = new ActionButton();
        this.masterResetButton = new ActionButton();
        this.requestFlagsGroup = new GroupControl();
        this.futuresButton = new ActionButton();
        this.requestFlagsRadio = new RadioButtonControl();
        this.requestLinkLabel = new LabelControl();
        this.requestHintLabel = new LabelControl();
        this.clientTypeLabel = new LabelControl();
        this.clientTypeValueLabel = new LabelControl();
        this.syncPanel = new ContentPanel();
        this.syncGroup = new GroupControl();
        this.syncInfoLabel = new LabelControl();
        this.syncOffsetsLabel = new LabelControl();
        this.syncLabel = new LabelControl();
        this.syncTitleLabel = new LabelControl();
        this.syncValueLabel = new LabelControl();
        this.zeroButton = new ActionButton();
        this.keyEventBox = new ValueBox();
        this.keyEventLabel = new LabelControl();
        this.findLabel = new LabelControl();
        this.saveKeyButton = new ActionButton();
        this.captionLabel = new CaptionLabel();
        this.hintControl = new ComboBoxControl();
        this.mainLayout.SuspendLayout();
        this.hangarGroup.SuspendLayout();
        this.hangarLayout.SuspendLayout();
        this.enginesGroup.SuspendLayout();
        this.enginesFlow.SuspendLayout();
        this.controlsPanel.SuspendLayout();
        this.forcePosTrimGroup.SuspendLayout();
        this.engStartModeGroup.SuspendLayout();
        this.engStartModeLayout.SuspendLayout();
        this.mixtureGroup.SuspendLayout();
        this.mixtureLayout.SuspendLayout();
        this.subscriptionsGroup.SuspendLayout();
        this.subscriptionsPanel.SuspendLayout();
        this.optionsGroup.SuspendLayout();
        this.miscGroup.SuspendLayout();
        this.numGroup.SuspendLayout();
        this.startPanel.SuspendLayout();
        this.startLayout.SuspendLayout();
        this.masterLayout.SuspendLayout();
        this.masterVarsGroup.SuspendLayout();
        this.masterVarsLayout.SuspendLayout();
        this.requestFlagsGroup.SuspendLayout();
        this.syncPanel.SuspendLayout();
        this.syncGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.ColumnCount = 2;
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.93573F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.06427F));
        this.mainLayout.Controls.Add(this.hangarGroup, 0, 1);
        this.mainLayout.Controls.Add(this.masterLayout, 0, 0);
        this.mainLayout.Controls.Add(this.captionLabel, 0, 2);
        this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLayout.Location = new System.Drawing.Point(8, 45);
        this.mainLayout.Margin = new System.Windows.Forms.Padding(0);
        this.mainLayout.Name = "JFB";
        this.mainLayout.Padding = new System.Windows.Forms.Padding(9);
        this.mainLayout.RowCount = 3;
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.29263F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.70737F));
        this.mainLayout.Size = new System.Drawing.Size(1083, 760);
        this.mainLayout.TabIndex = 1;
        // 
        // hangarGroup
        // 
        this.hangarGroup.Controls.Add(this.hangarLayout);
        this.hangarGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.hangarGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.hangarGroup.Location = new System.Drawing.Point(12, 382);
        this.hangarGroup.Margin = new System.Windows.Forms.Padding(3, 375, 3, 18);
        this.hangarGroup.Name = "gaB";
        this.hangarGroup.Padding = new System.Windows.Forms.Padding(14, 19, 14, 13);
        this.hangarGroup.Caption = "FX-8R/DU-2.2";
        this.hangarGroup.Size = new System.Drawing.Size(1049, 355);
        this.hangarGroup.TabIndex = 0;
        this.hangarGroup.TabStop = false;
        this.hangarGroup.Text = "FX-8R/DU-2.2 Hangar: anal";
        this.hangarGroup.Visible = false;
        // 
        // hangarLayout
        // 
        this.hangarLayout.ColumnCount = 3;
        this.hangarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.30562F));
        this.hangarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.69438F));
        this.hangarLayout.Controls.Add(this.hangarTopLayout, 0, 0);
        this.hangarLayout.Controls.Add(this.enginesGroup, 0, 1);
        this.hangarLayout.Controls.Add(this.controlsPanel, 0, 2);
        this.hangarLayout.Controls.Add(this.startPanel, 1, 2);
        this.hangarLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.hangarLayout.Location = new System.Drawing.Point(14, 33);
        this.hangarLayout.Margin = new System.Windows.Forms.Padding(0);
        this.hangarLayout.Name = "toB";
        this.hangarLayout.RowCount = 3;
        this.hangarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.11008F));
        this.hangarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.56916F));
        this.hangarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.32076F));
        this.hangarLayout.Size = new System.Drawing.Size(1021, 309);
        this.hangarLayout.TabIndex = 2;
        // 
        // hangarTopLayout
        // 
        this.hangarTopLayout.ColumnCount = 2;
        this.hangarLayout.SetColumnSpan(this.hangarTopLayout, 2);
        this.hangarTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.91502F));
        this.hangarTopLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.hangarTopLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
        this.hangarTopLayout.Location = new System.Drawing.Point(3, 3);
        this.hangarTopLayout.Margin = new System.Windows.Forms.Padding(3, 3, 3, 18);
        this.hangarTopLayout.Name = "pDA";
        this.hangarTopLayout.RowCount = 1;
        this.hangarTopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
        this.hangarTopLayout.Size = new System.Drawing.Size(1015, 153);
        this.hangarTopLayout.TabIndex = 0;
        // 
        // enginesGroup
        // 
        this.hangarLayout.SetColumnSpan(this.enginesGroup, 3);
        this.enginesGroup.Controls.Add(this.enginesFlow);
        this.enginesGroup.Controls.Add(this.enginesValueLabel);
        this.enginesGroup.Dock = System.Windows.Forms.DockStyle.Right;
        this.enginesGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.enginesGroup.Location = new System.Drawing.Point(535, 165);
        this.enginesGroup.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
        this.enginesGroup.Name = "d0A";
        this.enginesGroup.Padding = new System.Windows.Forms.Padding(10, 9, 14, 19);
        this.enginesGroup.Caption = "Engines";
        this.enginesGroup.Size = new System.Drawing.Size(483, 141);
        this.enginesGroup.TabIndex = 3;
        this.enginesGroup.TabStop = false;
        this.enginesGroup.Visible = false;
        // 
        // enginesFlow
        // 
        this.enginesFlow.Controls.Add(this.glycolRpm4Label);
        this.enginesFlow.Controls.Add(this.glycolRpm4Value);
        this.enginesFlow.Controls.Add(this.operable4Label);
        this.enginesFlow.Controls.Add(this.operable4Value);
        this.enginesFlow.Controls.Add(this.vacuumRpmLabel);
        this.enginesFlow.Controls.Add(this.vacuumRpmValue);
        this.enginesFlow.Controls.Add(this.vacuumOperableLabel);
        this.enginesFlow.Controls.Add(this.vacuumOperableValue);
        this.enginesFlow.Controls.Add(this.glycolRpm1Label);
        this.enginesFlow.Controls.Add(this.glycolRpm1Value);
        this.enginesFlow.Dock = System.Windows.Forms.DockStyle.Fill;
        this.enginesFlow.Location = new System.Drawing.Point(73, 34);
        this.enginesFlow.Margin = new System.Windows.Forms.Padding(3);
        this.enginesFlow.Name = "ygb";
        this.enginesFlow.Padding = new System.Windows.Forms.Padding(17);
        this.enginesFlow.Size = new System.Drawing.Size(396, 87);
        this.enginesFlow.TabIndex = 1;
        // 
        // glycolRpm4Label
        // 
        this.glycolRpm4Label.AutoSize = true;
        this.glycolRpm4Label.Location = new System.Drawing.Point(23, 70);
        this.glycolRpm4Label.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
        this.glycolRpm4Label.Name = "IYB";
        this.glycolRpm4Label.Size = new System.Drawing.Size(80, 13);
        this.glycolRpm4Label.TabIndex = 0;
        this.glycolRpm4Label.Text = "Glycol RPM #4";
        // 
        // glycolRpm4Value
        // 
        this.glycolRpm4Value.AutoSize = true;
        this.glycolRpm4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.glycolRpm4Value.Location = new System.Drawing.Point(109, 70);
        this.glycolRpm4Value.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
        this.glycolRpm4Value.Name = "eib";
        this.glycolRpm4Value.Size = new System.Drawing.Size(17, 9);
        this.glycolRpm4Value.TabIndex = 1;
        this.glycolRpm4Value.Text = "0.0";
        // 
        // operable4Label
        // 
        this.operable4Label.AutoSize = true;
        this.operable4Label.Location = new System.Drawing.Point(132, 70);
        this.operable4Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
        this.operable4Label.Name = "qQA";
        this.operable4Label.Size = new System.Drawing.Size(82, 13);
        this.operable4Label.TabIndex = 2;
        this.operable4Label.Text = "Operable #4";
        // 
        // operable4Value
        // 
        this.operable4Value.AutoSize = true;
        this.operable4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.operable4Value.Location = new System.Drawing.Point(218, 70);
        this.operable4Value.Margin = new System.Windows.Forms.Padding(3, 17, 17, 3);
        this.operable4Value.Name = "tab";
        this.operable4Value.Size = new System.Drawing.Size(17, 9);
        this.operable4Value.TabIndex = 3;
        this.operable4Value.Text = "0.0";
        // 
        // vacuumRpmLabel
        // 
        this.vacuumRpmLabel.AutoSize = true;
        this.vacuumRpmLabel.Location = new System.Drawing.Point(23, 3);
        this.vacuumRpmLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
        this.vacuumRpmLabel.Name = "VjA";
        this.vacuumRpmLabel.Size = new System.Drawing.Size(76, 13);
        this.vacuumRpmLabel.TabIndex = 4;
        this.vacuumRpmLabel.Text = "Vacuum RPM";
        // 
        // vacuumRpmValue
        // 
        this.vacuumRpmValue.AutoSize = true;
        this.vacuumRpmValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.vacuumRpmValue.Location = new System.Drawing.Point(105, 70);
        this.vacuumRpmValue.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
        this.vacuumRpmValue.Name = "mJD";
        this.vacuumRpmValue.Size = new System.Drawing.Size(17, 9);
        this.vacuumRpmValue.TabIndex = 5;
        this.vacuumRpmValue.Text = "0.0";
        // 
        // vacuumOperableLabel
        // 
        this.vacuumOperableLabel.AutoSize = true;
        this.vacuumOperableLabel.Location = new System.Drawing.Point(125, 3);
        this.vacuumOperableLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
        this.vacuumOperableLabel.Name = "wdb";
        this.vacuumOperableLabel.Size = new System.Drawing.Size(89, 13);
        this.vacuumOperableLabel.TabIndex = 6;
        this.vacuumOperableLabel.Text = "Operable #Vacuum";
        // 
        // vacuumOperableValue
        // 
        this.vacuumOperableValue.AutoSize = true;
        this.vacuumOperableValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.vacuumOperableValue.Location = new System.Drawing.Point(214, 20);
        this.vacuumOperableValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
        this.vacuumOperableValue.Name = "lWd";
        this.vacuumOperableValue.Size = new System.Drawing.Size(17, 9);
        this.vacuumOperableValue.TabIndex = 7;
        this.vacuumOperableValue.Text = "0.0";
        // 
        // glycolRpm1Label
        // 
        this.glycolRpm1Label.AutoSize = true;
        this.glycolRpm1Label.Location = new System.Drawing.Point(23, 53);
        this.glycolRpm1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
        this.glycolRpm1Label.Name = "SN";
        this.glycolRpm1Label.Size = new System.Drawing.Size(74, 13);
        this.glycolRpm1Label.TabIndex = 8;
        this.glycolRpm1Label.Text = "Glycol RPM #1";
        // 
        // glycolRpm1Value
        // 
        this.glycolRpm1Value.AutoSize = true;
        this.glycolRpm1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.glycolRpm1Value.Location = new System.Drawing.Point(103, 53);
        this.glycolRpm1Value.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
        this.glycolRpm1Value.Name = "bse";
        this.glycolRpm1Value.Size = new System.Drawing.Size(17, 9);
        this.glycolRpm1Value.TabIndex = 9;
        this.glycolRpm1Value.Text = "0.0";
        // 
        // enginesValueLabel
        // 
        this.enginesValueLabel.AutoSize = true;
        this.enginesValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.enginesValueLabel.Location = new System.Drawing.Point(79, 17);
        this.enginesValueLabel.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
        this.enginesValueLabel.Name = "MU";
        this.enginesValueLabel.Size = new System.Drawing.Size(17, 9);
        this.enginesValueLabel.TabIndex = 0;
        this.enginesValueLabel.Text = "0.0";
        // 
        // controlsPanel
        // 
        this.controlsPanel.Controls.Add(this.saveButton);
        this.controlsPanel.Controls.Add(this.resetButton);
        this.controlsPanel.Controls.Add(this.forcePosTrimGroup);
        this.controlsPanel.Controls.Add(this.engStartModeGroup);
        this.controlsPanel.Controls.Add(this.mixtureGroup);
        this.controlsPanel.Controls.Add(this.subscriptionsGroup);
        this.controlsPanel.Controls.Add(this.optionsGroup);
        this.controlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.controlsPanel.Location = new System.Drawing.Point(67, 180);
        this.controlsPanel.Margin = new System.Windows.Forms.Padding(3, 18, 18, 3);
        this.controlsPanel.Name = "bsg";
        this.controlsPanel.Size = new System.Drawing.Size(936, 126);
        this.controlsPanel.TabIndex = 3;
        this.controlsPanel.Resize += new System.EventHandler(this.controlsPanel_Resize);
        // 
        // saveButton
        // 
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.saveButton.Location = new System.Drawing.Point(673, 385);
        this.saveButton.Name = "iwb";
        this.saveButton.Size = new System.Drawing.Size(247, 62);
        this.saveButton.TabIndex = 3;
        this.saveButton.Text = "Save";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // resetButton
        // 
        this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.resetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.resetButton.Location = new System.Drawing.Point(334, 385);
        this.resetButton.Name = "zJA";
        this.resetButton.Size = new System.Drawing.Size(247, 61);
        this.resetButton.TabIndex = 4;
        this.resetButton.Text = "Reset";
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
        // 
        // forcePosTrimGroup
        // 
        this.forcePosTrimGroup.Controls.Add(this.forcePosTrimLayout);
        this.forcePosTrimGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.forcePosTrimGroup.Location = new System.Drawing.Point(0, 0);
        this.forcePosTrimGroup.Caption = "Force Pos Trim";
        this.forcePosTrimGroup.Margin = new System.Windows.Forms.Padding(3);
        this.forcePosTrimGroup.Name = "O8";
        this.forcePosTrimGroup.Padding = new System.Windows.Forms.Padding(17, 10, 14, 17);
        this.forcePosTrimGroup.Size = new System.Drawing.Size(225, 79);
        this.forcePosTrimGroup.TabIndex = 5;
        this.forcePosTrimGroup.TabStop = false;
        this.forcePosTrimGroup.Text = "Force Pos Trim";
        this.forcePosTrimGroup.Visible = false;
        // 
        // forcePosTrimLayout
        // 
        this.forcePosTrimLayout.ColumnCount = 1;
        this.forcePosTrimLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.91502F));
        this.forcePosTrimLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.forcePosTrimLayout.Location = new System.Drawing.Point(17, 30);
        this.forcePosTrimLayout.Margin = new System.Windows.Forms.Padding(0);
        this.forcePosTrimLayout.Name = "bsh";
        this.forcePosTrimLayout.Padding = new System.Windows.Forms.Padding(10, 17, 14, 12);
        this.forcePosTrimLayout.RowCount = 2;
        this.forcePosTrimLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.79019F));
        this.forcePosTrimLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.20981F));
        this.forcePosTrimLayout.Size = new System.Drawing.Size(194, 32);
        this.forcePosTrimLayout.TabIndex = 4;
        // 
        // engStartModeGroup
        // 
        this.engStartModeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.engStartModeGroup.Controls.Add(this.engStartModeLayout);
        this.engStartModeGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.engStartModeGroup.Location = new System.Drawing.Point(0, 465);
        this.engStartModeGroup.Caption = "Eng Start Mode";
        this.engStartModeGroup.Margin = new System.Windows.Forms.Padding(3);
        this.engStartModeGroup.Name = "MKA";
        this.engStartModeGroup.Padding = new System.Windows.Forms.Padding(17, 13, 13, 14);
        this.engStartModeGroup.Size = new System.Drawing.Size(248, 114);
        this.engStartModeGroup.TabIndex = 6;
        this.engStartModeGroup.TabStop = false;
        this.engStartModeGroup.Text = "Eng Start Mode";
        this.engStartModeGroup.Visible = false;
        // 
        // engStartModeLayout
        // 
        this.engStartModeLayout.ColumnCount = 2;
        this.engStartModeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.88821F));
        this.engStartModeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.88821F));
        this.engStartModeLayout.Controls.Add(this.coldButton, 0, 1);
        this.engStartModeLayout.Controls.Add(this.hotButton, 1, 1);
        this.engStartModeLayout.Controls.Add(this.autoButton, 0, 0);
        this.engStartModeLayout.Controls.Add(this.manualButton, 1, 0);
        this.engStartModeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.engStartModeLayout.Location = new System.Drawing.Point(17, 30);
        this.engStartModeLayout.Margin = new System.Windows.Forms.Padding(0);
        this.engStartModeLayout.Name = "wVA";
        this.engStartModeLayout.Padding = new System.Windows.Forms.Padding(10, 17, 10, 8);
        this.engStartModeLayout.RowCount = 2;
        this.engStartModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.72217F));
        this.engStartModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.27783F));
        this.engStartModeLayout.Size = new System.Drawing.Size(180, 62);
        this.engStartModeLayout.TabIndex = 5;
        // 
        // coldButton
        // 
        this.coldButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.coldButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.coldButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
        this.coldButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.coldButton.UseLargerHeight = false;
        this.coldButton.Location = new System.Drawing.Point(65, 38);
        this.coldButton.Margin = new System.Windows.Forms.Padding(3);
        this.coldButton.MotionY = 7.6F;
        this.coldButton.Name = "KCd";
        this.coldButton.Size = new System.Drawing.Size(52, 15);
        this.coldButton.StepY = 0.8F;
        this.coldButton.TabIndex = 7;
        this.coldButton.Text = "Cold";
        this.coldButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.coldButton.UseVisualStyleBackColor = false;
        this.coldButton.Click += new System.EventHandler(this.engStartMode_Click);
        // 
        // hotButton
        // 
        this.hotButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.hotButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.hotButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
        this.hotButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.hotButton.UseLargerHeight = false;
        this.hotButton.Location = new System.Drawing.Point(123, 37);
        this.hotButton.Margin = new System.Windows.Forms.Padding(3);
        this.hotButton.MotionY = 6F;
        this.hotButton.Name = "Evd";
        this.hotButton.Size = new System.Drawing.Size(54, 22);
        this.hotButton.StepY = 1F;
        this.hotButton.TabIndex = 8;
        this.hotButton.Text = "Hot";
        this.hotButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.hotButton.UseVisualStyleBackColor = false;
        this.hotButton.Click += new System.EventHandler(this.engStartMode_Click);
        // 
        // autoButton
        // 
        this.autoButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.autoButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.autoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
        this.autoButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.autoButton.UseLargerHeight = false;
        this.autoButton.Location = new System.Drawing.Point(13, 16);
        this.autoButton.Margin = new System.Windows.Forms.Padding(3);
        this.autoButton.MotionY = 15F;
        this.autoButton.Name = "CMD";
        this.autoButton.Size = new System.Drawing.Size(44, 19);
        this.autoButton.StepY = 2.1F;
        this.autoButton.TabIndex = 9;
        this.autoButton.Text = "Auto";
        this.autoButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.autoButton.UseVisualStyleBackColor = false;
        this.autoButton.Click += new System.EventHandler(this.engStartMode_Click);
        // 
        // manualButton
        // 
        this.manualButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.manualButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.manualButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
        this.manualButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.manualButton.UseLargerHeight = false;
        this.manualButton.Location = new System.Drawing.Point(123, 16);
        this.manualButton.Margin = new System.Windows.Forms.Padding(3);
        this.manualButton.MotionY = 7.6F;
        this.manualButton.Name = "J6d";
        this.manualButton.Size = new System.Drawing.Size(52, 15);
        this.manualButton.StepY = 0.8F;
        this.manualButton.TabIndex = 10;
        this.manualButton.Text = "Manual";
        this.manualButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.manualButton.UseVisualStyleBackColor = false;
        this.manualButton.Click += new System.EventHandler(this.engStartMode_Click);
        // 
        // mixtureGroup
        // 
        this.mixtureGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.mixtureGroup.Controls.Add(this.mixtureLayout);
        this.mixtureGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.mixtureGroup.Location = new System.Drawing.Point(252, 3);
        this.mixtureGroup.Caption = "Mixture (engd)";
        this.mixtureGroup.Margin = new System.Windows.Forms.Padding(3);
        this.mixtureGroup.Name = "m8b";
        this.mixtureGroup.Padding = new System.Windows.Forms.Padding(14, 10, 7, 3);
        this.mixtureGroup.Size = new System.Drawing.Size(368, 324);
        this.mixtureGroup.TabIndex = 7;
        this.mixtureGroup.TabStop = false;
        this.mixtureGroup.Text = "Mixture (engd)";
        this.mixtureGroup.Visible = false;
        // 
        // mixtureLayout
        // 
        this.mixtureLayout.ColumnCount = 5;
        this.mixtureLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.39687F));
        this.mixtureLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.91613F));
        this.mixtureLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.72114F));
        this.mixtureLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.33498F));
        this.mixtureLayout.Controls.Add(this.mixtureStepButton, 3, 1);
        this.mixtureLayout.Controls.Add(this.mixtureHalfButton, 4, 1);
        this.mixtureLayout.Controls.Add(this.fuelButton, 1, 3);
        this.mixtureLayout.Controls.Add(this.mixtureLeftButton, 0, 3);
        this.mixtureLayout.Controls.Add(this.midButton, 3, 2);
        this.mixtureLayout.Controls.Add(this.mixtureCenterButton, 2, 1);
        this.mixtureLayout.Controls.Add(this.idleButton, 0, 2);
        this.mixtureLayout.Controls.Add(this.mixtureTopButton, 0, 0);
        this.mixtureLayout.Controls.Add(this.mixtureSideButton, 3, 0);
        this.mixtureLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mixtureLayout.Location = new System.Drawing.Point(14, 28);
        this.mixtureLayout.Margin = new System.Windows.Forms.Padding(0);
        this.mixtureLayout.Name = "ilb";
        this.mixtureLayout.Padding = new System.Windows.Forms.Padding(30, 19, 25, 7);
        this.mixtureLayout.RowCount = 5;
        this.mixtureLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.48264F));
        this.mixtureLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.49634F));
        this.mixtureLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.19709F));
        this.mixtureLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.02532F));
        this.mixtureLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.79821F));
        this.mixtureLayout.Size = new System.Drawing.Size(340, 272);
        this.mixtureLayout.TabIndex = 5;
        // 
        // mixtureStepButton
        // 
        this.mixtureStepButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mixtureStepButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.mixtureStepButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 4F);
        this.mixtureStepButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mixtureStepButton.UseLargerHeight = false;
        this.mixtureStepButton.Location = new System.Drawing.Point(226, 62);
        this.mixtureStepButton.Margin = new System.Windows.Forms.Padding(3);
        this.mixtureStepButton.MotionY = 7.2F;
        this.mixtureStepButton.MotionX = 0.5F;
        this.mixtureStepButton.Name = "T8B";
        this.mixtureStepButton.Size = new System.Drawing.Size(52, 16);
        this.mixtureStepButton.StepY = 0.5F;
        this.mixtureStepButton.TabIndex = 6;
        this.mixtureStepButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.mixtureStepButton.UseVisualStyleBackColor = false;
        this.mixtureStepButton.Click += new System.EventHandler(this.mixtureStepButton_Click);
        // 
        // mixtureHalfButton
        // 
        this.mixtureHalfButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.mixtureHalfButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.mixtureHalfButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
        this.mixtureHalfButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mixtureHalfButton.UseLargerHeight = false;
        this.mixtureHalfButton.Location = new System.Drawing.Point(281, 62);
        this.mixtureHalfButton.Margin = new System.Windows.Forms.Padding(3);
        this.mixtureHalfButton.MotionY = 15F;
        this.mixtureHalfButton.MotionX = 1.5F;
        this.mixtureHalfButton.Name = "lFA";
        this.mixtureHalfButton.Size = new System.Drawing.Size(42, 19);
        this.mixtureHalfButton.StepY = 1.5F;
        this.mixtureHalfButton.TabIndex = 16;
        this.mixtureHalfButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.mixtureHalfButton.UseVisualStyleBackColor = false;
        this.mixtureHalfButton.Click += new System.EventHandler(this.mixtureHalfButton_Click);
        // 
        // fuelButton
        // 
        this.fuelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fuelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.fuelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.fuelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.fuelButton.UseLargerHeight = false;
        this.fuelButton.Location = new System.Drawing.Point(100, 118);
        this.fuelButton.Margin = new System.Windows.Forms.Padding(3);
        this.fuelButton.MotionY = 7.6F;
        this.fuelButton.MotionX = 1F;
        this.fuelButton.Name = "nCA";
        this.fuelButton.Size = new System.Drawing.Size(54, 22);
        this.fuelButton.StepY = 1F;
        this.fuelButton.TabIndex = 15;
        this.fuelButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.fuelButton.UseVisualStyleBackColor = false;
        this.fuelButton.Click += new System.EventHandler(this.fuelButton_Click);
        // 
        // mixtureLeftButton
        // 
        this.mixtureLeftButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.mixtureLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.mixtureLeftButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 4F);
        this.mixtureLeftButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mixtureLeftButton.UseLargerHeight = false;
        this.mixtureLeftButton.Location = new System.Drawing.Point(30, 118);
        this.mixtureLeftButton.Margin = new System.Windows.Forms.Padding(3);
        this.mixtureLeftButton.MotionY = 7.2F;
        this.mixtureLeftButton.MotionX = 0.8F;
        this.mixtureLeftButton.Name = "wqb";
        this.mixtureLeftButton.Size = new System.Drawing.Size(52, 16);
        this.mixtureLeftButton.StepY = 0.5F;
        this.mixtureLeftButton.TabIndex = 14;
        this.mixtureLeftButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.mixtureLeftButton.UseVisualStyleBackColor = true;
        this.mixtureLeftButton.Click += new System.EventHandler(this.mixtureLeftButton_Click);
        // 
        // midButton
        // 
        this.midButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.midButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.midButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
        this.midButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.midButton.UseLargerHeight = false;
        this.midButton.Location = new System.Drawing.Point(225, 96);
        this.midButton.Margin = new System.Windows.Forms.Padding(3);
        this.midButton.MotionY = 15F;
        this.midButton.MotionX = 1.5F;
        this.midButton.Name = "FYD";
        this.midButton.Size = new System.Drawing.Size(98, 19);
        this.midButton.StepY = 1.5F;
        this.midButton.TabIndex = 22;
        this.midButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.midButton.UseVisualStyleBackColor = false;
        this.midButton.Click += new System.EventHandler(this.midButton_Click);
        // 
        // mixtureCenterButton
        // 
        this.mixtureCenterButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mixtureCenterButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.mixtureCenterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 4F);
        this.mixtureCenterButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.mixtureCenterButton.UseLargerHeight = false;
        this.mixtureCenterButton.Location = new System.Drawing.Point(130, 62);
        this.mixtureCenterButton.Margin = new System.Windows.Forms.Padding(3);
        this.mixtureCenterButton.MotionY = 7.2F;
        this.mixtureCenterButton.MotionX = 0.8F;
        this.mixtureCenterButton.Name = "bCB";
        this.mixtureCenterButton.Size = new System.Drawing.Size(88, 16);
        this.mixtureCenterButton.StepY = 0.5F;
        this.mixtureCenterButton.TabIndex = 13;
        this.mixtureCenterButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.mixtureCenterButton.UseVisualStyleBackColor = false;
        this.mixtureCenterButton.Click += new System.EventHandler(this.mixtureCenterButton_Click);
        // 
        // idleButton
        // 
        this.idleButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.idleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.idleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.idleButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.idleButton.UseLargerHeight = false;
        this.idleButton.Location = new System.Drawing.Point(30, 96);
        this.idleButton.Margin = new System.Windows.Forms.Padding(3);
        this.idleButton.MotionY = 15F;
        this.idleButton.MotionX = 1.5F;
        this.idleButton.Name = "ikD";
        this.idleButton.Size = new System.Drawing.Size(44, 19);
        this.idleButton.StepY = 1.5F;
        this.idleButton.TabIndex = 21;
        this.idleButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.idleButton.UseVisualStyleBackColor = false;
        this.idleButton.Click += new System.EventHandler(this.idleButton_Click);
        // 
        // mixtureTopButton
        // 
        this.mixtureTopButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mixtureTopButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.mixtureTopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 4F);
        this.mixtureTopButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.mixtureTopButton.UseLargerHeight = false;
        this.mixtureTopButton.Location = new System.Drawing.Point(33, 30);
        this.mixtureTopButton.Margin = new System.Windows.Forms.Padding(3);
        this.mixtureTopButton.MotionY = 15F;
        this.mixtureTopButton.MotionX = 1F;
        this.mixtureTopButton.Name = "ixc";
        this.mixtureTopButton.Size = new System.Drawing.Size(245, 19);
        this.mixtureTopButton.StepY = 1.5F;
        this.mixtureTopButton.TabIndex = 11;
        this.mixtureTopButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.mixtureTopButton.UseVisualStyleBackColor = false;
        this.mixtureTopButton.Click += new System.EventHandler(this.mixtureTopButton_Click);
        // 
        // mixtureSideButton
        // 
        this.mixtureSideButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mixtureSideButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.mixtureSideButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 4F);
        this.mixtureSideButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.mixtureSideButton.UseLargerHeight = false;
        this.mixtureLayout.SetRowSpan(this.mixtureSideButton, 3);
        this.mixtureSideButton.Location = new System.Drawing.Point(282, 18);
        this.mixtureSideButton.Margin = new System.Windows.Forms.Padding(13, 15, 5, 13);
        this.mixtureSideButton.MotionY = 15F;
        this.mixtureSideButton.MotionX = 0.5F;
        this.mixtureSideButton.Name = "F0b";
        this.mixtureSideButton.Size = new System.Drawing.Size(41, 66);
        this.mixtureSideButton.StepY = 1.5F;
        this.mixtureSideButton.TabIndex = 12;
        this.mixtureSideButton.Text = "0";
        this.mixtureSideButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.mixtureSideButton.UseVisualStyleBackColor = false;
        this.mixtureSideButton.Click += new System.EventHandler(this.mixtureSideButton_Click);
        // 
        // subscriptionsGroup
        // 
        this.subscriptionsGroup.Controls.Add(this.subscriptionsHintLabel);
        this.subscriptionsGroup.Controls.Add(this.subscriptionsPanel);
        this.subscriptionsGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.subscriptionsGroup.Location = new System.Drawing.Point(252, 333);
        this.subscriptionsGroup.Caption = "SimConnect Subscriptions (for ZiboE170)";
        this.subscriptionsGroup.Margin = new System.Windows.Forms.Padding(3);
        this.subscriptionsGroup.Name = "cAe";
        this.subscriptionsGroup.Size = new System.Drawing.Size(368, 129);
        this.subscriptionsGroup.TabIndex = 2;
        this.subscriptionsGroup.TabStop = false;
        this.subscriptionsGroup.Text = "SimConnect Subscriptions (for ZiboE170)";
        this.subscriptionsGroup.Visible = false;
        // 
        // subscriptionsHintLabel
        // 
        this.subscriptionsHintLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.subscriptionsHintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.subscriptionsHintLabel.Location = new System.Drawing.Point(30, 97);
        this.subscriptionsHintLabel.Name = "Vwb";
        this.subscriptionsHintLabel.Size = new System.Drawing.Size(38, 13);
        this.subscriptionsHintLabel.TabIndex = 2;
        this.subscriptionsHintLabel.Visible = false;
        // 
        // subscriptionsPanel
        // 
        this.subscriptionsPanel.Controls.Add(this.flushLogsCheckBox);
        this.subscriptionsPanel.Controls.Add(this.hideCommandCheckBox);
        this.subscriptionsPanel.Controls.Add(this.subscriptionsRadio);
        this.subscriptionsPanel.Controls.Add(this.statusHintLabel);
        this.subscriptionsPanel.Controls.Add(this.statusLinkLabel);
        this.subscriptionsPanel.Controls.Add(this.detailsLinkLabel);
        this.subscriptionsPanel.Controls.Add(this.statusLabel);
        this.subscriptionsPanel.Controls.Add(this.commandCaptionLabel);
        this.subscriptionsPanel.Controls.Add(this.sendButton);
        this.subscriptionsPanel.Controls.Add(this.commandLabel);
        this.subscriptionsPanel.Controls.Add(this.hideUplinksCheckBox);
        this.subscriptionsPanel.Controls.Add(this.titlebarCheckBox);
        this.subscriptionsPanel.Location = new System.Drawing.Point(7, 20);
        this.subscriptionsPanel.Name = "aBA";
        this.subscriptionsPanel.Size = new System.Drawing.Size(345, 166);
        this.subscriptionsPanel.TabIndex = 4;
        // 
        // flushLogsCheckBox
        // 
        this.flushLogsCheckBox.AutoSize = true;
        this.flushLogsCheckBox.Location = new System.Drawing.Point(30, 97);
        this.flushLogsCheckBox.Name = "Jdb";
        this.flushLogsCheckBox.Size = new System.Drawing.Size(78, 17);
        this.flushLogsCheckBox.TabIndex = 6;
        this.flushLogsCheckBox.TabStop = true;
        this.flushLogsCheckBox.Text = "Flush logs";
        this.flushLogsCheckBox.UseVisualStyleBackColor = true;
        this.flushLogsCheckBox.CheckedChanged += new System.EventHandler(this.optionCheckBox_CheckedChanged);
        // 
        // hideCommandCheckBox
        // 
        this.hideCommandCheckBox.AutoSize = true;
        this.hideCommandCheckBox.Location = new System.Drawing.Point(200, 75);
        this.hideCommandCheckBox.Name = "zA";
        this.hideCommandCheckBox.Size = new System.Drawing.Size(95, 17);
        this.hideCommandCheckBox.TabIndex = 5;
        this.hideCommandCheckBox.TabStop = true;
        this.hideCommandCheckBox.Text = "Hide Command";
        this.hideCommandCheckBox.UseVisualStyleBackColor = true;
        this.hideCommandCheckBox.CheckedChanged += new System.EventHandler(this.optionCheckBox_CheckedChanged);
        // 
        // subscriptionsRadio
        // 
        this.subscriptionsRadio.ShowLabel = true;
        this.subscriptionsRadio.Location = new System.Drawing.Point(7, 112);
        this.subscriptionsRadio.Name = "gu";
        this.subscriptionsRadio.Size = new System.Drawing.Size(204, 52);
        this.subscriptionsRadio.TabIndex = 1;
        this.subscriptionsRadio.SelectionChanged += new System.EventHandler(this.subscriptionsRadio_SelectionChanged);
        // 
        // statusHintLabel
        // 
        this.statusHintLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.statusHintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusHintLabel.Location = new System.Drawing.Point(150, 22);
        this.statusHintLabel.Name = "xDc";
        this.statusHintLabel.Size = new System.Drawing.Size(152, 26);
        this.statusHintLabel.TabIndex = 2;
        this.statusHintLabel.Visible = false;
        // 
        // statusLinkLabel
        // 
        this.statusLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.statusLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLinkLabel.Location = new System.Drawing.Point(35, 75);
        this.statusLinkLabel.Name = "Knd";
        this.statusLinkLabel.Size = new System.Drawing.Size(155, 18);
        this.statusLinkLabel.TabIndex = 3;
        this.statusLinkLabel.Click += new System.EventHandler(this.statusLinkLabel_Click);
        // 
        // detailsLinkLabel
        // 
        this.detailsLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.detailsLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.detailsLinkLabel.Location = new System.Drawing.Point(245, 124);
        this.detailsLinkLabel.Name = "M1B";
        this.detailsLinkLabel.Size = new System.Drawing.Size(82, 13);
        this.detailsLinkLabel.TabIndex = 4;
        this.detailsLinkLabel.Click += new System.EventHandler(this.detailsLinkLabel_Click);
        // 
        // statusLabel
        // 
        this.statusLabel.Location = new System.Drawing.Point(5, 5);
        this.statusLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
        this.statusLabel.Name = "FvA";
        this.statusLabel.Size = new System.Drawing.Size(152, 26);
        this.statusLabel.TabIndex = 7;
        this.statusLabel.Text = "FlightSimCom status";
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // commandCaptionLabel
        // 
        this.commandCaptionLabel.Location = new System.Drawing.Point(5, 55);
        this.commandCaptionLabel.Name = "BoD";
        this.commandCaptionLabel.Size = new System.Drawing.Size(127, 194);
        this.commandCaptionLabel.TabIndex = 4;
        this.commandCaptionLabel.Text = "Command:";
        // 
        // sendButton
        // 
        this.sendButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.sendButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.sendButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.sendButton.Location = new System.Drawing.Point(60, 44);
        this.sendButton.MotionY = 3.5F;
        this.sendButton.Name = "yF";
        this.sendButton.Size = new System.Drawing.Size(38, 13);
        this.sendButton.TabIndex = 5;
        this.sendButton.Text = "Send";
        this.sendButton.UseVisualStyleBackColor = false;
        this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
        // 
        // commandLabel
        // 
        this.commandLabel.Location = new System.Drawing.Point(60, 168);
        this.commandLabel.Name = "mzA";
        this.commandLabel.Size = new System.Drawing.Size(137, 18);
        this.commandLabel.TabIndex = 6;
        this.commandLabel.Text = "Command:";
        // 
        // hideUplinksCheckBox
        // 
        this.hideUplinksCheckBox.AutoSize = true;
        this.hideUplinksCheckBox.Checked = true;
        this.hideUplinksCheckBox.Location = new System.Drawing.Point(200, 12);
        this.hideUplinksCheckBox.Name = "C9A";
        this.hideUplinksCheckBox.Size = new System.Drawing.Size(135, 17);
        this.hideUplinksCheckBox.TabIndex = 0;
        this.hideUplinksCheckBox.TabStop = true;
        this.hideUplinksCheckBox.Text = "Hide successul uplinks";
        this.hideUplinksCheckBox.UseVisualStyleBackColor = true;
        this.hideUplinksCheckBox.CheckedChanged += new System.EventHandler(this.optionCheckBox_CheckedChanged);
        // 
        // titlebarCheckBox
        // 
        this.titlebarCheckBox.AutoSize = true;
        this.titlebarCheckBox.Location = new System.Drawing.Point(30, 79);
        this.titlebarCheckBox.Name = "Cec";
        this.titlebarCheckBox.Size = new System.Drawing.Size(69, 17);
        this.titlebarCheckBox.TabIndex = 1;
        this.titlebarCheckBox.TabStop = true;
        this.titlebarCheckBox.Text = "Titlebar";
        this.titlebarCheckBox.UseVisualStyleBackColor = true;
        this.titlebarCheckBox.CheckedChanged += new System.EventHandler(this.optionCheckBox_CheckedChanged);
        // 
        // optionsGroup
        // 
        this.optionsGroup.Controls.Add(this.optionsInfoLabel);
        this.optionsGroup.Controls.Add(this.optionsCountLabel);
        this.optionsGroup.Controls.Add(this.miscGroup);
        this.optionsGroup.Controls.Add(this.numGroup);
        this.optionsGroup.Controls.Add(this.applyButton);
        this.optionsGroup.Controls.Add(this.rightBox);
        this.optionsGroup.Controls.Add(this.saveLabel);
        this.optionsGroup.Controls.Add(this.saveCheckBox);
        this.optionsGroup.Controls.Add(this.applyCheckBox);
        this.optionsGroup.Controls.Add(this.leftBox);
        this.optionsGroup.Controls.Add(this.uploadLabel);
        this.optionsGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.optionsGroup.Location = new System.Drawing.Point(0, 126);
        this.optionsGroup.Caption = "SimConnect, FSUIPC, Options, and Logging";
        this.optionsGroup.Margin = new System.Windows.Forms.Padding(3);
        this.optionsGroup.Name = "TPA";
        this.optionsGroup.Size = new System.Drawing.Size(247, 337);
        this.optionsGroup.TabIndex = 3;
        this.optionsGroup.TabStop = false;
        this.optionsGroup.Text = "SimConnect, FSUIPC, Options, and Logging";
        this.optionsGroup.Visible = false;
        // 
        // optionsInfoLabel
        // 
        this.optionsInfoLabel.Location = new System.Drawing.Point(100, 97);
        this.optionsInfoLabel.Margin = new System.Windows.Forms.Padding(3, 7, 5, 5);
        this.optionsInfoLabel.Name = "bsj";
        this.optionsInfoLabel.Size = new System.Drawing.Size(150, 13);
        this.optionsInfoLabel.TabIndex = 10;
        this.optionsInfoLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        // 
        // optionsCountLabel
        // 
        this.optionsCountLabel.Location = new System.Drawing.Point(232, 91);
        this.optionsCountLabel.Margin = new System.Windows.Forms.Padding(3, 5, 13, 5);
        this.optionsCountLabel.Name = "iwd";
        this.optionsCountLabel.Size = new System.Drawing.Size(26, 13);
        this.optionsCountLabel.TabIndex = 9;
        this.optionsCountLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        // 
        // miscGroup
        // 
        this.miscGroup.Controls.Add(this.ratioLabel);
        this.miscGroup.Controls.Add(this.requestNumLabel);
        this.miscGroup.Controls.Add(this.defIdsLabel);
        this.miscGroup.Enabled = false;
        this.miscGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.miscGroup.Location = new System.Drawing.Point(60, 237);
        this.miscGroup.Caption = "Miscellaneous";
        this.miscGroup.Name = "SfB";
        this.miscGroup.Size = new System.Drawing.Size(127, 72);
        this.miscGroup.TabIndex = 8;
        this.miscGroup.TabStop = false;
        this.miscGroup.Text = "Miscellaneous";
        this.miscGroup.Compact = false;
        // 
        // ratioLabel
        // 
        this.ratioLabel.AutoSize = true;
        this.ratioLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ratioLabel.BackColor = System.Drawing.Color.Black;
        this.ratioLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ratioLabel.ForeColor = System.Drawing.Color.White;
        this.ratioLabel.Location = new System.Drawing.Point(105, 26);
        this.ratioLabel.Margin = new System.Windows.Forms.Padding(17);
        this.ratioLabel.Name = "P8B";
        this.ratioLabel.Size = new System.Drawing.Size(16, 11);
        this.ratioLabel.TabIndex = 3;
        // 
        // requestNumLabel
        // 
        this.requestNumLabel.Location = new System.Drawing.Point(30, 97);
        this.requestNumLabel.Name = "BQd";
        this.requestNumLabel.Size = new System.Drawing.Size(152, 13);
        this.requestNumLabel.TabIndex = 1;
        this.requestNumLabel.Text = "SimConnect Obj Req  Num:";
        this.requestNumLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        // 
        // defIdsLabel
        // 
        this.defIdsLabel.Location = new System.Drawing.Point(30, 5);
        this.defIdsLabel.Name = "Bx";
        this.defIdsLabel.Size = new System.Drawing.Size(89, 13);
        this.defIdsLabel.TabIndex = 0;
        this.defIdsLabel.Text = "Def Ids:";
        this.defIdsLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        // 
        // numGroup
        // 
        this.numGroup.Controls.Add(this.numLabel1);
        this.numGroup.Controls.Add(this.numLabel2);
        this.numGroup.Controls.Add(this.numBox);
        this.numGroup.Controls.Add(this.numLabel3);
        this.numGroup.Controls.Add(this.numIndicatorBox);
        this.numGroup.Controls.Add(this.numLabel4);
        this.numGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.numGroup.Location = new System.Drawing.Point(60, 97);
        this.numGroup.Caption = "Num";
        this.numGroup.Name = "glB";
        this.numGroup.Size = new System.Drawing.Size(127, 137);
        this.numGroup.TabIndex = 2;
        this.numGroup.TabStop = false;
        this.numGroup.Text = "Num";
        this.numGroup.Compact = false;
        // 
        // numLabel1
        // 
        this.numLabel1.Location = new System.Drawing.Point(9, 65);
        this.numLabel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
        this.numLabel1.Name = "eFe";
        this.numLabel1.Size = new System.Drawing.Size(64, 13);
        this.numLabel1.TabIndex = 0;
        this.numLabel1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        // 
        // numLabel2
        // 
        this.numLabel2.Location = new System.Drawing.Point(60, 17);
        this.numLabel2.Margin = new System.Windows.Forms.Padding(17, 3, 3, 13);
        this.numLabel2.Name = "QAc";
        this.numLabel2.Size = new System.Drawing.Size(59, 13);
        this.numLabel2.TabIndex = 1;
        this.numLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // numBox
        // 
        this.numBox.Alignment = ValueBox.BoxAlignment.Solid;
        this.numBox.Location = new System.Drawing.Point(3, 15);
        this.numBox.Capacity = 248;
        this.numBox.Name = "bsf";
        this.numBox.Padding = new System.Windows.Forms.Padding(10);
        this.numBox.Size = new System.Drawing.Size(42, 107);
        this.numBox.TabIndex = 3;
        // 
        // numLabel3
        // 
        this.numLabel3.Location = new System.Drawing.Point(60, 65);
        this.numLabel3.Name = "GvA";
        this.numLabel3.Size = new System.Drawing.Size(59, 13);
        this.numLabel3.TabIndex = 2;
        this.numLabel3.Text = "";
        this.numLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // numIndicatorBox
        // 
        this.numIndicatorBox.Alignment = ValueBox.BoxAlignment.Outline;
        this.numIndicatorBox.Location = new System.Drawing.Point(7, 55);
        this.numIndicatorBox.Capacity = 3;
        this.numIndicatorBox.Name = "yWA";
        this.numIndicatorBox.Padding = new System.Windows.Forms.Padding(3);
        this.numIndicatorBox.Size = new System.Drawing.Size(54, 32);
        this.numIndicatorBox.TabIndex = 0;
        this.numIndicatorBox.Corner = 1;
        // 
        // numLabel4
        // 
        this.numLabel4.Location = new System.Drawing.Point(5, 97);
        this.numLabel4.Name = "x4b";
        this.numLabel4.Size = new System.Drawing.Size(64, 13);
        this.numLabel4.TabIndex = 6;
        this.numLabel4.Text = "";
        this.numLabel4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        // 
        // applyButton
        // 
        this.applyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.applyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F);
        this.applyButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.applyButton.Location = new System.Drawing.Point(60, 127);
        this.applyButton.Name = "Xf";
        this.applyButton.Size = new System.Drawing.Size(105, 39);
        this.applyButton.StepY = 1F;
        this.applyButton.TabIndex = 3;
        this.applyButton.Text = "Apply";
        this.applyButton.UseVisualStyleBackColor = false;
        this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
        // 
        // rightBox
        // 
        this.rightBox.Alignment = ValueBox.BoxAlignment.Under;
        this.rightBox.Location = new System.Drawing.Point(130, 97);
        this.rightBox.Capacity = 4;
        this.rightBox.Name = "hnB";
        this.rightBox.Padding = new System.Windows.Forms.Padding(3);
        this.rightBox.Size = new System.Drawing.Size(124, 137);
        this.rightBox.TabIndex = 7;
        this.rightBox.Corner = 2;
        // 
        // saveLabel
        // 
        this.saveLabel.Location = new System.Drawing.Point(40, 120);
        this.saveLabel.Name = "FFB";
        this.saveLabel.Size = new System.Drawing.Size(134, 82);
        this.saveLabel.TabIndex = 4;
        this.saveLabel.Text = "Save";
        this.saveLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        // 
        // saveCheckBox
        // 
        this.saveCheckBox.Location = new System.Drawing.Point(60, 207);
        this.saveCheckBox.Name = "ldd";
        this.saveCheckBox.Size = new System.Drawing.Size(22, 51);
        this.saveCheckBox.TabIndex = 0;
        this.saveCheckBox.TabStop = true;
        this.saveCheckBox.Text = "Save";
        this.saveCheckBox.UseVisualStyleBackColor = true;
        this.saveCheckBox.CheckedChanged += new System.EventHandler(this.saveModeCheckBox_CheckedChanged);
        // 
        // applyCheckBox
        // 
        this.applyCheckBox.Checked = true;
        this.applyCheckBox.Location = new System.Drawing.Point(35, 207);
        this.applyCheckBox.Name = "jld";
        this.applyCheckBox.Size = new System.Drawing.Size(1, 51);
        this.applyCheckBox.TabIndex = 1;
        this.applyCheckBox.TabStop = true;
        this.applyCheckBox.Text = "Save";
        this.applyCheckBox.UseVisualStyleBackColor = true;
        this.applyCheckBox.CheckedChanged += new System.EventHandler(this.saveModeCheckBox_CheckedChanged);
        // 
        // leftBox
        // 
        this.leftBox.Alignment = ValueBox.BoxAlignment.Outline;
        this.leftBox.Location = new System.Drawing.Point(35, 97);
        this.leftBox.Capacity = 3;
        this.leftBox.Name = "Shb";
        this.leftBox.Padding = new System.Windows.Forms.Padding(5);
        this.leftBox.Size = new System.Drawing.Size(129, 137);
        this.leftBox.TabIndex = 6;
        this.leftBox.Corner = 3;
        this.leftBox.Ratio = 3D;
        // 
        // uploadLabel
        // 
        this.uploadLabel.Location = new System.Drawing.Point(35, 124);
        this.uploadLabel.Name = "jPA";
        this.uploadLabel.Size = new System.Drawing.Size(65, 109);
        this.uploadLabel.TabIndex = 5;
        this.uploadLabel.Text = "Upload";
        this.uploadLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        // 
        // startPanel
        // 
        this.startPanel.Controls.Add(this.startLayout);
        this.startPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.startPanel.Location = new System.Drawing.Point(585, 180);
        this.startPanel.Margin = new System.Windows.Forms.Padding(3);
        this.startPanel.Name = "QsA";
        this.startPanel.Size = new System.Drawing.Size(436, 126);
        this.startPanel.TabIndex = 12;
        // 
        // startLayout
        // 
        this.startLayout.ColumnCount = 1;
        this.startLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.startLayout.Controls.Add(this.airStartButton, 0, 1);
        this.startLayout.Controls.Add(this.autoStartButton, 0, 2);
        this.startLayout.Controls.Add(this.startResetButton, 0, 3);
        this.startLayout.Controls.Add(this.topResetButton, 0, 0);
        this.startLayout.Location = new System.Drawing.Point(0, 0);
        this.startLayout.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
        this.startLayout.Name = "OZ";
        this.startLayout.RowCount = 4;
        this.startLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.19284F));
        this.startLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.84068F));
        this.startLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.95895F));
        this.startLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.00928F));
        this.startLayout.Size = new System.Drawing.Size(314, 449);
        this.startLayout.TabIndex = 11;
        // 
        // airStartButton
        // 
        this.airStartButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.airStartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.airStartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.airStartButton.Location = new System.Drawing.Point(3, 28);
        this.airStartButton.Margin = new System.Windows.Forms.Padding(3, 13, 3, 13);
        this.airStartButton.Name = "Fpc";
        this.airStartButton.Size = new System.Drawing.Size(308, 244);
        this.airStartButton.StepY = 1F;
        this.airStartButton.TabIndex = 9;
        this.airStartButton.Text = "Air Start All A";
        this.airStartButton.UseVisualStyleBackColor = false;
        this.airStartButton.Click += new System.EventHandler(this.airStartButton_Click);
        // 
        // autoStartButton
        // 
        this.autoStartButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.autoStartButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.autoStartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.autoStartButton.Location = new System.Drawing.Point(3, 290);
        this.autoStartButton.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
        this.autoStartButton.Name = "D2A";
        this.autoStartButton.Size = new System.Drawing.Size(308, 72);
        this.autoStartButton.StepY = 1F;
        this.autoStartButton.TabIndex = 11;
        this.autoStartButton.Text = "Auto Start";
        this.autoStartButton.UseVisualStyleBackColor = false;
        this.autoStartButton.Click += new System.EventHandler(this.autoStartButton_Click);
        // 
        // startResetButton
        // 
        this.startResetButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.startResetButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.startResetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.startResetButton.Location = new System.Drawing.Point(3, 377);
        this.startResetButton.Margin = new System.Windows.Forms.Padding(3, 17, 3, 13);
        this.startResetButton.Name = "zDA";
        this.startResetButton.Size = new System.Drawing.Size(308, 72);
        this.startResetButton.StepY = 1F;
        this.startResetButton.TabIndex = 12;
        this.startResetButton.Text = "Reset";
        this.startResetButton.UseVisualStyleBackColor = false;
        this.startResetButton.Click += new System.EventHandler(this.startResetButton_Click);
        // 
        // topResetButton
        // 
        this.topResetButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.topResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.topResetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
        this.topResetButton.Location = new System.Drawing.Point(3, 3);
        this.topResetButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 13);
        this.topResetButton.Name = "BC";
        this.topResetButton.Size = new System.Drawing.Size(308, 12);
        this.topResetButton.StepY = 1F;
        this.topResetButton.TabIndex = 6;
        this.topResetButton.Text = "Reset";
        this.topResetButton.UseVisualStyleBackColor = false;
        this.topResetButton.Click += new System.EventHandler(this.topResetButton_Click);
        // 
        // masterLayout
        // 
        this.masterLayout.ColumnCount = 1;
        this.masterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.masterLayout.Controls.Add(this.masterVarsGroup, 0, 0);
        this.masterLayout.Controls.Add(this.requestFlagsGroup, 0, 1);
        this.masterLayout.Controls.Add(this.syncPanel, 0, 2);
        this.masterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.masterLayout.Location = new System.Drawing.Point(12, 10);
        this.masterLayout.Margin = new System.Windows.Forms.Padding(3);
        this.masterLayout.Name = "KK";
        this.masterLayout.RowCount = 3;
        this.mainLayout.SetRowSpan(this.masterLayout, 2);
        this.masterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.masterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.masterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.masterLayout.Size = new System.Drawing.Size(1049, 365);
        this.masterLayout.TabIndex = 0;
        // 
        // masterVarsGroup
        // 
        this.masterVarsGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.masterVarsGroup.Controls.Add(this.valueSourceLabel);
        this.masterVarsGroup.Controls.Add(this.masterVarsLayout);
        this.masterVarsGroup.Dock = System.Windows.Forms.DockStyle.Top;
        this.masterVarsGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.masterVarsGroup.Location = new System.Drawing.Point(3, 21);
        this.masterVarsGroup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 18);
        this.masterVarsGroup.Name = "Xjb";
        this.masterVarsGroup.Padding = new System.Windows.Forms.Padding(11, 13, 10, 13);
        this.masterVarsGroup.Caption = "SimConnect Master Vars";
        this.masterVarsGroup.Size = new System.Drawing.Size(1043, 65);
        this.masterVarsGroup.TabIndex = 4;
        this.masterVarsGroup.TabStop = false;
        this.masterVarsGroup.Text = "SimConnect Master Vars";
        // 
        // valueSourceLabel
        // 
        this.valueSourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.valueSourceLabel.Highlight = true;
        this.valueSourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.valueSourceLabel.Location = new System.Drawing.Point(787, 13);
        this.valueSourceLabel.Name = "U2B";
        this.valueSourceLabel.Size = new System.Drawing.Size(235, 25);
        this.valueSourceLabel.TabIndex = 1;
        this.valueSourceLabel.Text = "Master Acft Val Source: {Not loaded}";
        this.valueSourceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.valueSourceLabel.Visible = false;
        // 
        // masterVarsLayout
        // 
        this.masterVarsLayout.AutoSize = true;
        this.masterVarsLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.masterVarsLayout.ColumnCount = 4;
        this.masterVarsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.69867F));
        this.masterVarsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.67883F));
        this.masterVarsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.90406F));
        this.masterVarsLayout.Controls.Add(this.masterValueButton, 1, 2);
        this.masterVarsLayout.Controls.Add(this.masterButton, 3, 1);
        this.masterVarsLayout.Controls.Add(this.masterIndexButton, 2, 0);
        this.masterVarsLayout.Controls.Add(this.masterResetButton, 3, 2);
        this.masterVarsLayout.Dock = System.Windows.Forms.DockStyle.Left;
        this.masterVarsLayout.Location = new System.Drawing.Point(11, 13);
        this.masterVarsLayout.Margin = new System.Windows.Forms.Padding(0);
        this.masterVarsLayout.Name = "zGB";
        this.masterVarsLayout.Padding = new System.Windows.Forms.Padding(17, 7, 17, 17);
        this.masterVarsLayout.RowCount = 3;
        this.masterVarsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
        this.masterVarsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.24618F));
        this.masterVarsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.89762F));
        this.masterVarsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.89762F));
        this.masterVarsLayout.Size = new System.Drawing.Size(834, 39);
        this.masterVarsLayout.TabIndex = 10;
        // 
        // masterValueButton
        // 
        this.masterVarsLayout.SetColumnSpan(this.masterValueButton, 2);
        this.masterValueButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.masterValueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.masterValueButton.Location = new System.Drawing.Point(340, 168);
        this.masterValueButton.Margin = new System.Windows.Forms.Padding(3);
        this.masterValueButton.Name = "wp";
        this.masterValueButton.Size = new System.Drawing.Size(155, 17);
        this.masterValueButton.TabIndex = 11;
        this.masterValueButton.Text = "41";
        this.masterValueButton.UseVisualStyleBackColor = true;
        this.masterValueButton.Click += new System.EventHandler(this.masterValueButton_Click);
        // 
        // masterButton
        // 
        this.masterButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.masterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.masterButton.Location = new System.Drawing.Point(519, 16);
        this.masterButton.Margin = new System.Windows.Forms.Padding(13);
        this.masterButton.Name = "Y4b";
        this.masterButton.Size = new System.Drawing.Size(299, 139);
        this.masterButton.TabIndex = 12;
        this.masterButton.Text = "Master";
        this.masterButton.UseVisualStyleBackColor = true;
        this.masterButton.Click += new System.EventHandler(this.masterButton_Click);
        // 
        // masterIndexButton
        // 
        this.masterIndexButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.masterIndexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.masterIndexButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.masterIndexButton.Location = new System.Drawing.Point(216, 15);
        this.masterIndexButton.Margin = new System.Windows.Forms.Padding(3);
        this.masterIndexButton.Name = "KrD";
        this.masterIndexButton.Size = new System.Drawing.Size(132, 141);
        this.masterIndexButton.TabIndex = 10;
        this.masterIndexButton.Text = "#";
        this.masterIndexButton.UseVisualStyleBackColor = true;
        this.masterIndexButton.Click += new System.EventHandler(this.masterIndexButton_Click);
        // 
        // masterResetButton
        // 
        this.masterResetButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.masterResetButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.masterResetButton.Location = new System.Drawing.Point(357, 91);
        this.masterResetButton.Margin = new System.Windows.Forms.Padding(3);
        this.masterResetButton.Name = "uVB";
        this.masterResetButton.Size = new System.Drawing.Size(140, 64);
        this.masterResetButton.TabIndex = 9;
        this.masterResetButton.Text = "Reset";
        this.masterResetButton.UseVisualStyleBackColor = true;
        this.masterResetButton.Click += new System.EventHandler(this.masterResetButton_Click);
        // 
        // requestFlagsGroup
        // 
        this.requestFlagsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.requestFlagsGroup.Controls.Add(this.futuresButton);
        this.requestFlagsGroup.Controls.Add(this.requestFlagsRadio);
        this.requestFlagsGroup.Controls.Add(this.requestLinkLabel);
        this.requestFlagsGroup.Controls.Add(this.requestHintLabel);
        this.requestFlagsGroup.Controls.Add(this.clientTypeLabel);
        this.requestFlagsGroup.Controls.Add(this.clientTypeValueLabel);
        this.requestFlagsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.requestFlagsGroup.Location = new System.Drawing.Point(524, 100);
        this.requestFlagsGroup.Caption = "SimConnect Data Request Flags";
        this.requestFlagsGroup.Margin = new System.Windows.Forms.Padding(13, 3, 3, 7);
        this.requestFlagsGroup.Name = "t9B";
        this.requestFlagsGroup.Size = new System.Drawing.Size(512, 288);
        this.requestFlagsGroup.TabIndex = 5;
        this.requestFlagsGroup.TabStop = false;
        this.requestFlagsGroup.Text = "SimConnect Data Request Flags";
        this.requestFlagsGroup.Visible = false;
        // 
        // futuresButton
        // 
        this.futuresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.futuresButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.futuresButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
        this.futuresButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.futuresButton.Location = new System.Drawing.Point(150, 44);
        this.futuresButton.MotionY = 8.6F;
        this.futuresButton.Name = "bsi";
        this.futuresButton.Size = new System.Drawing.Size(97, 13);
        this.futuresButton.TabIndex = 1;
        this.futuresButton.Text = "Futures";
        this.futuresButton.UseVisualStyleBackColor = false;
        this.futuresButton.Click += new System.EventHandler(this.futuresButton_Click);
        // 
        // requestFlagsRadio
        // 
        this.requestFlagsRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.requestFlagsRadio.ShowLabel = true;
        this.requestFlagsRadio.Location = new System.Drawing.Point(35, 223);
        this.requestFlagsRadio.Name = "aNA";
        this.requestFlagsRadio.Size = new System.Drawing.Size(97, 52);
        this.requestFlagsRadio.TabIndex = 1;
        this.requestFlagsRadio.SelectionChanged += new System.EventHandler(this.requestFlagsRadio_SelectionChanged);
        // 
        // requestLinkLabel
        // 
        this.requestLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.requestLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.requestLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.requestLinkLabel.Location = new System.Drawing.Point(335, 97);
        this.requestLinkLabel.Name = "Gfc";
        this.requestLinkLabel.Size = new System.Drawing.Size(84, 18);
        this.requestLinkLabel.TabIndex = 1;
        this.requestLinkLabel.Click += new System.EventHandler(this.requestLinkLabel_Click);
        // 
        // requestHintLabel
        // 
        this.requestHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.requestHintLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.requestHintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.97F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.requestHintLabel.Location = new System.Drawing.Point(180, 44);
        this.requestHintLabel.Name = "rV";
        this.requestHintLabel.Size = new System.Drawing.Size(100, 18);
        this.requestHintLabel.TabIndex = 1;
        this.requestHintLabel.Click += new System.EventHandler(this.requestHintLabel_Click);
        // 
        // clientTypeLabel
        // 
        this.clientTypeLabel.Location = new System.Drawing.Point(150, 125);
        this.clientTypeLabel.Name = "RNb";
        this.clientTypeLabel.Size = new System.Drawing.Size(220, 27);
        this.clientTypeLabel.TabIndex = 2;
        this.clientTypeLabel.Text = "Client Type:";
        // 
        // clientTypeValueLabel
        // 
        this.clientTypeValueLabel.Location = new System.Drawing.Point(30, 38);
        this.clientTypeValueLabel.Name = "pD";
        this.clientTypeValueLabel.Size = new System.Drawing.Size(30, 28);
        this.clientTypeValueLabel.TabIndex = 3;
        this.clientTypeValueLabel.Text = "None";
        // 
        // syncPanel
        // 
        this.syncPanel.Controls.Add(this.syncGroup);
        this.syncPanel.Controls.Add(this.zeroButton);
        this.syncPanel.Controls.Add(this.keyEventBox);
        this.syncPanel.Controls.Add(this.keyEventLabel);
        this.syncPanel.Controls.Add(this.findLabel);
        this.syncPanel.Controls.Add(this.saveKeyButton);
        this.syncPanel.Location = new System.Drawing.Point(13, 100);
        this.syncPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 13);
        this.syncPanel.Name = "JM";
        this.syncPanel.Size = new System.Drawing.Size(1043, 247);
        this.syncPanel.TabIndex = 12;
        // 
        // syncGroup
        // 
        this.syncGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.syncGroup.Controls.Add(this.syncInfoLabel);
        this.syncGroup.Controls.Add(this.syncOffsetsLabel);
        this.syncGroup.Controls.Add(this.syncLabel);
        this.syncGroup.Controls.Add(this.syncTitleLabel);
        this.syncGroup.Controls.Add(this.syncValueLabel);
        this.syncGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.syncGroup.Location = new System.Drawing.Point(130, 107);
        this.syncGroup.Caption = "Sync anything...";
        this.syncGroup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
        this.syncGroup.Name = "Yc";
        this.syncGroup.Size = new System.Drawing.Size(913, 137);
        this.syncGroup.TabIndex = 7;
        this.syncGroup.TabStop = false;
        this.syncGroup.Text = "Sync anything...";
        this.syncGroup.Visible = false;
        // 
        // syncInfoLabel
        // 
        this.syncInfoLabel.AutoEllipsis = true;
        this.syncInfoLabel.AutoSize = true;
        this.syncInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.syncInfoLabel.Location = new System.Drawing.Point(130, 20);
        this.syncInfoLabel.Margin = new System.Windows.Forms.Padding(20, 20, 3, 17);
        this.syncInfoLabel.MaximumSize = new System.Drawing.Size(400, 53);
        this.syncInfoLabel.Name = "bsk";
        this.syncInfoLabel.Size = new System.Drawing.Size(78, 53);
        this.syncInfoLabel.TabIndex = 1;
        this.syncInfoLabel.Text = "Inc, Dec, Full";
        // 
        // syncOffsetsLabel
        // 
        this.syncOffsetsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.syncOffsetsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.syncOffsetsLabel.Location = new System.Drawing.Point(375, 21);
        this.syncOffsetsLabel.Name = "KUb";
        this.syncOffsetsLabel.Size = new System.Drawing.Size(80, 100);
        this.syncOffsetsLabel.TabIndex = 1;
        this.syncOffsetsLabel.Text = "Left: All offsets\r\nRight: As-is\r\n";
        // 
        // syncLabel
        // 
        this.syncLabel.Location = new System.Drawing.Point(60, 97);
        this.syncLabel.Name = "HvB";
        this.syncLabel.Size = new System.Drawing.Size(124, 137);
        this.syncLabel.TabIndex = 1;
        this.syncLabel.Text = "Sync:";
        // 
        // syncTitleLabel
        // 
        this.syncTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.syncTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.syncTitleLabel.Location = new System.Drawing.Point(327, 37);
        this.syncTitleLabel.Name = "bgb";
        this.syncTitleLabel.Size = new System.Drawing.Size(143, 18);
        this.syncTitleLabel.TabIndex = 1;
        this.syncTitleLabel.Text = "Sync:";
        // 
        // syncValueLabel
        // 
        this.syncValueLabel.Location = new System.Drawing.Point(35, 55);
        this.syncValueLabel.Name = "r8A";
        this.syncValueLabel.Size = new System.Drawing.Size(173, 137);
        this.syncValueLabel.TabIndex = 2;
        this.syncValueLabel.Text = "Sync Value:";
        // 
        // zeroButton
        // 
        this.zeroButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.zeroButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
        this.zeroButton.Location = new System.Drawing.Point(35, 97);
        this.zeroButton.Name = "VQb";
        this.zeroButton.Size = new System.Drawing.Size(60, 39);
        this.zeroButton.TabIndex = 11;
        this.zeroButton.Text = "(Zero)";
        this.zeroButton.UseVisualStyleBackColor = true;
        this.zeroButton.Click += new System.EventHandler(this.zeroButton_Click);
        // 
        // keyEventBox
        // 
        this.keyEventBox.Alignment = ValueBox.BoxAlignment.Solid;
        this.keyEventBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.keyEventBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.keyEventBox.Location = new System.Drawing.Point(100, 13);
        this.keyEventBox.Capacity = 13;
        this.keyEventBox.Name = "j9C";
        this.keyEventBox.Padding = new System.Windows.Forms.Padding(10);
        this.keyEventBox.Size = new System.Drawing.Size(299, 87);
        this.keyEventBox.TabIndex = 1;
        this.keyEventBox.ValueChanged += new System.EventHandler(this.keyEventBox_ValueChanged);
        this.keyEventBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyEventBox_KeyDown);
        // 
        // keyEventLabel
        // 
        this.keyEventLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.keyEventLabel.Location = new System.Drawing.Point(5, 5);
        this.keyEventLabel.Name = "N3b";
        this.keyEventLabel.Size = new System.Drawing.Size(195, 190);
        this.keyEventLabel.TabIndex = 0;
        this.keyEventLabel.Text = "Key Event\r\n(Either ID or description):";
        this.keyEventLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // findLabel
        // 
        this.findLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.findLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.findLabel.Location = new System.Drawing.Point(100, 97);
        this.findLabel.Margin = new System.Windows.Forms.Padding(0);
        this.findLabel.Name = "cHc";
        this.findLabel.Size = new System.Drawing.Size(105, 28);
        this.findLabel.TabIndex = 9;
        this.findLabel.Text = "Find:";
        this.findLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.findLabel.Visible = false;
        // 
        // saveKeyButton
        // 
        this.saveKeyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.saveKeyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F);
        this.saveKeyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.saveKeyButton.Location = new System.Drawing.Point(963, 30);
        this.saveKeyButton.Margin = new System.Windows.Forms.Padding(3);
        this.saveKeyButton.Name = "q6b";
        this.saveKeyButton.Size = new System.Drawing.Size(20, 54);
        this.saveKeyButton.TabIndex = 10;
        this.saveKeyButton.Text = "Save";
        this.saveKeyButton.UseVisualStyleBackColor = false;
        this.saveKeyButton.Click += new System.EventHandler(this.saveKeyButton_Click);
        // 
        // captionLabel
        // 
        this.captionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.captionLabel.BackColor = System.Drawing.Color.Black;
        this.captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.captionLabel.ForeColor = System.Drawing.Color.White;
        this.captionLabel.Location = new System.Drawing.Point(547, 480);
        this.captionLabel.Margin = new System.Windows.Forms.Padding(99, 3, 3, 17);
        this.captionLabel.Name = "gzC";
        this.captionLabel.Size = new System.Drawing.Size(486, 263);
        this.captionLabel.TabIndex = 7;
        this.captionLabel.Visible = false;
        // 
        // hintControl
        // 
        this.hintControl.OwnerDraw = true;
        this.hintControl.ShowAlways = true;
        // 
        // CsatModPanel
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.mainLayout);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = "CsatModPanel";
        this.Size = new System.Drawing.Size(1099, 813);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
        this.mainLayout.ResumeLayout(false);
        this.hangarGroup.ResumeLayout(false);
        this.hangarLayout.ResumeLayout(false);
        this.enginesGroup.ResumeLayout(false);
        this.enginesGroup.PerformLayout();
        this.enginesFlow.ResumeLayout(false);
        this.enginesFlow.PerformLayout();
        this.controlsPanel.ResumeLayout(false);
        this.forcePosTrimGroup.ResumeLayout(false);
        this.engStartModeGroup.ResumeLayout(false);
        this.engStartModeLayout.ResumeLayout(false);
        this.mixtureGroup.ResumeLayout(false);
        this.mixtureLayout.ResumeLayout(false);
        this.subscriptionsGroup.ResumeLayout(false);
        this.subscriptionsPanel.ResumeLayout(false);
        this.subscriptionsPanel.PerformLayout();
        this.optionsGroup.ResumeLayout(false);
        this.miscGroup.ResumeLayout(false);
        this.miscGroup.PerformLayout();
        this.numGroup.ResumeLayout(false);
        this.startPanel.ResumeLayout(false);
        this.startLayout.ResumeLayout(false);
        this.masterLayout.ResumeLayout(false);
        this.masterVarsGroup.ResumeLayout(false);
        this.masterVarsGroup.PerformLayout();
        this.masterVarsLayout.ResumeLayout(false);
        this.requestFlagsGroup.ResumeLayout(false);
        this.syncPanel.ResumeLayout(false);
        this.syncGroup.ResumeLayout(false);
        this.syncGroup.PerformLayout();
        this.ResumeLayout(false);
    }
}
