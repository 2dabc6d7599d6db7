/*
 * Shows a list of compared files in a single-select list view and hands the chosen file back
 * through SelectedRow.
 */
using System.Collections.Generic;
using System.Windows.Forms;

internal class ComparisonListForm : ListViewBase
{
    private System.Collections.Generic.List<ComparedFile> rows;
    public System.Collections.Generic.List<ComparedFile> Rows
    {
        get { return rows; }
        set { rows = value; }
    }

    /// <summary>
    /// the selected item - null if no selection was made
    /// </summary>
    public ComparedFile SelectedRow
    {
        get
        {
            // The cast holds because LoadComparison tags every row with its ComparedFile.
            if (SelectedTag != null)
                return (ComparedFile)SelectedTag;
            return null;
        }
    }

    public ComparisonListForm()
        : base()
    {
    }

    /// <summary>
    /// Each file becomes one row of four cells: name, formatted size, shortened source path and
    /// shortened target path, matching the four column headers. The subtitle joins the display
    /// names of the two snapshots with a space.
    /// </summary>
    public void LoadComparison(List<ComparedFile> users, FileSnapshot dest, FileSnapshot acf)
    {
        Rows = users;
        List<string> Columns = new List<string>();
        Columns.Add("IVAO");
        Columns.Add("VATSIM");
        Columns.Add("PilotEdge");
        Columns.Add("POSCON");

        List<ListRowItem> Items = new List<ListRowItem>();
        foreach (ComparedFile U in users)
            Items.Add(new ListRowItem() { Cells = new string[] { U.FileName, FormatHelper.FormatSize(U.Length), PathHelper.ShortenPath(U.SourcePath), PathHelper.ShortenPath(U.TargetPath) }, Tag = U });

        Text = "Select Flight at current Location";
        Subtitle = string.Format("{0} {1}", dest.DisplayName, acf.DisplayName);
        HeaderText = "PlaneWhere is currently reported by";
        ColumnHeaders = Columns;
        RowItems = Items;
        Style = ListViewStyle.SingleSelect;
    }
}
