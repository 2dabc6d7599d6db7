namespace BrileNor.FlightControl.Ui
{
    using System;

    partial class Neb
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.searchLabel = new f2c();
            this.resultList = new RjB();
            this.searchButton = new ixd();
            this.resultsLabel = new f2c();
            this.mainPanel = new EOC();
            this.selectedFixLabel = new iIb();
            this.showOnRadarButton = new ixd();
            this.searchTypeGroup = new Wub();
            this.airwayFixCheckBox = new Oub();
            this.waypointCheckBox = new Oub();
            this.faaCheckBox = new Oub();
            this.firBoundaryRadio = new uib();
            this.iataCheckBox = new Oub();
            this.icaoCheckBox = new Oub();
            this.airportRadio = new uib();
            this.designatedPointRadio = new uib();
            this.significantPointRadio = new uib();
            this.effectiveFixRadio = new uib();
            this.sidStarPointRadio = new uib();
            this.sectorPointRadio = new uib();
            this.networkFixRadio = new uib();
            this.showTextButton = new ixd();
            this.searchTextBox = new Aw();
            this.selectionLabel = new f2c();
            this.mainPanel.SuspendLayout();
            this.searchTypeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(0, 16);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(70, 20);
            this.searchLabel.TabIndex = 9;
            this.searchLabel.Text = "";
            this.searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resultList
            // 
            this.resultList.UfA = true;
            this.resultList.Location = new System.Drawing.Point(0, 240);
            this.resultList.Name = "resultList";
            this.resultList.Size = new System.Drawing.Size(280, 150);
            this.resultList.TabIndex = 5;
            this.resultList.mz += new System.EventHandler(this.OnResultSelectionChanged);
            // 
            // searchButton
            // 
            this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchButton.Location = new System.Drawing.Point(205, 12);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 1;
            this.searchButton.Text = "";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // resultsLabel
            // 
            this.resultsLabel.Location = new System.Drawing.Point(0, 215);
            this.resultsLabel.Name = "resultsLabel";
            this.resultsLabel.Size = new System.Drawing.Size(280, 20);
            this.resultsLabel.TabIndex = 8;
            this.resultsLabel.Text = "";
            this.resultsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.selectedFixLabel);
            this.mainPanel.Controls.Add(this.showOnRadarButton);
            this.mainPanel.Controls.Add(this.searchTypeGroup);
            this.mainPanel.Controls.Add(this.showTextButton);
            this.mainPanel.Controls.Add(this.searchTextBox);
            this.mainPanel.Controls.Add(this.selectionLabel);
            this.mainPanel.Controls.Add(this.resultsLabel);
            this.mainPanel.Controls.Add(this.searchButton);
            this.mainPanel.Controls.Add(this.resultList);
            this.mainPanel.Controls.Add(this.searchLabel);
            this.mainPanel.Location = new System.Drawing.Point(12, 12);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(280, 485);
            this.mainPanel.TabIndex = 20;
            // 
            // selectedFixLabel
            // 
            this.selectedFixLabel.REA = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectedFixLabel.Location = new System.Drawing.Point(0, 415);
            this.selectedFixLabel.Name = "selectedFixLabel";
            this.selectedFixLabel.Size = new System.Drawing.Size(280, 40);
            this.selectedFixLabel.TabIndex = 10;
            // 
            // showOnRadarButton
            // 
            this.showOnRadarButton.Enabled = false;
            this.showOnRadarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showOnRadarButton.Location = new System.Drawing.Point(0, 460);
            this.showOnRadarButton.Name = "showOnRadarButton";
            this.showOnRadarButton.Size = new System.Drawing.Size(135, 23);
            this.showOnRadarButton.TabIndex = 3;
            this.showOnRadarButton.Text = "";
            this.showOnRadarButton.UseVisualStyleBackColor = true;
            this.showOnRadarButton.Click += new System.EventHandler(this.OnShowOnRadarClick);
            // 
            // searchTypeGroup
            // 
            this.searchTypeGroup.Controls.Add(this.airwayFixCheckBox);
            this.searchTypeGroup.Controls.Add(this.waypointCheckBox);
            this.searchTypeGroup.Controls.Add(this.faaCheckBox);
            this.searchTypeGroup.Controls.Add(this.firBoundaryRadio);
            this.searchTypeGroup.Controls.Add(this.iataCheckBox);
            this.searchTypeGroup.Controls.Add(this.icaoCheckBox);
            this.searchTypeGroup.Controls.Add(this.airportRadio);
            this.searchTypeGroup.Controls.Add(this.designatedPointRadio);
            this.searchTypeGroup.Controls.Add(this.significantPointRadio);
            this.searchTypeGroup.Controls.Add(this.effectiveFixRadio);
            this.searchTypeGroup.Controls.Add(this.sidStarPointRadio);
            this.searchTypeGroup.Controls.Add(this.sectorPointRadio);
            this.searchTypeGroup.Controls.Add(this.networkFixRadio);
            this.searchTypeGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchTypeGroup.Location = new System.Drawing.Point(0, 40);
            this.searchTypeGroup.UA = "";
            this.searchTypeGroup.Name = "searchTypeGroup";
            this.searchTypeGroup.Size = new System.Drawing.Size(280, 170);
            this.searchTypeGroup.TabIndex = 4;
            this.searchTypeGroup.TabStop = false;
            this.searchTypeGroup.Text = "";
            // 
            // airwayFixCheckBox
            // 
            this.airwayFixCheckBox.Checked = true;
            this.airwayFixCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.airwayFixCheckBox.Enabled = false;
            this.airwayFixCheckBox.Location = new System.Drawing.Point(150, 94);
            this.airwayFixCheckBox.Name = "airwayFixCheckBox";
            this.airwayFixCheckBox.Size = new System.Drawing.Size(90, 17);
            this.airwayFixCheckBox.TabIndex = 13;
            this.airwayFixCheckBox.Text = "";
            this.airwayFixCheckBox.UseVisualStyleBackColor = true;
            // 
            // waypointCheckBox
            // 
            this.waypointCheckBox.Checked = true;
            this.waypointCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.waypointCheckBox.Enabled = false;
            this.waypointCheckBox.Location = new System.Drawing.Point(150, 77);
            this.waypointCheckBox.Name = "waypointCheckBox";
            this.waypointCheckBox.Size = new System.Drawing.Size(90, 17);
            this.waypointCheckBox.TabIndex = 11;
            this.waypointCheckBox.Text = "";
            this.waypointCheckBox.UseVisualStyleBackColor = true;
            // 
            // faaCheckBox
            // 
            this.faaCheckBox.Checked = true;
            this.faaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.faaCheckBox.Enabled = false;
            this.faaCheckBox.Location = new System.Drawing.Point(190, 147);
            this.faaCheckBox.Name = "faaCheckBox";
            this.faaCheckBox.Size = new System.Drawing.Size(60, 17);
            this.faaCheckBox.TabIndex = 10;
            this.faaCheckBox.Text = "";
            this.faaCheckBox.UseVisualStyleBackColor = true;
            // 
            // firBoundaryRadio
            // 
            this.firBoundaryRadio.Location = new System.Drawing.Point(16, 115);
            this.firBoundaryRadio.Name = "firBoundaryRadio";
            this.firBoundaryRadio.Size = new System.Drawing.Size(130, 17);
            this.firBoundaryRadio.TabIndex = 7;
            this.firBoundaryRadio.Text = "";
            this.firBoundaryRadio.UseVisualStyleBackColor = true;
            this.firBoundaryRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // iataCheckBox
            // 
            this.iataCheckBox.Checked = true;
            this.iataCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.iataCheckBox.Enabled = false;
            this.iataCheckBox.Location = new System.Drawing.Point(95, 147);
            this.iataCheckBox.Name = "iataCheckBox";
            this.iataCheckBox.Size = new System.Drawing.Size(90, 17);
            this.iataCheckBox.TabIndex = 12;
            this.iataCheckBox.Text = "";
            this.iataCheckBox.UseVisualStyleBackColor = true;
            // 
            // icaoCheckBox
            // 
            this.icaoCheckBox.Checked = true;
            this.icaoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.icaoCheckBox.Enabled = false;
            this.icaoCheckBox.Location = new System.Drawing.Point(30, 147);
            this.icaoCheckBox.Name = "icaoCheckBox";
            this.icaoCheckBox.Size = new System.Drawing.Size(60, 17);
            this.icaoCheckBox.TabIndex = 8;
            this.icaoCheckBox.Text = "";
            this.icaoCheckBox.UseVisualStyleBackColor = true;
            // 
            // airportRadio
            // 
            this.airportRadio.Location = new System.Drawing.Point(16, 130);
            this.airportRadio.Name = "airportRadio";
            this.airportRadio.Size = new System.Drawing.Size(130, 17);
            this.airportRadio.TabIndex = 3;
            this.airportRadio.Text = "";
            this.airportRadio.UseVisualStyleBackColor = true;
            this.airportRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // designatedPointRadio
            // 
            this.designatedPointRadio.Location = new System.Drawing.Point(14, 77);
            this.designatedPointRadio.Name = "designatedPointRadio";
            this.designatedPointRadio.Size = new System.Drawing.Size(130, 17);
            this.designatedPointRadio.TabIndex = 5;
            this.designatedPointRadio.Text = "";
            this.designatedPointRadio.UseVisualStyleBackColor = true;
            this.designatedPointRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // significantPointRadio
            // 
            this.significantPointRadio.Location = new System.Drawing.Point(16, 100);
            this.significantPointRadio.Name = "significantPointRadio";
            this.significantPointRadio.Size = new System.Drawing.Size(130, 17);
            this.significantPointRadio.TabIndex = 6;
            this.significantPointRadio.Text = "";
            this.significantPointRadio.UseVisualStyleBackColor = true;
            this.significantPointRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // effectiveFixRadio
            // 
            this.effectiveFixRadio.Location = new System.Drawing.Point(16, 62);
            this.effectiveFixRadio.Name = "effectiveFixRadio";
            this.effectiveFixRadio.Size = new System.Drawing.Size(130, 17);
            this.effectiveFixRadio.TabIndex = 4;
            this.effectiveFixRadio.Text = "";
            this.effectiveFixRadio.UseVisualStyleBackColor = true;
            this.effectiveFixRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // sidStarPointRadio
            // 
            this.sidStarPointRadio.Location = new System.Drawing.Point(12, 47);
            this.sidStarPointRadio.Name = "sidStarPointRadio";
            this.sidStarPointRadio.Size = new System.Drawing.Size(130, 17);
            this.sidStarPointRadio.TabIndex = 2;
            this.sidStarPointRadio.Text = "";
            this.sidStarPointRadio.UseVisualStyleBackColor = true;
            this.sidStarPointRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // sectorPointRadio
            // 
            this.sectorPointRadio.Location = new System.Drawing.Point(16, 32);
            this.sectorPointRadio.Name = "sectorPointRadio";
            this.sectorPointRadio.Size = new System.Drawing.Size(130, 17);
            this.sectorPointRadio.TabIndex = 1;
            this.sectorPointRadio.Text = "";
            this.sectorPointRadio.UseVisualStyleBackColor = true;
            this.sectorPointRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // networkFixRadio
            // 
            this.networkFixRadio.Checked = true;
            this.networkFixRadio.Location = new System.Drawing.Point(16, 17);
            this.networkFixRadio.Name = "networkFixRadio";
            this.networkFixRadio.Size = new System.Drawing.Size(130, 17);
            this.networkFixRadio.TabIndex = 0;
            this.networkFixRadio.TabStop = true;
            this.networkFixRadio.Text = "";
            this.networkFixRadio.UseVisualStyleBackColor = true;
            this.networkFixRadio.CheckedChanged += new System.EventHandler(this.OnSearchTypeChanged);
            // 
            // showTextButton
            // 
            this.showTextButton.Enabled = false;
            this.showTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showTextButton.Location = new System.Drawing.Point(145, 460);
            this.showTextButton.Name = "showTextButton";
            this.showTextButton.Size = new System.Drawing.Size(135, 23);
            this.showTextButton.TabIndex = 11;
            this.showTextButton.Text = "";
            this.showTextButton.UseVisualStyleBackColor = true;
            this.showTextButton.Click += new System.EventHandler(this.OnShowTextClick);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(70, 14);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.searchTextBox.Size = new System.Drawing.Size(130, 20);
            this.searchTextBox.TabIndex = 0;
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchTextKeyDown);
            // 
            // selectionLabel
            // 
            this.selectionLabel.Location = new System.Drawing.Point(0, 395);
            this.selectionLabel.Name = "selectionLabel";
            this.selectionLabel.Size = new System.Drawing.Size(280, 20);
            this.selectionLabel.TabIndex = 10;
            this.selectionLabel.Text = "";
            this.selectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Neb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.mainPanel);
            this.EX = true;
            this.UA = "";
            this.Name = "Neb";
            this.Size = new System.Drawing.Size(320, 540);
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            this.mainPanel.ResumeLayout(false);
            this.searchTypeGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private f2c searchLabel;
        private RjB resultList;
        private ixd searchButton;
        private f2c resultsLabel;
        private EOC mainPanel;
        private Aw searchTextBox;
        private f2c selectionLabel;
        private iIb selectedFixLabel;
        private ixd showTextButton;
        private uib networkFixRadio;
        private Wub searchTypeGroup;
        private Oub faaCheckBox;
        private Oub iataCheckBox;
        private Oub icaoCheckBox;
        private uib airportRadio;
        private uib designatedPointRadio;
        private uib firBoundaryRadio;
        private uib significantPointRadio;
        private uib effectiveFixRadio;
        private uib sidStarPointRadio;
        private uib sectorPointRadio;
        private Oub airwayFixCheckBox;
        private Oub waypointCheckBox;
        private ixd showOnRadarButton;
    }
}
