partial class GridSelectionForm
{
    private string message;
    private System.Collections.Generic.List<string> columnHeaders;
    private System.Collections.Generic.List<GridRow> rows;
    private ButtonLayout buttons = ButtonLayout.OkOnly;
    private bool keepOrder;

    private System.ComponentModel.IContainer components;
    private GcB messageLabel;
    private lbA buttonPanel;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private CbB grid;
    private oa cancelButton;
    private oa confirmButton;

    public enum ButtonLayout { OkOnly, OkCancel }

    public string Message {
        get { return message; }
        set { message = value; }
    }

    public System.Collections.Generic.List<string> ColumnHeaders {
        get { return columnHeaders; }
        set { columnHeaders = value; }
    }

    public System.Collections.Generic.List<GridRow> Rows {
        get { return rows; }
        set { rows = value; }
    }

    public ButtonLayout Buttons {
        get { return buttons; }
        set { buttons = value; }
    }

    protected bool KeepOrder {
        get { return keepOrder; }
        set { keepOrder = value; }
    }

    public object SelectedTag {
        get { if (grid.Mfc.Count <= Module1.ri<int>(2467789392)) { return null; } return grid.Mfc[Module1.rd<int>(1255378243)].Tag; }
    }

    public GridSelectionForm()
    {
        InitializeComponent();
    }

    void OnFormLoad(object sender, System.EventArgs e)
    {
        if (DesignMode) { return; }

        switch (Buttons)
        {
            case ButtonLayout.OkOnly:
                confirmButton.Text = Module1.rd<string>(2093659794);
                confirmButton.Location = new System.Drawing.Point(buttonPanel.Width / Module1.rb<int>(3273797465) - confirmButton.Width / Module1.ra<int>(238531022), Module1.rt<int>(2045663077));
                gi.bEe(cancelButton);
                break;
            case ButtonLayout.OkCancel:
                confirmButton.Text = Module1.rd<string>(2093659794);
                cancelButton.Text = Module1.ra<string>(2632737081);
                break;
        }

        messageLabel.Text = Message;

        grid.NGb.Clear();

        foreach (string header in ColumnHeaders)
        {
            grid.NGb.Add(header, header);
        }

        grid.hzd.Clear();
        foreach (GridRow row in Rows)
        {
            int index = grid.hzd.Add(row.Cells);
            grid.hzd[index].Tag = row.Tag;
        }

        int width = Module1.rd<int>(2845644505);
        foreach (System.Windows.Forms.DataGridViewColumn column in grid.NGb)
        {
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            width += column.Width;
        }

        grid.exl = width;

        if (!KeepOrder) { grid.eo(grid.NGb[Module1.rb<int>(3271727323)], System.ComponentModel.ListSortDirection.Ascending); }

        int height = Module1.ra<int>(238531022) + grid.mFc;
        foreach (System.Windows.Forms.DataGridViewRow gridRow in grid.hzd)
        {
            height += gridRow.Height;
        }

        if (Parent != null && height > Parent.Height - Module1.rb<int>(2963310127))
        {
            grid.EP = Parent.Height - Module1.ra<int>(2955099136); grid.exl += grid.ab;
        }
        else { grid.EP = height; }

        if (grid.hzd.Count > Module1.rb<int>(3271727323)) { grid.hzd[Module1.ra<int>(244960740)].Selected = Module1.ra<int>(3043145186) != 0; }
    }

    void OnGridRowChosen(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
    {
        if (grid.Mfc.Count > Module1.rb<int>(3271727323)) { c8B(System.Windows.Forms.DialogResult.OK); }
    }

    void OnConfirmClick(object sender, System.EventArgs e)
    {
        c8B(System.Windows.Forms.DialogResult.OK);
    }

    void OnCancelClick(object sender, System.EventArgs e)
    {
        Rx();
    }

    void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode != System.Windows.Forms.Keys.F1) { return; }
        Rx();
        e.Handled = Module1.rt<int>(3679826571) != 0;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        messageLabel = new GcB();
        buttonPanel = new lbA();
        cancelButton = new oa();
        confirmButton = new oa();
        grid = new CbB();
        tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
        tableLayoutPanel.SuspendLayout();
        SuspendLayout();

