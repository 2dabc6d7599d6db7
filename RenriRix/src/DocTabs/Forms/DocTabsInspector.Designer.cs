#pragma warning disable 1591
namespace DocTabs.Forms
{
    partial class DocTabsInspector
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocTabsInspector));
            this.cancelButton = new FsAppBuilder.Forms.Core.Button();
            this.nameGroupBox = new FsAppBuilder.Forms.Core.GroupBox();
            this.nameHintLabel = new FsAppBuilder.Forms.Core.Label();
            this.nameInput = new FsAppBuilder.Forms.Core.ScrollablePanel();
            this.configurationGroupBox = new FsAppBuilder.Forms.Core.GroupBox();
            this.configurationHintLabel = new FsAppBuilder.Forms.Core.Label();
            this.configurationScrollPanel = new FsAppBuilder.Forms.Core.ScrollablePanel();
            this.configurationTable = new System.Windows.Forms.TableLayoutPanel();
            this.settingPanel1 = new FsAppBuilder.Forms.Core.Panel();
            this.setting1CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting1ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting1Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting1Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting1Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting1Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting1Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting1CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting1Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting1DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting1FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel2 = new FsAppBuilder.Forms.Core.Panel();
            this.setting2CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting2ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting2Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting2Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting2Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting2Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting2Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting2CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting2Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting2DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting2FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel3 = new FsAppBuilder.Forms.Core.Panel();
            this.setting3CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting3ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting3Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting3Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting3Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting3Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting3Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting3CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting3Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting3DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting3FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel4 = new FsAppBuilder.Forms.Core.Panel();
            this.setting4CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting4ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting4Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting4Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting4Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting4Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting4Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting4CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting4Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting4DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting4FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel5 = new FsAppBuilder.Forms.Core.Panel();
            this.setting5CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting5ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting5Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting5Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting5Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting5Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting5Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting5CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting5Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting5DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting5FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel6 = new FsAppBuilder.Forms.Core.Panel();
            this.setting6CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting6ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting6Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting6Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting6Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting6Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting6Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting6CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting6Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting6DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting6FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel7 = new FsAppBuilder.Forms.Core.Panel();
            this.setting7CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting7ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting7Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting7Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting7Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting7Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting7Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting7CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting7Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting7DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting7FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel8 = new FsAppBuilder.Forms.Core.Panel();
            this.setting8CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting8ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting8Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting8Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting8Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting8Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting8Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting8CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting8Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting8DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting8FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel9 = new FsAppBuilder.Forms.Core.Panel();
            this.setting9CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting9ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting9Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting9Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting9Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting9Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting9Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting9CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting9Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting9DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting9FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel10 = new FsAppBuilder.Forms.Core.Panel();
            this.setting10CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting10ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting10Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting10Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting10Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting10Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting10Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting10CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting10Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting10DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting10FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel11 = new FsAppBuilder.Forms.Core.Panel();
            this.setting11CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting11ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting11Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting11Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting11Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting11Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting11Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting11CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting11Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting11DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting11FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.settingPanel12 = new FsAppBuilder.Forms.Core.Panel();
            this.setting12CalendarButton = new FsAppBuilder.Forms.Core.Button();
            this.setting12ValueLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting12Button1 = new FsAppBuilder.Forms.Core.Button();
            this.setting12Button2 = new FsAppBuilder.Forms.Core.Button();
            this.setting12Button3 = new FsAppBuilder.Forms.Core.Button();
            this.setting12Button4 = new FsAppBuilder.Forms.Core.Button();
            this.setting12Button5 = new FsAppBuilder.Forms.Core.Button();
            this.setting12CaptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting12Textbox = new MVVM.Forms.Controls.DataBoundTextbox();
            this.setting12DescriptionLabel = new FsAppBuilder.Forms.Core.Label();
            this.setting12FocusMonitor = new MVVM.Forms.Controls.FocusMonitor();
            this.updateGroupBox = new FsAppBuilder.Forms.Core.GroupBox();
            this.updateInfoLabel1 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel2 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel3 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel4 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel5 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel6 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel7 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel8 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel9 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel10 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel11 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel12 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel13 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel14 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel15 = new FsAppBuilder.Forms.Core.Label();
            this.updateInfoLabel16 = new FsAppBuilder.Forms.Core.Label();
            this.logSettingsGroupBox = new FsAppBuilder.Forms.Core.GroupBox();
            this.logSettingsTable = new System.Windows.Forms.TableLayoutPanel();
            this.maxLogLevelButton = new FsAppBuilder.Forms.Core.Button();
            this.launchLogFileButton = new FsAppBuilder.Forms.Core.Button();
            this.editLogLocationButton = new FsAppBuilder.Forms.Core.Button();
            this.logSettingsInnerTable = new System.Windows.Forms.TableLayoutPanel();
            this.watermarkToolTip = new FsAppBuilder.WatermarkToolTip();
            this.nameGroupBox.SuspendLayout();
            this.configurationGroupBox.SuspendLayout();
            this.configurationScrollPanel.SuspendLayout();
            this.configurationTable.SuspendLayout();
            this.settingPanel1.SuspendLayout();
            this.settingPanel2.SuspendLayout();
            this.settingPanel3.SuspendLayout();
            this.settingPanel4.SuspendLayout();
            this.settingPanel5.SuspendLayout();
            this.settingPanel6.SuspendLayout();
            this.settingPanel7.SuspendLayout();
            this.settingPanel8.SuspendLayout();
            this.settingPanel9.SuspendLayout();
            this.settingPanel10.SuspendLayout();
            this.settingPanel11.SuspendLayout();
            this.settingPanel12.SuspendLayout();
            this.updateGroupBox.SuspendLayout();
            this.logSettingsGroupBox.SuspendLayout();
            this.logSettingsTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Location = new System.Drawing.Point(567, 802);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(187, 446);
            this.cancelButton.TabIndex = 35;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // nameGroupBox
            // 
            this.nameGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nameGroupBox.Controls.Add(this.nameHintLabel);
            this.nameGroupBox.Controls.Add(this.nameInput);
            this.nameGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nameGroupBox.Location = new System.Drawing.Point(227, 536);
            this.nameGroupBox.TitleKey = "";
            this.nameGroupBox.Name = "nameGroupBox";
            this.nameGroupBox.Size = new System.Drawing.Size(102, 710);
            this.nameGroupBox.TabIndex = 36;
            this.nameGroupBox.TabStop = false;
            this.nameGroupBox.Text = "Name";
            // 
            // nameHintLabel
            // 
            this.nameHintLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameHintLabel.Location = new System.Drawing.Point(6, 232);
            this.nameHintLabel.Name = "nameHintLabel";
            this.nameHintLabel.Size = new System.Drawing.Size(765, 35);
            this.nameHintLabel.TabIndex = 3;
            this.nameHintLabel.Text = "Enter the name to display when this instrument is opened.";
            this.nameHintLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nameInput
            // 
            this.nameInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.nameInput.Location = new System.Drawing.Point(886, 274);
            this.nameInput.Name = "nameInput";
            this.nameInput.Size = new System.Drawing.Size(405, 250);
            this.nameInput.TabIndex = 8;
            this.nameInput.ContentChanged += new FsAppBuilder.Forms.Core.ScrollablePanel.ContentChangedHandler(this.OnNameInputContentChanged);
            this.nameInput.Paint += new System.Windows.Forms.PaintEventHandler(this.OnNameInputPaint);
            // 
            // configurationGroupBox
            // 
            this.configurationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.configurationGroupBox.Controls.Add(this.configurationHintLabel);
            this.configurationGroupBox.Controls.Add(this.configurationScrollPanel);
            this.configurationGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configurationGroupBox.Location = new System.Drawing.Point(408, 385);
            this.configurationGroupBox.TitleKey = "";
            this.configurationGroupBox.Name = "configurationGroupBox";
            this.configurationGroupBox.Size = new System.Drawing.Size(134, 861);
            this.configurationGroupBox.TabIndex = 37;
            this.configurationGroupBox.TabStop = false;
            this.configurationGroupBox.Text = "Configuration";
            // 
            // configurationHintLabel
            // 
            this.configurationHintLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.configurationHintLabel.Location = new System.Drawing.Point(181, 232);
            this.configurationHintLabel.Name = "configurationHintLabel";
            this.configurationHintLabel.Size = new System.Drawing.Size(1014, 744);
            this.configurationHintLabel.TabIndex = 33;
            this.configurationHintLabel.Text = "Select the configuration that best matches the turntable brand/model you are usin" +
    "g.\r\n\r\nThe current configuration is very important and should NOT be changed if " +
    "motion control is currently on.  Turn motion control off before changing configu" +
    "rations.\r\n\r\nRun the current configuration setup process to setup your hardware" +
    " from scratch.  Only use if you want to start fresh.\r\n\r\nEdit the configuration" +
    " to tweak the existing presets or to simulate another turntable to make it easie" +
    "r to learn how to tune motion control.\r\n";
            this.configurationHintLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // configurationScrollPanel
            // 
            this.configurationScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.configurationScrollPanel.ContentControls.Add(this.configurationTable);
            this.configurationScrollPanel.Location = new System.Drawing.Point(227, 73);
            this.configurationScrollPanel.Margin = new System.Windows.Forms.Padding(0);
            this.configurationScrollPanel.Name = "configurationScrollPanel";
            this.configurationScrollPanel.Size = new System.Drawing.Size(555, 711);
            this.configurationScrollPanel.TabIndex = 17;
            this.configurationScrollPanel.ContentChanged += new FsAppBuilder.Forms.Core.ScrollablePanel.ContentChangedHandler(this.OnConfigurationScrollPanelContentChanged);
            // 
            // configurationTable
            // 
            this.configurationTable.AutoSize = true;
            this.configurationTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.configurationTable.ColumnCount = 1;
            this.configurationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.configurationTable.Controls.Add(this.settingPanel1, 0, 11);
            this.configurationTable.Controls.Add(this.settingPanel2, 0, 7);
            this.configurationTable.Controls.Add(this.settingPanel3, 0, 5);
            this.configurationTable.Controls.Add(this.settingPanel4, 0, 10);
            this.configurationTable.Controls.Add(this.settingPanel5, 0, 8);
            this.configurationTable.Controls.Add(this.settingPanel6, 0, 3);
            this.configurationTable.Controls.Add(this.settingPanel7, 0, 9);
            this.configurationTable.Controls.Add(this.settingPanel8, 0, 4);
            this.configurationTable.Controls.Add(this.settingPanel9, 0, 6);
            this.configurationTable.Controls.Add(this.settingPanel10, 0, 2);
            this.configurationTable.Controls.Add(this.settingPanel11, 0, 1);
            this.configurationTable.Controls.Add(this.settingPanel12, 0, 0);
            this.configurationTable.Location = new System.Drawing.Point(0, 16);
            this.configurationTable.Margin = new System.Windows.Forms.Padding(6);
            this.configurationTable.Name = "configurationTable";
            this.configurationTable.RowCount = 13;
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.configurationTable.Size = new System.Drawing.Size(536, 680);
            this.configurationTable.TabIndex = 24;
            // 
            // settingPanel1
            // 
            this.settingPanel1.Controls.Add(this.setting1CalendarButton);
            this.settingPanel1.Controls.Add(this.setting1ValueLabel);
            this.settingPanel1.Controls.Add(this.setting1Button1);
            this.settingPanel1.Controls.Add(this.setting1Button2);
            this.settingPanel1.Controls.Add(this.setting1Button3);
            this.settingPanel1.Controls.Add(this.setting1Button4);
            this.settingPanel1.Controls.Add(this.setting1Button5);
            this.settingPanel1.Controls.Add(this.setting1CaptionLabel);
            this.settingPanel1.Controls.Add(this.setting1Textbox);
            this.settingPanel1.Controls.Add(this.setting1DescriptionLabel);
            this.settingPanel1.Controls.Add(this.setting1FocusMonitor);
            this.settingPanel1.Location = new System.Drawing.Point(6, 584);
            this.settingPanel1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 4);
            this.settingPanel1.Name = "settingPanel1";
            this.settingPanel1.Size = new System.Drawing.Size(528, 92);
            this.settingPanel1.TabIndex = 49;
            this.settingPanel1.Visible = false;
            this.settingPanel1.BorderPaint += new System.Windows.Forms.PaintEventHandler(this.OnSettingPanel1BorderPaint);
            // 
            // setting1CalendarButton
            // 
            this.setting1CalendarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting1CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting1CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting1CalendarButton.Location = new System.Drawing.Point(157, 13);
            this.setting1CalendarButton.Name = "setting1CalendarButton";
            this.setting1CalendarButton.Size = new System.Drawing.Size(59, 58);
            this.setting1CalendarButton.TabIndex = 49;
            this.setting1CalendarButton.UseVisualStyleBackColor = true;
            this.setting1CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting1ValueLabel
            // 
            this.setting1ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting1ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting1ValueLabel.Location = new System.Drawing.Point(278, 13);
            this.setting1ValueLabel.Name = "setting1ValueLabel";
            this.setting1ValueLabel.Size = new System.Drawing.Size(247, 58);
            this.setting1ValueLabel.TabIndex = 32;
            this.setting1ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting1Button1
            // 
            this.setting1Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting1Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting1Button1.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting1Button1.Location = new System.Drawing.Point(530, 106);
            this.setting1Button1.Name = "setting1Button1";
            this.setting1Button1.Size = new System.Drawing.Size(530, 70);
            this.setting1Button1.TabIndex = 40;
            this.setting1Button1.Text = "Descent Curve";
            this.setting1Button1.UseVisualStyleBackColor = true;
            this.setting1Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting1Button2
            // 
            this.setting1Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setting1Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting1Button2.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting1Button2.Location = new System.Drawing.Point(1, 205);
            this.setting1Button2.Name = "setting1Button2";
            this.setting1Button2.Size = new System.Drawing.Size(534, 70);
            this.setting1Button2.TabIndex = 39;
            this.setting1Button2.Text = "Cancel";
            this.setting1Button2.UseVisualStyleBackColor = true;
            this.setting1Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting1Button3
            // 
            this.setting1Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting1Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting1Button3.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting1Button3.Location = new System.Drawing.Point(541, 205);
            this.setting1Button3.Name = "setting1Button3";
            this.setting1Button3.Size = new System.Drawing.Size(534, 74);
            this.setting1Button3.TabIndex = 42;
            this.setting1Button3.Text = "Save";
            this.setting1Button3.UseVisualStyleBackColor = true;
            this.setting1Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting1Button4
            // 
            this.setting1Button4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.setting1Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting1Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting1Button4.Location = new System.Drawing.Point(243, 208);
            this.setting1Button4.Name = "setting1Button4";
            this.setting1Button4.Size = new System.Drawing.Size(284, 70);
            this.setting1Button4.TabIndex = 38;
            this.setting1Button4.Text = "Restore Defaults";
            this.setting1Button4.UseVisualStyleBackColor = true;
            this.setting1Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting1Button5
            // 
            this.setting1Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting1Button5.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting1Button5.Location = new System.Drawing.Point(243, 106);
            this.setting1Button5.Name = "setting1Button5";
            this.setting1Button5.Size = new System.Drawing.Size(281, 70);
            this.setting1Button5.TabIndex = 41;
            this.setting1Button5.Text = "Ascent Curve";
            this.setting1Button5.UseVisualStyleBackColor = true;
            this.setting1Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting1CaptionLabel
            // 
            this.setting1CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting1CaptionLabel.Location = new System.Drawing.Point(11, 100);
            this.setting1CaptionLabel.Name = "setting1CaptionLabel";
            this.setting1CaptionLabel.Size = new System.Drawing.Size(205, 70);
            this.setting1CaptionLabel.TabIndex = 34;
            this.setting1CaptionLabel.Text = "Date/Time";
            this.setting1CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting1Textbox
            // 
            this.setting1Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Text;
            this.setting1Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.setting1Textbox.Location = new System.Drawing.Point(16, 13);
            this.setting1Textbox.decimal_places = 2;
            this.setting1Textbox.Name = "setting1Textbox";
            this.setting1Textbox.Padding = new System.Windows.Forms.Padding(6);
            this.setting1Textbox.Size = new System.Drawing.Size(210, 74);
            this.setting1Textbox.TabIndex = 41;
            this.setting1Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Center;
            this.setting1Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting1DescriptionLabel
            // 
            this.setting1DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting1DescriptionLabel.Location = new System.Drawing.Point(1537, 13);
            this.setting1DescriptionLabel.Name = "setting1DescriptionLabel";
            this.setting1DescriptionLabel.Size = new System.Drawing.Size(765, 744);
            this.setting1DescriptionLabel.TabIndex = 34;
            this.setting1DescriptionLabel.Text = "Configure the minimum and maximum velocities that the instrument can travel at in" +
    " degrees per second.\r\n\r\nAlarm when within nn degrees of min/max:\r\n \r\nAllow movem" +
    "ent within nn degrees of min/max:";
            this.setting1DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting1FocusMonitor
            // 
            this.setting1FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting1FocusMonitor.field_name = null;
            this.setting1FocusMonitor.Location = new System.Drawing.Point(6, 106);
            this.setting1FocusMonitor.Name = "setting1FocusMonitor";
            this.setting1FocusMonitor.Size = new System.Drawing.Size(512, 56);
            this.setting1FocusMonitor.TabIndex = 18;
            // 
            // settingPanel2
            // 
            this.settingPanel2.Controls.Add(this.setting2CalendarButton);
            this.settingPanel2.Controls.Add(this.setting2ValueLabel);
            this.settingPanel2.Controls.Add(this.setting2Button1);
            this.settingPanel2.Controls.Add(this.setting2Button2);
            this.settingPanel2.Controls.Add(this.setting2Button3);
            this.settingPanel2.Controls.Add(this.setting2Button4);
            this.settingPanel2.Controls.Add(this.setting2Button5);
            this.settingPanel2.Controls.Add(this.setting2CaptionLabel);
            this.settingPanel2.Controls.Add(this.setting2Textbox);
            this.settingPanel2.Controls.Add(this.setting2DescriptionLabel);
            this.settingPanel2.Controls.Add(this.setting2FocusMonitor);
            this.settingPanel2.Location = new System.Drawing.Point(6, 372);
            this.settingPanel2.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.settingPanel2.Name = "settingPanel2";
            this.settingPanel2.Size = new System.Drawing.Size(528, 186);
            this.settingPanel2.TabIndex = 20;
            this.settingPanel2.Visible = false;
            // 
            // setting2CalendarButton
            // 
            this.setting2CalendarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting2CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting2CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting2CalendarButton.Location = new System.Drawing.Point(61, 12);
            this.setting2CalendarButton.Name = "setting2CalendarButton";
            this.setting2CalendarButton.Size = new System.Drawing.Size(59, 66);
            this.setting2CalendarButton.TabIndex = 49;
            this.setting2CalendarButton.UseVisualStyleBackColor = true;
            this.setting2CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting2ValueLabel
            // 
            this.setting2ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting2ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting2ValueLabel.Location = new System.Drawing.Point(187, 12);
            this.setting2ValueLabel.Name = "setting2ValueLabel";
            this.setting2ValueLabel.Size = new System.Drawing.Size(329, 66);
            this.setting2ValueLabel.TabIndex = 34;
            this.setting2ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // setting2Button1
            // 
            this.setting2Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting2Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting2Button1.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting2Button1.Location = new System.Drawing.Point(404, 219);
            this.setting2Button1.Name = "setting2Button1";
            this.setting2Button1.Size = new System.Drawing.Size(124, 66);
            this.setting2Button1.TabIndex = 35;
            this.setting2Button1.Text = "RENAME";
            this.setting2Button1.UseVisualStyleBackColor = true;
            this.setting2Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting2Button2
            // 
            this.setting2Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting2Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting2Button2.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting2Button2.Location = new System.Drawing.Point(327, 208);
            this.setting2Button2.Name = "setting2Button2";
            this.setting2Button2.Size = new System.Drawing.Size(201, 66);
            this.setting2Button2.TabIndex = 38;
            this.setting2Button2.Text = "REMOVE";
            this.setting2Button2.UseVisualStyleBackColor = true;
            this.setting2Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting2Button3
            // 
            this.setting2Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting2Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting2Button3.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting2Button3.Location = new System.Drawing.Point(337, 208);
            this.setting2Button3.Name = "setting2Button3";
            this.setting2Button3.Size = new System.Drawing.Size(190, 66);
            this.setting2Button3.TabIndex = 35;
            this.setting2Button3.Text = "BESTOW";
            this.setting2Button3.UseVisualStyleBackColor = true;
            this.setting2Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting2Button4
            // 
            this.setting2Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting2Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting2Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting2Button4.Location = new System.Drawing.Point(326, 118);
            this.setting2Button4.Name = "setting2Button4";
            this.setting2Button4.Size = new System.Drawing.Size(202, 74);
            this.setting2Button4.TabIndex = 34;
            this.setting2Button4.Text = "KICK";
            this.setting2Button4.UseVisualStyleBackColor = true;
            this.setting2Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting2Button5
            // 
            this.setting2Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting2Button5.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting2Button5.Location = new System.Drawing.Point(243, 106);
            this.setting2Button5.Name = "setting2Button5";
            this.setting2Button5.Size = new System.Drawing.Size(281, 74);
            this.setting2Button5.TabIndex = 36;
            this.setting2Button5.Text = "MAKE";
            this.setting2Button5.UseVisualStyleBackColor = true;
            this.setting2Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting2CaptionLabel
            // 
            this.setting2CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting2CaptionLabel.Location = new System.Drawing.Point(1537, 13);
            this.setting2CaptionLabel.Name = "setting2CaptionLabel";
            this.setting2CaptionLabel.Size = new System.Drawing.Size(327, 66);
            this.setting2CaptionLabel.TabIndex = 34;
            this.setting2CaptionLabel.Text = "Instrument";
            this.setting2CaptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // setting2Textbox
            // 
            this.setting2Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Text;
            this.setting2Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.setting2Textbox.Location = new System.Drawing.Point(244, 12);
            this.setting2Textbox.decimal_places = 0;
            this.setting2Textbox.Name = "setting2Textbox";
            this.setting2Textbox.Padding = new System.Windows.Forms.Padding(6);
            this.setting2Textbox.Size = new System.Drawing.Size(270, 66);
            this.setting2Textbox.TabIndex = 41;
            this.setting2Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.setting2Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting2DescriptionLabel
            // 
            this.setting2DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting2DescriptionLabel.Location = new System.Drawing.Point(704, 13);
            this.setting2DescriptionLabel.Name = "setting2DescriptionLabel";
            this.setting2DescriptionLabel.Size = new System.Drawing.Size(765, 66);
            this.setting2DescriptionLabel.TabIndex = 34;
            this.setting2DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting2FocusMonitor
            // 
            this.setting2FocusMonitor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.setting2FocusMonitor.field_name = null;
            this.setting2FocusMonitor.Location = new System.Drawing.Point(717, 78);
            this.setting2FocusMonitor.Name = "setting2FocusMonitor";
            this.setting2FocusMonitor.Size = new System.Drawing.Size(29, 885);
            this.setting2FocusMonitor.TabIndex = 18;
            // 
            // settingPanel3
            // 
            this.settingPanel3.Controls.Add(this.setting3CalendarButton);
            this.settingPanel3.Controls.Add(this.setting3ValueLabel);
            this.settingPanel3.Controls.Add(this.setting3Button1);
            this.settingPanel3.Controls.Add(this.setting3Button2);
            this.settingPanel3.Controls.Add(this.setting3Button3);
            this.settingPanel3.Controls.Add(this.setting3Button4);
            this.settingPanel3.Controls.Add(this.setting3Button5);
            this.settingPanel3.Controls.Add(this.setting3CaptionLabel);
            this.settingPanel3.Controls.Add(this.setting3Textbox);
            this.settingPanel3.Controls.Add(this.setting3DescriptionLabel);
            this.settingPanel3.Controls.Add(this.setting3FocusMonitor);
            this.settingPanel3.Location = new System.Drawing.Point(6, 184);
            this.settingPanel3.Margin = new System.Windows.Forms.Padding(13, 13, 6, 13);
            this.settingPanel3.Name = "settingPanel3";
            this.settingPanel3.Size = new System.Drawing.Size(524, 175);
            this.settingPanel3.TabIndex = 20;
            this.settingPanel3.Visible = false;
            // 
            // setting3CalendarButton
            // 
            this.setting3CalendarButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.setting3CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting3CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting3CalendarButton.Location = new System.Drawing.Point(61, 13);
            this.setting3CalendarButton.Name = "setting3CalendarButton";
            this.setting3CalendarButton.Size = new System.Drawing.Size(111, 66);
            this.setting3CalendarButton.TabIndex = 50;
            this.setting3CalendarButton.UseVisualStyleBackColor = true;
            this.setting3CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting3ValueLabel
            // 
            this.setting3ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting3ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting3ValueLabel.Location = new System.Drawing.Point(183, 13);
            this.setting3ValueLabel.Name = "setting3ValueLabel";
            this.setting3ValueLabel.Size = new System.Drawing.Size(136, 66);
            this.setting3ValueLabel.TabIndex = 34;
            this.setting3ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // setting3Button1
            // 
            this.setting3Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting3Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting3Button1.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting3Button1.Location = new System.Drawing.Point(327, 43);
            this.setting3Button1.Name = "setting3Button1";
            this.setting3Button1.Size = new System.Drawing.Size(201, 118);
            this.setting3Button1.TabIndex = 37;
            this.setting3Button1.Text = "SET NOW";
            this.setting3Button1.UseVisualStyleBackColor = true;
            this.setting3Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting3Button2
            // 
            this.setting3Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting3Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting3Button2.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting3Button2.Location = new System.Drawing.Point(327, 172);
            this.setting3Button2.Name = "setting3Button2";
            this.setting3Button2.Size = new System.Drawing.Size(201, 66);
            this.setting3Button2.TabIndex = 36;
            this.setting3Button2.Text = "NOW+3";
            this.setting3Button2.UseVisualStyleBackColor = true;
            this.setting3Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting3Button3
            // 
            this.setting3Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting3Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting3Button3.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting3Button3.Location = new System.Drawing.Point(404, 85);
            this.setting3Button3.Name = "setting3Button3";
            this.setting3Button3.Size = new System.Drawing.Size(124, 70);
            this.setting3Button3.TabIndex = 35;
            this.setting3Button3.Text = "NOW-3";
            this.setting3Button3.UseVisualStyleBackColor = true;
            this.setting3Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting3Button4
            // 
            this.setting3Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting3Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting3Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting3Button4.Location = new System.Drawing.Point(525, 208);
            this.setting3Button4.Name = "setting3Button4";
            this.setting3Button4.Size = new System.Drawing.Size(190, 74);
            this.setting3Button4.TabIndex = 43;
            this.setting3Button4.Text = "Cancel";
            this.setting3Button4.UseVisualStyleBackColor = true;
            this.setting3Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting3Button5
            // 
            this.setting3Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting3Button5.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting3Button5.Location = new System.Drawing.Point(243, 219);
            this.setting3Button5.Name = "setting3Button5";
            this.setting3Button5.Size = new System.Drawing.Size(281, 66);
            this.setting3Button5.TabIndex = 37;
            this.setting3Button5.Text = "Cancel";
            this.setting3Button5.UseVisualStyleBackColor = true;
            this.setting3Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting3CaptionLabel
            // 
            this.setting3CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting3CaptionLabel.Location = new System.Drawing.Point(18, 106);
            this.setting3CaptionLabel.Name = "setting3CaptionLabel";
            this.setting3CaptionLabel.Size = new System.Drawing.Size(205, 66);
            this.setting3CaptionLabel.TabIndex = 33;
            this.setting3CaptionLabel.Text = "Date/Time";
            this.setting3CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting3Textbox
            // 
            this.setting3Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Integer;
            this.setting3Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting3Textbox.Location = new System.Drawing.Point(16, 12);
            this.setting3Textbox.decimal_places = 2;
            this.setting3Textbox.Name = "setting3Textbox";
            this.setting3Textbox.Padding = new System.Windows.Forms.Padding(6);
            this.setting3Textbox.Size = new System.Drawing.Size(210, 66);
            this.setting3Textbox.TabIndex = 41;
            this.setting3Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Center;
            this.setting3Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting3DescriptionLabel
            // 
            this.setting3DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting3DescriptionLabel.Location = new System.Drawing.Point(370, 13);
            this.setting3DescriptionLabel.Name = "setting3DescriptionLabel";
            this.setting3DescriptionLabel.Size = new System.Drawing.Size(284, 66);
            this.setting3DescriptionLabel.TabIndex = 34;
            this.setting3DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting3FocusMonitor
            // 
            this.setting3FocusMonitor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.setting3FocusMonitor.field_name = null;
            this.setting3FocusMonitor.Location = new System.Drawing.Point(243, 78);
            this.setting3FocusMonitor.Name = "setting3FocusMonitor";
            this.setting3FocusMonitor.Size = new System.Drawing.Size(29, 91);
            this.setting3FocusMonitor.TabIndex = 18;
            // 
            // settingPanel4
            // 
            this.settingPanel4.Controls.Add(this.setting4CalendarButton);
            this.settingPanel4.Controls.Add(this.setting4ValueLabel);
            this.settingPanel4.Controls.Add(this.setting4Button1);
            this.settingPanel4.Controls.Add(this.setting4Button2);
            this.settingPanel4.Controls.Add(this.setting4Button3);
            this.settingPanel4.Controls.Add(this.setting4Button4);
            this.settingPanel4.Controls.Add(this.setting4Button5);
            this.settingPanel4.Controls.Add(this.setting4CaptionLabel);
            this.settingPanel4.Controls.Add(this.setting4Textbox);
            this.settingPanel4.Controls.Add(this.setting4DescriptionLabel);
            this.settingPanel4.Controls.Add(this.setting4FocusMonitor);
            this.settingPanel4.Location = new System.Drawing.Point(6, 960);
            this.settingPanel4.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.settingPanel4.Name = "settingPanel4";
            this.settingPanel4.Size = new System.Drawing.Size(528, 186);
            this.settingPanel4.TabIndex = 45;
            this.settingPanel4.Visible = false;
            // 
            // setting4CalendarButton
            // 
            this.setting4CalendarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting4CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting4CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting4CalendarButton.Location = new System.Drawing.Point(61, 13);
            this.setting4CalendarButton.Name = "setting4CalendarButton";
            this.setting4CalendarButton.Size = new System.Drawing.Size(59, 66);
            this.setting4CalendarButton.TabIndex = 49;
            this.setting4CalendarButton.UseVisualStyleBackColor = true;
            this.setting4CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting4ValueLabel
            // 
            this.setting4ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting4ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting4ValueLabel.Location = new System.Drawing.Point(127, 13);
            this.setting4ValueLabel.Name = "setting4ValueLabel";
            this.setting4ValueLabel.Size = new System.Drawing.Size(136, 66);
            this.setting4ValueLabel.TabIndex = 34;
            this.setting4ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // setting4Button1
            // 
            this.setting4Button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting4Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting4Button1.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting4Button1.Location = new System.Drawing.Point(404, 208);
            this.setting4Button1.Name = "setting4Button1";
            this.setting4Button1.Size = new System.Drawing.Size(124, 70);
            this.setting4Button1.TabIndex = 35;
            this.setting4Button1.Text = "RENAME";
            this.setting4Button1.UseVisualStyleBackColor = true;
            this.setting4Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting4Button2
            // 
            this.setting4Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting4Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting4Button2.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting4Button2.Location = new System.Drawing.Point(327, 219);
            this.setting4Button2.Name = "setting4Button2";
            this.setting4Button2.Size = new System.Drawing.Size(201, 70);
            this.setting4Button2.TabIndex = 38;
            this.setting4Button2.Text = "REMOVE";
            this.setting4Button2.UseVisualStyleBackColor = true;
            this.setting4Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting4Button3
            // 
            this.setting4Button3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting4Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting4Button3.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting4Button3.Location = new System.Drawing.Point(243, 207);
            this.setting4Button3.Name = "setting4Button3";
            this.setting4Button3.Size = new System.Drawing.Size(281, 74);
            this.setting4Button3.TabIndex = 36;
            this.setting4Button3.Text = "Select";
            this.setting4Button3.UseVisualStyleBackColor = true;
            this.setting4Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting4Button4
            // 
            this.setting4Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting4Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting4Button4.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting4Button4.Location = new System.Drawing.Point(243, 85);
            this.setting4Button4.Name = "setting4Button4";
            this.setting4Button4.Size = new System.Drawing.Size(201, 118);
            this.setting4Button4.TabIndex = 37;
            this.setting4Button4.Text = "RENAME";
            this.setting4Button4.UseVisualStyleBackColor = true;
            this.setting4Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting4Button5
            // 
            this.setting4Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting4Button5.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting4Button5.Location = new System.Drawing.Point(404, 85);
            this.setting4Button5.Name = "setting4Button5";
            this.setting4Button5.Size = new System.Drawing.Size(124, 66);
            this.setting4Button5.TabIndex = 35;
            this.setting4Button5.Text = "OPEN";
            this.setting4Button5.UseVisualStyleBackColor = true;
            this.setting4Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting4CaptionLabel
            // 
            this.setting4CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting4CaptionLabel.Location = new System.Drawing.Point(278, 106);
            this.setting4CaptionLabel.Name = "setting4CaptionLabel";
            this.setting4CaptionLabel.Size = new System.Drawing.Size(247, 66);
            this.setting4CaptionLabel.TabIndex = 34;
            this.setting4CaptionLabel.Text = "Instrument";
            this.setting4CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting4Textbox
            // 
            this.setting4Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Text;
            this.setting4Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting4Textbox.Location = new System.Drawing.Point(17, 13);
            this.setting4Textbox.decimal_places = 1;
            this.setting4Textbox.Name = "setting4Textbox";
            this.setting4Textbox.Padding = new System.Windows.Forms.Padding(6);
            this.setting4Textbox.Size = new System.Drawing.Size(200, 66);
            this.setting4Textbox.TabIndex = 45;
            this.setting4Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Left;
            this.setting4Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting4DescriptionLabel
            // 
            this.setting4DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting4DescriptionLabel.Location = new System.Drawing.Point(670, 13);
            this.setting4DescriptionLabel.Name = "setting4DescriptionLabel";
            this.setting4DescriptionLabel.Size = new System.Drawing.Size(541, 66);
            this.setting4DescriptionLabel.TabIndex = 34;
            this.setting4DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting4FocusMonitor
            // 
            this.setting4FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting4FocusMonitor.field_name = null;
            this.setting4FocusMonitor.Location = new System.Drawing.Point(6, 112);
            this.setting4FocusMonitor.Name = "setting4FocusMonitor";
            this.setting4FocusMonitor.Size = new System.Drawing.Size(512, 70);
            this.setting4FocusMonitor.TabIndex = 18;
            // 
            // settingPanel5
            // 
            this.settingPanel5.Controls.Add(this.setting5CalendarButton);
            this.settingPanel5.Controls.Add(this.setting5ValueLabel);
            this.settingPanel5.Controls.Add(this.setting5Button1);
            this.settingPanel5.Controls.Add(this.setting5Button2);
            this.settingPanel5.Controls.Add(this.setting5Button3);
            this.settingPanel5.Controls.Add(this.setting5Button4);
            this.settingPanel5.Controls.Add(this.setting5Button5);
            this.settingPanel5.Controls.Add(this.setting5CaptionLabel);
            this.settingPanel5.Controls.Add(this.setting5Textbox);
            this.settingPanel5.Controls.Add(this.setting5DescriptionLabel);
            this.settingPanel5.Controls.Add(this.setting5FocusMonitor);
            this.settingPanel5.Location = new System.Drawing.Point(13, 1064);
            this.settingPanel5.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.settingPanel5.Name = "settingPanel5";
            this.settingPanel5.Size = new System.Drawing.Size(522, 254);
            this.settingPanel5.TabIndex = 47;
            this.settingPanel5.Visible = false;
            // 
            // setting5CalendarButton
            // 
            this.setting5CalendarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting5CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting5CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting5CalendarButton.Location = new System.Drawing.Point(148, 13);
            this.setting5CalendarButton.Name = "setting5CalendarButton";
            this.setting5CalendarButton.Size = new System.Drawing.Size(363, 70);
            this.setting5CalendarButton.TabIndex = 52;
            this.setting5CalendarButton.UseVisualStyleBackColor = true;
            this.setting5CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting5ValueLabel
            // 
            this.setting5ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting5ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting5ValueLabel.Location = new System.Drawing.Point(404, 13);
            this.setting5ValueLabel.Name = "setting5ValueLabel";
            this.setting5ValueLabel.Size = new System.Drawing.Size(124, 66);
            this.setting5ValueLabel.TabIndex = 34;
            this.setting5ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // setting5Button1
            // 
            this.setting5Button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting5Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting5Button1.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting5Button1.Location = new System.Drawing.Point(525, 208);
            this.setting5Button1.Name = "setting5Button1";
            this.setting5Button1.Size = new System.Drawing.Size(190, 66);
            this.setting5Button1.TabIndex = 35;
            this.setting5Button1.Text = "RENAME";
            this.setting5Button1.UseVisualStyleBackColor = true;
            this.setting5Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting5Button2
            // 
            this.setting5Button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting5Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting5Button2.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting5Button2.Location = new System.Drawing.Point(27, 107);
            this.setting5Button2.Name = "setting5Button2";
            this.setting5Button2.Size = new System.Drawing.Size(202, 70);
            this.setting5Button2.TabIndex = 38;
            this.setting5Button2.Text = "SEE LOG";
            this.setting5Button2.UseVisualStyleBackColor = true;
            this.setting5Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting5Button3
            // 
            this.setting5Button3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting5Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting5Button3.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting5Button3.Location = new System.Drawing.Point(394, 208);
            this.setting5Button3.Name = "setting5Button3";
            this.setting5Button3.Size = new System.Drawing.Size(124, 66);
            this.setting5Button3.TabIndex = 36;
            this.setting5Button3.Text = "Detail";
            this.setting5Button3.UseVisualStyleBackColor = true;
            this.setting5Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting5Button4
            // 
            this.setting5Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting5Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting5Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting5Button4.Location = new System.Drawing.Point(525, 107);
            this.setting5Button4.Name = "setting5Button4";
            this.setting5Button4.Size = new System.Drawing.Size(190, 70);
            this.setting5Button4.TabIndex = 37;
            this.setting5Button4.Text = "SAVE";
            this.setting5Button4.UseVisualStyleBackColor = true;
            this.setting5Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting5Button5
            // 
            this.setting5Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting5Button5.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting5Button5.Location = new System.Drawing.Point(245, 107);
            this.setting5Button5.Name = "setting5Button5";
            this.setting5Button5.Size = new System.Drawing.Size(202, 70);
            this.setting5Button5.TabIndex = 36;
            this.setting5Button5.Text = "UNDO";
            this.setting5Button5.UseVisualStyleBackColor = true;
            this.setting5Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting5CaptionLabel
            // 
            this.setting5CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting5CaptionLabel.Location = new System.Drawing.Point(11, 13);
            this.setting5CaptionLabel.Name = "setting5CaptionLabel";
            this.setting5CaptionLabel.Size = new System.Drawing.Size(205, 66);
            this.setting5CaptionLabel.TabIndex = 34;
            this.setting5CaptionLabel.Text = "Log Level";
            this.setting5CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting5Textbox
            // 
            this.setting5Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Decimal;
            this.setting5Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.setting5Textbox.Location = new System.Drawing.Point(16, 106);
            this.setting5Textbox.decimal_places = 1;
            this.setting5Textbox.Name = "setting5Textbox";
            this.setting5Textbox.Padding = new System.Windows.Forms.Padding(13);
            this.setting5Textbox.Size = new System.Drawing.Size(210, 70);
            this.setting5Textbox.TabIndex = 41;
            this.setting5Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Center;
            this.setting5Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting5DescriptionLabel
            // 
            this.setting5DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting5DescriptionLabel.Location = new System.Drawing.Point(693, 13);
            this.setting5DescriptionLabel.Name = "setting5DescriptionLabel";
            this.setting5DescriptionLabel.Size = new System.Drawing.Size(565, 66);
            this.setting5DescriptionLabel.TabIndex = 34;
            this.setting5DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting5FocusMonitor
            // 
            this.setting5FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.setting5FocusMonitor.field_name = null;
            this.setting5FocusMonitor.Location = new System.Drawing.Point(228, 85);
            this.setting5FocusMonitor.Name = "setting5FocusMonitor";
            this.setting5FocusMonitor.Size = new System.Drawing.Size(29, 91);
            this.setting5FocusMonitor.TabIndex = 18;
            // 
            // settingPanel6
            // 
            this.settingPanel6.Controls.Add(this.setting6CalendarButton);
            this.settingPanel6.Controls.Add(this.setting6ValueLabel);
            this.settingPanel6.Controls.Add(this.setting6Button1);
            this.settingPanel6.Controls.Add(this.setting6Button2);
            this.settingPanel6.Controls.Add(this.setting6Button3);
            this.settingPanel6.Controls.Add(this.setting6Button4);
            this.settingPanel6.Controls.Add(this.setting6Button5);
            this.settingPanel6.Controls.Add(this.setting6CaptionLabel);
            this.settingPanel6.Controls.Add(this.setting6Textbox);
            this.settingPanel6.Controls.Add(this.setting6DescriptionLabel);
            this.settingPanel6.Controls.Add(this.setting6FocusMonitor);
            this.settingPanel6.Location = new System.Drawing.Point(13, 559);
            this.settingPanel6.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.settingPanel6.Name = "settingPanel6";
            this.settingPanel6.Size = new System.Drawing.Size(528, 313);
            this.settingPanel6.TabIndex = 44;
            this.settingPanel6.Visible = false;
            // 
            // setting6CalendarButton
            // 
            this.setting6CalendarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting6CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting6CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting6CalendarButton.Location = new System.Drawing.Point(61, 13);
            this.setting6CalendarButton.Name = "setting6CalendarButton";
            this.setting6CalendarButton.Size = new System.Drawing.Size(363, 66);
            this.setting6CalendarButton.TabIndex = 51;
            this.setting6CalendarButton.UseVisualStyleBackColor = true;
            this.setting6CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting6ValueLabel
            // 
            this.setting6ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting6ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting6ValueLabel.Location = new System.Drawing.Point(187, 13);
            this.setting6ValueLabel.Name = "setting6ValueLabel";
            this.setting6ValueLabel.Size = new System.Drawing.Size(339, 66);
            this.setting6ValueLabel.TabIndex = 34;
            this.setting6ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // setting6Button1
            // 
            this.setting6Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting6Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting6Button1.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting6Button1.Location = new System.Drawing.Point(27, 185);
            this.setting6Button1.Name = "setting6Button1";
            this.setting6Button1.Size = new System.Drawing.Size(502, 70);
            this.setting6Button1.TabIndex = 37;
            this.setting6Button1.Text = "REMOVE ALL OVERRUNS";
            this.setting6Button1.UseVisualStyleBackColor = true;
            this.setting6Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting6Button2
            // 
            this.setting6Button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting6Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting6Button2.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting6Button2.Location = new System.Drawing.Point(350, 117);
            this.setting6Button2.Name = "setting6Button2";
            this.setting6Button2.Size = new System.Drawing.Size(179, 70);
            this.setting6Button2.TabIndex = 35;
            this.setting6Button2.Text = "SEE LOG";
            this.setting6Button2.UseVisualStyleBackColor = true;
            this.setting6Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting6Button3
            // 
            this.setting6Button3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting6Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting6Button3.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting6Button3.Location = new System.Drawing.Point(335, 107);
            this.setting6Button3.Name = "setting6Button3";
            this.setting6Button3.Size = new System.Drawing.Size(194, 70);
            this.setting6Button3.TabIndex = 36;
            this.setting6Button3.Text = "CLEAR";
            this.setting6Button3.UseVisualStyleBackColor = true;
            this.setting6Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting6Button4
            // 
            this.setting6Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting6Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting6Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting6Button4.Location = new System.Drawing.Point(525, 106);
            this.setting6Button4.Name = "setting6Button4";
            this.setting6Button4.Size = new System.Drawing.Size(190, 70);
            this.setting6Button4.TabIndex = 34;
            this.setting6Button4.Text = "Period";
            this.setting6Button4.UseVisualStyleBackColor = true;
            this.setting6Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting6Button5
            // 
            this.setting6Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting6Button5.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting6Button5.Location = new System.Drawing.Point(239, 85);
            this.setting6Button5.Name = "setting6Button5";
            this.setting6Button5.Size = new System.Drawing.Size(286, 94);
            this.setting6Button5.TabIndex = 32;
            this.setting6Button5.Text = "17h";
            this.setting6Button5.UseVisualStyleBackColor = true;
            this.setting6Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting6CaptionLabel
            // 
            this.setting6CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting6CaptionLabel.Location = new System.Drawing.Point(278, 107);
            this.setting6CaptionLabel.Name = "setting6CaptionLabel";
            this.setting6CaptionLabel.Size = new System.Drawing.Size(247, 70);
            this.setting6CaptionLabel.TabIndex = 34;
            this.setting6CaptionLabel.Text = "Instrument";
            this.setting6CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting6Textbox
            // 
            this.setting6Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Integer;
            this.setting6Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting6Textbox.Location = new System.Drawing.Point(17, 13);
            this.setting6Textbox.decimal_places = 3;
            this.setting6Textbox.Name = "setting6Textbox";
            this.setting6Textbox.Padding = new System.Windows.Forms.Padding(9);
            this.setting6Textbox.Size = new System.Drawing.Size(210, 66);
            this.setting6Textbox.TabIndex = 41;
            this.setting6Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.setting6Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting6DescriptionLabel
            // 
            this.setting6DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting6DescriptionLabel.Location = new System.Drawing.Point(670, 13);
            this.setting6DescriptionLabel.Name = "setting6DescriptionLabel";
            this.setting6DescriptionLabel.Size = new System.Drawing.Size(541, 66);
            this.setting6DescriptionLabel.TabIndex = 34;
            this.setting6DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting6FocusMonitor
            // 
            this.setting6FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting6FocusMonitor.field_name = null;
            this.setting6FocusMonitor.Location = new System.Drawing.Point(13, 222);
            this.setting6FocusMonitor.Name = "setting6FocusMonitor";
            this.setting6FocusMonitor.Size = new System.Drawing.Size(502, 85);
            this.setting6FocusMonitor.TabIndex = 18;
            // 
            // settingPanel7
            // 
            this.settingPanel7.Controls.Add(this.setting7CalendarButton);
            this.settingPanel7.Controls.Add(this.setting7ValueLabel);
            this.settingPanel7.Controls.Add(this.setting7Button1);
            this.settingPanel7.Controls.Add(this.setting7Button2);
            this.settingPanel7.Controls.Add(this.setting7Button3);
            this.settingPanel7.Controls.Add(this.setting7Button4);
            this.settingPanel7.Controls.Add(this.setting7Button5);
            this.settingPanel7.Controls.Add(this.setting7CaptionLabel);
            this.settingPanel7.Controls.Add(this.setting7Textbox);
            this.settingPanel7.Controls.Add(this.setting7DescriptionLabel);
            this.settingPanel7.Controls.Add(this.setting7FocusMonitor);
            this.settingPanel7.Location = new System.Drawing.Point(13, 880);
            this.settingPanel7.Margin = new System.Windows.Forms.Padding(13, 13, 6, 13);
            this.settingPanel7.Name = "settingPanel7";
            this.settingPanel7.Size = new System.Drawing.Size(524, 175);
            this.settingPanel7.TabIndex = 45;
            this.settingPanel7.Visible = false;
            // 
            // setting7CalendarButton
            // 
            this.setting7CalendarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting7CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting7CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting7CalendarButton.Location = new System.Drawing.Point(61, 13);
            this.setting7CalendarButton.Name = "setting7CalendarButton";
            this.setting7CalendarButton.Size = new System.Drawing.Size(202, 70);
            this.setting7CalendarButton.TabIndex = 53;
            this.setting7CalendarButton.UseVisualStyleBackColor = true;
            this.setting7CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting7ValueLabel
            // 
            this.setting7ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting7ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting7ValueLabel.Location = new System.Drawing.Point(265, 13);
            this.setting7ValueLabel.Name = "setting7ValueLabel";
            this.setting7ValueLabel.Size = new System.Drawing.Size(259, 70);
            this.setting7ValueLabel.TabIndex = 34;
            this.setting7ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // setting7Button1
            // 
            this.setting7Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting7Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting7Button1.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting7Button1.Location = new System.Drawing.Point(335, 107);
            this.setting7Button1.Name = "setting7Button1";
            this.setting7Button1.Size = new System.Drawing.Size(194, 70);
            this.setting7Button1.TabIndex = 35;
            this.setting7Button1.Text = "SMOOTH";
            this.setting7Button1.UseVisualStyleBackColor = true;
            this.setting7Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting7Button2
            // 
            this.setting7Button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting7Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting7Button2.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting7Button2.Location = new System.Drawing.Point(27, 107);
            this.setting7Button2.Name = "setting7Button2";
            this.setting7Button2.Size = new System.Drawing.Size(202, 66);
            this.setting7Button2.TabIndex = 38;
            this.setting7Button2.Text = "4 Hours";
            this.setting7Button2.UseVisualStyleBackColor = true;
            this.setting7Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting7Button3
            // 
            this.setting7Button3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting7Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting7Button3.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting7Button3.Location = new System.Drawing.Point(335, 107);
            this.setting7Button3.Name = "setting7Button3";
            this.setting7Button3.Size = new System.Drawing.Size(179, 70);
            this.setting7Button3.TabIndex = 36;
            this.setting7Button3.Text = "CLEAR";
            this.setting7Button3.UseVisualStyleBackColor = true;
            this.setting7Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting7Button4
            // 
            this.setting7Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting7Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting7Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting7Button4.Location = new System.Drawing.Point(395, 117);
            this.setting7Button4.Name = "setting7Button4";
            this.setting7Button4.Size = new System.Drawing.Size(124, 70);
            this.setting7Button4.TabIndex = 34;
            this.setting7Button4.Text = "Period";
            this.setting7Button4.UseVisualStyleBackColor = true;
            this.setting7Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting7Button5
            // 
            this.setting7Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting7Button5.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting7Button5.Location = new System.Drawing.Point(243, 106);
            this.setting7Button5.Name = "setting7Button5";
            this.setting7Button5.Size = new System.Drawing.Size(202, 118);
            this.setting7Button5.TabIndex = 36;
            this.setting7Button5.Text = "Select";
            this.setting7Button5.UseVisualStyleBackColor = true;
            this.setting7Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting7CaptionLabel
            // 
            this.setting7CaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting7CaptionLabel.Location = new System.Drawing.Point(243, 13);
            this.setting7CaptionLabel.Name = "setting7CaptionLabel";
            this.setting7CaptionLabel.Size = new System.Drawing.Size(281, 66);
            this.setting7CaptionLabel.TabIndex = 34;
            this.setting7CaptionLabel.Text = "Instrument";
            this.setting7CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting7Textbox
            // 
            this.setting7Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Decimal;
            this.setting7Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting7Textbox.Location = new System.Drawing.Point(16, 12);
            this.setting7Textbox.decimal_places = 4;
            this.setting7Textbox.Name = "setting7Textbox";
            this.setting7Textbox.Padding = new System.Windows.Forms.Padding(13);
            this.setting7Textbox.Size = new System.Drawing.Size(210, 118);
            this.setting7Textbox.TabIndex = 45;
            this.setting7Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.setting7Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting7DescriptionLabel
            // 
            this.setting7DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting7DescriptionLabel.Location = new System.Drawing.Point(670, 13);
            this.setting7DescriptionLabel.Name = "setting7DescriptionLabel";
            this.setting7DescriptionLabel.Size = new System.Drawing.Size(541, 66);
            this.setting7DescriptionLabel.TabIndex = 34;
            this.setting7DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting7FocusMonitor
            // 
            this.setting7FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting7FocusMonitor.field_name = null;
            this.setting7FocusMonitor.Location = new System.Drawing.Point(27, 199);
            this.setting7FocusMonitor.Name = "setting7FocusMonitor";
            this.setting7FocusMonitor.Size = new System.Drawing.Size(502, 453);
            this.setting7FocusMonitor.TabIndex = 18;
            // 
            // settingPanel8
            // 
            this.settingPanel8.Controls.Add(this.setting8CalendarButton);
            this.settingPanel8.Controls.Add(this.setting8ValueLabel);
            this.settingPanel8.Controls.Add(this.setting8Button1);
            this.settingPanel8.Controls.Add(this.setting8Button2);
            this.settingPanel8.Controls.Add(this.setting8Button3);
            this.settingPanel8.Controls.Add(this.setting8Button4);
            this.settingPanel8.Controls.Add(this.setting8Button5);
            this.settingPanel8.Controls.Add(this.setting8CaptionLabel);
            this.settingPanel8.Controls.Add(this.setting8Textbox);
            this.settingPanel8.Controls.Add(this.setting8DescriptionLabel);
            this.settingPanel8.Controls.Add(this.setting8FocusMonitor);
            this.settingPanel8.Location = new System.Drawing.Point(13, 197);
            this.settingPanel8.Margin = new System.Windows.Forms.Padding(13, 10, 6, 13);
            this.settingPanel8.Name = "settingPanel8";
            this.settingPanel8.Size = new System.Drawing.Size(528, 313);
            this.settingPanel8.TabIndex = 46;
            this.settingPanel8.Visible = false;
            // 
            // setting8CalendarButton
            // 
            this.setting8CalendarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting8CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting8CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting8CalendarButton.Location = new System.Drawing.Point(525, 13);
            this.setting8CalendarButton.Name = "setting8CalendarButton";
            this.setting8CalendarButton.Size = new System.Drawing.Size(167, 106);
            this.setting8CalendarButton.TabIndex = 49;
            this.setting8CalendarButton.UseVisualStyleBackColor = true;
            this.setting8CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting8ValueLabel
            // 
            this.setting8ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting8ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting8ValueLabel.Location = new System.Drawing.Point(382, 107);
            this.setting8ValueLabel.Name = "setting8ValueLabel";
            this.setting8ValueLabel.Size = new System.Drawing.Size(137, 70);
            this.setting8ValueLabel.TabIndex = 34;
            this.setting8ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // setting8Button1
            // 
            this.setting8Button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting8Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting8Button1.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting8Button1.Location = new System.Drawing.Point(332, 107);
            this.setting8Button1.Name = "setting8Button1";
            this.setting8Button1.Size = new System.Drawing.Size(194, 70);
            this.setting8Button1.TabIndex = 35;
            this.setting8Button1.Text = "3 Hours";
            this.setting8Button1.UseVisualStyleBackColor = true;
            this.setting8Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting8Button2
            // 
            this.setting8Button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting8Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting8Button2.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting8Button2.Location = new System.Drawing.Point(25, 219);
            this.setting8Button2.Name = "setting8Button2";
            this.setting8Button2.Size = new System.Drawing.Size(191, 70);
            this.setting8Button2.TabIndex = 37;
            this.setting8Button2.Text = "See Log";
            this.setting8Button2.UseVisualStyleBackColor = true;
            this.setting8Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting8Button3
            // 
            this.setting8Button3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting8Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting8Button3.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting8Button3.Location = new System.Drawing.Point(312, 85);
            this.setting8Button3.Name = "setting8Button3";
            this.setting8Button3.Size = new System.Drawing.Size(210, 118);
            this.setting8Button3.TabIndex = 36;
            this.setting8Button3.Text = "T      1m        20m";
            this.setting8Button3.UseVisualStyleBackColor = true;
            this.setting8Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting8Button4
            // 
            this.setting8Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting8Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting8Button4.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting8Button4.Location = new System.Drawing.Point(240, 85);
            this.setting8Button4.Name = "setting8Button4";
            this.setting8Button4.Size = new System.Drawing.Size(264, 118);
            this.setting8Button4.TabIndex = 34;
            this.setting8Button4.Text = "0m";
            this.setting8Button4.UseVisualStyleBackColor = true;
            this.setting8Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting8Button5
            // 
            this.setting8Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting8Button5.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting8Button5.Location = new System.Drawing.Point(332, 207);
            this.setting8Button5.Name = "setting8Button5";
            this.setting8Button5.Size = new System.Drawing.Size(191, 70);
            this.setting8Button5.TabIndex = 36;
            this.setting8Button5.Text = "See Log";
            this.setting8Button5.UseVisualStyleBackColor = true;
            this.setting8Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting8CaptionLabel
            // 
            this.setting8CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting8CaptionLabel.Location = new System.Drawing.Point(240, 13);
            this.setting8CaptionLabel.Name = "setting8CaptionLabel";
            this.setting8CaptionLabel.Size = new System.Drawing.Size(286, 66);
            this.setting8CaptionLabel.TabIndex = 34;
            this.setting8CaptionLabel.Text = "Instrument";
            this.setting8CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting8Textbox
            // 
            this.setting8Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Text;
            this.setting8Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.setting8Textbox.Location = new System.Drawing.Point(244, 12);
            this.setting8Textbox.decimal_places = 0;
            this.setting8Textbox.Name = "setting8Textbox";
            this.setting8Textbox.Padding = new System.Windows.Forms.Padding(13);
            this.setting8Textbox.Size = new System.Drawing.Size(210, 70);
            this.setting8Textbox.TabIndex = 41;
            this.setting8Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Left;
            this.setting8Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting8DescriptionLabel
            // 
            this.setting8DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting8DescriptionLabel.Location = new System.Drawing.Point(693, 13);
            this.setting8DescriptionLabel.Name = "setting8DescriptionLabel";
            this.setting8DescriptionLabel.Size = new System.Drawing.Size(430, 70);
            this.setting8DescriptionLabel.TabIndex = 34;
            this.setting8DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // setting8FocusMonitor
            // 
            this.setting8FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.setting8FocusMonitor.field_name = null;
            this.setting8FocusMonitor.Location = new System.Drawing.Point(228, 94);
            this.setting8FocusMonitor.Name = "setting8FocusMonitor";
            this.setting8FocusMonitor.Size = new System.Drawing.Size(29, 91);
            this.setting8FocusMonitor.TabIndex = 18;
            // 
            // settingPanel9
            // 
            this.settingPanel9.Controls.Add(this.setting9CalendarButton);
            this.settingPanel9.Controls.Add(this.setting9ValueLabel);
            this.settingPanel9.Controls.Add(this.setting9Button1);
            this.settingPanel9.Controls.Add(this.setting9Button2);
            this.settingPanel9.Controls.Add(this.setting9Button3);
            this.settingPanel9.Controls.Add(this.setting9Button4);
            this.settingPanel9.Controls.Add(this.setting9Button5);
            this.settingPanel9.Controls.Add(this.setting9CaptionLabel);
            this.settingPanel9.Controls.Add(this.setting9Textbox);
            this.settingPanel9.Controls.Add(this.setting9DescriptionLabel);
            this.settingPanel9.Controls.Add(this.setting9FocusMonitor);
            this.settingPanel9.Location = new System.Drawing.Point(6, 774);
            this.settingPanel9.Margin = new System.Windows.Forms.Padding(6, 8, 6, 13);
            this.settingPanel9.Name = "settingPanel9";
            this.settingPanel9.Size = new System.Drawing.Size(528, 175);
            this.settingPanel9.TabIndex = 45;
            this.settingPanel9.Visible = false;
            // 
            // setting9CalendarButton
            // 
            this.setting9CalendarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting9CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting9CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting9CalendarButton.Location = new System.Drawing.Point(524, 13);
            this.setting9CalendarButton.Name = "setting9CalendarButton";
            this.setting9CalendarButton.Size = new System.Drawing.Size(201, 74);
            this.setting9CalendarButton.TabIndex = 51;
            this.setting9CalendarButton.UseVisualStyleBackColor = true;
            this.setting9CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting9ValueLabel
            // 
            this.setting9ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting9ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting9ValueLabel.Location = new System.Drawing.Point(266, 13);
            this.setting9ValueLabel.Name = "setting9ValueLabel";
            this.setting9ValueLabel.Size = new System.Drawing.Size(204, 66);
            this.setting9ValueLabel.TabIndex = 32;
            this.setting9ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting9Button1
            // 
            this.setting9Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting9Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting9Button1.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting9Button1.Location = new System.Drawing.Point(335, 106);
            this.setting9Button1.Name = "setting9Button1";
            this.setting9Button1.Size = new System.Drawing.Size(179, 70);
            this.setting9Button1.TabIndex = 35;
            this.setting9Button1.Text = "SMOOTH";
            this.setting9Button1.UseVisualStyleBackColor = true;
            this.setting9Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting9Button2
            // 
            this.setting9Button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting9Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting9Button2.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting9Button2.Location = new System.Drawing.Point(25, 93);
            this.setting9Button2.Name = "setting9Button2";
            this.setting9Button2.Size = new System.Drawing.Size(202, 66);
            this.setting9Button2.TabIndex = 38;
            this.setting9Button2.Text = "4 Hours";
            this.setting9Button2.UseVisualStyleBackColor = true;
            this.setting9Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting9Button3
            // 
            this.setting9Button3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting9Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting9Button3.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting9Button3.Location = new System.Drawing.Point(330, 106);
            this.setting9Button3.Name = "setting9Button3";
            this.setting9Button3.Size = new System.Drawing.Size(191, 70);
            this.setting9Button3.TabIndex = 36;
            this.setting9Button3.Text = "1D";
            this.setting9Button3.UseVisualStyleBackColor = true;
            this.setting9Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting9Button4
            // 
            this.setting9Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting9Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting9Button4.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting9Button4.Location = new System.Drawing.Point(335, 94);
            this.setting9Button4.Name = "setting9Button4";
            this.setting9Button4.Size = new System.Drawing.Size(179, 66);
            this.setting9Button4.TabIndex = 35;
            this.setting9Button4.Text = "CLEAR";
            this.setting9Button4.UseVisualStyleBackColor = true;
            this.setting9Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting9Button5
            // 
            this.setting9Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting9Button5.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting9Button5.Location = new System.Drawing.Point(404, 94);
            this.setting9Button5.Name = "setting9Button5";
            this.setting9Button5.Size = new System.Drawing.Size(126, 74);
            this.setting9Button5.TabIndex = 34;
            this.setting9Button5.Text = "Period";
            this.setting9Button5.UseVisualStyleBackColor = true;
            this.setting9Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting9CaptionLabel
            // 
            this.setting9CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting9CaptionLabel.Location = new System.Drawing.Point(256, 93);
            this.setting9CaptionLabel.Name = "setting9CaptionLabel";
            this.setting9CaptionLabel.Size = new System.Drawing.Size(214, 91);
            this.setting9CaptionLabel.TabIndex = 34;
            this.setting9CaptionLabel.Text = "UTC-4";
            this.setting9CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting9Textbox
            // 
            this.setting9Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Text;
            this.setting9Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting9Textbox.Location = new System.Drawing.Point(16, 12);
            this.setting9Textbox.decimal_places = 0;
            this.setting9Textbox.Name = "setting9Textbox";
            this.setting9Textbox.Padding = new System.Windows.Forms.Padding(6);
            this.setting9Textbox.Size = new System.Drawing.Size(210, 70);
            this.setting9Textbox.TabIndex = 41;
            this.setting9Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Center;
            this.setting9Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting9DescriptionLabel
            // 
            this.setting9DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting9DescriptionLabel.Location = new System.Drawing.Point(670, 13);
            this.setting9DescriptionLabel.Name = "setting9DescriptionLabel";
            this.setting9DescriptionLabel.Size = new System.Drawing.Size(541, 66);
            this.setting9DescriptionLabel.TabIndex = 34;
            this.setting9DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting9FocusMonitor
            // 
            this.setting9FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setting9FocusMonitor.field_name = null;
            this.setting9FocusMonitor.Location = new System.Drawing.Point(240, 13);
            this.setting9FocusMonitor.Name = "setting9FocusMonitor";
            this.setting9FocusMonitor.Size = new System.Drawing.Size(29, 91);
            this.setting9FocusMonitor.TabIndex = 18;
            // 
            // settingPanel10
            // 
            this.settingPanel10.Controls.Add(this.setting10CalendarButton);
            this.settingPanel10.Controls.Add(this.setting10ValueLabel);
            this.settingPanel10.Controls.Add(this.setting10Button1);
            this.settingPanel10.Controls.Add(this.setting10Button2);
            this.settingPanel10.Controls.Add(this.setting10Button3);
            this.settingPanel10.Controls.Add(this.setting10Button4);
            this.settingPanel10.Controls.Add(this.setting10Button5);
            this.settingPanel10.Controls.Add(this.setting10CaptionLabel);
            this.settingPanel10.Controls.Add(this.setting10Textbox);
            this.settingPanel10.Controls.Add(this.setting10DescriptionLabel);
            this.settingPanel10.Controls.Add(this.setting10FocusMonitor);
            this.settingPanel10.Location = new System.Drawing.Point(13, 181);
            this.settingPanel10.Margin = new System.Windows.Forms.Padding(6, 10, 6, 13);
            this.settingPanel10.Name = "settingPanel10";
            this.settingPanel10.Size = new System.Drawing.Size(522, 278);
            this.settingPanel10.TabIndex = 41;
            this.settingPanel10.Visible = false;
            // 
            // setting10CalendarButton
            // 
            this.setting10CalendarButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting10CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting10CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting10CalendarButton.Location = new System.Drawing.Point(36, 13);
            this.setting10CalendarButton.Name = "setting10CalendarButton";
            this.setting10CalendarButton.Size = new System.Drawing.Size(405, 74);
            this.setting10CalendarButton.TabIndex = 50;
            this.setting10CalendarButton.UseVisualStyleBackColor = true;
            this.setting10CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting10ValueLabel
            // 
            this.setting10ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting10ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting10ValueLabel.Location = new System.Drawing.Point(363, 106);
            this.setting10ValueLabel.Name = "setting10ValueLabel";
            this.setting10ValueLabel.Size = new System.Drawing.Size(155, 70);
            this.setting10ValueLabel.TabIndex = 34;
            this.setting10ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting10Button1
            // 
            this.setting10Button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting10Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting10Button1.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting10Button1.Location = new System.Drawing.Point(525, 206);
            this.setting10Button1.Name = "setting10Button1";
            this.setting10Button1.Size = new System.Drawing.Size(190, 66);
            this.setting10Button1.TabIndex = 35;
            this.setting10Button1.Text = "See Log";
            this.setting10Button1.UseVisualStyleBackColor = true;
            this.setting10Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting10Button2
            // 
            this.setting10Button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting10Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting10Button2.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting10Button2.Location = new System.Drawing.Point(404, 207);
            this.setting10Button2.Name = "setting10Button2";
            this.setting10Button2.Size = new System.Drawing.Size(124, 66);
            this.setting10Button2.TabIndex = 36;
            this.setting10Button2.Text = "Period";
            this.setting10Button2.UseVisualStyleBackColor = true;
            this.setting10Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting10Button3
            // 
            this.setting10Button3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting10Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting10Button3.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting10Button3.Location = new System.Drawing.Point(248, 219);
            this.setting10Button3.Name = "setting10Button3";
            this.setting10Button3.Size = new System.Drawing.Size(210, 74);
            this.setting10Button3.TabIndex = 37;
            this.setting10Button3.Text = "SMOOTH";
            this.setting10Button3.UseVisualStyleBackColor = true;
            this.setting10Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting10Button4
            // 
            this.setting10Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting10Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting10Button4.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting10Button4.Location = new System.Drawing.Point(393, 93);
            this.setting10Button4.Name = "setting10Button4";
            this.setting10Button4.Size = new System.Drawing.Size(126, 70);
            this.setting10Button4.TabIndex = 34;
            this.setting10Button4.Text = "UTC-4";
            this.setting10Button4.UseVisualStyleBackColor = true;
            this.setting10Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting10Button5
            // 
            this.setting10Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting10Button5.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting10Button5.Location = new System.Drawing.Point(545, 93);
            this.setting10Button5.Name = "setting10Button5";
            this.setting10Button5.Size = new System.Drawing.Size(170, 66);
            this.setting10Button5.TabIndex = 36;
            this.setting10Button5.Text = "No";
            this.setting10Button5.UseVisualStyleBackColor = true;
            this.setting10Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting10CaptionLabel
            // 
            this.setting10CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting10CaptionLabel.Location = new System.Drawing.Point(253, 93);
            this.setting10CaptionLabel.Name = "setting10CaptionLabel";
            this.setting10CaptionLabel.Size = new System.Drawing.Size(230, 70);
            this.setting10CaptionLabel.TabIndex = 34;
            this.setting10CaptionLabel.Text = "UTC-4";
            this.setting10CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting10Textbox
            // 
            this.setting10Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Time;
            this.setting10Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting10Textbox.Location = new System.Drawing.Point(244, 13);
            this.setting10Textbox.decimal_places = 3;
            this.setting10Textbox.Name = "setting10Textbox";
            this.setting10Textbox.Padding = new System.Windows.Forms.Padding(6);
            this.setting10Textbox.Size = new System.Drawing.Size(210, 74);
            this.setting10Textbox.TabIndex = 41;
            this.setting10Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Left;
            this.setting10Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting10DescriptionLabel
            // 
            this.setting10DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting10DescriptionLabel.Location = new System.Drawing.Point(693, 13);
            this.setting10DescriptionLabel.Name = "setting10DescriptionLabel";
            this.setting10DescriptionLabel.Size = new System.Drawing.Size(436, 66);
            this.setting10DescriptionLabel.TabIndex = 34;
            this.setting10DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // setting10FocusMonitor
            // 
            this.setting10FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.setting10FocusMonitor.field_name = null;
            this.setting10FocusMonitor.Location = new System.Drawing.Point(22, 106);
            this.setting10FocusMonitor.Name = "setting10FocusMonitor";
            this.setting10FocusMonitor.Size = new System.Drawing.Size(29, 91);
            this.setting10FocusMonitor.TabIndex = 18;
            // 
            // settingPanel11
            // 
            this.settingPanel11.Controls.Add(this.setting11CalendarButton);
            this.settingPanel11.Controls.Add(this.setting11ValueLabel);
            this.settingPanel11.Controls.Add(this.setting11Button1);
            this.settingPanel11.Controls.Add(this.setting11Button2);
            this.settingPanel11.Controls.Add(this.setting11Button3);
            this.settingPanel11.Controls.Add(this.setting11Button4);
            this.settingPanel11.Controls.Add(this.setting11Button5);
            this.settingPanel11.Controls.Add(this.setting11CaptionLabel);
            this.settingPanel11.Controls.Add(this.setting11Textbox);
            this.settingPanel11.Controls.Add(this.setting11DescriptionLabel);
            this.settingPanel11.Controls.Add(this.setting11FocusMonitor);
            this.settingPanel11.Location = new System.Drawing.Point(6, 90);
            this.settingPanel11.Margin = new System.Windows.Forms.Padding(6, 10, 6, 8);
            this.settingPanel11.Name = "settingPanel11";
            this.settingPanel11.Size = new System.Drawing.Size(528, 186);
            this.settingPanel11.TabIndex = 48;
            this.settingPanel11.Visible = false;
            // 
            // setting11CalendarButton
            // 
            this.setting11CalendarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting11CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting11CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting11CalendarButton.Location = new System.Drawing.Point(525, 13);
            this.setting11CalendarButton.Name = "setting11CalendarButton";
            this.setting11CalendarButton.Size = new System.Drawing.Size(163, 66);
            this.setting11CalendarButton.TabIndex = 49;
            this.setting11CalendarButton.UseVisualStyleBackColor = true;
            this.setting11CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting11ValueLabel
            // 
            this.setting11ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting11ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting11ValueLabel.Location = new System.Drawing.Point(363, 13);
            this.setting11ValueLabel.Name = "setting11ValueLabel";
            this.setting11ValueLabel.Size = new System.Drawing.Size(155, 66);
            this.setting11ValueLabel.TabIndex = 33;
            this.setting11ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting11Button1
            // 
            this.setting11Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting11Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting11Button1.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting11Button1.Location = new System.Drawing.Point(24, 93);
            this.setting11Button1.Name = "setting11Button1";
            this.setting11Button1.Size = new System.Drawing.Size(191, 66);
            this.setting11Button1.TabIndex = 37;
            this.setting11Button1.Text = "4 Hours";
            this.setting11Button1.UseVisualStyleBackColor = true;
            this.setting11Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting11Button2
            // 
            this.setting11Button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.setting11Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting11Button2.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting11Button2.Location = new System.Drawing.Point(332, 219);
            this.setting11Button2.Name = "setting11Button2";
            this.setting11Button2.Size = new System.Drawing.Size(194, 70);
            this.setting11Button2.TabIndex = 36;
            this.setting11Button2.Text = "See Log";
            this.setting11Button2.UseVisualStyleBackColor = true;
            this.setting11Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting11Button3
            // 
            this.setting11Button3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting11Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting11Button3.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.setting11Button3.Location = new System.Drawing.Point(252, 93);
            this.setting11Button3.Name = "setting11Button3";
            this.setting11Button3.Size = new System.Drawing.Size(214, 70);
            this.setting11Button3.TabIndex = 35;
            this.setting11Button3.Text = "TimeSpan";
            this.setting11Button3.UseVisualStyleBackColor = true;
            this.setting11Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting11Button4
            // 
            this.setting11Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting11Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting11Button4.Font = new System.Drawing.Font("Rajdhani Medium", 12F);
            this.setting11Button4.Location = new System.Drawing.Point(525, 106);
            this.setting11Button4.Name = "setting11Button4";
            this.setting11Button4.Size = new System.Drawing.Size(190, 70);
            this.setting11Button4.TabIndex = 34;
            this.setting11Button4.Text = "Period";
            this.setting11Button4.UseVisualStyleBackColor = true;
            this.setting11Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting11Button5
            // 
            this.setting11Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting11Button5.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting11Button5.Location = new System.Drawing.Point(393, 106);
            this.setting11Button5.Name = "setting11Button5";
            this.setting11Button5.Size = new System.Drawing.Size(126, 70);
            this.setting11Button5.TabIndex = 32;
            this.setting11Button5.Text = "UTC-4";
            this.setting11Button5.UseVisualStyleBackColor = true;
            this.setting11Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting11CaptionLabel
            // 
            this.setting11CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting11CaptionLabel.Location = new System.Drawing.Point(238, 13);
            this.setting11CaptionLabel.Name = "setting11CaptionLabel";
            this.setting11CaptionLabel.Size = new System.Drawing.Size(219, 66);
            this.setting11CaptionLabel.TabIndex = 34;
            this.setting11CaptionLabel.Text = "Instrument";
            this.setting11CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // setting11Textbox
            // 
            this.setting11Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Integer;
            this.setting11Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting11Textbox.Location = new System.Drawing.Point(16, 13);
            this.setting11Textbox.decimal_places = 0;
            this.setting11Textbox.Name = "setting11Textbox";
            this.setting11Textbox.Padding = new System.Windows.Forms.Padding(13);
            this.setting11Textbox.Size = new System.Drawing.Size(210, 66);
            this.setting11Textbox.TabIndex = 41;
            this.setting11Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Right;
            this.setting11Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting11DescriptionLabel
            // 
            this.setting11DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting11DescriptionLabel.Location = new System.Drawing.Point(664, 13);
            this.setting11DescriptionLabel.Name = "setting11DescriptionLabel";
            this.setting11DescriptionLabel.Size = new System.Drawing.Size(466, 70);
            this.setting11DescriptionLabel.TabIndex = 34;
            this.setting11DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // setting11FocusMonitor
            // 
            this.setting11FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.setting11FocusMonitor.field_name = null;
            this.setting11FocusMonitor.Location = new System.Drawing.Point(22, 107);
            this.setting11FocusMonitor.Name = "setting11FocusMonitor";
            this.setting11FocusMonitor.Size = new System.Drawing.Size(29, 66);
            this.setting11FocusMonitor.TabIndex = 18;
            // 
            // settingPanel12
            // 
            this.settingPanel12.Controls.Add(this.setting12CalendarButton);
            this.settingPanel12.Controls.Add(this.setting12ValueLabel);
            this.settingPanel12.Controls.Add(this.setting12Button1);
            this.settingPanel12.Controls.Add(this.setting12Button2);
            this.settingPanel12.Controls.Add(this.setting12Button3);
            this.settingPanel12.Controls.Add(this.setting12Button4);
            this.settingPanel12.Controls.Add(this.setting12Button5);
            this.settingPanel12.Controls.Add(this.setting12CaptionLabel);
            this.settingPanel12.Controls.Add(this.setting12Textbox);
            this.settingPanel12.Controls.Add(this.setting12DescriptionLabel);
            this.settingPanel12.Controls.Add(this.setting12FocusMonitor);
            this.settingPanel12.Location = new System.Drawing.Point(13, 13);
            this.settingPanel12.Margin = new System.Windows.Forms.Padding(13, 13, 6, 13);
            this.settingPanel12.Name = "settingPanel12";
            this.settingPanel12.Size = new System.Drawing.Size(522, 160);
            this.settingPanel12.TabIndex = 49;
            this.settingPanel12.Visible = false;
            // 
            // setting12CalendarButton
            // 
            this.setting12CalendarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.setting12CalendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting12CalendarButton.Image = global::LocalizedResources.calendar_picker;
            this.setting12CalendarButton.Location = new System.Drawing.Point(61, 13);
            this.setting12CalendarButton.Name = "setting12CalendarButton";
            this.setting12CalendarButton.Size = new System.Drawing.Size(405, 56);
            this.setting12CalendarButton.TabIndex = 50;
            this.setting12CalendarButton.UseVisualStyleBackColor = true;
            this.setting12CalendarButton.Click += new System.EventHandler(this.OnCalendarButtonClick);
            // 
            // setting12ValueLabel
            // 
            this.setting12ValueLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.setting12ValueLabel.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting12ValueLabel.Location = new System.Drawing.Point(404, 106);
            this.setting12ValueLabel.Name = "setting12ValueLabel";
            this.setting12ValueLabel.Size = new System.Drawing.Size(124, 70);
            this.setting12ValueLabel.TabIndex = 35;
            this.setting12ValueLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting12Button1
            // 
            this.setting12Button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting12Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting12Button1.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting12Button1.Location = new System.Drawing.Point(527, 85);
            this.setting12Button1.Name = "setting12Button1";
            this.setting12Button1.Size = new System.Drawing.Size(190, 66);
            this.setting12Button1.TabIndex = 38;
            this.setting12Button1.Text = "Import";
            this.setting12Button1.UseVisualStyleBackColor = true;
            this.setting12Button1.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting12Button2
            // 
            this.setting12Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setting12Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting12Button2.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting12Button2.Location = new System.Drawing.Point(315, 117);
            this.setting12Button2.Name = "setting12Button2";
            this.setting12Button2.Size = new System.Drawing.Size(210, 118);
            this.setting12Button2.TabIndex = 37;
            this.setting12Button2.Text = "IMPORT";
            this.setting12Button2.UseVisualStyleBackColor = true;
            this.setting12Button2.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting12Button3
            // 
            this.setting12Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setting12Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting12Button3.Font = new System.Drawing.Font("Rajdhani Medium", 18F);
            this.setting12Button3.Location = new System.Drawing.Point(112, 117);
            this.setting12Button3.Name = "setting12Button3";
            this.setting12Button3.Size = new System.Drawing.Size(202, 66);
            this.setting12Button3.TabIndex = 36;
            this.setting12Button3.Text = "Export";
            this.setting12Button3.UseVisualStyleBackColor = true;
            this.setting12Button3.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting12Button4
            // 
            this.setting12Button4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.setting12Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting12Button4.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting12Button4.Location = new System.Drawing.Point(117, 118);
            this.setting12Button4.Name = "setting12Button4";
            this.setting12Button4.Size = new System.Drawing.Size(201, 66);
            this.setting12Button4.TabIndex = 36;
            this.setting12Button4.Text = "EXPORT";
            this.setting12Button4.UseVisualStyleBackColor = true;
            this.setting12Button4.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting12Button5
            // 
            this.setting12Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setting12Button5.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.setting12Button5.Location = new System.Drawing.Point(313, 13);
            this.setting12Button5.Name = "setting12Button5";
            this.setting12Button5.Size = new System.Drawing.Size(202, 74);
            this.setting12Button5.TabIndex = 35;
            this.setting12Button5.Text = "ALL";
            this.setting12Button5.UseVisualStyleBackColor = true;
            this.setting12Button5.Click += new System.EventHandler(this.OnSettingButtonClick);
            // 
            // setting12CaptionLabel
            // 
            this.setting12CaptionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
            this.setting12CaptionLabel.Location = new System.Drawing.Point(335, 107);
            this.setting12CaptionLabel.Name = "setting12CaptionLabel";
            this.setting12CaptionLabel.Size = new System.Drawing.Size(179, 70);
            this.setting12CaptionLabel.TabIndex = 34;
            this.setting12CaptionLabel.Text = "Log Level";
            this.setting12CaptionLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // setting12Textbox
            // 
            this.setting12Textbox.Data_Type = MVVM.Forms.Controls.DataBoundTextbox.DataType.Time;
            this.setting12Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.setting12Textbox.Location = new System.Drawing.Point(16, 12);
            this.setting12Textbox.decimal_places = 2;
            this.setting12Textbox.Name = "setting12Textbox";
            this.setting12Textbox.Padding = new System.Windows.Forms.Padding(13);
            this.setting12Textbox.Size = new System.Drawing.Size(210, 74);
            this.setting12Textbox.TabIndex = 41;
            this.setting12Textbox.text_align = System.Windows.Forms.HorizontalAlignment.Center;
            this.setting12Textbox.Leave += new System.EventHandler(this.OnSettingTextboxLeave);
            // 
            // setting12DescriptionLabel
            // 
            this.setting12DescriptionLabel.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.setting12DescriptionLabel.Location = new System.Drawing.Point(664, 13);
            this.setting12DescriptionLabel.Name = "setting12DescriptionLabel";
            this.setting12DescriptionLabel.Size = new System.Drawing.Size(466, 70);
            this.setting12DescriptionLabel.TabIndex = 34;
            this.setting12DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // setting12FocusMonitor
            // 
            this.setting12FocusMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.setting12FocusMonitor.field_name = null;
            this.setting12FocusMonitor.Location = new System.Drawing.Point(228, 13);
            this.setting12FocusMonitor.Name = "setting12FocusMonitor";
            this.setting12FocusMonitor.Size = new System.Drawing.Size(29, 66);
            this.setting12FocusMonitor.TabIndex = 18;
            // 
            // updateGroupBox
            // 
            this.updateGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.updateGroupBox.Controls.Add(this.updateInfoLabel1);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel2);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel3);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel4);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel5);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel6);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel7);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel8);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel9);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel10);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel11);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel12);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel13);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel14);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel15);
            this.updateGroupBox.Controls.Add(this.updateInfoLabel16);
            this.updateGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateGroupBox.Location = new System.Drawing.Point(134, 385);
            this.updateGroupBox.TitleKey = "Wtt";
            this.updateGroupBox.Name = "updateGroupBox";
            this.updateGroupBox.Size = new System.Drawing.Size(1281, 1866);
            this.updateGroupBox.TabIndex = 45;
            this.updateGroupBox.TabStop = false;
            this.updateGroupBox.Text = "Update Instrument";
            this.updateGroupBox.BorderPaint += new System.Windows.Forms.PaintEventHandler(this.OnUpdateGroupBoxBorderPaint);
            // 
            // updateInfoLabel1
            // 
            this.updateInfoLabel1.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.updateInfoLabel1.Location = new System.Drawing.Point(254, 1606);
            this.updateInfoLabel1.Name = "updateInfoLabel1";
            this.updateInfoLabel1.Size = new System.Drawing.Size(1196, 70);
            this.updateInfoLabel1.TabIndex = 34;
            this.updateInfoLabel1.Text = "User Instrument Name";
            this.updateInfoLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // updateInfoLabel2
            // 
            this.updateInfoLabel2.Location = new System.Drawing.Point(514, 2114);
            this.updateInfoLabel2.Name = "updateInfoLabel2";
            this.updateInfoLabel2.Size = new System.Drawing.Size(744, 84);
            this.updateInfoLabel2.TabIndex = 34;
            this.updateInfoLabel2.Text = "PASS or FAIL";
            this.updateInfoLabel2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // updateInfoLabel3
            // 
            this.updateInfoLabel3.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.updateInfoLabel3.Location = new System.Drawing.Point(668, 1787);
            this.updateInfoLabel3.Name = "updateInfoLabel3";
            this.updateInfoLabel3.Size = new System.Drawing.Size(2292, 70);
            this.updateInfoLabel3.TabIndex = 34;
            this.updateInfoLabel3.Text = "First 2 and last 2 characters in the instrument name are required to remain consi" +
    "stent for the simulator (COM2COM) to function.";
            this.updateInfoLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // updateInfoLabel4
            // 
            this.updateInfoLabel4.Location = new System.Drawing.Point(510, 0);
            this.updateInfoLabel4.Name = "updateInfoLabel4";
            this.updateInfoLabel4.Size = new System.Drawing.Size(1360, 70);
            this.updateInfoLabel4.TabIndex = 34;
            this.updateInfoLabel4.Text = "Update or confirm hardware and the computer that this installation belongs to.";
            this.updateInfoLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // updateInfoLabel5
            // 
            this.updateInfoLabel5.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.updateInfoLabel5.Location = new System.Drawing.Point(1611, 1678);
            this.updateInfoLabel5.Name = "updateInfoLabel5";
            this.updateInfoLabel5.Size = new System.Drawing.Size(260, 70);
            this.updateInfoLabel5.TabIndex = 34;
            this.updateInfoLabel5.Text = "Detailed Info:";
            this.updateInfoLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // updateInfoLabel6
            // 
            this.updateInfoLabel6.Location = new System.Drawing.Point(254, 218);
            this.updateInfoLabel6.Name = "updateInfoLabel6";
            this.updateInfoLabel6.Size = new System.Drawing.Size(1196, 70);
            this.updateInfoLabel6.TabIndex = 34;
            this.updateInfoLabel6.Text = "Run Current Configuration Setup";
            this.updateInfoLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // updateInfoLabel7
            // 
            this.updateInfoLabel7.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.updateInfoLabel7.Location = new System.Drawing.Point(26, 25);
            this.updateInfoLabel7.Name = "updateInfoLabel7";
            this.updateInfoLabel7.Size = new System.Drawing.Size(2210, 70);
            this.updateInfoLabel7.TabIndex = 34;
            this.updateInfoLabel7.Text = "Simulation";
            this.updateInfoLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // updateInfoLabel8
            // 
            this.updateInfoLabel8.Location = new System.Drawing.Point(514, 1141);
            this.updateInfoLabel8.Name = "updateInfoLabel8";
            this.updateInfoLabel8.Size = new System.Drawing.Size(744, 94);
            this.updateInfoLabel8.TabIndex = 49;
            this.updateInfoLabel8.Text = "Send Configuration File";
            this.updateInfoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updateInfoLabel9
            // 
            this.updateInfoLabel9.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.updateInfoLabel9.Location = new System.Drawing.Point(1654, 26);
            this.updateInfoLabel9.Name = "updateInfoLabel9";
            this.updateInfoLabel9.Size = new System.Drawing.Size(654, 94);
            this.updateInfoLabel9.TabIndex = 34;
            this.updateInfoLabel9.Text = "Current";
            this.updateInfoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updateInfoLabel10
            // 
            this.updateInfoLabel10.Location = new System.Drawing.Point(668, 2495);
            this.updateInfoLabel10.Name = "updateInfoLabel10";
            this.updateInfoLabel10.Size = new System.Drawing.Size(2078, 94);
            this.updateInfoLabel10.TabIndex = 49;
            this.updateInfoLabel10.Text = "Verify Drive GUI";
            this.updateInfoLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updateInfoLabel11
            // 
            this.updateInfoLabel11.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.updateInfoLabel11.Location = new System.Drawing.Point(1654, 330);
            this.updateInfoLabel11.Name = "updateInfoLabel11";
            this.updateInfoLabel11.Size = new System.Drawing.Size(654, 70);
            this.updateInfoLabel11.TabIndex = 49;
            this.updateInfoLabel11.Text = "Configured";
            this.updateInfoLabel11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // updateInfoLabel12
            // 
            this.updateInfoLabel12.Location = new System.Drawing.Point(254, 2270);
            this.updateInfoLabel12.Name = "updateInfoLabel12";
            this.updateInfoLabel12.Size = new System.Drawing.Size(1132, 486);
            this.updateInfoLabel12.TabIndex = 34;
            this.updateInfoLabel12.Text = resources.GetString("CGb.Text");
            this.updateInfoLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // updateInfoLabel13
            // 
            this.updateInfoLabel13.Font = new System.Drawing.Font("Rajdhani Medium", 12.75F);
            this.updateInfoLabel13.Location = new System.Drawing.Point(16, 100);
            this.updateInfoLabel13.Name = "updateInfoLabel13";
            this.updateInfoLabel13.Size = new System.Drawing.Size(2218, 84);
            this.updateInfoLabel13.TabIndex = 34;
            this.updateInfoLabel13.Text = "The setup process will focus on devices connected to the serial ports selected in" +
    " the Hardware section.  See Configuration.json for standard values to use and t" +
    "he HELP/IMPORTER INSTRUMENTS DIALOG.";
            this.updateInfoLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // updateInfoLabel14
            // 
            this.updateInfoLabel14.Font = new System.Drawing.Font("Rajdhani Medium", 21.75F);
            this.updateInfoLabel14.Location = new System.Drawing.Point(1062, 4000);
            this.updateInfoLabel14.Name = "updateInfoLabel14";
            this.updateInfoLabel14.Size = new System.Drawing.Size(1118, 94);
            this.updateInfoLabel14.TabIndex = 34;
            this.updateInfoLabel14.Text = "x minutes remaining";
            this.updateInfoLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // updateInfoLabel15
            // 
            this.updateInfoLabel15.Location = new System.Drawing.Point(668, 2088);
            this.updateInfoLabel15.Name = "updateInfoLabel15";
            this.updateInfoLabel15.Size = new System.Drawing.Size(744, 94);
            this.updateInfoLabel15.TabIndex = 49;
            this.updateInfoLabel15.Text = "Verify Drive SCPI";
            this.updateInfoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updateInfoLabel16
            // 
            this.updateInfoLabel16.Location = new System.Drawing.Point(668, 1141);
            this.updateInfoLabel16.Name = "updateInfoLabel16";
            this.updateInfoLabel16.Size = new System.Drawing.Size(744, 94);
            this.updateInfoLabel16.TabIndex = 49;
            this.updateInfoLabel16.Text = "Verify Freewave Connection";
            this.updateInfoLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // logSettingsGroupBox
            // 
            this.logSettingsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.logSettingsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.logSettingsGroupBox.Controls.Add(this.logSettingsTable);
            this.logSettingsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logSettingsGroupBox.Location = new System.Drawing.Point(567, 116);
            this.logSettingsGroupBox.TitleKey = "";
            this.logSettingsGroupBox.Margin = new System.Windows.Forms.Padding(13, 13, 6, 13);
            this.logSettingsGroupBox.Name = "logSettingsGroupBox";
            this.logSettingsGroupBox.Padding = new System.Windows.Forms.Padding(13, 160, 10, 18);
            this.logSettingsGroupBox.Size = new System.Drawing.Size(985, 666);
            this.logSettingsGroupBox.TabIndex = 34;
            this.logSettingsGroupBox.TabStop = false;
            this.logSettingsGroupBox.Text = "Edit Log Settings";
            // 
            // logSettingsTable
            // 
            this.logSettingsTable.AutoSize = true;
            this.logSettingsTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.logSettingsTable.ColumnCount = 3;
            this.logSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.30151F));
            this.logSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.47887F));
            this.logSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.25312F));
            this.logSettingsTable.Controls.Add(this.maxLogLevelButton, 2, 0);
            this.logSettingsTable.Controls.Add(this.launchLogFileButton, 1, 1);
            this.logSettingsTable.Controls.Add(this.editLogLocationButton, 1, 0);
            this.logSettingsTable.Controls.Add(this.logSettingsInnerTable, 0, 1);
            this.logSettingsTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logSettingsTable.Location = new System.Drawing.Point(13, 160);
            this.logSettingsTable.Margin = new System.Windows.Forms.Padding(13);
            this.logSettingsTable.Name = "logSettingsTable";
            this.logSettingsTable.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.logSettingsTable.RowCount = 2;
            this.logSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68.44221F));
            this.logSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.5538F));
            this.logSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.55537F));
            this.logSettingsTable.Size = new System.Drawing.Size(943, 488);
            this.logSettingsTable.TabIndex = 34;
            // 
            // maxLogLevelButton
            // 
            this.maxLogLevelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxLogLevelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.maxLogLevelButton.Location = new System.Drawing.Point(480, 18);
            this.maxLogLevelButton.Margin = new System.Windows.Forms.Padding(13, 7, 0, 13);
            this.maxLogLevelButton.Name = "maxLogLevelButton";
            this.maxLogLevelButton.Size = new System.Drawing.Size(463, 315);
            this.maxLogLevelButton.TabIndex = 35;
            this.maxLogLevelButton.Text = "Set Logging Level To Max";
            this.maxLogLevelButton.UseVisualStyleBackColor = true;
            this.maxLogLevelButton.Click += new System.EventHandler(this.OnMaxLogLevelButtonClick);
            // 
            // launchLogFileButton
            // 
            this.launchLogFileButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.launchLogFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.launchLogFileButton.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F);
            this.launchLogFileButton.Location = new System.Drawing.Point(480, 344);
            this.launchLogFileButton.Margin = new System.Windows.Forms.Padding(13, 8, 0, 8);
            this.launchLogFileButton.Name = "launchLogFileButton";
            this.launchLogFileButton.Size = new System.Drawing.Size(463, 136);
            this.launchLogFileButton.TabIndex = 34;
            this.launchLogFileButton.Text = "Launch Log File";
            this.launchLogFileButton.UseVisualStyleBackColor = true;
            this.launchLogFileButton.Click += new System.EventHandler(this.OnLaunchLogFileButtonClick);
            // 
            // editLogLocationButton
            // 
            this.editLogLocationButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editLogLocationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editLogLocationButton.Location = new System.Drawing.Point(480, 7);
            this.editLogLocationButton.Margin = new System.Windows.Forms.Padding(0);
            this.editLogLocationButton.Name = "editLogLocationButton";
            this.editLogLocationButton.Size = new System.Drawing.Size(463, 303);
            this.editLogLocationButton.TabIndex = 38;
            this.editLogLocationButton.Text = "Edit Log File Location (Live Updating)";
            this.editLogLocationButton.UseVisualStyleBackColor = true;
            this.editLogLocationButton.Click += new System.EventHandler(this.OnEditLogLocationButtonClick);
            // 
            // logSettingsInnerTable
            // 
            this.logSettingsInnerTable.ColumnCount = 2;
            this.logSettingsTable.SetColumnSpan(this.logSettingsInnerTable, 3);
            this.logSettingsInnerTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.logSettingsInnerTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.logSettingsInnerTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logSettingsInnerTable.Location = new System.Drawing.Point(16, 318);
            this.logSettingsInnerTable.Margin = new System.Windows.Forms.Padding(3);
            this.logSettingsInnerTable.Name = "logSettingsInnerTable";
            this.logSettingsInnerTable.RowCount = 2;
            this.logSettingsInnerTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.logSettingsInnerTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.logSettingsInnerTable.Size = new System.Drawing.Size(911, 165);
            this.logSettingsInnerTable.TabIndex = 36;
            // 
            // watermarkToolTip
            // 
            this.watermarkToolTip.OwnerDraw = true;
            this.watermarkToolTip.ShowAlways = true;
            // 
            // DocTabsInspector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.logSettingsGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.nameGroupBox);
            this.Controls.Add(this.configurationGroupBox);
            this.Controls.Add(this.updateGroupBox);
            this.Font = new System.Drawing.Font("Rajdhani Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DocTabsInspector";
            this.Size = new System.Drawing.Size(2213, 2787);
            this.Load += new System.EventHandler(this.OnInspectorLoad);
            this.nameGroupBox.ResumeLayout(false);
            this.configurationGroupBox.ResumeLayout(false);
            this.configurationScrollPanel.ResumeContentLayout(false);
            this.configurationScrollPanel.PerformLayout();
            this.configurationTable.ResumeLayout(false);
            this.settingPanel1.ResumeLayout(false);
            this.settingPanel2.ResumeLayout(false);
            this.settingPanel3.ResumeLayout(false);
            this.settingPanel4.ResumeLayout(false);
            this.settingPanel5.ResumeLayout(false);
            this.settingPanel6.ResumeLayout(false);
            this.settingPanel7.ResumeLayout(false);
            this.settingPanel8.ResumeLayout(false);
            this.settingPanel9.ResumeLayout(false);
            this.settingPanel10.ResumeLayout(false);
            this.settingPanel11.ResumeLayout(false);
            this.settingPanel12.ResumeLayout(false);
            this.updateGroupBox.ResumeLayout(false);
            this.logSettingsGroupBox.ResumeLayout(false);
            this.logSettingsGroupBox.PerformLayout();
            this.logSettingsTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FsAppBuilder.Forms.Core.Button cancelButton;
        private FsAppBuilder.Forms.Core.GroupBox nameGroupBox;
        private FsAppBuilder.Forms.Core.Label nameHintLabel;
        private FsAppBuilder.Forms.Core.ScrollablePanel nameInput;
        private FsAppBuilder.Forms.Core.GroupBox configurationGroupBox;
        private FsAppBuilder.Forms.Core.Label configurationHintLabel;
        private FsAppBuilder.Forms.Core.ScrollablePanel configurationScrollPanel;
        private System.Windows.Forms.TableLayoutPanel configurationTable;
        private FsAppBuilder.Forms.Core.Panel settingPanel1;
        private FsAppBuilder.Forms.Core.Button setting1CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting1ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting1Button1;
        private FsAppBuilder.Forms.Core.Button setting1Button2;
        private FsAppBuilder.Forms.Core.Button setting1Button3;
        private FsAppBuilder.Forms.Core.Button setting1Button4;
        private FsAppBuilder.Forms.Core.Button setting1Button5;
        private FsAppBuilder.Forms.Core.Label setting1CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting1Textbox;
        private FsAppBuilder.Forms.Core.Label setting1DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting1FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel2;
        private FsAppBuilder.Forms.Core.Button setting2CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting2ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting2Button1;
        private FsAppBuilder.Forms.Core.Button setting2Button2;
        private FsAppBuilder.Forms.Core.Button setting2Button3;
        private FsAppBuilder.Forms.Core.Button setting2Button4;
        private FsAppBuilder.Forms.Core.Button setting2Button5;
        private FsAppBuilder.Forms.Core.Label setting2CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting2Textbox;
        private FsAppBuilder.Forms.Core.Label setting2DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting2FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel3;
        private FsAppBuilder.Forms.Core.Button setting3CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting3ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting3Button1;
        private FsAppBuilder.Forms.Core.Button setting3Button2;
        private FsAppBuilder.Forms.Core.Button setting3Button3;
        private FsAppBuilder.Forms.Core.Button setting3Button4;
        private FsAppBuilder.Forms.Core.Button setting3Button5;
        private FsAppBuilder.Forms.Core.Label setting3CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting3Textbox;
        private FsAppBuilder.Forms.Core.Label setting3DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting3FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel4;
        private FsAppBuilder.Forms.Core.Button setting4CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting4ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting4Button1;
        private FsAppBuilder.Forms.Core.Button setting4Button2;
        private FsAppBuilder.Forms.Core.Button setting4Button3;
        private FsAppBuilder.Forms.Core.Button setting4Button4;
        private FsAppBuilder.Forms.Core.Button setting4Button5;
        private FsAppBuilder.Forms.Core.Label setting4CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting4Textbox;
        private FsAppBuilder.Forms.Core.Label setting4DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting4FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel5;
        private FsAppBuilder.Forms.Core.Button setting5CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting5ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting5Button1;
        private FsAppBuilder.Forms.Core.Button setting5Button2;
        private FsAppBuilder.Forms.Core.Button setting5Button3;
        private FsAppBuilder.Forms.Core.Button setting5Button4;
        private FsAppBuilder.Forms.Core.Button setting5Button5;
        private FsAppBuilder.Forms.Core.Label setting5CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting5Textbox;
        private FsAppBuilder.Forms.Core.Label setting5DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting5FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel6;
        private FsAppBuilder.Forms.Core.Button setting6CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting6ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting6Button1;
        private FsAppBuilder.Forms.Core.Button setting6Button2;
        private FsAppBuilder.Forms.Core.Button setting6Button3;
        private FsAppBuilder.Forms.Core.Button setting6Button4;
        private FsAppBuilder.Forms.Core.Button setting6Button5;
        private FsAppBuilder.Forms.Core.Label setting6CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting6Textbox;
        private FsAppBuilder.Forms.Core.Label setting6DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting6FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel7;
        private FsAppBuilder.Forms.Core.Button setting7CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting7ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting7Button1;
        private FsAppBuilder.Forms.Core.Button setting7Button2;
        private FsAppBuilder.Forms.Core.Button setting7Button3;
        private FsAppBuilder.Forms.Core.Button setting7Button4;
        private FsAppBuilder.Forms.Core.Button setting7Button5;
        private FsAppBuilder.Forms.Core.Label setting7CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting7Textbox;
        private FsAppBuilder.Forms.Core.Label setting7DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting7FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel8;
        private FsAppBuilder.Forms.Core.Button setting8CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting8ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting8Button1;
        private FsAppBuilder.Forms.Core.Button setting8Button2;
        private FsAppBuilder.Forms.Core.Button setting8Button3;
        private FsAppBuilder.Forms.Core.Button setting8Button4;
        private FsAppBuilder.Forms.Core.Button setting8Button5;
        private FsAppBuilder.Forms.Core.Label setting8CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting8Textbox;
        private FsAppBuilder.Forms.Core.Label setting8DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting8FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel9;
        private FsAppBuilder.Forms.Core.Button setting9CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting9ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting9Button1;
        private FsAppBuilder.Forms.Core.Button setting9Button2;
        private FsAppBuilder.Forms.Core.Button setting9Button3;
        private FsAppBuilder.Forms.Core.Button setting9Button4;
        private FsAppBuilder.Forms.Core.Button setting9Button5;
        private FsAppBuilder.Forms.Core.Label setting9CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting9Textbox;
        private FsAppBuilder.Forms.Core.Label setting9DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting9FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel10;
        private FsAppBuilder.Forms.Core.Button setting10CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting10ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting10Button1;
        private FsAppBuilder.Forms.Core.Button setting10Button2;
        private FsAppBuilder.Forms.Core.Button setting10Button3;
        private FsAppBuilder.Forms.Core.Button setting10Button4;
        private FsAppBuilder.Forms.Core.Button setting10Button5;
        private FsAppBuilder.Forms.Core.Label setting10CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting10Textbox;
        private FsAppBuilder.Forms.Core.Label setting10DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting10FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel11;
        private FsAppBuilder.Forms.Core.Button setting11CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting11ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting11Button1;
        private FsAppBuilder.Forms.Core.Button setting11Button2;
        private FsAppBuilder.Forms.Core.Button setting11Button3;
        private FsAppBuilder.Forms.Core.Button setting11Button4;
        private FsAppBuilder.Forms.Core.Button setting11Button5;
        private FsAppBuilder.Forms.Core.Label setting11CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting11Textbox;
        private FsAppBuilder.Forms.Core.Label setting11DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting11FocusMonitor;
        private FsAppBuilder.Forms.Core.Panel settingPanel12;
        private FsAppBuilder.Forms.Core.Button setting12CalendarButton;
        private FsAppBuilder.Forms.Core.Label setting12ValueLabel;
        private FsAppBuilder.Forms.Core.Button setting12Button1;
        private FsAppBuilder.Forms.Core.Button setting12Button2;
        private FsAppBuilder.Forms.Core.Button setting12Button3;
        private FsAppBuilder.Forms.Core.Button setting12Button4;
        private FsAppBuilder.Forms.Core.Button setting12Button5;
        private FsAppBuilder.Forms.Core.Label setting12CaptionLabel;
        private MVVM.Forms.Controls.DataBoundTextbox setting12Textbox;
        private FsAppBuilder.Forms.Core.Label setting12DescriptionLabel;
        private MVVM.Forms.Controls.FocusMonitor setting12FocusMonitor;
        private FsAppBuilder.Forms.Core.GroupBox updateGroupBox;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel1;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel2;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel3;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel4;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel5;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel6;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel7;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel8;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel9;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel10;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel11;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel12;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel13;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel14;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel15;
        private FsAppBuilder.Forms.Core.Label updateInfoLabel16;
        private FsAppBuilder.Forms.Core.GroupBox logSettingsGroupBox;
        private System.Windows.Forms.TableLayoutPanel logSettingsTable;
        private FsAppBuilder.Forms.Core.Button maxLogLevelButton;
        private FsAppBuilder.Forms.Core.Button launchLogFileButton;
        private FsAppBuilder.Forms.Core.Button editLogLocationButton;
        private System.Windows.Forms.TableLayoutPanel logSettingsInnerTable;
        private FsAppBuilder.WatermarkToolTip watermarkToolTip;
    }
}
#pragma warning restore 1591
