using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// Shows the current unit type and lets the user pick the aircraft equipment to use
internal class OptionsDialog : DialogBase
{
    private ServiceClient resolver;
    private bool isAutomatic;
    private string selectedMode;
    private string savedValue;
    private System.ComponentModel.IContainer components;
    private ContentPanel contentPanel;
    private ThemedButton closeButton;
    private ThemedButton okButton;
    private ThemedLabel equipmentLabel;
    private ThemedLabel unitLabel;
    private ListBoxControl equipmentList;
    private ThemedCheckBox automaticCheckBox;

    /// Gets or sets a reference to the current simconnect data
    public ServiceClient Resolver
    {
        get
        {
            return resolver;
        }

        set
        {
            resolver = value;
        }
    }

    /// Gets or sets a value indicating whether to use the user's fs units
    public bool IsAutomatic
    {
        get
        {
            return isAutomatic;
        }

        set
        {
            isAutomatic = value;
        }
    }

    /// Gets or sets a string representing the current unit type
    public string SelectedMode
    {
        get
        {
            return selectedMode;
        }

        set
        {
            selectedMode = value;
        }
    }

    /// Gets or sets the equipment item that was chosen
    public string SavedValue
    {
        get
        {
            return savedValue;
        }

        set
        {
            savedValue = value;
        }
    }

    private readonly AppContext appContext = AppContext.Instance;

    public OptionsDialog()
    {
        InitializeComponent();
    }

    /// Invoked when the confirmation box is launched, updates the UI accordingly
    /// @param sender the object that sent the request
    /// @param e the args for the event
    private void OptionsDialog_Load(object sender, EventArgs e)
    {
        // The designer also raises Load. Returning here keeps it from reading storage or Resolver.
        if (DesignMode)
        {
            return;
        }

        automaticCheckBox.Checked = IsAutomatic;
        // "US" and "US_GAL" show the same text. Any other value, including null, leaves unitLabel
        // unchanged.
        switch (SelectedMode)
        {
            case "US":
                unitLabel.Text = "US units(lbs, gal, kgs)";
                break;

            case "US_GAL":
                unitLabel.Text = "US units(lbs, gal, kgs)";
                break;

            case "SI":
                unitLabel.Text = "Metric units(liters, kgs, ounces)";
                break;

            case "UK":
                unitLabel.Text = "UK Imperial (gallons)";
                break;
        }

        foreach (string str in appContext.Storage.ChartDisplaySettings.DefaultNames)
        {
            // Keys found in ApproachMonitor.ColumnTypes never reach Resolver.Decode, so Resolver must be set
            // before Load only when some key is missing from that table.
            string localValue = ApproachMonitor.ColumnTypes.ContainsKey(str)
                            ? ApproachMonitor.ColumnTypes[str] : Resolver.Decode(str);
            // Only items whose resolved name exactly matches one of these three package names are
            // listed. The comparison is case-sensitive.
            if (localValue == "SimpleAvionics" || localValue == "PREMIUM_BACK_COURT_SA"
                || localValue == "FLIGHTENGINEERING-GX1200")
            {
                equipmentList.AddItem(str);
            }
        }

        // The saved item is reselected only in manual mode and only if it is still listed.
        // Otherwise the first entry is selected.
        if (!IsAutomatic && equipmentList.Contains2(SavedValue))
        {
            equipmentList.SelectedIndex = equipmentList.IndexOf(SavedValue);
        }
        else
        {
            equipmentList.SelectedIndex = 0;
        }
    }

