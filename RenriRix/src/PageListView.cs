using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// dialog window to show the items of the chosen report source
/// </summary>
internal class PageListView : ItemControlBase {

    private ReportSource source;

    public ReportSource Source {
        get { return source; }
        set { source = value; }
    }

    public ReportHelpers.ItemRow CurrentItem {
        // Throws if the selected tag is not an ItemRow; every entry added by Populate carries one.
        get { return (ReportHelpers.ItemRow)SelectedTag; }
    }

    /// <summary>
    /// get the items of the chosen source and show them in the dialog,
    /// two lines for each item
    /// </summary>
    /// <param name="reportSource"></param>
    public void Populate(ReportSource reportSource) {
        Text = "Fs-FFlightControl :: Assign Liveries";
        Source = reportSource;

        List<string> columns = new List<string> { "Company", "Liveries", "Folder", "Venta" };

        List<ListEntry> entries = new List<ListEntry>();
        List<ReportItem> items = ReportHelpers.GetItems(reportSource);

        foreach (ReportItem item in items) {
            ReportHelpers.ItemRow row = new ReportHelpers.ItemRow { Item = item, IsFirst = true };
            // first line
            ListEntry entry;

            // Each item yields two entries that share the same ReportItem; IsFirst on the tag
            // tells them apart, so CurrentItem can say which label and note the selected line
            // belongs to.
            entries.Add( entry = new ListEntry { Tag = row, Cells = new string[] { item.FirstLabel, FormatHelpers.FormatDate(item.Date, 0, true), FormatHelpers.FormatAmount(item.Amount, 0, true), string.IsNullOrEmpty(item.FirstNote) ? "No" : "Yes" } });
            // second line
            row = new ReportHelpers.ItemRow { Item = item, IsFirst = false };
            // The second line shows the item's date plus one day, for example a date of the 4th
            // shows as the 5th, while the amount is the same as on the first line.
            entries.Add( entry = new ListEntry { Tag = row, Cells = new string[] { item.SecondLabel, FormatHelpers.FormatDate(DateHelpers.AddDays(item.Date, 1.0), 0, true), FormatHelpers.FormatAmount(item.Amount, 0, true), string.IsNullOrEmpty(item.SecondNote) ? "No" : "Yes" } });
        }

        // Columns and Entries are set only after the whole list is built, in that order.
        Caption = string.Format("List of companies on folder {0}", reportSource);
        Prompt = "Select company";
        Columns = columns;
        Entries = entries;
        Mode = ViewMode.Details;
    }
}
