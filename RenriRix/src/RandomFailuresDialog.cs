using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RenriRix;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl (btnRandom_Click,
/// RandomFailuresDialog_Closed). Picks the failures that may fire at random and the window and
/// pace they fire at. Start closes with Activate set, Stop with Activate unset (both hand back the
/// settings), Cancel closes with DialogResult.Cancel.
/// </summary>
internal class RandomFailuresDialog : DialogBase
{
    private Dictionary<string, CustomFlowControl.FailureItem> items;
    private List<string> selectedKeys = new List<string>();
    private double currentValue;
    private bool isRunning;
    private bool activate;

    private readonly CheckedListBox itemList = new CheckedListBox();
    private readonly TextBox minAltitudeBox = new TextBox();
    private readonly TextBox maxAltitudeBox = new TextBox();
    private readonly TextBox minSpeedBox = new TextBox();
    private readonly TextBox maxSpeedBox = new TextBox();
    private readonly TextBox minLeakRateBox = new TextBox();
    private readonly TextBox maxLeakRateBox = new TextBox();
    private readonly TextBox meanTimeBox = new TextBox();
    private readonly TextBox minMinutesBox = new TextBox();
    private readonly ThemedLabel currentLabel = new ThemedLabel();
    private readonly ThemedLabel errorLabel = new ThemedLabel();
    private readonly ThemedButton startButton = new ThemedButton();
    private readonly ThemedButton stopButton = new ThemedButton();
    private readonly ThemedButton cancelButton = new ThemedButton();

    public RandomFailuresDialog()
    {
        TableLayoutPanel layout = new TableLayoutPanel();
        layout.ColumnCount = 2;
        layout.Dock = DockStyle.Fill;
        layout.Padding = new Padding(8, 32, 8, 8);
        itemList.CheckOnClick = true;
        itemList.Height = 160;
        itemList.Dock = DockStyle.Fill;
        layout.Controls.Add(itemList);
        layout.SetColumnSpan(itemList, 2);
        AddRow(layout, "Min altitude", minAltitudeBox);
        AddRow(layout, "Max altitude", maxAltitudeBox);
        AddRow(layout, "Min speed", minSpeedBox);
        AddRow(layout, "Max speed", maxSpeedBox);
        AddRow(layout, "Min leak rate", minLeakRateBox);
        AddRow(layout, "Max leak rate", maxLeakRateBox);
        AddRow(layout, "Failures per hour", meanTimeBox);
        AddRow(layout, "Min minutes between", minMinutesBox);
        currentLabel.AutoSize = true;
        layout.Controls.Add(currentLabel);
        layout.SetColumnSpan(currentLabel, 2);
        errorLabel.AutoSize = true;
        errorLabel.ForeColor = Color.Red;
        layout.Controls.Add(errorLabel);
        layout.SetColumnSpan(errorLabel, 2);
        FlowLayoutPanel buttons = new FlowLayoutPanel();
        buttons.AutoSize = true;
        startButton.Text = "Start";
        stopButton.Text = "Stop";
        cancelButton.Text = "Cancel";
        startButton.Click += new EventHandler(OnStart);
        stopButton.Click += new EventHandler(OnStop);
        cancelButton.Click += new EventHandler(OnCancel);
        buttons.Controls.Add(startButton);
        buttons.Controls.Add(stopButton);
        buttons.Controls.Add(cancelButton);
        layout.Controls.Add(buttons);
        layout.SetColumnSpan(buttons, 2);
        Controls.Add(layout);
        Size = new Size(380, 560);
    }

    /// <summary>
    /// The simulator value shown for reference (the current altitude).
    /// </summary>
    public double CurrentValue
    {
        get { return currentValue; }
        set
        {
            currentValue = value;
            currentLabel.Text = value.ToString(CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Whether random failures are running now; Stop is offered only then.
    /// </summary>
    public bool IsRunning
    {
        get { return isRunning; }
        set
        {
            isRunning = value;
            stopButton.Enabled = value;
        }
    }

    /// <summary>
    /// The failures that may be chosen, by key.
    /// </summary>
    public Dictionary<string, CustomFlowControl.FailureItem> Items
    {
        get { return items; }
        set
        {
            items = value;
            FillList();
        }
    }

    /// <summary>
    /// In: the keys chosen before (ticked in the list). Out: the keys ticked when closed.
    /// </summary>
    public List<string> SelectedKeys
    {
        get { return selectedKeys; }
        set
        {
            selectedKeys = value ?? new List<string>();
            FillList();
        }
    }

    public double MinAltitude
    {
        get { return ReadDouble(minAltitudeBox); }
        set { minAltitudeBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    public double MaxAltitude
    {
        get { return ReadDouble(maxAltitudeBox); }
        set { maxAltitudeBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    public double MinSpeed
    {
        get { return ReadDouble(minSpeedBox); }
        set { minSpeedBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    public double MaxSpeed
    {
        get { return ReadDouble(maxSpeedBox); }
        set { maxSpeedBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    public int MinLeakRate
    {
        get { return (int)ReadDouble(minLeakRateBox); }
        set { minLeakRateBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    public int MaxLeakRate
    {
        get { return (int)ReadDouble(maxLeakRateBox); }
        set { maxLeakRateBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// The average number of random failures per hour.
    /// </summary>
    public double MeanTimeBetweenFailures
    {
        get { return ReadDouble(meanTimeBox); }
        set { meanTimeBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    public double MinMinutesBetweenFailures
    {
        get { return ReadDouble(minMinutesBox); }
        set { minMinutesBox.Text = value.ToString(CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// True when closed with Start, false with Stop.
    /// </summary>
    public bool Activate
    {
        get { return activate; }
    }

    private void FillList()
    {
        itemList.Items.Clear();
        if (items == null)
        {
            return;
        }
        List<CustomFlowControl.FailureItem> sorted = new List<CustomFlowControl.FailureItem>(items.Values);
        sorted.Sort();
        foreach (CustomFlowControl.FailureItem item in sorted)
        {
            itemList.Items.Add(new Choice(item), selectedKeys.Contains(item.Key));
        }
    }

    /// <summary>
    /// Every number must parse, the lower limits must not exceed the upper ones, and at least one
    /// failure must be ticked to start.
    /// </summary>
    private string CheckInput(bool starting)
    {
        foreach (TextBox box in new TextBox[] { minAltitudeBox, maxAltitudeBox, minSpeedBox, maxSpeedBox, minLeakRateBox, maxLeakRateBox, meanTimeBox, minMinutesBox })
        {
            double value;
            if (!double.TryParse(box.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return "Not a number: " + box.Text;
            }
        }
        if (MinAltitude > MaxAltitude || MinSpeed > MaxSpeed || MinLeakRate > MaxLeakRate)
        {
            return "A lower limit is above its upper limit.";
        }
        if (starting && MeanTimeBetweenFailures <= 0)
        {
            return "Failures per hour must be above zero.";
        }
        if (starting && itemList.CheckedItems.Count == 0)
        {
            return "No failure is ticked.";
        }
        return null;
    }

    private void TakeSelection()
    {
        List<string> keys = new List<string>();
        foreach (object checkedItem in itemList.CheckedItems)
        {
            keys.Add(((Choice)checkedItem).Item.Key);
        }
        selectedKeys = keys;
    }

    private void Close(bool start)
    {
        string error = CheckInput(start);
        if (error != null)
        {
            errorLabel.Text = error;
            return;
        }
        TakeSelection();
        activate = start;
        CloseWithResult(DialogResult.OK);
    }

    private void OnStart(object sender, EventArgs e)
    {
        Close(true);
    }

    private void OnStop(object sender, EventArgs e)
    {
        Close(false);
    }

    private void OnCancel(object sender, EventArgs e)
    {
        Cancel();
    }

    private static void AddRow(TableLayoutPanel layout, string caption, TextBox box)
    {
        ThemedLabel label = new ThemedLabel();
        label.Text = caption;
        label.AutoSize = true;
        layout.Controls.Add(label);
        layout.Controls.Add(box);
    }

    private static double ReadDouble(TextBox box)
    {
        double value;
        double.TryParse(box.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        return value;
    }

    /// <summary>
    /// A list entry showing the failure's category and text.
    /// </summary>
    private class Choice
    {
        public Choice(CustomFlowControl.FailureItem item)
        {
            Item = item;
        }

        public CustomFlowControl.FailureItem Item { get; private set; }

        public override string ToString()
        {
            return Item.Category + " / " + Item.Text;
        }
    }
}
