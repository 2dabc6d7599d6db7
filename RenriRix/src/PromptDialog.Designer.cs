using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

partial class PromptDialog {
    //Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing) {
        if( disposing && components != null ) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent() {
            this.TextLabel = new ThemedLabel();
            this.SmallLabel = new ThemedLabel();
            this.CancelButton = new ThemedButton();
            this.contentPanel = new ContentPanel();
            this.loadingCircle = new LoadingCircleControl();
            this.progressBar = new ProgressBarControl();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Font = new System.Drawing.Font("宋体", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextLabel.Location = new System.Drawing.Point(6, 0);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(0, 26);
            this.TextLabel.TabIndex = 0;
            // 
            // SmallLabel
            // 
            this.SmallLabel.AutoSize = true;
            this.SmallLabel.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SmallLabel.Location = new System.Drawing.Point(414, 177);
            this.SmallLabel.Name = "SmallLabel";
            this.SmallLabel.Size = new System.Drawing.Size(586, 28);
            this.SmallLabel.TabIndex = 2;
            this.SmallLabel.Text = "64C7C13770B4096101A874FBCB014BE8D7BA5BC653EF716C1BA5BDF9C8CA8FE6E58CB830BF4C7191A9A" +
    "F310642A25B2877052FB4D8212446AC153443145DC2607";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = AnchorStyles.Top;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.FlatStyle = FlatStyle.Flat;
            this.CancelButton.Location = new System.Drawing.Point(1, 5);
            this.CancelButton.Margin = new Padding(3, 2, 3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(88, 50);
            this.CancelButton.FontScaleFactor = 9F;
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "确定";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // contentPanel
            // 
            this.contentPanel.AutoSize = true;
            this.contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.contentPanel.Controls.Add(this.loadingCircle);
            this.contentPanel.Controls.Add(this.TextLabel);
            this.contentPanel.Controls.Add(this.SmallLabel);
            this.contentPanel.Controls.Add(this.progressBar);
            this.contentPanel.Location = new System.Drawing.Point(12, 12);
            this.contentPanel.Margin = new Padding(12, 3, 3, 3);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(440, 210);
            this.contentPanel.TabIndex = 33;
            // 
            // loadingCircle
            // 
            this.loadingCircle.Spinning = false;
            this.loadingCircle.InnerRadius = 8;
            this.loadingCircle.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.SpokeCount = 12;
            this.loadingCircle.OuterRadius = 11;
            this.loadingCircle.RotationInterval = 100;
            this.loadingCircle.Size = new System.Drawing.Size(26, 26);
            this.loadingCircle.SpokeWidth = 2;
            this.loadingCircle.Style = LoadingCircleControl.LoadingCircleStyle.Compact;
            this.loadingCircle.TabIndex = 4;
            // 
            // progressBar
            // 
            this.progressBar.AutoSize = true;
            this.progressBar.Location = new System.Drawing.Point(37, 132);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(352, 69);
            this.progressBar.TabIndex = 6;
            // 
            // FormYesNo
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.CancelButton);
            this.HandlesKeys = true;
            this.HeaderText = "";
            this.MinimumSize = new System.Drawing.Size(424, 220);
            this.Name = "FormYesNo";
            this.Size = new System.Drawing.Size(490, 318);
            this.Text = "FormEnter";
            this.Load += new EventHandler(this.FormEnter_Load);
            this.KeyDown += new KeyEventHandler(this.FormYesNo_KeyDown);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
    }
    private ThemedLabel TextLabel;
    private ThemedLabel SmallLabel;
    private ThemedButton CancelButton;
    private ContentPanel contentPanel;
    private ProgressBarControl progressBar;
    private LoadingCircleControl loadingCircle;
}