        messageLabel.AutoSize = Module1.rt<int>(3679826571) != 0;
        messageLabel.Location = new System.Drawing.Point(Module1.rt<int>(2093413789), Module1.rt<int>(2045663077));
        messageLabel.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(2467789392), Module1.ra<int>(244960740), Module1.rd<int>(1255378243), Module1.rb<int>(747528774));
        messageLabel.MaximumSize = new System.Drawing.Size(Module1.ra<int>(1080111194), Module1.rb<int>(2886714873));
        messageLabel.Name = Module1.rd<string>(2915680920);
        messageLabel.Size = new System.Drawing.Size(Module1.ra<int>(244960740), Module1.ri<int>(370905704));
        messageLabel.TabIndex = Module1.ra<int>(3662682395);
        messageLabel.UseMnemonic = Module1.ri<int>(2467789392) != 0;

        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Controls.Add(confirmButton);
        buttonPanel.Location = new System.Drawing.Point(Module1.rt<int>(2093413789), Module1.ri<int>(804767614));
        buttonPanel.Margin = new System.Windows.Forms.Padding(Module1.rt<int>(2045663077));
        buttonPanel.Name = Module1.rb<string>(3049119519);
        buttonPanel.Size = new System.Drawing.Size(Module1.rb<int>(1836185732), Module1.rb<int>(3373130319));
        buttonPanel.TabIndex = Module1.rb<int>(4025157125);

        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font(Module1.ri<string>(618313796), Module1.rb<float>(2685945061), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(Module1.rt<int>(2045663077))));
        cancelButton.Location = new System.Drawing.Point(Module1.rd<int>(1972150682), Module1.rd<int>(1255378243));
        cancelButton.Margin = new System.Windows.Forms.Padding(Module1.rb<int>(3271727323));
        cancelButton.Name = Module1.rd<string>(4145736507);
        cancelButton.Size = new System.Drawing.Size(Module1.rb<int>(3488125086), Module1.ri<int>(1569173884));
        cancelButton.TabIndex = Module1.rb<int>(224885843);
        cancelButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741) != 0;
        cancelButton.Click += OnCancelClick;

        confirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        confirmButton.Font = new System.Drawing.Font(Module1.ra<string>(455431288), Module1.rt<float>(4255431899), System.Drawing.FontStyle.Bold, (System.Drawing.GraphicsUnit)Module1.ra<int>(2452541708), ((byte)(Module1.ra<int>(244960740))));
        confirmButton.Location = new System.Drawing.Point(Module1.rt<int>(2045663077), Module1.rd<int>(1255378243));
        confirmButton.Margin = new System.Windows.Forms.Padding(Module1.rd<int>(1255378243));
        confirmButton.Name = Module1.ri<string>(3697512020);
        confirmButton.Size = new System.Drawing.Size(Module1.ri<int>(642383707), Module1.ri<int>(1569173884));
        confirmButton.TabIndex = Module1.ra<int>(238531022);
        confirmButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741) != 0;
        confirmButton.Click += OnConfirmClick;
        
        grid.yc = Module1.rd<int>(1255378243) != 0;
        grid.LMB = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        grid.Location = new System.Drawing.Point(Module1.rb<int>(2261633875), Module1.ra<int>(2090712931));
        grid.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(2467789392), Module1.ra<int>(244960740), Module1.ra<int>(244960740), Module1.ri<int>(662749827));
        grid.Name = Module1.ra<string>(2436195298);
        grid.BT = new System.Drawing.Size(Module1.ri<int>(2535637486), Module1.ri<int>(1456475208));
        grid.TabIndex = Module1.rt<int>(2042940218);
        grid.Lmb += OnGridRowChosen;
        
        tableLayoutPanel.AutoSize = Module1.rb<int>(2768750741) != 0;
        tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        tableLayoutPanel.ColumnCount = Module1.rb<int>(2768750741);
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Module1.ri<float>(1175561743)));
        tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Module1.rd<float>(2511167742)));
        tableLayoutPanel.Controls.Add(buttonPanel, Module1.rt<int>(2045663077), Module1.rd<int>(2845644505));
        tableLayoutPanel.Controls.Add(grid, Module1.rd<int>(1255378243), Module1.ri<int>(2054293602));
        tableLayoutPanel.Controls.Add(messageLabel, Module1.ra<int>(244960740), Module1.ri<int>(2467789392));
        tableLayoutPanel.Location = new System.Drawing.Point(Module1.rd<int>(820455787), Module1.rb<int>(1260856066));
        tableLayoutPanel.Margin = new System.Windows.Forms.Padding(Module1.rb<int>(2261633875));
        tableLayoutPanel.Name = Module1.ri<string>(1493363694);
        tableLayoutPanel.Padding = new System.Windows.Forms.Padding(Module1.rb<int>(2261633875), Module1.rd<int>(1255378243), Module1.rb<int>(2261633875), Module1.ra<int>(1559221772));
        tableLayoutPanel.RowCount = Module1.rt<int>(565391005);
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Module1.ri<float>(1747494352)));
        tableLayoutPanel.Size = new System.Drawing.Size(Module1.ri<int>(855939795), Module1.rt<int>(1339915608));
        tableLayoutPanel.TabIndex = Module1.ri<int>(2723821551);
        
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        AutoSize = Module1.rb<int>(2768750741) != 0;
        AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Controls.Add(tableLayoutPanel);
        VXA = Module1.ri<int>(2054293602) != 0;
        yx = Module1.rb<string>(901974721);
        Name = Module1.ri<string>(3245915382);
        Size = new System.Drawing.Size(Module1.rt<int>(2324049563), Module1.rb<int>(2340197385));
        Load += OnFormLoad;
        KeyDown += OnFormKeyDown;
        buttonPanel.ResumeLayout(Module1.rb<int>(3271727323) != 0);
        ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
        tableLayoutPanel.ResumeLayout(Module1.rd<int>(1255378243) != 0);
        tableLayoutPanel.PerformLayout();
        ResumeLayout(Module1.ri<int>(2467789392) != 0);
        PerformLayout();
    }
}
