using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class dvC
{
    #region Fields

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 'Entry list' grid control.
    /// </summary>
    private wk entryGrid;

    /// <summary>
    /// 'Filter' group control.
    /// </summary>
    private S2B filterGroup;

    /// <summary>
    /// Group control holding the publisher and series dropdowns.
    /// </summary>
    private S2B listGroup;

    /// <summary>
    /// Entry 'Series' filter control.
    /// </summary>
    private dRB seriesFilterTextBox;

    /// <summary>
    /// Entry 'Number' filter control.
    /// </summary>
    private dRB numberFilterTextBox;

    /// <summary>
    /// 'Entry number' label control.
    /// </summary>
    private SgB numberLabel;

    /// <summary>
    /// 'Entry series' label control.
    /// </summary>
    private SgB seriesLabel;

    /// <summary>
    /// 'Entry name' label control.
    /// </summary>
    private SgB nameLabel;

    /// <summary>
    /// Entry list 'Series' dropdown control.
    /// </summary>
    private ya seriesComboBox;

    /// <summary>
    /// Entry list 'Publisher' dropdown control.
    /// </summary>
    private ya publisherComboBox;

    /// <summary>
    /// 'Series' dropdown label.
    /// </summary>
    private SgB seriesListLabel;

    /// <summary>
    /// 'Publisher' label.
    /// </summary>
    private SgB publisherLabel;

    /// <summary>
    /// Panel holding all controls of the dialog.
    /// </summary>
    private System.Windows.Forms.Panel contentPanel;

    /// <summary>
    /// Schedule counter.
    /// </summary>
    private SgB entryCountLabel;

    /// <summary>
    /// Title label of the schedule counter.
    /// </summary>
    private SgB entryCountTitleLabel;

    /// <summary>
    /// 'OK' button control.
    /// </summary>
    private neB okButton;

    /// <summary>
    /// 'Cancel' button control.
    /// </summary>
    private neB cancelButton;

    /// <summary>
    /// 'Clear' button control.
    /// </summary>
    private neB clearButton;

    /// <summary>
    /// Entry 'Name' filter control.
    /// </summary>
    private dRB nameFilterTextBox;

    /// <summary>
    /// Delay before applying selected filter.
    /// </summary>
    private System.Windows.Forms.Timer filterTimer;

    /// <summary>
    /// 'Name' column control in the entry list.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;

    /// <summary>
    /// 'Number' column control in the entry list.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;

    /// <summary>
    /// 'Series' column control in the entry list.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn seriesColumn;

    /// <summary>
    /// 'Publisher' column control in the entry list.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn publisherColumn;
    
    #endregion

    #region Initialization
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        this.entryGrid = new wk();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.numberColumn = new DataGridViewTextBoxColumn();
        this.seriesColumn = new DataGridViewTextBoxColumn();
        this.publisherColumn = new DataGridViewTextBoxColumn();
        this.filterGroup = new S2B();
        this.seriesFilterTextBox = new dRB();
        this.numberFilterTextBox = new dRB();
        this.numberLabel = new SgB();
        this.seriesLabel = new SgB();
        this.nameFilterTextBox = new dRB();
        this.nameLabel = new SgB();
        this.listGroup = new S2B();
        this.seriesComboBox = new ya();
        this.publisherComboBox = new ya();
        this.seriesListLabel = new SgB();
        this.publisherLabel = new SgB();
        this.contentPanel = new Panel();
        this.entryCountLabel = new SgB();
        this.entryCountTitleLabel = new SgB();
        this.okButton = new neB();
        this.cancelButton = new neB();
        this.clearButton = new neB();
        this.filterTimer = new System.Windows.Forms.Timer(this.components);
        ((ISupportInitialize)(this.entryGrid)).BeginInit();
        this.filterGroup.SuspendLayout();
        this.listGroup.SuspendLayout();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // entryGrid
        // 
        this.entryGrid.AllowUserToAddRows = false;
        this.entryGrid.AllowUserToDeleteRows = false;
        this.entryGrid.AllowUserToResizeColumns = false;
        this.entryGrid.AllowUserToResizeRows = false;
        this.entryGrid.BackgroundColor = Color.Black;
        this.entryGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        headerStyle.WrapMode = DataGridViewTriState.True;
        this.entryGrid.ColumnHeadersDefaultCellStyle = headerStyle;
        this.entryGrid.ColumnHeadersHeight = 24;
        this.entryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.entryGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.nameColumn,
            this.numberColumn,
            this.seriesColumn,
            this.publisherColumn
        });
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = Color.Black;
        cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cellStyle.ForeColor = Color.White;
        cellStyle.SelectionBackColor = Color.Gray;
        cellStyle.SelectionForeColor = Color.White;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.entryGrid.DefaultCellStyle = cellStyle;
        this.entryGrid.EnableHeadersVisualStyles = false;
        this.entryGrid.GridColor = Color.White;
        this.entryGrid.Location = new Point(204, 0);
        this.entryGrid.Margin = new Padding(0, 0, 0, 3);
        this.entryGrid.MultiSelect = false;
        this.entryGrid.Name = "entryGrid";
        this.entryGrid.ReadOnly = true;
        this.entryGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        this.entryGrid.RowHeadersVisible = false;
        this.entryGrid.RowHeadersWidth = 20;
        this.entryGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Gray;
        this.entryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.entryGrid.Size = new Size(566, 310);
        this.entryGrid.TabIndex = 2;
        this.entryGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.OnEntryDoubleClick);
        this.entryGrid.KeyDown += new KeyEventHandler(this.OnFilterKeyDown);
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = "Name";
        this.nameColumn.Name = "nameColumn";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 160;
        // 
        // numberColumn
        // 
        this.numberColumn.HeaderText = "Number";
        this.numberColumn.Name = "numberColumn";
        this.numberColumn.ReadOnly = true;
        this.numberColumn.Width = 80;
        // 
        // seriesColumn
        // 
        this.seriesColumn.HeaderText = "Series";
        this.seriesColumn.Name = "seriesColumn";
        this.seriesColumn.ReadOnly = true;
        this.seriesColumn.Width = 160;
        // 
        // publisherColumn
        // 
        this.publisherColumn.HeaderText = "Publisher";
        this.publisherColumn.Name = "publisherColumn";
        this.publisherColumn.ReadOnly = true;
        this.publisherColumn.Width = 140;
        // 
        // filterGroup
        // 
        this.filterGroup.Controls.Add(this.seriesFilterTextBox);
        this.filterGroup.Controls.Add(this.numberFilterTextBox);
        this.filterGroup.Controls.Add(this.numberLabel);
        this.filterGroup.Controls.Add(this.seriesLabel);
        this.filterGroup.Controls.Add(this.nameFilterTextBox);
        this.filterGroup.Controls.Add(this.nameLabel);
        this.filterGroup.FlatStyle = FlatStyle.Flat;
        this.filterGroup.Location = new Point(0, 0);
        this.filterGroup.vN = "Filter";
        this.filterGroup.Name = "filterGroup";
        this.filterGroup.Size = new Size(200, 160);
        this.filterGroup.TabIndex = 0;
        this.filterGroup.TabStop = false;
        this.filterGroup.Text = "Filter";
        // 
        // seriesFilterTextBox
        // 
        this.seriesFilterTextBox.Location = new Point(16, 128);
        this.seriesFilterTextBox.Margin = new Padding(0, 3, 3, 3);
        this.seriesFilterTextBox.Name = "seriesFilterTextBox";
        this.seriesFilterTextBox.Padding = new Padding(1);
        this.seriesFilterTextBox.vv = '\0';
        this.seriesFilterTextBox.Size = new Size(168, 20);
        this.seriesFilterTextBox.TabIndex = 2;
        this.seriesFilterTextBox.ys += new System.EventHandler(this.OnSeriesFilterChanged);
        this.seriesFilterTextBox.KeyDown += new KeyEventHandler(this.OnFilterKeyDown);
        // 
        // numberFilterTextBox
        // 
        this.numberFilterTextBox.Location = new Point(16, 84);
        this.numberFilterTextBox.Margin = new Padding(0, 3, 3, 3);
        this.numberFilterTextBox.Name = "numberFilterTextBox";
        this.numberFilterTextBox.Padding = new Padding(1);
        this.numberFilterTextBox.vv = '\0';
        this.numberFilterTextBox.Size = new Size(168, 20);
        this.numberFilterTextBox.TabIndex = 1;
        this.numberFilterTextBox.ys += new System.EventHandler(this.OnNumberFilterChanged);
        this.numberFilterTextBox.KeyDown += new KeyEventHandler(this.OnFilterKeyDown);
        // 
        // numberLabel
        // 
        this.numberLabel.Location = new Point(16, 64);
        this.numberLabel.Margin = new Padding(3, 3, 0, 3);
        this.numberLabel.Name = "numberLabel";
        this.numberLabel.Size = new Size(168, 20);
        this.numberLabel.TabIndex = 5;
        this.numberLabel.Text = "Number:";
        this.numberLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // seriesLabel
        // 
        this.seriesLabel.Location = new Point(16, 108);
        this.seriesLabel.Margin = new Padding(3, 3, 0, 3);
        this.seriesLabel.Name = "seriesLabel";
        this.seriesLabel.Size = new Size(168, 20);
        this.seriesLabel.TabIndex = 4;
        this.seriesLabel.Text = "Series:";
        this.seriesLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // nameFilterTextBox
        // 
        this.nameFilterTextBox.Location = new Point(16, 40);
        this.nameFilterTextBox.Margin = new Padding(0, 3, 3, 3);
        this.nameFilterTextBox.Name = "nameFilterTextBox";
        this.nameFilterTextBox.Padding = new Padding(1);
        this.nameFilterTextBox.vv = '\0';
        this.nameFilterTextBox.Size = new Size(168, 20);
        this.nameFilterTextBox.TabIndex = 0;
        this.nameFilterTextBox.ys += new System.EventHandler(this.OnNameFilterChanged);
        this.nameFilterTextBox.KeyDown += new KeyEventHandler(this.OnFilterKeyDown);
        // 
        // nameLabel
        // 
        this.nameLabel.Location = new Point(16, 20);
        this.nameLabel.Margin = new Padding(3, 3, 0, 3);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new Size(168, 20);
        this.nameLabel.TabIndex = 3;
        this.nameLabel.Text = "Name:";
        this.nameLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // listGroup
        // 
        this.listGroup.Controls.Add(this.seriesComboBox);
        this.listGroup.Controls.Add(this.publisherComboBox);
        this.listGroup.Controls.Add(this.seriesListLabel);
        this.listGroup.Controls.Add(this.publisherLabel);
        this.listGroup.FlatStyle = FlatStyle.Flat;
        this.listGroup.Location = new Point(0, 164);
        this.listGroup.vN = "Browse";
        this.listGroup.Name = "listGroup";
        this.listGroup.Size = new Size(200, 116);
        this.listGroup.TabIndex = 1;
        this.listGroup.TabStop = false;
        this.listGroup.Text = "Browse";
        // 
        // seriesComboBox
        // 
        this.seriesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.seriesComboBox.FlatStyle = FlatStyle.Flat;
        this.seriesComboBox.FormattingEnabled = true;
        this.seriesComboBox.Location = new Point(16, 84);
        this.seriesComboBox.Name = "seriesComboBox";
        this.seriesComboBox.Size = new Size(168, 21);
        this.seriesComboBox.TabIndex = 1;
        this.seriesComboBox.gBA += new System.EventHandler(this.OnSeriesSelected);
        this.seriesComboBox.DropDownClosed += new System.EventHandler(this.OnSeriesDropDownClosed);
        // 
        // publisherComboBox
        // 
        this.publisherComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.publisherComboBox.FlatStyle = FlatStyle.Flat;
        this.publisherComboBox.FormattingEnabled = true;
        this.publisherComboBox.Location = new Point(16, 40);
        this.publisherComboBox.Name = "publisherComboBox";
        this.publisherComboBox.Size = new Size(168, 21);
        this.publisherComboBox.TabIndex = 0;
        this.publisherComboBox.gBA += new System.EventHandler(this.OnPublisherSelected);
        this.publisherComboBox.DropDownClosed += new System.EventHandler(this.OnPublisherDropDownClosed);
        // 
        // seriesListLabel
        // 
        this.seriesListLabel.Location = new Point(16, 64);
        this.seriesListLabel.Margin = new Padding(3, 3, 0, 3);
        this.seriesListLabel.Name = "seriesListLabel";
        this.seriesListLabel.Size = new Size(168, 20);
        this.seriesListLabel.TabIndex = 2;
        this.seriesListLabel.Text = "Series:";
        this.seriesListLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // publisherLabel
        // 
        this.publisherLabel.Location = new Point(16, 20);
        this.publisherLabel.Margin = new Padding(3, 3, 0, 3);
        this.publisherLabel.Name = "publisherLabel";
        this.publisherLabel.Size = new Size(168, 20);
        this.publisherLabel.TabIndex = 3;
        this.publisherLabel.Text = "Publisher:";
        this.publisherLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.entryCountLabel);
        this.contentPanel.Controls.Add(this.entryCountTitleLabel);
        this.contentPanel.Controls.Add(this.okButton);
        this.contentPanel.Controls.Add(this.cancelButton);
        this.contentPanel.Controls.Add(this.clearButton);
        this.contentPanel.Controls.Add(this.entryGrid);
        this.contentPanel.Controls.Add(this.listGroup);
        this.contentPanel.Controls.Add(this.filterGroup);
        this.contentPanel.Location = new Point(4, 4);
        this.contentPanel.Name = "contentPanel";
        this.contentPanel.Size = new Size(770, 346);
        this.contentPanel.TabIndex = 0;
        // 
        // entryCountLabel
        // 
        this.entryCountLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.entryCountLabel.Location = new Point(100, 316);
        this.entryCountLabel.Margin = new Padding(3, 3, 0, 3);
        this.entryCountLabel.Name = "entryCountLabel";
        this.entryCountLabel.Size = new Size(100, 20);
        this.entryCountLabel.TabIndex = 6;
        this.entryCountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // entryCountTitleLabel
        // 
        this.entryCountTitleLabel.Location = new Point(0, 316);
        this.entryCountTitleLabel.Margin = new Padding(3, 3, 0, 3);
        this.entryCountTitleLabel.Name = "entryCountTitleLabel";
        this.entryCountTitleLabel.Size = new Size(100, 20);
        this.entryCountTitleLabel.TabIndex = 5;
        this.entryCountTitleLabel.Text = "Entries:";
        this.entryCountTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
        this.okButton.Location = new Point(564, 316);
        this.okButton.Margin = new Padding(3, 3, 3, 0);
        this.okButton.nOb = 1;
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(100, 26);
        this.okButton.daA = 0F;
        this.okButton.TabIndex = 4;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.OnOkClick);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font("Microsoft Sans Serif", 9F);
        this.cancelButton.Location = new Point(670, 316);
        this.cancelButton.Margin = new Padding(3, 3, 3, 0);
        this.cancelButton.nOb = 1;
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(100, 26);
        this.cancelButton.daA = 0F;
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // clearButton
        // 
        this.clearButton.FlatStyle = FlatStyle.Flat;
        this.clearButton.Location = new Point(0, 284);
        this.clearButton.Name = "clearButton";
        this.clearButton.Size = new Size(200, 26);
        this.clearButton.daA = 0F;
        this.clearButton.TabIndex = 3;
        this.clearButton.Text = "Clear";
        this.clearButton.UseVisualStyleBackColor = true;
        this.clearButton.Click += new System.EventHandler(this.OnClearClick);
        // 
        // filterTimer
        // 
        this.filterTimer.Tick += new System.EventHandler(this.OnFilterTimerTick);
        // 
        // dvC
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.contentPanel);
        this.VOb = true;
        this.jRb = true;
        this.vN = "Select schedule entry";
        this.Name = "EntrySelectionDialog";
        this.Size = new Size(780, 356);
        this.Text = "Select schedule entry";
        this.KeyDown += new KeyEventHandler(this.OnDialogKeyDown);
        ((ISupportInitialize)(this.entryGrid)).EndInit();
        this.filterGroup.ResumeLayout(false);
        this.listGroup.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
