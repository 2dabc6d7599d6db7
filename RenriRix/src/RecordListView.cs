using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// Lets the user choose one of several edges linking two nodes; OK closes with the chosen edge in
/// SelectedItem.
/// </summary>
internal class RecordListView : DialogBase
{
    private readonly ScrollableListBox recordList;
    private readonly ThemedButton okButton;
    private readonly ThemedButton cancelButton;
    private List<Edge> records = new List<Edge>();

    public RecordListView()
    {
        recordList = new ScrollableListBox();
        okButton = new ThemedButton();
        cancelButton = new ThemedButton();

        recordList.Location = new Point(8, 8);
        recordList.Size = new Size(240, 200);
        recordList.MouseDoubleClick += (sender, e) => Accept();

        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Location = new Point(8, 216);
        okButton.Size = new Size(116, 32);
        okButton.Text = "OK";
        okButton.Click += (sender, e) => Accept();

        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Location = new Point(132, 216);
        cancelButton.Size = new Size(116, 32);
        cancelButton.Text = "Cancel";
        cancelButton.Click += (sender, e) => Cancel();

        Controls.Add(recordList);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Size = new Size(256, 256);
        HandlesKeys = true;
    }

    /// <summary>
    /// The chosen edge, or null while nothing is chosen.
    /// </summary>
    public Edge SelectedItem { get; private set; }

    /// <summary>
    /// One row per edge, shown by its label; the caption names the two nodes.
    /// </summary>
    public void Populate(List<Edge> edges, Node start, Node end)
    {
        records = edges ?? new List<Edge>();
        SelectedItem = null;
        recordList.ClearItems();
        Text = (start == null ? string.Empty : start.Name) + " - " + (end == null ? string.Empty : end.Name);
        foreach (Edge edge in records)
        {
            recordList.AddItem(string.IsNullOrEmpty(edge.Label) ? edge.ToString() : edge.Label);
        }
    }

    private void Accept()
    {
        int index = recordList.SelectedIndex;
        if (index < 0 || index >= records.Count)
        {
            return;
        }
        SelectedItem = records[index];
        CloseWithResult(DialogResult.OK);
    }
}
