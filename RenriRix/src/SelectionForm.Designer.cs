internal partial class SelectionForm
{
	private global::System.ComponentModel.IContainer components;
	private ThemedLabel lbCaption;
	private ContentPanel panel;
	private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
	private GridScrollHost dataGridView;
	private ThemedButton btOk;
	private ThemedButton btCancel;

	private void InitializeComponent()
	{
        this.lbCaption = new ThemedLabel();
        this.panel = new ContentPanel();
        this.btOk = new ThemedButton();
        this.btCancel = new ThemedButton();
        this.dataGridView = new GridScrollHost();
        this.tableLayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
        this.panel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbCaption
        // 
        this.lbCaption.AutoSize = true;
        this.lbCaption.Location = new global::System.Drawing.Point(9, 0);
        this.lbCaption.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 4);
        this.lbCaption.MaximumSize = new global::System.Drawing.Size(280, 0);
        this.lbCaption.Name = "lbCaption";
        this.lbCaption.Size = new global::System.Drawing.Size(0, 28);
        this.lbCaption.TabIndex = 6;
        this.lbCaption.UseMnemonic = false;
        // 
        // panel
        // 
        this.panel.Controls.Add(this.btOk);
        this.panel.Controls.Add(this.btCancel);
        this.panel.Location = new global::System.Drawing.Point(5, 197);
        this.panel.Margin = new global::System.Windows.Forms.Padding(0);
        this.panel.Name = "panel";
        this.panel.Size = new global::System.Drawing.Size(177, 57);
        this.panel.TabIndex = 11;
        // 
        // btOk
        // 
        this.btOk.DialogResult = global::System.Windows.Forms.DialogResult.OK;
        this.btOk.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
        this.btOk.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btOk.Location = new global::System.Drawing.Point(101, 0);
        this.btOk.Margin = new global::System.Windows.Forms.Padding(0);
        this.btOk.Name = "btOk";
        this.btOk.Size = new global::System.Drawing.Size(72, 57);
        this.btOk.TabIndex = 3;
        this.btOk.UseVisualStyleBackColor = true;
        this.btOk.Click += new global::System.EventHandler(this.btOk_Click);
        // 
        // btCancel
        // 
        this.btCancel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
        this.btCancel.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.btCancel.Location = new global::System.Drawing.Point(0, 0);
        this.btCancel.Margin = new global::System.Windows.Forms.Padding(0);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new global::System.Drawing.Size(96, 27);
        this.btCancel.TabIndex = 2;
        this.btCancel.UseVisualStyleBackColor = true;
        this.btCancel.Click += new global::System.EventHandler(this.btCancel_Click);
        // 
        // dataGridView
        // 
        this.dataGridView.AllowRowDeletion = false;
        this.dataGridView.ColumnAutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
        this.dataGridView.Location = new global::System.Drawing.Point(9, 137);
        this.dataGridView.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 4);
        this.dataGridView.Name = "dataGridView";
        this.dataGridView.HostSize = new global::System.Drawing.Size(365, 135);
        this.dataGridView.TabIndex = 12;
        this.dataGridView.CellMouseDoubleClickForwarded += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDoubleClick);
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.ColumnCount = 1;
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 75F));
        this.tableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
        this.tableLayoutPanel.Controls.Add(this.panel, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.dataGridView, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.lbCaption, 0, 0);
        this.tableLayoutPanel.Location = new global::System.Drawing.Point(5, 4);
        this.tableLayoutPanel.Margin = new global::System.Windows.Forms.Padding(5);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.Padding = new global::System.Windows.Forms.Padding(5, 0, 9, 1);
        this.tableLayoutPanel.RowCount = 3;
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanel.Size = new global::System.Drawing.Size(383, 292);
        this.tableLayoutPanel.TabIndex = 13;
        // 
        // CDCore
        // 
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
        this.AutoSize = true;
        this.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel);
        this.HandlesKeys = true;
        this.HeaderText = "";
        this.Name = "CDCore";
        this.Size = new global::System.Drawing.Size(602, 299);
        this.Load += new global::System.EventHandler(this.SelectionForm_Load);
        this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.SelectionForm_KeyDown);
        this.panel.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
	}

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }
}
