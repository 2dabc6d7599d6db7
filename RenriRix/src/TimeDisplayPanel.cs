/*
 * A WinForms user control that shows a latitude and longitude pair, either as degrees, minutes and
 * seconds with hemisphere selectors or as two decimal boxes, and converts the value when the
 * format changes. CurrentValue reads and writes through ReadValue and WriteValue, which pick their
 * boxes from the displayMode field. On load, HandleLoad attaches validators, fills the hemisphere
 * lists, applies the current DMS setting and then subscribes to settings changes. ApplyDisplayMode
 * reads the value in the old format, switches the mode, writes the value into the new format's
 * boxes and toggles visibility. SecondsDecimals and DecimalPlaces resize the boxes and move the
 * labels after them to fit the digit count.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using NLog;

internal class TimeDisplayPanel : UserControl
{
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Used only by HandleLoad, to log an exception thrown while the controls are being wired.
    /// </summary>
    private readonly Logger logger = LogManager.GetLogger("Hlprs");
    /// <summary>
    /// Read by WriteValue when it formats seconds. Setting this field directly does not resize the
    /// boxes; only the SecondsDecimals setter does.
    /// </summary>
    private int secondsDecimals = 2;
    /// <summary>
    /// Read by WriteValue when it formats decimal degrees. The designer's starting MaxChars of 23
    /// on latDecimalBox equals 10 + 13 from the setter's formula.
    /// </summary>
    private int decimalPlaces = 13;

    /// <summary>
    /// Definies amount of decimal places for seconds output.
    /// </summary>
    [Description("Definies amount of decimal places for seconds output.")]
    [DefaultValue(2)]
    [Category("Appearance")]
    [Browsable(true)]
    public int SecondsDecimals
    {
        get { return secondsDecimals; }
        set
        {
            // No range check is done; the value goes as given into the size formulas below and
            // into the seconds formatting in WriteValue.
            secondsDecimals = value;
            // Example with the default 2 decimals: MaxChars 6 + 2 = 8 and Width 6 + 20 * 2 = 46.
            latSecondsBox.MaxChars = 6 + secondsDecimals;
            latSecondsBox.Width = 6 + 20 * secondsDecimals;   
            // The seconds label follows the box's right edge so it moves when the width changes;
            // the longitude row copies the latitude sizes.
            latSecondsLabel.Left = latSecondsBox.Left + latSecondsBox.Width;
            // Both seconds boxes always share the same MaxChars and Width.
            lonSecondsBox.MaxChars = latSecondsBox.MaxChars;
            lonSecondsBox.Width = latSecondsBox.Width;
            lonSecondsLabel.Left = latSecondsLabel.Left;
        }
    }

    /// <summary>
    /// Definies amount of decimal places for decimal output.
    /// </summary>
    [Description("Definies amount of decimal places for decimal output.")]
    [DefaultValue(13)]
    [Category("Appearance")]
    [Browsable(true)]
    public int DecimalPlaces
    {
        get { return decimalPlaces; }
        set
        {
            // No range check is done; the value is used as given here and in WriteValue.
            decimalPlaces = value;
            // Example with the default 13 places: MaxChars 10 + 13 = 23 and Width 4 + 10 * 13 =
            // 134.
            latDecimalBox.MaxChars = 10 + decimalPlaces;
            latDecimalBox.Width = 4 + 10 * decimalPlaces;
            // The unit label is placed at the right edge of the resized box, so a wider box pushes
            // the label right.
            latUnitLabel.Left = latDecimalBox.Left + latDecimalBox.Width;
            // The longitude box allows one character more than the latitude box; with 13 places
            // that is 24.
            lonDecimalBox.MaxChars = latDecimalBox.MaxChars + 1;
            lonDecimalBox.Width = latDecimalBox.Width;
            lonUnitLabel.Left = latUnitLabel.Left;
        }
    }

    /// <summary>
    /// Shared instance that supplies both the display setting and the SettingsChanged event.
    /// </summary>
    readonly AppContext appContext = AppContext.Instance;
    /// <summary>
    /// The format shown now. It starts as DegreesMinutesSeconds, which matches the designer setup
    /// where the decimal boxes are not visible. ReadValue and WriteValue branch on this field.
    /// </summary>
    DisplayMode displayMode = DisplayMode.DegreesMinutesSeconds;

    /// <summary>
    /// Hidden from the designer and not serialized, since the value is computed from the box text
    /// at run time.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
    public RangeValue CurrentValue
    {
        // Parsed from the box text on each read; no value is cached.
        get { return ReadValue(); }
        // Only the boxes of the current format receive the value; the hidden format's boxes keep
        // their old text until the next format switch.
        set { WriteValue(value); }
    }

    public TimeDisplayPanel()
    {
        InitializeComponent();
    }

    private void HandleLoad(object sender, EventArgs e)
    {
        // Skipped in the designer so no handlers or settings subscription are attached there.
        if (DesignMode) return;
        // An exception at any step skips the remaining steps, including the settings subscription,
        // and is only logged.
        try
        {
            #region Validating
            // Latitude and longitude degrees get separate handlers, while both minutes boxes share
            // one handler and both seconds boxes share another.
            latDegreesBox.Validating += ValidationHandlers.ValidateLatitudeDegrees;
            latMinutesBox.Validating += ValidationHandlers.ValidateMinutes;
            latSecondsBox.Validating += ValidationHandlers.ValidateSeconds;

            lonDegreesBox.Validating += ValidationHandlers.ValidateLongitudeDegrees;     
            lonMinutesBox.Validating += ValidationHandlers.ValidateMinutes;
            lonSecondsBox.Validating += ValidationHandlers.ValidateSeconds;

            latDecimalBox.Validating += ValidationHandlers.ValidateLatitude;
            lonDecimalBox.Validating += ValidationHandlers.ValidateLongitude;
            #endregion Validating

            // The lists are filled before ApplyDisplayMode because its WriteValue call assigns
            // SelectedValue on these selectors.
            lonHemisphereSelector.SetItems(new string[] { "East", "West" });
            latHemisphereSelector.SetItems(new string[] { "North", "South" });

            // Applied before subscribing, so the panel matches the current setting before any
            // change notice arrives.
            ApplyDisplayMode();
            latHemisphereSelector.DropDownWidth = 0;
            lonHemisphereSelector.DropDownWidth = 0;
            // After this, each settings change reruns ApplyDisplayMode, which returns at once
            // unless the DMS display mode differs from displayMode.
            appContext.Events.SettingsChanged += OnSettingsChanged;
        }
        catch (Exception x) { logger.Error(x, "External"); }
    }

    private void OnSettingsChanged() { ApplyDisplayMode();  }

    /// <summary>
    /// Switches the panel to the format in the DMS display setting and carries the current position
    /// across. Returns early when the format is unchanged, so text the user has typed is not
    /// reformatted.
    /// </summary>
    private void ApplyDisplayMode()
    {
        // displayMode starts as DegreesMinutesSeconds, so on load in that format nothing is
        // converted and the designer text stays.
        if(displayMode == appContext.Settings.Coordinates.DisplayModes["DMS"]) return;
        // Must be read before displayMode changes, because ReadValue parses the boxes of the
        // format that is shown now; reading afterwards would parse the hidden, stale boxes.
        RangeValue current = ReadValue();
        displayMode = appContext.Settings.Coordinates.DisplayModes["DMS"];
        // Written after the switch, so the value lands in the boxes of the new format.
        WriteValue(current);
        // In this format the twelve DMS controls are shown and the four decimal controls are
        // hidden; the else branch does the reverse.
        if (displayMode == DisplayMode.DegreesMinutesSeconds)
        {
            ControlVisibility.Show(latDegreesBox); ControlVisibility.Show(latHemisphereSelector); ControlVisibility.Show(latMinutesBox); ControlVisibility.Show(degreeLabel); ControlVisibility.Show(latSecondsBox); ControlVisibility.Show(latSecondsLabel); ControlVisibility.Show(lonDegreesBox);
            ControlVisibility.Show(lonHemisphereSelector); ControlVisibility.Show(lonMinutesBox); ControlVisibility.Show(formatLabel); ControlVisibility.Show(lonSecondsBox); ControlVisibility.Show(lonSecondsLabel);

            ControlVisibility.Hide(latDecimalBox); ControlVisibility.Hide(latUnitLabel); ControlVisibility.Hide(lonDecimalBox); ControlVisibility.Hide(lonUnitLabel);
        }            
        else
        {                
            ControlVisibility.Hide(latDegreesBox); ControlVisibility.Hide(latHemisphereSelector); ControlVisibility.Hide(latMinutesBox); ControlVisibility.Hide(degreeLabel); ControlVisibility.Hide(latSecondsBox); ControlVisibility.Hide(latSecondsLabel); ControlVisibility.Hide(lonDegreesBox);
            ControlVisibility.Hide(lonHemisphereSelector); ControlVisibility.Hide(lonMinutesBox); ControlVisibility.Hide(formatLabel); ControlVisibility.Hide(lonSecondsBox); ControlVisibility.Hide(lonSecondsLabel);         

            ControlVisibility.Show(latDecimalBox); ControlVisibility.Show(latUnitLabel); ControlVisibility.Show(lonDecimalBox); ControlVisibility.Show(lonUnitLabel);
        }
        // The unit symbol is refreshed on every format change, in either format.
        latUnitLabel.Text = DateTimeText.UnitSymbol();
        lonUnitLabel.Text = DateTimeText.UnitSymbol();
    }


    /// <summary>
    /// Both values start at 0 and are always overwritten by one of the two branches before the
    /// return.
    /// </summary>
    private RangeValue ReadValue()
    {
        double latitude = 0, longitude = 0;
        // Because of the int casts, "12.9" in a degrees box is read as 12, since a double-to-int
        // cast truncates toward zero.
        if(displayMode == DisplayMode.DegreesMinutesSeconds)
        {
            // Degrees and minutes are truncated to int; only seconds keep a fraction. The sign
            // comes from the hemisphere selector, not from the degree text.
            latitude = Conversion.FromDms((int)DateTimeText.ParseDouble(latDegreesBox.Text), (string)latHemisphereSelector.SelectedValue, (int)DateTimeText.ParseDouble(latMinutesBox.Text), DateTimeText.ParseDouble(latSecondsBox.Text));
            longitude = Conversion.FromDms((int)DateTimeText.ParseDouble(lonDegreesBox.Text), (string)lonHemisphereSelector.SelectedValue, (int)DateTimeText.ParseDouble(lonMinutesBox.Text), DateTimeText.ParseDouble(lonSecondsBox.Text));
        }
        else
        {
            // In decimal mode the sign is part of the typed text, and no hemisphere selector is
            // consulted.
            latitude = DateTimeText.ParseDouble(latDecimalBox.Text);
            longitude = DateTimeText.ParseDouble(lonDecimalBox.Text);
        }
        return new RangeValue(latitude, longitude);

    }

    /// <summary>
    /// Writes into the boxes of the format in displayMode, so ApplyDisplayMode calls this only
    /// after it updates that field.
    /// </summary>
    private void WriteValue(RangeValue value)
    {
        // The DMS branch returns early, which leaves the decimal boxes untouched.
        if(displayMode == DisplayMode.DegreesMinutesSeconds)
        {
            // Degrees are shown without sign; the hemisphere selector set on the next line carries
            // the direction, which ReadValue relies on.
            latDegreesBox.Text = DateTimeText.FormatInteger(Math.Abs(Conversion.Degrees(value.Latitude)), 0, false);
            latHemisphereSelector.SelectedValue = Conversion.Hemisphere(UnitKind.Lat, value.Latitude);
            latMinutesBox.Text = DateTimeText.FormatMinutes(Conversion.Minutes(value.Latitude), 0, false);
            // Seconds take secondsDecimals places, while degrees and minutes are formatted with 0
            // places.
            latSecondsBox.Text = DateTimeText.FormatSeconds(Conversion.Seconds(value.Latitude), secondsDecimals, false);
            lonDegreesBox.Text = DateTimeText.FormatInteger(Math.Abs(Conversion.Degrees(value.Longitude)), 0, false);
            lonHemisphereSelector.SelectedValue = Conversion.Hemisphere(UnitKind.Lon, value.Longitude);
            lonMinutesBox.Text = DateTimeText.FormatMinutes(Conversion.Minutes(value.Longitude), 0, false);
            lonSecondsBox.Text = DateTimeText.FormatSeconds(Conversion.Seconds(value.Longitude), secondsDecimals, false);
            return;
        }
        // UnitKind is passed so the formatter can treat latitude and longitude separately.
        latDecimalBox.Text = DateTimeText.FormatDecimal(UnitKind.Lat, value.Latitude, decimalPlaces);
        lonDecimalBox.Text = DateTimeText.FormatDecimal(UnitKind.Lon, value.Longitude, decimalPlaces);
    }

    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here; the child controls are released by
        // base.Dispose through the Controls collection.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the sixteen child controls and sets their starting layout. MaxChars and widths set
    /// here are only initial values; the SecondsDecimals and DecimalPlaces setters replace them
    /// when assigned. Load is wired at the end, so HandleLoad runs when the control first loads.
    /// </summary>
    private void InitializeComponent()
    {
        lonSecondsLabel = new CaptionLabel();
        lonSecondsBox = new InputBox();
        formatLabel = new CaptionLabel();
        lonMinutesBox = new InputBox();
        lonHemisphereSelector = new SelectorControl();
        lonDegreesBox = new InputBox();
        latSecondsLabel = new CaptionLabel();
        latSecondsBox = new InputBox();
        degreeLabel = new CaptionLabel();
        latMinutesBox = new InputBox();
        latHemisphereSelector = new SelectorControl();
        latDegreesBox = new InputBox();
        lonUnitLabel = new CaptionLabel();
        lonDecimalBox = new InputBox();
        latUnitLabel = new CaptionLabel();
        latDecimalBox = new InputBox();
        this.SuspendLayout();
        // 
        // lonSecondsLabel
        // 
        lonSecondsLabel.Location = new System.Drawing.Point(246, 80);
        lonSecondsLabel.Margin = new System.Windows.Forms.Padding(0);
        lonSecondsLabel.Name = "lonSecondsLabel";
        lonSecondsLabel.Size = new System.Drawing.Size(151, 25);
        lonSecondsLabel.TabIndex = 8;
        lonSecondsLabel.Text = "\'";
        lonSecondsLabel.TextAlign = ContentAlignment.TopLeft;
        // 
        // lonSecondsBox
        // 
        lonSecondsBox.Mode = InputBox.InputMode.Numeric;
        lonSecondsBox.Location = new System.Drawing.Point(153, 80);
        lonSecondsBox.Margin = new System.Windows.Forms.Padding(0);
        lonSecondsBox.MaxChars = 6;
        lonSecondsBox.Name = "lonSecondsBox";
        lonSecondsBox.Padding = new System.Windows.Forms.Padding(3);
        lonSecondsBox.Size = new System.Drawing.Size(90, 25);
        lonSecondsBox.TabIndex = 7;
        lonSecondsBox.Text = "0";
        // 
        // formatLabel
        // 
        formatLabel.Location = new System.Drawing.Point(27, 6);
        formatLabel.Margin = new System.Windows.Forms.Padding(0);
        formatLabel.Name = "formatLabel";
        formatLabel.Size = new System.Drawing.Size(55, 25);
        formatLabel.TabIndex = 3;
        formatLabel.Text = "DMS";
        formatLabel.TextAlign = ContentAlignment.TopRight;
        // 
        // lonMinutesBox
        // 
        lonMinutesBox.Mode = InputBox.InputMode.Signed;
        lonMinutesBox.Location = new System.Drawing.Point(27, 6);
        lonMinutesBox.Margin = new System.Windows.Forms.Padding(0);
        lonMinutesBox.MaxChars = 2;
        lonMinutesBox.Name = "lonMinutesBox";
        lonMinutesBox.Padding = new System.Windows.Forms.Padding(1);
        lonMinutesBox.Size = new System.Drawing.Size(53, 119);
        lonMinutesBox.TabIndex = 2;
        lonMinutesBox.Text = "0";
        lonMinutesBox.Digits = 2;
        // 
        // lonHemisphereSelector
        // 
        lonHemisphereSelector.Editable = true;
        lonHemisphereSelector.Location = new System.Drawing.Point(70, 4);
        lonHemisphereSelector.Margin = new System.Windows.Forms.Padding(0);
        lonHemisphereSelector.Name = "lonHemisphereSelector";
        lonHemisphereSelector.Size = new System.Drawing.Size(36, 6);
        lonHemisphereSelector.TabIndex = 0;
        // 
        // lonDegreesBox
        // 
        lonDegreesBox.Mode = InputBox.InputMode.Signed;
        lonDegreesBox.Location = new System.Drawing.Point(0, 4);
        lonDegreesBox.Margin = new System.Windows.Forms.Padding(0);
        lonDegreesBox.MaxChars = 6;
        lonDegreesBox.Name = "lonDegreesBox";
        lonDegreesBox.Padding = new System.Windows.Forms.Padding(1);
        lonDegreesBox.Size = new System.Drawing.Size(83, 25);
        lonDegreesBox.TabIndex = 0;
        lonDegreesBox.Text = "0";
        lonDegreesBox.Digits = 3;
        // 
        // latSecondsLabel
        // 
        latSecondsLabel.Location = new System.Drawing.Point(27, 0);
        latSecondsLabel.Margin = new System.Windows.Forms.Padding(0);
        latSecondsLabel.Name = "latSecondsLabel";
        latSecondsLabel.Size = new System.Drawing.Size(40, 25);
        latSecondsLabel.TabIndex = 7;
        latSecondsLabel.Text = "\"";
        latSecondsLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // latSecondsBox
        // 
        latSecondsBox.Mode = InputBox.InputMode.Numeric;
        latSecondsBox.Location = new System.Drawing.Point(70, 0);
        latSecondsBox.Margin = new System.Windows.Forms.Padding(0);
        latSecondsBox.MaxChars = 6;
        latSecondsBox.Name = "latSecondsBox";
        latSecondsBox.Padding = new System.Windows.Forms.Padding(1);
        latSecondsBox.Size = new System.Drawing.Size(90, 25);
        latSecondsBox.TabIndex = 1;
        latSecondsBox.Text = "0";
        // 
        // degreeLabel
        // 
        degreeLabel.Location = new System.Drawing.Point(0, 0);
        degreeLabel.Margin = new System.Windows.Forms.Padding(0);
        degreeLabel.Name = "degreeLabel";
        degreeLabel.Size = new System.Drawing.Size(107, 25);
        degreeLabel.TabIndex = 2;
        degreeLabel.Text = "°";
        degreeLabel.TextAlign = ContentAlignment.TopLeft;
        // 
        // latMinutesBox
        // 
        latMinutesBox.Mode = InputBox.InputMode.Numeric;
        latMinutesBox.Location = new System.Drawing.Point(111, 0);
        latMinutesBox.Margin = new System.Windows.Forms.Padding(0);
        latMinutesBox.MaxChars = 2;
        latMinutesBox.Name = "latMinutesBox";
        latMinutesBox.Padding = new System.Windows.Forms.Padding(1);
        latMinutesBox.Size = new System.Drawing.Size(111, 25);
        latMinutesBox.TabIndex = 3;
        latMinutesBox.Text = "0";
        latMinutesBox.Digits = 3;
        // 
        // latHemisphereSelector
        // 
        latHemisphereSelector.Editable = true;
        latHemisphereSelector.Location = new System.Drawing.Point(18, 0);
        latHemisphereSelector.Margin = new System.Windows.Forms.Padding(0);
        latHemisphereSelector.Name = "latHemisphereSelector";
        latHemisphereSelector.Size = new System.Drawing.Size(83, 4);
        latHemisphereSelector.TabIndex = 10;
        // 
        // latDegreesBox
        // 
        latDegreesBox.Mode = InputBox.InputMode.Numeric;
        latDegreesBox.Location = new System.Drawing.Point(0, 0);
        latDegreesBox.Margin = new System.Windows.Forms.Padding(0);
        latDegreesBox.MaxChars = 2;
        latDegreesBox.Name = "latDegreesBox";
        latDegreesBox.Padding = new System.Windows.Forms.Padding(1);
        latDegreesBox.Size = new System.Drawing.Size(43, 25);
        latDegreesBox.TabIndex = 0;
        latDegreesBox.Text = "0";
        latDegreesBox.Digits = 2;
        // 
        // lonUnitLabel
        // 
        lonUnitLabel.Location = new System.Drawing.Point(171, 83);
        lonUnitLabel.Margin = new System.Windows.Forms.Padding(0);
        lonUnitLabel.Name = "lonUnitLabel";
        lonUnitLabel.Size = new System.Drawing.Size(16, 25);
        lonUnitLabel.TabIndex = 21;
        lonUnitLabel.TextAlign = ContentAlignment.TopLeft;
        lonUnitLabel.Visible = false;
        // 
        // lonDecimalBox
        // 
        lonDecimalBox.Mode = InputBox.InputMode.Free;
        lonDecimalBox.Location = new System.Drawing.Point(0, 4);
        lonDecimalBox.Margin = new System.Windows.Forms.Padding(0);
        lonDecimalBox.MaxChars = 7;
        lonDecimalBox.Name = "lonDecimalBox";
        lonDecimalBox.Padding = new System.Windows.Forms.Padding(3);
        lonDecimalBox.Size = new System.Drawing.Size(155, 119);
        lonDecimalBox.TabIndex = 22;
        lonDecimalBox.Visible = false;
        // 
        // latUnitLabel
        // 
        latUnitLabel.Location = new System.Drawing.Point(232, 0);
        latUnitLabel.Margin = new System.Windows.Forms.Padding(0);
        latUnitLabel.Name = "latUnitLabel";
        latUnitLabel.Size = new System.Drawing.Size(47, 119);
        latUnitLabel.TabIndex = 23;
        latUnitLabel.TextAlign = ContentAlignment.TopCenter;
        latUnitLabel.Visible = false;
        // 
        // latDecimalBox
        // 
        latDecimalBox.Mode = InputBox.InputMode.Numeric;
        latDecimalBox.Location = new System.Drawing.Point(0, 0);
        latDecimalBox.Margin = new System.Windows.Forms.Padding(0);
        latDecimalBox.MaxChars = 23;
        latDecimalBox.Name = "latDecimalBox";
        latDecimalBox.Padding = new System.Windows.Forms.Padding(3);
        latDecimalBox.Size = new System.Drawing.Size(85, 30);
        latDecimalBox.TabIndex = 24;
        latDecimalBox.Visible = false;
        // 
        // TimeDisplayPanel
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        AutoSize = false;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.BackColor = Color.Black;
        this.Controls.Add(lonSecondsLabel);
        this.Controls.Add(lonSecondsBox);
        this.Controls.Add(formatLabel);
        this.Controls.Add(lonMinutesBox);
        this.Controls.Add(lonHemisphereSelector);
        this.Controls.Add(lonDegreesBox);
        this.Controls.Add(latSecondsLabel);
        this.Controls.Add(latSecondsBox);
        this.Controls.Add(degreeLabel);
        this.Controls.Add(latMinutesBox);
        this.Controls.Add(latHemisphereSelector);
        this.Controls.Add(latDegreesBox);
        this.Controls.Add(lonUnitLabel);
        this.Controls.Add(lonDecimalBox);
        this.Controls.Add(latUnitLabel);
        this.Controls.Add(latDecimalBox);
        this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = Color.White;
        this.Name = "TimeDisplayPanel";
        this.Size = new System.Drawing.Size(107, 25);
        Load += HandleLoad;
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Paired latitude and longitude controls. The DMS set and the decimal set are shown one at a
    /// time by ApplyDisplayMode.
    /// </summary>
    private CaptionLabel lonSecondsLabel;
    private InputBox lonSecondsBox;
    private CaptionLabel formatLabel;
    private InputBox lonMinutesBox;
    private SelectorControl lonHemisphereSelector;
    private InputBox lonDegreesBox;
    private CaptionLabel latSecondsLabel;
    private InputBox latSecondsBox;
    private CaptionLabel degreeLabel;
    private InputBox latMinutesBox;
    private SelectorControl latHemisphereSelector;
    private InputBox latDegreesBox;
    private CaptionLabel lonUnitLabel;
    private InputBox lonDecimalBox;
    private CaptionLabel latUnitLabel;
    private InputBox latDecimalBox;
}
