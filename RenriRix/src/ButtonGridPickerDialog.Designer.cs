using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

partial class ButtonGridPickerDialog {
    //Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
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
            this.nextButton = new ThemedButton();
            this.backButton = new ThemedButton();
            this.TableLayoutPanel2 = new TableLayoutPanel();
            this.doneButton = new ThemedButton();
            this.buttonPanel = new TableLayoutPanel();
            this.TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.nextButton.DialogResult = DialogResult.Cancel;
            this.nextButton.FlatStyle = FlatStyle.Flat;
            this.nextButton.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.nextButton.Location = new System.Drawing.Point(219, 3);
            this.nextButton.Margin = new Padding(3, 3, 3, 0);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(139, 39);
            this.nextButton.FontScaleFactor = 9F;
            this.nextButton.TabIndex = 31;
            this.nextButton.Text = "OK";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Anchor = AnchorStyles.Left;
            this.backButton.DialogResult = DialogResult.None;
            this.backButton.FlatStyle = FlatStyle.Flat;
            this.backButton.Font = new System.Drawing.Font("Arial Narrow", 22F);
            this.backButton.Location = new System.Drawing.Point(3, 3);
            this.backButton.Margin = new Padding(3, 3, 3, 0);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(71, 39);
            this.backButton.FontScaleFactor = 18F;
            this.backButton.TabIndex = 32;
            this.backButton.Text = "<";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new EventHandler(this.backButton_Click);
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.AutoSize = true;
            this.TableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel2.ColumnCount = 3;
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel2.Controls.Add(this.doneButton, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.buttonPanel, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.backButton, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.nextButton, 2, 1);
            this.TableLayoutPanel2.Location = new System.Drawing.Point(12, 43);
            this.TableLayoutPanel2.Margin = new Padding(12, 43, 12, 12);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 2;
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.TableLayoutPanel2.Size = new System.Drawing.Size(361, 385);
            this.TableLayoutPanel2.TabIndex = 33;
            // 
            // doneButton
            // 
            this.doneButton.Anchor = AnchorStyles.Bottom;
            this.doneButton.DialogResult = DialogResult.Cancel;
            this.doneButton.FlatStyle = FlatStyle.Flat;
            this.doneButton.Font = new System.Drawing.Font("Arial Narrow", 22F, System.Drawing.FontStyle.Bold);
            this.doneButton.Location = new System.Drawing.Point(0, 3);
            this.doneButton.Margin = new Padding(3, 3, 3, 0);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(139, 39);
            this.doneButton.FontScaleFactor = 9F;
            this.doneButton.TabIndex = 33;
            this.doneButton.Text = "清除过滤器";
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Visible = false;
            this.doneButton.Click += new EventHandler(this.doneButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Anchor = AnchorStyles.Top;
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.buttonPanel.ColumnCount = 2;
            this.TableLayoutPanel2.SetColumnSpan(this.buttonPanel, 3);
            this.buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.buttonPanel.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.buttonPanel.Location = new System.Drawing.Point(3, 0);
            this.buttonPanel.Margin = new Padding(0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 2;
            this.buttonPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.buttonPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.buttonPanel.Size = new System.Drawing.Size(0, 0);
            this.buttonPanel.TabIndex = 61;
            // 
            // FormButtonGrid
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.TableLayoutPanel2);
            this.HandlesKeys = true;
            this.HeaderText = "";
            this.MinimumSize = new System.Drawing.Size(414, 0);
            this.Name = "FormButtonGrid";
            this.Size = new System.Drawing.Size(434, 462);
            this.Text = "";
            this.Load += new EventHandler(this.FormButtonGrid_Load);
            this.KeyDown += new KeyEventHandler(this.FormButtonGrid_KeyDown);
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    private ThemedButton nextButton;
    private ThemedButton backButton;
    private TableLayoutPanel TableLayoutPanel2;
    private ThemedButton doneButton;
    private TableLayoutPanel buttonPanel;
}
