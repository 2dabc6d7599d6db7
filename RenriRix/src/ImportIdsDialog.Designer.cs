using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

partial class ImportIdsDialog {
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
            this.ListLabel = new HtmlLabelPanel();
            this.OKButton = new ThemedButton();
            this.AutoCheckBox = new ThemedCheckBox();
            this.SuspendLayout();
            // 
            // ListLabel
            // 
            this.ListLabel.Location = new System.Drawing.Point(37, 267);
            this.ListLabel.Name = "ListLabel";
            this.ListLabel.Size = new System.Drawing.Size(1371, 69);
            this.ListLabel.TabIndex = 7;
            // 
            // OKButton
            // 
            this.OKButton.FlatStyle = FlatStyle.Flat;
            this.OKButton.Font = new System.Drawing.Font("Arial Narrow", 24, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.OKButton.Location = new System.Drawing.Point(732, 394);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(179, 62);
            this.OKButton.TabIndex = 31;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // AutoCheckBox
            // 
            this.AutoCheckBox.Location = new System.Drawing.Point(489, 86);
            this.AutoCheckBox.Name = "AutoCheckBox";
            this.AutoCheckBox.Size = new System.Drawing.Size(421, 48);
            this.AutoCheckBox.TabIndex = 33;
            this.AutoCheckBox.Text = "自动填入校对版本";
            this.AutoCheckBox.UseVisualStyleBackColor = true;
            // 
            // FormMessage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.AutoCheckBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ListLabel);
            this.HandlesKeys = true;
            this.HeaderText = "";
            this.MinimumSize = new System.Drawing.Size(431, 160);
            this.Name = "FormMessage";
            this.Size = new System.Drawing.Size(1372, 501);
            this.Text = "";
            this.Load += new EventHandler(this.MessageForm_Load);
            this.KeyDown += new KeyEventHandler(this.FormMessage_KeyDown);
            this.ResumeLayout(false);
    }
    private HtmlLabelPanel ListLabel;
    private ThemedButton OKButton;
    private ThemedCheckBox AutoCheckBox;
}
