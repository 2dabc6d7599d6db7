using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// Lists the runway ends of a facility (each feature's Title and, when present, its Label, as the
/// procedure panel lists them); OK closes with the chosen end in CurrentDetail.
/// </summary>
internal class SummaryListView : DialogBase
{
    private Facility facility;
    private readonly ScrollableListBox detailList;
    private readonly ThemedButton okButton;
    private readonly ThemedButton cancelButton;

    public SummaryListView()
    {
        detailList = new ScrollableListBox();
        okButton = new ThemedButton();
        cancelButton = new ThemedButton();

        detailList.Location = new Point(8, 8);
        detailList.Size = new Size(240, 200);
        detailList.MouseDoubleClick += (sender, e) => Accept();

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

        Controls.Add(detailList);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Size = new Size(256, 256);
        HandlesKeys = true;
    }

    /// <summary>
    /// The chosen runway end, or null while nothing is selected.
    /// </summary>
    public GeoHelper.LocationInfo CurrentDetail { get; private set; }

    /// <summary>
    /// The facility whose runway ends are listed (the recorder hands it on with the chosen end).
    /// </summary>
    public Facility Source => facility;

    public void Populate(Facility facility)
    {
        this.facility = facility;
        CurrentDetail = null;
        detailList.ClearItems();
        if (facility?.Features == null)
        {
            return;
        }
        Text = facility.Label;
        foreach (Metrics feature in facility.Features)
        {
            detailList.AddItem(feature.Title);
            if (!string.IsNullOrEmpty(feature.Label))
            {
                detailList.AddItem(feature.Label);
            }
        }
    }

    private void Accept()
    {
        if (detailList.SelectedIndex == -1)
        {
            return;
        }
        CurrentDetail = GeoHelper.FindLocationInfo(facility, (string)detailList.SelectedItem);
        CloseWithResult(DialogResult.OK);
    }
}
