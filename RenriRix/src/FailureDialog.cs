using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RenriRix;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl (ItemButton_Click, FailureDialog_Closed).
/// Arms one failure: the delay before it may fire, the altitude and speed window it fires in, the
/// leak rate (fuel leaks) and the duration and inversion (custom failures). Arm closes with
/// Activate set and a new ActiveFailure; Clear closes with Activate unset (the page removes or
/// switches off the failure); Cancel closes with DialogResult.Cancel and changes nothing.
/// </summary>
internal class FailureDialog : DialogBase
{
    private CustomFlowControl.FailureItem item;
    private CustomFlowControl.ActiveFailure activeFailure;
    private double currentValue;
    private bool activate;

    private readonly TextBox delayBox = new TextBox();
    private readonly TextBox minAltitudeBox = new TextBox();
    private readonly TextBox maxAltitudeBox = new TextBox();
    private readonly TextBox minSpeedBox = new TextBox();
    private readonly TextBox maxSpeedBox = new TextBox();
    private readonly TextBox leakRateBox = new TextBox();
    private readonly TextBox durationBox = new TextBox();
    private readonly CheckBox invertedBox = new CheckBox();
    private readonly ThemedLabel currentLabel = new ThemedLabel();
    private readonly ThemedLabel errorLabel = new ThemedLabel();
    private readonly ThemedButton armButton = new ThemedButton();
    private readonly ThemedButton clearButton = new ThemedButton();
    private readonly ThemedButton cancelButton = new ThemedButton();

    public FailureDialog()
    {
        TableLayoutPanel layout = new TableLayoutPanel();
        layout.ColumnCount = 2;
        layout.Dock = DockStyle.Fill;
        layout.Padding = new Padding(8, 32, 8, 8);
        AddRow(layout, "Delay (minutes)", delayBox);
        AddRow(layout, "Min altitude", minAltitudeBox);
        AddRow(layout, "Max altitude", maxAltitudeBox);
        AddRow(layout, "Min speed", minSpeedBox);
        AddRow(layout, "Max speed", maxSpeedBox);
        AddRow(layout, "Leak rate", leakRateBox);
        AddRow(layout, "Duration (seconds)", durationBox);
        invertedBox.Text = "Inverted";
        invertedBox.AutoSize = true;
        layout.Controls.Add(invertedBox);
        layout.SetColumnSpan(invertedBox, 2);
        currentLabel.AutoSize = true;
        layout.Controls.Add(currentLabel);
        layout.SetColumnSpan(currentLabel, 2);
        errorLabel.AutoSize = true;
        errorLabel.ForeColor = Color.Red;
        layout.Controls.Add(errorLabel);
        layout.SetColumnSpan(errorLabel, 2);
        FlowLayoutPanel buttons = new FlowLayoutPanel();
        buttons.AutoSize = true;
        armButton.Text = "Arm";
        clearButton.Text = "Clear";
        cancelButton.Text = "Cancel";
        armButton.Click += new EventHandler(OnArm);
        clearButton.Click += new EventHandler(OnClear);
        cancelButton.Click += new EventHandler(OnCancel);
        clearButton.Enabled = false;
        buttons.Controls.Add(armButton);
        buttons.Controls.Add(clearButton);
        buttons.Controls.Add(cancelButton);
        layout.Controls.Add(buttons);
        layout.SetColumnSpan(buttons, 2);
        Controls.Add(layout);
        Size = new Size(360, 380);
    }

    /// <summary>
    /// The failure the dialog arms; its text becomes the caption.
    /// </summary>
    public CustomFlowControl.FailureItem Item
    {
        get { return item; }
        set
        {
            item = value;
            HeaderText = value == null ? string.Empty : value.Text;
        }
    }

    /// <summary>
    /// The simulator value the failure acts on (shown for reference, e.g. the fuel on board).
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
    /// In: the failure's current entry when it is armed or active (its values fill the fields, and
    /// Clear is offered only then). Out, after Arm: the new entry.
    /// </summary>
    public CustomFlowControl.ActiveFailure ActiveFailure
    {
        get { return activeFailure; }
        set
        {
            activeFailure = value;
            Fill(value);
        }
    }