    /// Invoked when the automatic check box is toggled, enables the equipment selection accordingly
    /// @param sender the object that sent the request
    /// @param e the args for the event
    private void AutomaticCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The label and list are enabled exactly when automatic is unchecked.
        equipmentLabel.Enabled = automaticCheckBox.Checked == false;
        equipmentList.Enabled = automaticCheckBox.Checked == false;
    }

    /// Invoked when the OK button is clicked, updates ui accordingly
    /// @param sender the object that sent the request
    /// @param e the args for the event
    private void OkButton_Click(object sender, EventArgs e)
    {
        // SavedValue is written only when automatic is off, so confirming in automatic mode keeps
        // the previously saved item.
        IsAutomatic = automaticCheckBox.Checked;
        if (!IsAutomatic)
        {
            SavedValue = (string)equipmentList.DataSource;
        }

        CloseWithResult(DialogResult.OK);
    }

    /// Invoked when the close button is clicked
    /// @param sender the object that sent the request
    /// @param e the args for the event
    private void CloseButton_Click(object sender, EventArgs e)
    {
        BOB();
    }

    /// Invoked when a key is pressed on the confirmation box, confirms on enter and closes the window on escape
    /// @param sender the object that sent the request
    /// @param e the args for the event
    private void OptionsDialog_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
                // Enter goes through PerformClick, so it runs the same path as clicking OK.
                okButton.PerformClick();
                e.Handled = true;
                break;

            case Keys.Escape:
                BOB();
                e.Handled = true;
                break;
        }
    }

    /// Clean up any resources being used.
    /// @param disposing true if managed resources should be disposed; otherwise, false
    protected override void Dispose(bool disposing)
    {
        // This class never assigns components, so this null check is what keeps Dispose from
        // touching a null reference.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// Required method for Designer support - do not modify the contents of this method with the code editor.
    private void InitializeComponent()
    {
        this.contentPanel = new ContentPanel();
        this.unitLabel = new ThemedLabel();
        this.equipmentList = new ListBoxControl();
        this.automaticCheckBox = new ThemedCheckBox();
        this.equipmentLabel = new ThemedLabel();
        this.closeButton = new ThemedButton();
        this.okButton = new ThemedButton();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();

        //
        // flowLayoutPanel1
        //
        this.contentPanel.AutoSize = false;
        this.contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.contentPanel.Controls.Add(this.unitLabel);
        this.contentPanel.Controls.Add(this.equipmentList);
        this.contentPanel.Controls.Add(this.automaticCheckBox);
        this.contentPanel.Controls.Add(this.equipmentLabel);
        this.contentPanel.Controls.Add(this.closeButton);
        this.contentPanel.Controls.Add(this.okButton);
        this.contentPanel.Location = new Point(32, 26);
        this.contentPanel.Margin = new Padding(26, 3, 13, 13);
        this.contentPanel.Name = "flowLayoutPanel1";
        this.contentPanel.Size = new Size(621, 339);
        this.contentPanel.TabIndex = 0;

        //
        // unitBox1
        //
        this.unitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.unitLabel.Location = new Point(349, 0);
        this.unitLabel.Name = "unitBox1";
        this.unitLabel.Size = new Size(253, 253);
        this.unitLabel.TabIndex = 0;
        this.unitLabel.TextAlign = ContentAlignment.MiddleCenter;

        //
        // unitsComboBox
        //
        this.equipmentList.Sorted = false;
        this.equipmentList.Location = new Point(72, 337);
        this.equipmentList.Name = "unitsComboBox";
        this.equipmentList.Size = new Size(396, 43);
        this.equipmentList.TabIndex = 5;

        //
        // SimConnectUnitsradioButton
        //
        this.automaticCheckBox.Location = new Point(0, 0);
        this.automaticCheckBox.Name = "SimConnectUnitsradioButton";
        this.automaticCheckBox.Size = new Size(348, 31);
        this.automaticCheckBox.TabIndex = 8;
        this.automaticCheckBox.Text = "Flightsim Unit Settings";
        this.automaticCheckBox.UseVisualStyleBackColor = true;
        this.automaticCheckBox.CheckedChanged += new System.EventHandler(this.AutomaticCheckBox_CheckedChanged);

        //
        // label1
        //
        this.equipmentLabel.Location = new Point(0, 23);
        this.equipmentLabel.Name = "label1";
        this.equipmentLabel.Size = new Size(138, 25);
        this.equipmentLabel.TabIndex = 11;
        this.equipmentLabel.Text = "Aircraft Equipment:";
        this.equipmentLabel.TextAlign = ContentAlignment.MiddleLeft;

        //
        // cancelButton
        //
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.FlatStyle = FlatStyle.Flat;
        this.closeButton.Font = new Font("Arial Narrow", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.closeButton.Location = new Point(356, 316);
        this.closeButton.Name = "cancelButton";
        this.closeButton.Size = new Size(246, 20);
        this.closeButton.TabIndex = 7;
        this.closeButton.Text = "Close";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);

        //
        // OKButton
        //
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new System.Drawing.Font("Bell MT", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.okButton.Location = new Point(0, 180);
        this.okButton.Name = "OKButton";
        this.okButton.Size = new Size(214, 53);
        this.okButton.TabIndex = 3;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = false;
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);

        //
        // UnitConfirmationBox
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoSize = false;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.contentPanel);
        this.HandlesKeys = true;
        this.HeaderText = "CBPositions/UnitConfirmationBoxPositions";
        this.Name = "UnitConfirmationBox";
        this.Size = new Size(679, 389);
        this.Text = "Unit Information";
        this.Load += new System.EventHandler(this.OptionsDialog_Load);
        this.KeyDown += new KeyEventHandler(this.OptionsDialog_KeyDown);
        this.contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
