using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: ValueEditorForm (settingsPanel: Options, ApplyOptions, ShowReset, Width)
/// and FacilityBrowser (editorPanel: Options, ApplyOptions, SettingsChanged; FacilityBrowser.Capture.cs CaptureFrame reads
/// the model when it moves the aircraft). The editor of the move options: vertical speed and model
/// type, the on-ground override, the AGL override, the pinned altitude and the three height/terrain/
/// baro sends. SettingsPanel.cs is another control of the same name (profile/colour editor, out).
/// </summary>
internal class SettingsPanel : UserControl
{
    /// <summary>
    /// The move options as CaptureFrame reads them: Ratio is the vertical speed (negated when sent),
    /// Count the model type, Enabled/SecondaryFlag the on-ground override, Encrypt/Limit the AGL
    /// override, FaxEnabled/FaxNumber the pinned altitude (feet), CacheEnabled, TraceEnabled and
    /// ResetOnStart the height, terrain and baro sends.
    /// </summary>
    public class OptionsModel
    {
        public int Count { get; set; }

        public double Ratio { get; set; }

        public bool Enabled { get; set; }

        public bool SecondaryFlag { get; set; }

        public bool Encrypt { get; set; }

        public int Limit { get; set; }

        public int FaxNumber { get; set; }

        public bool FaxEnabled { get; set; }

        public bool CacheEnabled { get; set; }

        public bool TraceEnabled { get; set; }

        public bool ResetOnStart { get; set; }

        public OptionsModel Clone()
        {
            return (OptionsModel)MemberwiseClone();
        }
    }

    private OptionsModel options = new OptionsModel();
    private OptionsModel applied = new OptionsModel();
    private bool filling;
    private bool groundMove;

    private readonly ThemedLabel speedLabel = new ThemedLabel();
    private readonly FilteredTextBox speedBox = new FilteredTextBox();
    private readonly ThemedLabel modelLabel = new ThemedLabel();
    private readonly FilteredTextBox modelBox = new FilteredTextBox();
    private readonly ThemedCheckBox groundCheck = new ThemedCheckBox();
    private readonly ThemedCheckBox onGroundCheck = new ThemedCheckBox();
    private readonly ThemedCheckBox aglCheck = new ThemedCheckBox();
    private readonly FilteredTextBox aglBox = new FilteredTextBox();
    private readonly ThemedCheckBox pinCheck = new ThemedCheckBox();
    private readonly FilteredTextBox pinBox = new FilteredTextBox();
    private readonly ThemedCheckBox heightCheck = new ThemedCheckBox();
    private readonly ThemedCheckBox terrainCheck = new ThemedCheckBox();
    private readonly ThemedCheckBox baroCheck = new ThemedCheckBox();
    private readonly ThemedButton resetButton = new ThemedButton();

    /// <summary>
    /// Raised after a value edited in the panel has been written into Options.
    /// </summary>
    public event Action SettingsChanged;

    public SettingsPanel()
    {
        speedLabel.Text = "V/S";
        modelLabel.Text = "Model";
        groundCheck.Text = "Set on ground";
        onGroundCheck.Text = "On ground";
        aglCheck.Text = "AGL";
        pinCheck.Text = "Altitude";
        heightCheck.Text = "Height";
        terrainCheck.Text = "Terrain";
        baroCheck.Text = "Baro";
        resetButton.Text = "Reset";
        resetButton.Visible = false;
        Control[] rows = { speedLabel, speedBox, modelLabel, modelBox, groundCheck, onGroundCheck, aglCheck, aglBox, pinCheck, pinBox, heightCheck, terrainCheck, baroCheck, resetButton };
        for (int i = 0; i < rows.Length; i++)
        {
            rows[i].Location = new Point(i % 2 * 120, i / 2 * 24);
            rows[i].Size = new Size(116, 22);
            Controls.Add(rows[i]);
        }
        speedBox.Validating += InputValidators.ValidateDouble;
        modelBox.Validating += InputValidators.ValidateInt;
        aglBox.Validating += InputValidators.ValidateDouble;
        pinBox.Validating += InputValidators.ValidateDouble;
        speedBox.Validated += ValueValidated;
        modelBox.Validated += ValueValidated;
        aglBox.Validated += ValueValidated;
        pinBox.Validated += ValueValidated;
        foreach (ThemedCheckBox check in new[] { groundCheck, onGroundCheck, aglCheck, pinCheck, heightCheck, terrainCheck, baroCheck })
        {
            check.CheckedChanged += OptionChecked;
        }
        resetButton.Click += ResetClicked;
    }

