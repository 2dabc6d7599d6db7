/*
 * Lets the user choose a colour and its opacity through a colour wheel, a swatch palette, an
 * opacity bar, a reset button and HSL, RGB and opacity text boxes, with a painted preview. The RGB
 * colour and the 0-to-1 opacity are kept in separate fields, and the SelectedColor getter joins
 * them into one ARGB value. Wheel and palette events feed each other and the text boxes. The three
 * updating flags stop each programmatic write from echoing back through its own handler.
 * Validators and the theme hook are attached on Load rather than in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using System.Drawing.Drawing2D;

/// <summary>
/// A control for picking a colour together with its opacity.
/// </summary>
public class ColorPicker : UserControl
{
	private readonly AppContext appContext;
	private readonly Logger logger;

	/// <summary>
	/// Raised while SwatchChanged pushes a swatch into the wheel, so ColorWheelChanged keeps the
	/// palette selection instead of clearing it.
	/// </summary>
	private bool updatingWheel;
	/// <summary>
	/// Raised while ColorWheelChanged clears the palette, so SwatchChanged does not push back into
	/// the wheel.
	/// </summary>
	private bool updatingPalette;
	/// <summary>
	/// Raised while UpdateTextBoxes writes the boxes, so the InputTextChanged handlers ignore those
	/// writes instead of parsing them again.
	/// </summary>
	private bool updatingText;
	private bool pickerEnabled = true;
	/// <summary>
	/// Opacity on a 0-to-1 scale, held apart from the RGB in colour; the opacity box shows it as a
	/// percentage.
	/// </summary>
	private float opacity = 1;
	private Color colour = Color.Blue;

	[Browsable(true),DefaultValue(true)]
	public bool PickerEnabled
	{
		get
		{
			return pickerEnabled;
		}
		set
		{
			// Only the opacity bar, the info label and the opacity box follow this flag; the
			// wheel, the palette and the other boxes keep their state.
			pickerEnabled = value;
			opacityBar.Enabled = pickerEnabled;
			infoLabel.Enabled = pickerEnabled;
			opacityTextBox.Enabled = pickerEnabled;
		}
	}

	public ColorPicker()
	{
		appContext = AppContext.Instance;
		logger = LogManager.GetLogger("Util.ColorControl");
		// Handlers are attached after InitializeComponent because the controls are created there.
		InitializeComponent();
		// Hook up events.
		swatchPalette.SelectedColorChanged += SwatchChanged;
		colorWheel.ColorChanged += ColorWheelChanged;
		opacityBar.BarValueChanged += OpacityBarChanged;
		resetButton.PickedColorChanged += ResetButtonClicked;
		previewLabel.Paint += PreviewPaint;
	}

	private void ColorPicker_Load(object sender, EventArgs e)
	{
		// In the designer, both the validators and the theme hook are skipped.
		if (DesignMode) return;
		// Register validation handlers.
		hueTextBox.Validating += InputValidators.ValidateIntMinimum;
		saturationTextBox.Validating += InputValidators.ValidateIntWithinBand;
		luminosityTextBox.Validating += InputValidators.ValidateIntWithinBand;
		redTextBox.Validating += InputValidators.ValidateByte;
		greenTextBox.Validating += InputValidators.ValidateByte;
		blueTextBox.Validating += InputValidators.ValidateByte;
		opacityTextBox.Validating += InputValidators.ValidateByte;

		// Hook into theme changes.
		try
		{
			// Subscribing and then applying once sets the colours now and on each later display
			// mode change; on an exception the error is logged and the designer colours stay.
			appContext.Simulation.DisplayModeChanged += ApplyTheme;
			ApplyTheme();
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Could set the BackColor for Colour Control beacuse of an exception.");
		}
	}

	// Applies the current theme colours.
	private void ApplyTheme()
	{
		ForeColor = WindowButtonPainter.GetButtonColor(DesignMode, Enabled);
		BackColor = WindowButtonPainter.GetBorderColor(DesignMode);
	}

    /// <summary>
    /// Gets or sets the colour.
    /// </summary>
    /// <value>
    /// The colour.
    /// </value>
	public Color SelectedColor
	{
		get
		{
			// Alpha is rebuilt from opacity, so 0.5 gives Math.Round(127.5) = 128.
			return Color.FromArgb((int)Math.Round(255 * opacity), colour);
		}
		set
		{
			// Alpha moves into opacity and the wheel receives the colour at full alpha; for
			// example, A = 128 gives opacity 128 / 255 = 0.502.
			opacity = value.A / 255f;
			value = Color.FromArgb(255, value);
			colorWheel.SelectedColor = value;
			// The palette selection only moves when ContainsColor accepts the colour.
			if (swatchPalette.ContainsColor(value))
			{
				swatchPalette.SelectedColor = value;
			}
			opacityBar.BarValue = opacity;
		}
	}

    #region Event Handlers
	/// <summary>
	/// Sends the reset button's picked colour to the wheel and clears the palette selection.
	/// </summary>
	private void ResetButtonClicked(object sender, EventArgs e)
	{
		colorWheel.SelectedColor = resetButton.PickedColor;
		swatchPalette.SelectedColor = Color.Empty;
	}

	/// <summary>
	/// Takes opacity from the bar, capped at 1, then repaints the preview and rewrites the text
	/// boxes so the opacity box shows the new percentage.
	/// </summary>
	private void OpacityBarChanged(object sender, EventArgs e)
	{
		opacity = Math.Max(0f, opacityBar.BarValue);
		opacity = Math.Min(1f, opacityBar.BarValue);
		previewLabel.Refresh();
		UpdateTextBoxes();
	}

	private void ColorWheelChanged(object sender, EventArgs e)
	{
		Color wheelColour = colorWheel.SelectedColor;
		// An empty or unchanged wheel colour leaves colour alone, but the text boxes are still
		// refreshed below.
		if (wheelColour != Color.Empty && wheelColour != colour)
		{
			colour = wheelColour;
			previewLabel.Refresh();
			// When the change came from the palette, the palette keeps its selection; a pick made
			// on the wheel itself clears it.
			if (updatingWheel == false)
			{
				updatingPalette = true;
				swatchPalette.SelectedColor = Color.Empty;
				updatingPalette = false;
			}
		}
		UpdateTextBoxes();
	}

	// Update TextBoxes.
	private void UpdateTextBoxes()
	{
		// Focused boxes are skipped so text the user is typing is not overwritten; saturation and
		// brightness are scaled to percent, so 0.5 shows as 50, and opacity 0.25 shows as 25.
		updatingText = true;
		if(!hueTextBox.Focused)
		{
            hueTextBox.Text = Formatter.FormatArea(colorWheel.ColorState.Hue, 0, false);
		}
		if(!saturationTextBox.Focused)
		{
            saturationTextBox.Text = Formatter.FormatEnergy(colorWheel.ColorState.Saturation * 100.0, 0, false);
		}
		if(!luminosityTextBox.Focused)
		{
			luminosityTextBox.Text = Formatter.FormatEnergy(colorWheel.ColorState.Brightness * 100.0, 0, false);
		}
		if(!redTextBox.Focused)
		{
			redTextBox.Text = Formatter.FormatByte(colour.R);
		}
		if(!greenTextBox.Focused)
		{
			greenTextBox.Text = Formatter.FormatByte(colour.G);
		}
		if(!blueTextBox.Focused)
		{
			blueTextBox.Text = Formatter.FormatByte(colour.B);
		}
		if(!opacityTextBox.Focused)
		{
			opacityTextBox.Text = Formatter.FormatByte((byte)Math.Round(opacity * 100f));
		}
		updatingText = false;
	}
    #endregion Event Handlers

    #region HSL Update
	private void RgbTextChanged(object sender, EventArgs e)
	{
		// Reads all three boxes and keeps the current opacity; the round trip through alpha shifts
		// opacity slightly, for example 0.5 becomes 128 / 255 = 0.502.
		if (updatingText) return;
        byte red = Formatter.ParseByte(redTextBox.Text);
        byte green = Formatter.ParseByte(greenTextBox.Text);
        byte blue = Formatter.ParseByte(blueTextBox.Text);
        SelectedColor = Color.FromArgb((int)Math.Round(opacity * 255f), red, green, blue);
    }

    private void HslTextChanged(object sender, EventArgs e)
    {
        if (updatingText) return;
        // Hue is used as typed, while saturation and luminosity are percentages, so "50" becomes
        // 0.5 before HuePoint converts the values to RGB.
        double hue = Formatter.ParseArea(hueTextBox.Text);
        double saturation = Formatter.ParseEnergy(saturationTextBox.Text) / 100.0;
        double luminosity = Formatter.ParseEnergy(luminosityTextBox.Text) / 100.0;
        var hsl = new HuePoint(hue, saturation, luminosity);

        var rgb = hsl.RgbColor;
		var colorWithOpacity = Color.FromArgb((int)Math.Round(opacity * 255f), rgb.R, rgb.G, rgb.B);

		SelectedColor = colorWithOpacity;
	}
	
	
	private void OpacityTextChanged(object sender, EventArgs e)
	{
		if (updatingText) return;
		// The box holds a percentage: 50 gives 0.5 and 150 is capped at 1. The bar and the preview
		// are updated directly, not through SelectedColor, so colour is not touched.
		opacity = Math.Min(1f, Formatter.ParseByte(opacityTextBox.Text) / 100f);
		opacityBar.BarValue = opacity;
		previewLabel.Refresh();
	}
#endregion HSL Update
	
	private void PreviewPaint(object sender, PaintEventArgs e)
	{
		// Paint checkered board.
		var borderColor = WindowButtonPainter.GetBorderColor(DesignMode);
		var foreColor = WindowButtonPainter.GetButtonColor(DesignMode, Enabled);
		var borderPen = FontFactory.GetSharedPen(borderColor, 1.5f, DashStyle.Solid);
		var framePen = FontFactory.GetSharedPen(foreColor, 1f, DashStyle.Solid);
		// Left box: inset 8 from the left and 2 from the top, with a width of the client width
		// less 13, divided by 7; a 409-wide client gives (409 - 13) / 7 = 56 in integer division.
		var area = new Rectangle(previewLabel.ClientRectangle.X + 8, previewLabel.ClientRectangle.Y + 2, (previewLabel.ClientRectangle.Width - 13) / 7, previewLabel.ClientRectangle.Height - 5);
		var rowStartsLight = false;
		var darkBrush = FontFactory.GetSharedBrush(Color.FromArgb(51, 51, 51));
		var lightBrush = FontFactory.GetSharedBrush(foreColor);
		// Rows alternate their starting shade and tiles alternate within a row; tiles are 18 by 8,
		// with a 28-pixel row pitch and a 36-pixel column pitch. For a 56 by 125 area,
		// Math.Ceiling gives 7 rows and a column bound of 2, so each row draws only column 0.
		for(var row = 0; row < Math.Ceiling(area.Height / 20.0); row += 1)
		{
			var light = rowStartsLight;
			for(var column = 0; column < Math.Ceiling(area.Width / 37.0); column += 2)
			{
				var x = area.X + column * 18;
				var y = area.Y + row * 28;
				var brush = light ? lightBrush : darkBrush;
				e.Graphics.FillRectangle(brush, x, y, 18, 8);
				light = light == false;
			}
			rowStartsLight = rowStartsLight == false;
		}


        // Translucent colour
		var fill = Color.FromArgb((int)Math.Floor(100f * opacity), colour);
		e.Graphics.FillRectangle(FontFactory.GetSharedBrush(fill), area);

		// Divider and opaque colour
		area.X += area.Width;
		e.Graphics.DrawLine(borderPen, area.X, area.Y, area.X, area.Bottom);

		area.X += 1;
		e.Graphics.FillRectangle(lightBrush, area);

		fill = Color.FromArgb(255, colour);
		e.Graphics.FillRectangle(FontFactory.GetSharedBrush(fill), area);


        // Borders
        area = new Rectangle(previewLabel.ClientRectangle.X, previewLabel.ClientRectangle.Y, previewLabel.ClientRectangle.Width - 15, previewLabel.ClientRectangle.Height - 8);
		e.Graphics.DrawRectangle(framePen, area);

		area.X += 2;
		area.Y += 1;
		area.Width -= 2;
		area.Height -= 7;
		e.Graphics.DrawRectangle(borderPen, area);
	}
	

    #region Alpha Event Handlers
	

    // When a swatch is picked.
	private void SwatchChanged(object sender, EventArgs e)
	{
		Color swatchColour = swatchPalette.SelectedColor;
		// Returns when nothing is selected or when SameArgb matches the swatch to the current
		// colour; this also stops the Empty written by ColorWheelChanged here.
		if (swatchColour == Color.Empty || ColorExtensions.SameArgb(swatchColour, colour)) 
		{
			return;
		}
		if(!updatingPalette)
		{
			// Tells ColorWheelChanged not to clear the palette selection this change came from.
			updatingWheel = true;
			colorWheel.SelectedColor = swatchColour;
			updatingWheel = false;
		}
		previewLabel.Invalidate();
	}
    #endregion Alpha Event Handlers


    #region Form Designer Generated Code
    protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) components.Dispose();
		base.Dispose(disposing);
	}

	//NOTE: The following procedure is required by the Form Designer
	//It can be modified using the Form Designer.  
	//Do not modify it using the code editor.
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		toolTip = new System.Windows.Forms.ToolTip(components);
		resetButton = new ResetButton();
		infoLabel = new ThemedLabel();
		opacityTextBox = new FilteredTextBox();
		greenTextBox = new FilteredTextBox();
		opacityLabel = new ThemedLabel();
		blueTextBox = new FilteredTextBox();
		rgbLabel = new ThemedLabel();
		orLabel = new ThemedLabel();
		redTextBox = new FilteredTextBox();
		saturationTextBox = new FilteredTextBox();
		argbLabel = new ThemedLabel();
		luminosityTextBox = new FilteredTextBox();
		luminosityLabel = new ThemedLabel();
		saturationLabel = new ThemedLabel();
		hueTextBox = new FilteredTextBox();
		colorWheel = new ColorWheelPicker();
		opacityBar = new BrightnessBar();
		previewLabel = new RotatedLabel();
		swatchPalette = new SwatchPalette();
		SuspendLayout();
		//
		//ctrlCheckBox1
		//
		resetButton.Location = new System.Drawing.Point(208, 279);
		resetButton.Name = "ctrlCheckBox1";
		resetButton.Size = new System.Drawing.Size(117, 67);
		resetButton.TabIndex = 8;
		resetButton.TabStop = false;
		toolTip.SetToolTip(resetButton, "Location Magnetic Field - If this is on then the colour's hue will be locked to the colour depending on where the magetic Field is.");
		resetButton.Zoom = 13;
		//
		//ctrlLabel1
		//
		infoLabel.Location = new System.Drawing.Point(84, 8);
		infoLabel.Name = "ctrlLabel1";
		infoLabel.Size = new System.Drawing.Size(64, 18);
		infoLabel.TabIndex = 2;
		infoLabel.Text = "http://www.sample-host.example/Internationallaws/Magneticfieldinventory/Magneticfieldinventory_Magneticsummarymap.html";
		infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//ctrlNumericUpDown1
		//
		opacityTextBox.DecimalPlaces = 25;
		opacityTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		opacityTextBox.Location = new System.Drawing.Point(99, 65);
		opacityTextBox.MaxLength = 3;
		opacityTextBox.Name = "ctrlNumericUpDown1";
		opacityTextBox.Padding = new System.Windows.Forms.Padding(7);
		opacityTextBox.Size = new System.Drawing.Size(74, 26);
		opacityTextBox.TabIndex = 8;
		opacityTextBox.InputTextChanged += OpacityTextChanged;
		//
		//ctrlNumericUpDown2
		//
		greenTextBox.DecimalPlaces = 255;
		greenTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		greenTextBox.Location = new System.Drawing.Point(411, 180);
		greenTextBox.MaxLength = 255;
		greenTextBox.Name = "ctrlNumericUpDown2";
		greenTextBox.Padding = new System.Windows.Forms.Padding(7);
		greenTextBox.Size = new System.Drawing.Size(32, 26);
		greenTextBox.TabIndex = 18;
		greenTextBox.InputTextChanged += RgbTextChanged;
		//
		//ctrlLabel2
		//
		opacityLabel.Location = new System.Drawing.Point(332, 262);
		opacityLabel.Name = "ctrlLabel2";
		opacityLabel.Size = new System.Drawing.Size(78, 18);
		opacityLabel.TabIndex = 14;
		opacityLabel.Text = "Opacity %";
		opacityLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		//
		//ctrlNumericUpDown3
		//
		blueTextBox.DecimalPlaces = 255;
		blueTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		blueTextBox.Location = new System.Drawing.Point(410, 139);
		blueTextBox.MaxLength = 3;
		blueTextBox.Name = "ctrlNumericUpDown3";
		blueTextBox.Padding = new System.Windows.Forms.Padding(1);
		blueTextBox.Size = new System.Drawing.Size(48, 23);
		blueTextBox.TabIndex = 15;
		blueTextBox.InputTextChanged += RgbTextChanged;
		//
		//ctrlLabel3
		//
		rgbLabel.Location = new System.Drawing.Point(8, 139);
		rgbLabel.Name = "ctrlLabel3";
		rgbLabel.Size = new System.Drawing.Size(78, 26);
		rgbLabel.TabIndex = 24;
		rgbLabel.Text = "RGB Colours:";
		rgbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//ctrlLabel4
		//
		orLabel.Location = new System.Drawing.Point(225, 180);
		orLabel.Name = "ctrlLabel4";
		orLabel.Size = new System.Drawing.Size(180, 26);
		orLabel.TabIndex = 22;
		orLabel.Text = "OR";
		orLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		//
		//ctrlNumericUpDown4
		//
		redTextBox.DecimalPlaces = 255;
		redTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		redTextBox.Location = new System.Drawing.Point(333, 279);
		redTextBox.MaxLength = 255;
		redTextBox.Name = "ctrlNumericUpDown4";
		redTextBox.Padding = new System.Windows.Forms.Padding(2);
		redTextBox.Size = new System.Drawing.Size(76, 26);
		redTextBox.TabIndex = 5;
		redTextBox.InputTextChanged += RgbTextChanged;
		//
		//ctrlNumericUpDown5
		//
		saturationTextBox.DecimalPlaces = 25;
		saturationTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		saturationTextBox.Location = new System.Drawing.Point(57, 101);
		saturationTextBox.MaxLength = 100;
		saturationTextBox.Name = "ctrlNumericUpDown5";
		saturationTextBox.Padding = new System.Windows.Forms.Padding(2);
		saturationTextBox.Size = new System.Drawing.Size(117, 61);
		saturationTextBox.TabIndex = 3;
		saturationTextBox.InputTextChanged += HslTextChanged;
		//
		//ctrlLabel5
		//
		argbLabel.Location = new System.Drawing.Point(366, 363);
		argbLabel.Name = "ctrlLabel5";
		argbLabel.Size = new System.Drawing.Size(78, 26);
		argbLabel.TabIndex = 31;
		argbLabel.Text = "ARGB";
		argbLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		//
		//ctrlNumericUpDown6
		//
		luminosityTextBox.DecimalPlaces = 68;
		luminosityTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		luminosityTextBox.Location = new System.Drawing.Point(170, 87);
		luminosityTextBox.MaxLength = 3;
		luminosityTextBox.Name = "ctrlNumericUpDown6";
		luminosityTextBox.Padding = new System.Windows.Forms.Padding(1);
		luminosityTextBox.Size = new System.Drawing.Size(55, 35);
		luminosityTextBox.TabIndex = 13;
		luminosityTextBox.InputTextChanged += HslTextChanged;
		//
		//ctrlLabel6
		//
		luminosityLabel.Location = new System.Drawing.Point(167, 54);
		luminosityLabel.Name = "ctrlLabel6";
		luminosityLabel.Size = new System.Drawing.Size(102, 26);
		luminosityLabel.TabIndex = 6;
		luminosityLabel.Text = "Luminosity (%):";
		luminosityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//ctrlLabel7
		//
		saturationLabel.Location = new System.Drawing.Point(167, 3);
		saturationLabel.Name = "ctrlLabel7";
		saturationLabel.Size = new System.Drawing.Size(102, 26);
		saturationLabel.TabIndex = 29;
		saturationLabel.Text = "Saturation (%):";
		saturationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//ctrlNumericUpDown7
		//
		hueTextBox.DecimalPlaces = 0;
		hueTextBox.Filter = FilteredTextBox.InputFilter.Integer;
		hueTextBox.Location = new System.Drawing.Point(71, 3);
		hueTextBox.MaxLength = 255;
		hueTextBox.Name = "ctrlNumericUpDown7";
		hueTextBox.Padding = new System.Windows.Forms.Padding(2);
		hueTextBox.Size = new System.Drawing.Size(90, 35);
		hueTextBox.TabIndex = 20;
		hueTextBox.InputTextChanged += HslTextChanged;
		//
		//mlcControl1
		//
		colorWheel.BackColor = System.Drawing.Color.Transparent;
		colorWheel.Location = new System.Drawing.Point(175, 35);
		colorWheel.SelectedColor = System.Drawing.Color.FromArgb(0, 0, 0);
		colorWheel.Name = "mlcControl1";
		colorWheel.Size = new System.Drawing.Size(114, 100);
		colorWheel.TabIndex = 47;
		//
		//ctrlColorWheel1
		//
		opacityBar.StartColor = System.Drawing.Color.Black;
		opacityBar.MarkerMode = BrightnessBar.DockMode.Displayed;
		opacityBar.BarPadding = new System.Windows.Forms.Padding(25, 120, 6, 10);
		opacityBar.EndColor = System.Drawing.Color.White;
		opacityBar.Location = new System.Drawing.Point(8, 321);
		opacityBar.Name = "ctrlColorWheel1";
		opacityBar.BarOrientation = Orientation.Horizontal;
		opacityBar.BarStyle = BrightnessBar.SliderStyle.XY;
		opacityBar.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
		opacityBar.TintColor = System.Drawing.Color.Black;
		opacityBar.TextAnchor = System.Drawing.ContentAlignment.BottomRight;
		opacityBar.Size = new System.Drawing.Size(110, 69);
		opacityBar.TabIndex = 60;
		opacityBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		opacityBar.BarValue = 0.25f;
		opacityBar.RotationAngle = 0;
		//
		//ctrlPage1
		//
		previewLabel.Location = new System.Drawing.Point(25, 228);
		previewLabel.Name = "ctrlPage1";
		previewLabel.TextAnchor = System.Drawing.ContentAlignment.MiddleCenter;
		previewLabel.Size = new System.Drawing.Size(409, 130);
		previewLabel.TabIndex = 1;
		previewLabel.TabStop = false;
		previewLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		previewLabel.RotationAngle = 0;
		//
		//ctrlColorPreview1
		//
		SwatchPalette palette = swatchPalette;
		System.Drawing.Color[] swatches = new System.Drawing.Color[48];
		swatches[0] = System.Drawing.Color.FromArgb(255, 128, 128);
		swatches[1] = System.Drawing.Color.FromArgb(255, 255, 128);
		swatches[2] = System.Drawing.Color.FromArgb(128, 255, 128);
		swatches[3] = System.Drawing.Color.FromArgb(0, 255, 128);
		swatches[4] = System.Drawing.Color.FromArgb(128, 255, 255);
		swatches[5] = System.Drawing.Color.FromArgb(0, 128, 255);
		swatches[6] = System.Drawing.Color.FromArgb(255, 128, 192);
		swatches[7] = System.Drawing.Color.FromArgb(255, 128, 255);
		swatches[8] = System.Drawing.Color.Red;
		swatches[9] = System.Drawing.Color.Yellow;
		swatches[10] = System.Drawing.Color.FromArgb(128, 255, 0);
		swatches[11] = System.Drawing.Color.FromArgb(0, 255, 64);
		swatches[12] = System.Drawing.Color.Cyan;
		swatches[13] = System.Drawing.Color.FromArgb(0, 128, 192);
		swatches[14] = System.Drawing.Color.FromArgb(128, 128, 192);
		swatches[15] = System.Drawing.Color.Magenta;
		swatches[16] = System.Drawing.Color.FromArgb(128, 64, 64);
		swatches[17] = System.Drawing.Color.FromArgb(255, 128, 64);
		swatches[18] = System.Drawing.Color.Lime;
		swatches[19] = System.Drawing.Color.Teal;
		swatches[20] = System.Drawing.Color.FromArgb(0, 64, 128);
		swatches[21] = System.Drawing.Color.FromArgb(128, 128, 255);
		swatches[22] = System.Drawing.Color.FromArgb(128, 0, 64);
		swatches[23] = System.Drawing.Color.FromArgb(255, 0, 128);
		swatches[24] = System.Drawing.Color.Maroon;
		swatches[25] = System.Drawing.Color.FromArgb(255, 128, 0);
		swatches[26] = System.Drawing.Color.Green;
		swatches[27] = System.Drawing.Color.FromArgb(0, 128, 64);
		swatches[28] = System.Drawing.Color.Blue;
		swatches[29] = System.Drawing.Color.FromArgb(0, 0, 160);
		swatches[30] = System.Drawing.Color.Purple;
		swatches[31] = System.Drawing.Color.FromArgb(128, 0, 255);
		swatches[32] = System.Drawing.Color.FromArgb(64, 0, 0);
		swatches[33] = System.Drawing.Color.FromArgb(128, 64, 0);
		swatches[34] = System.Drawing.Color.FromArgb(0, 64, 0);
		swatches[35] = System.Drawing.Color.FromArgb(0, 64, 64);
		swatches[36] = System.Drawing.Color.Navy;
		swatches[37] = System.Drawing.Color.FromArgb(0, 0, 64);
		swatches[38] = System.Drawing.Color.FromArgb(64, 0, 64);
		swatches[39] = System.Drawing.Color.FromArgb(64, 0, 128);
		swatches[40] = System.Drawing.Color.Black;
		swatches[41] = System.Drawing.Color.Olive;
		swatches[42] = System.Drawing.Color.FromArgb(128, 128, 64);
		swatches[43] = System.Drawing.Color.Gray;
		swatches[44] = System.Drawing.Color.FromArgb(64, 128, 128);
		swatches[45] = System.Drawing.Color.Silver;
		swatches[46] = System.Drawing.Color.FromArgb(64, 0, 64);
		swatches[47] = System.Drawing.Color.White;
		palette.Colors = swatches;
		swatchPalette.Columns = 50;
		swatchPalette.SwatchSize = new System.Drawing.Size(85, 47);
		//
		swatchPalette.Location = new System.Drawing.Point(0, 0);
		swatchPalette.Name = "ctrlColorPreview1";
		swatchPalette.Padding = new System.Windows.Forms.Padding(69, 69, 0, 0);
		swatchPalette.TextAnchor = System.Drawing.ContentAlignment.MiddleCenter;
		swatchPalette.SelectedColor = System.Drawing.Color.Empty;
		swatchPalette.Size = new System.Drawing.Size(64, 86);
		swatchPalette.TabIndex = 0;
		swatchPalette.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		swatchPalette.RotationAngle = 0;
		//
		//ctrlVesselViewer2
		//
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		BackColor = System.Drawing.Color.Black;
		Controls.Add(infoLabel);
		Controls.Add(opacityTextBox);
		Controls.Add(greenTextBox);
		Controls.Add(opacityLabel);
		Controls.Add(blueTextBox);
		Controls.Add(rgbLabel);
		Controls.Add(orLabel);
		Controls.Add(redTextBox);
		Controls.Add(saturationTextBox);
		Controls.Add(argbLabel);
		Controls.Add(luminosityTextBox);
		Controls.Add(luminosityLabel);
		Controls.Add(saturationLabel);
		Controls.Add(hueTextBox);
		Controls.Add(colorWheel);
		Controls.Add(opacityBar);
		Controls.Add(previewLabel);
		Controls.Add(swatchPalette);
		Controls.Add(resetButton);
		Font = new System.Drawing.Font("Arial", 8.25f);
		ForeColor = System.Drawing.Color.White;
		Name = "ctrlVesselViewer2";
		Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
		Size = new System.Drawing.Size(472, 475);
		Load += ColorPicker_Load;
		ResumeLayout(false);
	}

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;
    private ToolTip toolTip;
    private ColorWheelPicker colorWheel;
    private BrightnessBar opacityBar;
    private ResetButton resetButton;
    private SwatchPalette swatchPalette;
    private RotatedLabel previewLabel;
    private FilteredTextBox hueTextBox;
    private ThemedLabel saturationLabel;
    private ThemedLabel luminosityLabel;
    private FilteredTextBox luminosityTextBox;
    private FilteredTextBox saturationTextBox;
    private ThemedLabel argbLabel;
    private FilteredTextBox greenTextBox;
    private ThemedLabel opacityLabel;
    private FilteredTextBox blueTextBox;
    private ThemedLabel rgbLabel;
    private ThemedLabel orLabel;
    private FilteredTextBox redTextBox;
    private FilteredTextBox opacityTextBox;
    private ThemedLabel infoLabel;
    #endregion Form Designer Generated Code
}
