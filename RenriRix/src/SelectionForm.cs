/*
 * Shows a caption over a grid built from ColumnNames and RowData, lets the user pick a row, and
 * returns that row's tag through SelectedTag. The Load handler does all the setup, so Caption,
 * ColumnNames, RowData and Mode must be set before the form loads. It places the buttons by mode,
 * fills the grid, sizes it to fit its content and selects the first row. The OK button, Enter and
 * a double-click on a selected row close the dialog through CloseWithResult, and Cancel closes it
 * with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class SelectionForm : DialogBase
{
    private String caption;
    private List<String> columnNames;

    public SelectionForm()
    {
        this.InitializeComponent();
    }

    public enum EditMode : int
    {
        Create = 0,
        Edit = 1
    }

    public String Caption
    {
        get { return this.caption; }
        set { this.caption = value; }
    }

    public List<String> ColumnNames
    {
        get { return this.columnNames; }
        set { this.columnNames = value; }
    }

    public List<RowEntry> RowData { get; set; }

    public EditMode Mode { get; set; }

    // Should the default sort be skipped.
    protected bool SuppressDefaultSort { get; set; }

    // Return the tag of the selected row.
    public object SelectedTag
    {
        get
        {
            // With no selection this returns null; otherwise it returns the tag of the first
            // selected row.
            if (this.dataGridView.SelectedGridRows.Count <= 0)
            {
                return null;
            }

            return this.dataGridView.SelectedGridRows[0].Tag;
        }
    }

    private void SelectionForm_Load(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }

        switch (this.Mode)
        {
            // Create mode hides OK and centres Cancel in the panel: a 177-pixel panel and a
            // 96-pixel button give x = 88 - 48 = 40.
            case EditMode.Create:
                this.btCancel.Text = "Cancel";
                this.btCancel.Location = new Point((this.panel.Width / 2) - (this.btCancel.Width / 2), 0);

                WindowButtonPainter.HideControl(this.btOk);
                break;

            case EditMode.Edit:
                this.btCancel.Text = "&Cancel";
                this.btOk.Text = "&OK";
                break;
        }

        this.lbCaption.Text = this.Caption;

        this.dataGridView.GridColumns.Clear();

        // A null ColumnNames or RowData makes these foreach loops throw.
        foreach (String columnName in this.ColumnNames)
        {
            this.dataGridView.GridColumns.Add(columnName, columnName);
        }

        this.dataGridView.GridRows.Clear();

        foreach (RowEntry entry in this.RowData)
        {
            int rowIndex = this.dataGridView.GridRows.Add(entry.Cells);

            this.dataGridView.GridRows[rowIndex].Tag = entry.RowTag;
        }
                
        // The width starts at 2 and adds each column's width, so two 100-pixel columns give a
        // HostWidth of 202.
        int width = 2;

        foreach (DataGridViewColumn column in this.dataGridView.GridColumns)
        {
            // Columns are made unsortable so header clicks cannot reorder the rows.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            width += column.Width;
        }

        this.dataGridView.HostWidth = width;

        if (!this.SuppressDefaultSort)
        {
            this.dataGridView.SortColumn(this.dataGridView.GridColumns[0], ListSortDirection.Ascending);
        }

        // If the content would come within 20 pixels of the parent's height, the grid is capped at
        // the parent's height minus 25 and widened for the scrollbar; a 300-pixel parent and 290
        // pixels of content give a 275-pixel grid.
        int height = 1 + this.dataGridView.ColumnHeaderHeight;

        foreach (DataGridViewRow row in this.dataGridView.GridRows)
        {
            height += row.Height;
        }

        if (this.Parent != null && height > this.Parent.Height - 20)
        {
            this.dataGridView.GridHeight = this.Parent.Height - 25;
            this.dataGridView.HostWidth += this.dataGridView.ScrollBarWidth;
        }
        else
        {
            this.dataGridView.GridHeight = height;
        }

        // An empty grid gets no selection, so SelectedTag stays null.
        if (this.dataGridView.GridRows.Count > 0)
        {
            this.dataGridView.GridRows[0].Selected = true;
        }
    }

    private void btOk_Click(object sender, EventArgs e)
    {
        this.CloseWithResult();
    }

    private void btCancel_Click(object sender, EventArgs e)
    {
        this.CloseWithResult(DialogResult.Cancel);
    }

    private void dataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Mouse was double click on a valid row.
        if (this.dataGridView.SelectedGridRows.Count > 0)
        {
            this.CloseWithResult(DialogResult.OK);
        }
    }

    private void SelectionForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Only Return closes the dialog; other keys are left unhandled.
        if (e.KeyCode != Keys.Return)
        {
            return;
        }

        this.CloseWithResult();

        e.Handled = true;
    }

    public class RowEntry
    {
        public String[] Cells
        {
            get;
            set;
        }

        public object RowTag
        {
            get;
            set;
        }
    }
}