    /// <summary>
    /// The model the panel edits. Setting it does not refresh the controls; ApplyOptions does.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public OptionsModel Options
    {
        get
        {
            return options;
        }
        set
        {
            options = value ?? new OptionsModel();
        }
    }

    /// <summary>
    /// Shows the reset button, which puts back the values the last ApplyOptions showed.
    /// </summary>
    [DefaultValue(false)]
    public bool ShowReset
    {
        get
        {
            return resetButton.Visible;
        }
        set
        {
            resetButton.Visible = value;
        }
    }

    /// <summary>
    /// Fills the controls from Options in the current units (called again when the units change).
    /// With placeOnGround the in-air options, which a move onto the ground does not use (vertical
    /// speed, on-ground override, pinned altitude), are shown disabled.
    /// </summary>
    public void ApplyOptions(bool placeOnGround)
    {
        applied = options.Clone();
        groundMove = placeOnGround;
        filling = true;
        try
        {
            speedBox.Text = options.Ratio.ToString("F0", CultureInfo.CurrentCulture);
            modelBox.Text = options.Count.ToString(CultureInfo.CurrentCulture);
            groundCheck.Checked = options.Enabled;
            onGroundCheck.Checked = options.SecondaryFlag;
            aglCheck.Checked = options.Encrypt;
            aglBox.Text = Formatter.FormatOffsetUnit(options.Limit, 0);
            pinCheck.Checked = options.FaxEnabled;
            pinBox.Text = Formatter.FormatOffsetUnit(options.FaxNumber, 0);
            heightCheck.Checked = options.CacheEnabled;
            terrainCheck.Checked = options.TraceEnabled;
            baroCheck.Checked = options.ResetOnStart;
        }
        finally
        {
            filling = false;
        }
        speedBox.Enabled = !placeOnGround;
        groundCheck.Enabled = !placeOnGround;
        pinCheck.Enabled = !placeOnGround;
        UpdateEnabled();
    }

    private void UpdateEnabled()
    {
        onGroundCheck.Enabled = groundCheck.Enabled && groundCheck.Checked;
        aglBox.Enabled = aglCheck.Checked;
        pinBox.Enabled = pinCheck.Enabled && pinCheck.Checked;
    }

    /// <summary>
    /// Runs only after the box's validator accepted the text, so the parses below succeed.
    /// </summary>
    private void ValueValidated(object sender, EventArgs e)
    {
        if (sender == speedBox)
        {
            options.Ratio = double.Parse(speedBox.Text, CultureInfo.CurrentCulture);
        }
        else if (sender == modelBox)
        {
            options.Count = int.Parse(modelBox.Text, CultureInfo.CurrentCulture);
        }
        else if (sender == aglBox)
        {
            options.Limit = (int)Math.Round(Formatter.ParseOffsetUnit(aglBox.Text));
        }
        else if (sender == pinBox)
        {
            options.FaxNumber = (int)Math.Round(Formatter.ParseOffsetUnit(pinBox.Text));
        }
        SettingsChanged?.Invoke();
    }

    private void OptionChecked(object sender, EventArgs e)
    {
        UpdateEnabled();
        if (filling)
        {
            return;
        }
        options.Enabled = groundCheck.Checked;
        options.SecondaryFlag = onGroundCheck.Checked;
        options.Encrypt = aglCheck.Checked;
        options.FaxEnabled = pinCheck.Checked;
        options.CacheEnabled = heightCheck.Checked;
        options.TraceEnabled = terrainCheck.Checked;
        options.ResetOnStart = baroCheck.Checked;
        SettingsChanged?.Invoke();
    }

    private void ResetClicked(object sender, EventArgs e)
    {
        options = applied.Clone();
        ApplyOptions(groundMove);
        SettingsChanged?.Invoke();
    }
}
