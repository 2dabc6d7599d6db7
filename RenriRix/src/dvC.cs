using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NLog;

partial class dvC : pk
{
    #region Fields
    
    /// <summary>
    /// Logger for this class.
    /// </summary>
    private Logger logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.Name);
    
    /// <summary>
    /// Reference to Ioc instance.
    /// </summary>
    private oAb ioc = oAb.Yc;
    
    /// <summary>
    /// Reference to MessageBoxWrapper instance.
    /// </summary>
    private SDB messageBox = SDB.Yc;

    /// <summary>
    /// True while the dialog is being initialized or the entries are being refreshed, false otherwise.
    /// </summary>
    private bool isUpdating;
    
    /// <summary>
    /// True if the entry list has to be rebuilt on the next refresh, false otherwise.
    /// </summary>
    private bool reloadEntries;

    /// <summary>
    /// Index of the previous selected publisher.
    /// </summary>
    private int previousPublisherIndex;
    
    /// <summary>
    /// Holds the filter control that gets the focus back after refreshing the entries.
    /// </summary>
    private Control focusedControl;
    
    /// <summary>
    /// True if publisher is dropped down, false otherwise.
    /// </summary>
    private bool publisherDroppedDown;
    
    /// <summary>
    /// True if series is dropped down, false otherwise.
    /// </summary>
    private bool seriesDroppedDown;
    
    #endregion
    
    #region Properties
    
    /// <summary>
    /// Gets the schedule entry that is currently selected.
    /// </summary>
    public erc ie
    {
        // Returns null when no row is selected. The row's Tag holds the entry that was attached
        // when the row was built.
        get
        {
            return this.entryGrid.SelectedRows.Count > 0
                ? (erc)this.entryGrid.SelectedRows[0].Tag
                : null;
        }
    }

    #endregion
    
    #region Constructors
    
    /// <summary>
    /// Initializes a new instance of the <see cref="dvC"/> class.
    /// </summary>
    public dvC()
    {
        this.InitializeComponent();
    }

    #endregion
    
    #region Public methods
    
    /// <summary>
    /// Starts initialization of this dialog.
    /// </summary>
    /// <param name="name">The name.</param>
    public void VNb(String name = null)
    {
        // Set before the name filter is filled in, so OnNameFilterChanged reaches StartFilterTimer
        // while isUpdating is true and returns early. Only the reload scheduled below is left
        // pending.
        this.isUpdating = true;

        // Display the number of available entries.
        this.entryCountLabel.Text = this.ioc.qdA.GV.Ssb.Count.ToString("#,##0");
        if (!string.IsNullOrEmpty(name))
        {
            this.nameFilterTextBox.Text = name;
        }
        
        this.reloadEntries = true;
        // Starts the first refresh with the timer's current interval. StartFilterTimer sets 333 ms
        // only on later changes.
        this.filterTimer.Enabled = true;
    }
    
    #endregion

    #region Private methods

    /// <summary>
    /// Called when the filter delay has elapsed.
    /// </summary>
    private void OnFilterTimerTick(object sender, EventArgs e)
    {
        this.filterTimer.Enabled = false;
        this.RefreshEntries();
    }
    
    /// <summary>
    /// Resets state and redisplays the entries.
    /// </summary>
    private void RefreshEntries()
    {
        this.isUpdating = true;

        // Show message box while updating entries.
        TJB waitBox = new TJB(
            "Please wait while updating the list of available entries ...",
            false,
            false);

        this.messageBox.Geb(this, waitBox, null);
        // Lets the wait box paint before the refresh blocks the UI thread.
        Application.DoEvents();

        try
        {
            // Get selected values/names of the entry list datasource dropdowns.
            string publisher = string.Empty;
            // Index 0 is the "(display all)" item, so only an index above 0 counts as a real
            // choice. The value is read before the first population, so on the first pass it stays
            // empty.
            if (this.publisherComboBox.SelectedIndex > 0)
            {
                publisher = (string)this.publisherComboBox.SelectedItem;
            }

            string series = string.Empty;
            if (this.seriesComboBox.SelectedIndex > 0)
            {
                series = (string)this.seriesComboBox.SelectedItem;
            }

            // The publisher list is built only once, when the dropdown is still empty.
            if (this.publisherComboBox.Items.Count == 0)
            {
                // Populate the 'Publisher' dropdown.
                List<string> publishers = this.ioc.qdA.GV.KaA.Keys.ToList();
                publishers.Sort();
                publishers.Insert(0, "(display all)");

                this.publisherComboBox.Items.AddRange(publishers.ToArray());

                // Select the default value.
                this.publisherComboBox.SelectedIndex = 0;
            }

            // ApplyPublisherSelection empties the series dropdown when the publisher changes, so
            // it is rebuilt here for the new publisher. With no publisher it holds only the "---"
            // item, which OnSeriesSelected ignores because the item count is below 2.
            if (this.seriesComboBox.Items.Count == 0)
            {
                if (!string.IsNullOrEmpty(publisher))
                {
                    // Populate the 'Series' dropdown.
                    List<string> seriesList = this.ioc.qdA.GV.KaA[publisher].Keys.ToList();
                    seriesList.Sort();
                    seriesList.Insert(0, "(display all)");

                    this.seriesComboBox.Items.AddRange(seriesList.ToArray());
                }
                else
                {
                    this.seriesComboBox.Items.Add("---");
                }

                // Select the default value.
                this.seriesComboBox.SelectedIndex = 0;
            }

            // Update entry list.
            if (this.reloadEntries)
            {
                List<erc> entries;
                if (!string.IsNullOrEmpty(publisher))
                {
                    if (!string.IsNullOrEmpty(series))
                    {
                        entries = this.ioc.qdA.GV.KaA[publisher][series].ToList();
                    }
                    else
                    {
                        entries = new List<erc>();
                        foreach (string seriesName in this.ioc.qdA.GV.KaA[publisher].Keys)
                        {
                            entries.AddRange(this.ioc.qdA.GV.KaA[publisher][seriesName]);
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(series))
                    {
                        entries = new List<erc>();
                        foreach (String publisherName in this.ioc.qdA.GV.KaA.Keys)
                        {
                            if (this.ioc.qdA.GV.KaA[publisherName].ContainsKey(series))
                            {
                                entries.AddRange(this.ioc.qdA.GV.KaA[publisherName][series]);
                            }
                        }
                    }
                    else
                    {
                        entries = this.ioc.qdA.GV.Ssb.Values.ToList();
                    }
                }

                // Old rows are removed only when a reload is requested, and new rows are added in
                // one batch with AddRange.
                this.entryGrid.Rows.Clear();

                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                foreach (erc entry in entries)
                {
                    DataGridViewRow entryRow = new DataGridViewRow() { Tag = entry };

                    DataGridViewTextBoxCell cell;

                    // Cells must be added in the designer's column order: name, number, series,
                    // publisher. The columnIndex values 0, 1 and 2 in the search below depend on
                    // this order.
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = entry.sD;
                    entryRow.Cells.Add(cell);
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = entry.lB;
                    entryRow.Cells.Add(cell);
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = entry.UK;
                    entryRow.Cells.Add(cell);
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = entry.uM;
                    entryRow.Cells.Add(cell);
                    
                    rows.Add(entryRow);
                }

                this.entryGrid.Rows.AddRange(rows.ToArray());
            }

            // Find and select matching entry.
            string text = string.Empty;
            int columnIndex = 0;
            // Only the first non-empty filter is used, checked in the order name, number, series.
            // The change handlers empty the other two boxes, so normally only one is set.
            if (!string.IsNullOrEmpty(this.nameFilterTextBox.Text))
            {
                text = this.nameFilterTextBox.Text.ToLower();
            }
            else if (!string.IsNullOrEmpty(this.numberFilterTextBox.Text))
            {
                text = this.numberFilterTextBox.Text.ToLower();
                columnIndex = 1;
            }
            else if (!string.IsNullOrEmpty(this.seriesFilterTextBox.Text))
            {
                text = this.seriesFilterTextBox.Text.ToLower();
                columnIndex = 2;
            }

            // Sorting by the searched column means the first row whose text starts with the filter
            // is also the alphabetically first match. For example, with text "ab" and rows "aa",
            // "abc", "abd", the row "abc" is selected.
            this.entryGrid.Sort(this.entryGrid.Columns[columnIndex], ListSortDirection.Ascending);

            if (this.entryGrid.Rows.Count > 0)
            {
                // Look for a matching row.
                bool matchFound = false;
                if (!string.IsNullOrEmpty(text))
                {
                    foreach (DataGridViewRow row in this.entryGrid.Rows)
                    {
                        if (!string.IsNullOrEmpty(text) && !matchFound)
                        {
                            // The cell value must be a string or null. Any other type throws here,
                            // and the catch below logs it.
                            string value = (string)row.Cells[columnIndex].Value;
                            if (value != null)
                            {
                                // The match is case-insensitive because both sides are lowercased.
                                if (value.ToLower().StartsWith(text))
                                {
                                    this.entryGrid.CurrentCell = row.Cells[columnIndex];
                                    this.entryGrid.FirstDisplayedScrollingRowIndex = this.entryGrid.Rows.IndexOf(row);

                                    matchFound = true;
                                }
                            }
                        }
                    }
                }

                // With an empty filter or no prefix match, the first row becomes current and the
                // grid scrolls to the top.
                if (!matchFound)
                {
                    // Select first entry if no match found.
                    this.entryGrid.CurrentCell = this.entryGrid.Rows[0].Cells[0];
                    this.entryGrid.FirstDisplayedScrollingRowIndex = 0;
                }
            }
        }
        catch (Exception exception)
        {
            // A failed refresh is only logged. The steps below still close the wait box, restore
            // focus and clear isUpdating.
            this.logger.Error(exception, "Failed to refresh list of schedule entry");
        }

        // Runs outside the try block, so the wait box is closed on both success and failure.
        waitBox.dbw(DialogResult.OK);
        if (this.focusedControl != null)
        {
            this.focusedControl.Focus();
        }

        // Cleared last, so filter changes made during the refresh cannot restart the timer.
        this.isUpdating = false;
    }
    
    /// <summary>
    /// Called when a new value is entered into the entry 'Name' filter field.
    /// </summary>
    private void OnNameFilterChanged(object sender, EventArgs e)
    {
        // Emptying a box is ignored. When one handler clears the other two boxes, their handlers
        // return here instead of starting another refresh.
        if (string.IsNullOrEmpty(this.nameFilterTextBox.Text))
        {
            return;
        }

        this.numberFilterTextBox.Text = string.Empty;
        this.seriesFilterTextBox.Text = string.Empty;
        // Passes false so the rows are not rebuilt. Typing only re-sorts the rows and searches
        // them again.
        this.StartFilterTimer(false);
        this.focusedControl = this.nameFilterTextBox;
    }
    
    /// <summary>
    /// Called when a new value is entered into the entry 'Number' filter field.
    /// </summary>
    private void OnNumberFilterChanged(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.numberFilterTextBox.Text))
        {
            return;
        }

        this.nameFilterTextBox.Text = string.Empty;
        this.seriesFilterTextBox.Text = string.Empty;
        this.StartFilterTimer(false);
        this.focusedControl = this.numberFilterTextBox;
    }
    
    /// <summary>
    /// Called when a new value is entered into the entry 'Series' filter field.
    /// </summary>
    private void OnSeriesFilterChanged(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.seriesFilterTextBox.Text))
        {
            return;
        }

        this.nameFilterTextBox.Text = string.Empty;
        this.numberFilterTextBox.Text = string.Empty;
        this.StartFilterTimer(false);
        this.focusedControl = this.seriesFilterTextBox;
    }

    /// <summary>
    /// Called when a key is pressed into one of the filter fields.
    /// </summary>
    private void OnFilterKeyDown(object sender, KeyEventArgs e)
    {
        // Enter confirms only when a row is selected. The grid also routes its key presses here.
        if (e.KeyCode == Keys.Enter && this.entryGrid.SelectedRows.Count > 0)
        {
            this.dbw(DialogResult.OK);
        }
    }

    /// <summary>
    /// Called when an item of the 'Publisher' dropdown is clicked.
    /// </summary>
    private void OnPublisherSelected(object sender, EventArgs e)
    {
        // Without a selected item there is nothing to apply.
        if (this.publisherComboBox.SelectedIndex < 0)
        {
            return;
        }

        // While the list is open, the choice is deferred until DropDownClosed, so moving through
        // the items does not trigger a rebuild for each one.
        if (this.publisherComboBox.DroppedDown)
        {
            this.publisherDroppedDown = true;
        }
        else
        {
            this.ApplyPublisherSelection();
        }
    }

    /// <summary>
    /// Called after the 'Publisher' dropdown has been closed.
    /// </summary>
    private void OnPublisherDropDownClosed(object sender, EventArgs e)
    {
        if (this.publisherDroppedDown)
        {
            this.ApplyPublisherSelection();
            this.publisherDroppedDown = false;
        }
    }

    /// <summary>
    /// Common method that is used when an item of the 'Publisher' dropdown is clicked.
    /// </summary>
    private void ApplyPublisherSelection()
    {
        // The series dropdown is emptied only when the publisher actually changes. RefreshEntries
        // then refills it and resets it to index 0.
        if (this.publisherComboBox.SelectedIndex != this.previousPublisherIndex)
        {
            this.seriesComboBox.Items.Clear();
            this.previousPublisherIndex = this.publisherComboBox.SelectedIndex;
        }

        // Passes true because a different publisher means a different set of entries.
        this.StartFilterTimer(true);
    }

    /// <summary>
    /// Called when an item of the 'Series' dropdown is clicked.
    /// </summary>
    private void OnSeriesSelected(object sender, EventArgs e)
    {
        // A list with fewer than 2 items holds only the "---" placeholder, so there is no real
        // series to apply.
        if (this.seriesComboBox.SelectedIndex == 0 || this.seriesComboBox.Items.Count < 2)
        {
            return;
        }

        if (this.seriesComboBox.DroppedDown)
        {
            this.seriesDroppedDown = true;
        }
        else
        {
            this.ApplySeriesSelection();
        }
    }

    /// <summary>
    /// Called after the 'Series' dropdown has been closed.
    /// </summary>
    private void OnSeriesDropDownClosed(object sender, EventArgs e)
    {
        if (this.seriesDroppedDown)
        {
            this.ApplySeriesSelection();
            this.seriesDroppedDown = false;
        }
    }

    /// <summary>
    /// Common method that is used when an item of the 'Series' dropdown is clicked.
    /// </summary>
    private void ApplySeriesSelection()
    {
        if (this.seriesComboBox.SelectedIndex > 0)
        {
            // Setting the text fires OnSeriesFilterChanged, which clears the other filters and
            // calls StartFilterTimer(false). The call below must come after it so reload ends up
            // true.
            this.seriesFilterTextBox.Text = (string)this.seriesComboBox.SelectedItem;
        }

        this.StartFilterTimer(true);
    }
    
    /// <summary>
    /// Called when anything is changed inside the schedule filter; restarts the filter delay.
    /// </summary>
    private void StartFilterTimer(bool reload = false)
    {
        // Changes made during initialization or a refresh never schedule another refresh.
        if (this.isUpdating)
        {
            return;
        }

        // Turning the timer off and on again restarts the countdown. The refresh then runs only
        // after 333 ms with no further change.
        this.filterTimer.Enabled = false;
        // Overwrites any pending value. A false call after a pending true call means the next tick
        // does not rebuild the rows.
        this.reloadEntries = reload;
        this.filterTimer.Interval = 333;
        this.filterTimer.Enabled = true;
    }
    
    /// <summary>
    /// Called when the 'Clear' button is clicked.
    /// </summary>
    private void OnClearClick(object sender, EventArgs e)
    {
        this.nameFilterTextBox.Text = string.Empty;
        this.numberFilterTextBox.Text = string.Empty;
        this.seriesFilterTextBox.Text = string.Empty;

        // Resetting the publisher is done first. The series dropdown is reset here only when the
        // publisher is already at "(display all)".
        if (this.publisherComboBox.SelectedIndex != 0)
        {
            this.publisherComboBox.SelectedIndex = 0;
        }
        else
        {
            if (this.seriesComboBox.SelectedIndex != 0)
            {
                this.seriesComboBox.SelectedIndex = 0;
            }
        }
    }

    /// <summary>
    /// Called when a row is double clicked.
    /// </summary>
    private void OnEntryDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (this.entryGrid.SelectedRows.Count > 0)
        {
            this.dbw(DialogResult.OK);
        }
    }

    /// <summary>
    /// Called when the 'OK' button is clicked.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        this.dbw(DialogResult.OK);
    }

    /// <summary>
    /// Called when the 'Cancel' button is clicked.
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e)
    {
        this.WbA();
    }

    /// <summary>
    /// Called when a key is pressed.
    /// </summary>
    private void OnDialogKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            this.WbA();
            e.Handled = true;
        }
    }

    #endregion
}