    /// <summary>
    /// True when the dialog was closed with Arm, false with Clear.
    /// </summary>
    public bool Activate
    {
        get { return activate; }
    }

    private void Fill(CustomFlowControl.ActiveFailure failure)
    {
        clearButton.Enabled = failure != null;
        if (failure == null)
        {
            return;
        }
        double minutes = failure.TriggerTime > DateTime.Now ? (failure.TriggerTime - DateTime.Now).TotalMinutes : 0;
        delayBox.Text = FormatValue(Math.Round(minutes, 1));
        minAltitudeBox.Text = FormatLimit(failure.MinAltitude);
        maxAltitudeBox.Text = FormatLimit(failure.MaxAltitude);
        minSpeedBox.Text = FormatLimit(failure.MinSpeed);
        maxSpeedBox.Text = FormatLimit(failure.MaxSpeed);
        leakRateBox.Text = FormatValue(failure.LeakRate);
        durationBox.Text = failure.Duration.ToString(CultureInfo.CurrentCulture);
        invertedBox.Checked = failure.Inverted;
    }

    /// <summary>
    /// Builds the new entry from the fields. An empty field means no limit (no delay, no lower or
    /// upper bound, no leak, no duration); a field that is not a number keeps the dialog open with
    /// a message naming it.
    /// </summary>
    private bool TryBuild(out CustomFlowControl.ActiveFailure failure, out string error)
    {
        failure = null;
        double delay, minAltitude, maxAltitude, minSpeed, maxSpeed, leakRate, duration;
        if (!TryRead(delayBox, 0, out delay, out error)
            || !TryRead(minAltitudeBox, double.MinValue, out minAltitude, out error)
            || !TryRead(maxAltitudeBox, double.MaxValue, out maxAltitude, out error)
            || !TryRead(minSpeedBox, double.MinValue, out minSpeed, out error)
            || !TryRead(maxSpeedBox, double.MaxValue, out maxSpeed, out error)
            || !TryRead(leakRateBox, 0, out leakRate, out error)
            || !TryRead(durationBox, 0, out duration, out error))
        {
            return false;
        }
        if (delay < 0 || leakRate < 0 || duration < 0)
        {
            error = "Delay, leak rate and duration cannot be negative.";
            return false;
        }
        if (minAltitude > maxAltitude || minSpeed > maxSpeed)
        {
            error = "A lower limit is above its upper limit.";
            return false;
        }
        failure = new CustomFlowControl.ActiveFailure();
        failure.Item = item;
        failure.TriggerTime = delay > 0 ? DateTime.Now.AddMinutes(delay) : DateTime.MinValue;
        failure.MinAltitude = minAltitude;
        failure.MaxAltitude = maxAltitude;
        failure.MinSpeed = minSpeed;
        failure.MaxSpeed = maxSpeed;
        failure.LeakRate = leakRate;
        failure.Duration = (int)duration;
        failure.Inverted = invertedBox.Checked;
        if (activeFailure != null)
        {
            failure.Id = activeFailure.Id;
        }
        return true;
    }

    private void OnArm(object sender, EventArgs e)
    {
        CustomFlowControl.ActiveFailure failure;
        string error;
        if (!TryBuild(out failure, out error))
        {
            errorLabel.Text = error;
            return;
        }
        activeFailure = failure;
        activate = true;
        CloseWithResult(DialogResult.OK);
    }

    private void OnClear(object sender, EventArgs e)
    {
        activate = false;
        CloseWithResult(DialogResult.OK);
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

    private static bool TryRead(TextBox box, double empty, out double value, out string error)
    {
        error = null;
        string text = box.Text.Trim();
        if (text.Length == 0)
        {
            value = empty;
            return true;
        }
        if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
        {
            return true;
        }
        error = "Not a number: " + text;
        return false;
    }

    private static string FormatLimit(double value)
    {
        return value == double.MinValue || value == double.MaxValue ? string.Empty : FormatValue(value);
    }

    private static string FormatValue(double value)
    {
        return value == 0 ? string.Empty : value.ToString(CultureInfo.CurrentCulture);
    }
}
