/*
 * Shows a list of strings as a grid of buttons, one page at a time, and records the picked item
 * indexes in SelectedIds. ReloadItems, Back and Next each rebuild the page starting at pageStart.
 * The Load handler hides the form, so it only appears once a rebuild sets Visible back to true. In
 * single-select mode the first item click closes the dialog with OK. In multi-select mode clicks
 * toggle selection and the Done button closes it, while Escape cancels in both modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal partial class ButtonGridPickerDialog : DialogBase {
    public bool IsMultiSelect { get; set; }
    public List<string> Items { get; set; }
    public List<int> SelectedIds { get; set; }
    public SelectionListBox.SelectedIndexList Filter { get; set; }

    /// <summary>
    /// Items per page, recomputed on each rebuild as three rows of the current column count.
    /// </summary>
    private int maxItem;
    /// <summary>
    /// Index in Items of the first button on the current page; Back and Next move it by maxItem.
    /// </summary>
    private int pageStart;

    public ButtonGridPickerDialog() {
        InitializeComponent();
        Items = new List<string>();
        SelectedIds = new List<int>();
    }
    public void ReloadItems() {
        Load_All_Rows();
    }
    /// <summary>
    /// Rebuilds the current page of buttons from pageStart.
    /// </summary>
    private void Load_All_Rows() {
        Visible = false;
        buttonPanel.Controls.Clear();
        buttonPanel.ColumnStyles.Clear();
        buttonPanel.RowStyles.Clear();

        // Columns are half the item count rounded up, clamped to 2..7, and the page has at most
        // three rows. For example, 10 items give 5 columns, 15 per page and 2 rows; 20 items give
        // 7 columns, 21 per page and 3 rows.
        int columnCount = (int)Math.Ceiling(Items.Count / (double)2);
        if( columnCount > 7 )
            columnCount = 7;
        if( columnCount < 2 )
            columnCount = 2;
        buttonPanel.ColumnCount = columnCount;
        maxItem = columnCount*3;
        int rowCount = (int)Math.Ceiling((double)Math.Min(Items.Count, maxItem) / columnCount);
        buttonPanel.RowCount = rowCount;
        ThemedButton First = null;

        // row is the item index, not the grid row; it advances once per placed button and ends
        // just past the last item shown.
        int row = pageStart;
         for( int j = 0; j < rowCount; 
         j++ ) {
            buttonPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 614f / rowCount));
             for (int i = 0; i < columnCount; 
             i++ ) {
                // Stops filling this grid row once every item has been placed, so a short last
                // page leaves cells empty.
                if( row == Items.Count )
                    break;
                // An item marked in Filter gets a disabled button; with no Filter every button is
                // enabled.
                bool Enabled = (Filter == null ? true : Filter.IsSelected(row) == false);
                var button = new ThemedButton {
                    Name = row.ToString(),
                    Text = Items[row],
                    Tag = row,
                    Enabled = Enabled,
                    Size = new Size(263, 37),
                    Margin = new Padding(3)
                };
                button.Click += itemButton_Click;
                if( IsMultiSelect && SelectedIds.Contains(row) )
                    button.State = ThemedButton.ButtonVisualState.Selected;

                // Column styles are added only while the first grid row is filled, so each column
                // gets exactly one.
                if( j == 0 )
                    buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1120f / columnCount));
                buttonPanel.Controls.Add(button, i, j);
                row += 1;
                if( j == 0 && i == 0 )
                    First = button;
            }
        }

        // Back is enabled only past the first page, and Next only when items remain after this
        // page.
        backButton.Enabled = pageStart > 0;
        nextButton.Enabled = row < Items.Count;
        // Recentred because the rebuilt grid can change the size of the auto-sized dialog.
        Location = CenterPoint();
        Visible = true;
        First?.Focus();
    }
    private void FormButtonGrid_Load(object sender, EventArgs e) {
        if( IsMultiSelect ) {
            WindowButtonPainter.RevealControl(doneButton);
        }
        else {
            WindowButtonPainter.HideControl(doneButton);
        }
        Visible = false;
    }
    private void itemButton_Click(object sender, EventArgs e) {
        ThemedButton Button = (ThemedButton)sender;
        int Index = (int)Button.Tag;

        // In multi-select a second click on a chosen item removes it and keeps the dialog open.
        if( IsMultiSelect && SelectedIds.Contains(Index) ) {
            SelectedIds.Remove(Index);
            Button.State = ThemedButton.ButtonVisualState.Normal;
            return;
        }
        else if( !SelectedIds.Contains(Index) ) {
            SelectedIds.Add(Index);
        }

        if( IsMultiSelect ) {
            Button.State = ThemedButton.ButtonVisualState.Selected;
            return;
        }

        // Single-select: the index was recorded above, and the dialog closes at once with OK.
        CloseWithResult(DialogResult.OK);
    }
    private void backButton_Click(object sender, EventArgs e) {
        // Clamped at 0 so Back never gives a negative page start.
        pageStart = Math.Max(pageStart - maxItem, 0);
        Load_All_Rows();
        renderer.SetItemState(backButton, false);
    }
    private void doneButton_Click(object sender, EventArgs e) {
        CloseWithResult(DialogResult.OK);
    }
    private void nextButton_Click(object sender, EventArgs e) {
        pageStart += maxItem;
        Load_All_Rows();
        renderer.SetItemState(nextButton, false);
    }
    private void FormButtonGrid_KeyDown(object sender, KeyEventArgs e) {
        if( e.KeyCode != Keys.Escape )
            return;
        Cancel();
        e.Handled = true;
    }
}
