/*
 * A user control that keeps one color in step across a color wheel, a swatch palette, a preview
 * control, an opacity bar, a painted preview panel and text fields for HSV, RGB and opacity. The
 * RGB color and a separate 0–1 opacity live in fields, and SelectedColor joins them into one ARGB
 * value. Wheel changes refresh the text fields and clear the palette selection. Palette picks push
 * into the wheel, and text edits go back through the SelectedColor setter. Three flags stop these
 * handlers from feeding each other's programmatic updates back in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NLog;

public partial class ColorPicker : UserControl
{
    private readonly ThemeService themeService;
    private readonly Logger logger = LogManager.GetLogger("Knob");


    /// <summary>
    /// True only while UpdateFields writes text, so the field change handlers return early instead
    /// of sending that text back through SelectedColor.
    /// </summary>
    private bool updatingFields;
    /// <summary>
    /// Set while ColorWheel_Changed clears the palette, so ColorSelector_Changed does not push that
    /// change back into the wheel.
    /// </summary>
    private bool clearingPalette;
    /// <summary>
    /// Set while a palette pick is pushed into the wheel, so ColorWheel_Changed keeps the palette
    /// selection the user just made.
    /// </summary>
    private bool changingFromPalette;

    private bool active = true;
    /// <summary>
    /// Opacity is stored apart from color, as a fraction from 0 to 1; the getter of SelectedColor
    /// replaces color's own alpha with it.
    /// </summary>
    private float opacity = 1;
    private Color color = Color.Blue;

    [Browsable(true)]
    [DefaultValue(true)]
    public bool Active
    {
        get
        {
            return active;
        }
        set
        {
            // Enabling affects only the opacity bar, label1 and the opacity text box.
            active = value;

            opacityBar.Enabled = active;
            label1.Enabled = active;
            txtOpacity.Enabled = active;
        }
    }

    public ColorPicker()
    {
        themeService = ThemeService.kL;

        InitializeComponent();

        // Subscriptions follow InitializeComponent because the child controls are created there.
        colorSelector.feq += ColorSelector_Changed;

        colorWheel.ColorChanged += ColorWheel_Changed;
        opacityBar.fep += OpacityBar_Changed;
        colorPreview.MlA += ColorPreview_Changed;

        colorBlock.Paint += ColorBlock_Paint;
    }

    /// <summary>
    /// The validators and the theme are set up only at run time. A failure while subscribing to or
    /// applying the theme is logged and does not stop the load.
    /// </summary>
    private void ColorPicker_Load(object sender, EventArgs e)
    {
        // Nothing to hook up in the designer
        if (DesignMode) return;
        // Validate the text fields

        txtHue.Validating += ValidationRules.UNA;
        txtSaturation.Validating += ValidationRules.fKc;
        txtValue.Validating += ValidationRules.fKc;

        txtRed.Validating += ValidationRules.HzC;
        txtGreen.Validating += ValidationRules.HzC;
        txtBlue.Validating += ValidationRules.HzC;
        txtOpacity.Validating += ValidationRules.HzC;

        // Update colors with theme
        try
        {
            themeService.tvb.enq += ApplyTheme;
            ApplyTheme();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "BindToData");
        }
    }

    private void ApplyTheme()
    {
        ForeColor = ThemeColors.x7(DesignMode, Enabled);
        BackColor = ThemeColors.Mac(DesignMode);
    }

    public Color SelectedColor
    {
        get
        {
            // For example, opacity 0.5 gives Math.Round(127.5) = 128 for the alpha.
            return Color.FromArgb((int)Math.Round(0xFF * opacity), color);
        }
        set
        {
            // The setter splits the alpha back out, so 128 becomes opacity 128/255 ≈ 0.502. The
            // RGB part is forced opaque before it reaches the wheel.
            opacity = value.A / (float)0xFF;

            value = Color.FromArgb(0xFF, value);

            colorWheel.SelectedColor = value;

            // The palette selection moves only when colorSelector.K7A returns true for the color.
            if (colorSelector.K7A(value))
            {
                colorSelector.bLA = value;
            }

            opacityBar.K6 = opacity;
        }
    }

    private void ColorPreview_Changed(object sender, EventArgs e)
    {
        // The preview's color goes into the wheel, and the palette selection is cleared because
        // the color no longer comes from a swatch.
        colorWheel.SelectedColor = colorPreview.lM;

        colorSelector.bLA = Color.Empty;
    }

    private void OpacityBar_Changed(object sender, EventArgs e)
    {
        opacity = Math.Max(0, opacityBar.K6);
        opacity = Math.Min(1, opacityBar.K6);

        colorBlock.Refresh();

        UpdateFields();
    }

    /// <summary>
    /// Empty or unchanged wheel colors skip the update, but the fields are still refreshed.
    /// </summary>
    private void ColorWheel_Changed(object sender, EventArgs e)
    {
        var wheelColor = colorWheel.SelectedColor;

        if (wheelColor != Color.Empty && wheelColor != color)
        {
            color = wheelColor;

            colorBlock.Refresh();

            if (!changingFromPalette)
            {
                clearingPalette = true;

                colorSelector.bLA = Color.Empty;

                clearingPalette = false;
            }
        }

        UpdateFields();
    }

    /// <summary>
    /// A focused field is skipped so text the user is typing is not overwritten. Saturation and
    /// value are shown scaled by 255, and opacity as a percent, so 0.5 becomes 50.
    /// </summary>
    private void UpdateFields()
    {
        updatingFields = true;

        if (!txtHue.Focused)
        {
            txtHue.Text = ColorFormat.dKA(colorWheel.ColorState.JOA, 0, false);
        }

        if (!txtSaturation.Focused)
        {
            txtSaturation.Text = ColorFormat.eeD(colorWheel.ColorState.fnd * 255, 0, false);
        }

        if (!txtValue.Focused)
        {
            txtValue.Text = ColorFormat.eeD(colorWheel.ColorState.jxD * 255, 0, false);
        }

        if (!txtRed.Focused)
        {
            txtRed.Text = ColorFormat.kfe(color.R);
        }

        if (!txtGreen.Focused)
        {
            txtGreen.Text = ColorFormat.kfe(color.G);
        }

        if (!txtBlue.Focused)
        {
            txtBlue.Text = ColorFormat.kfe(color.B);
        }

        if (!txtOpacity.Focused)
        {
            txtOpacity.Text = ColorFormat.kfe((byte)Math.Round(opacity * 100.0));
        }

        updatingFields = false;
    }

    /// <summary>
    /// The HSV text is turned into a color with the current opacity and sent through SelectedColor,
    /// which updates the wheel, the palette and the bar. Dividing by 255 undoes the scaling used in
    /// UpdateFields.
    /// </summary>
    private void HsvField_Changed(object sender, EventArgs e)
    {
        if (updatingFields) return;

        double h = ColorFormat.gtD(txtHue.Text);
        double s = ColorFormat.c3A(txtSaturation.Text) / 255.0;
        double l = ColorFormat.c3A(txtValue.Text) / 255.0;

        var hsv = new HsvColor(h, s, l);

        var hsvColor = hsv.fer;

        var value = Color.FromArgb((int)Math.Round(opacity * 0xFF), hsvColor.R, hsvColor.G, hsvColor.B);
        SelectedColor = value;
    }

    private void RgbField_Changed(object sender, EventArgs e)
    {
        if (updatingFields) return;

        var r = ColorFormat.B4c(txtRed.Text);
        var g = ColorFormat.B4c(txtGreen.Text);
        var b = ColorFormat.B4c(txtBlue.Text);

        SelectedColor = Color.FromArgb((int)Math.Round(opacity * 255.0), r, g, b);
    }

    private void OpacityField_Changed(object sender, EventArgs e)
    {
        if (updatingFields) return;

        // The percent becomes a fraction capped at 1, so "150" gives 1. The other fields are not
        // refreshed here.
        opacity = Math.Min(1f, ColorFormat.B4c(txtOpacity.Text) / 100f);

        opacityBar.K6 = opacity;

        colorBlock.Refresh();
    }

    /// <summary>
    /// The left half shows the color at its opacity over a checkered pattern. The right half shows
    /// the color at alpha 0xAA over the foreground color. Border rectangles are drawn last.
    /// </summary>
    private void ColorBlock_Paint(object sender, PaintEventArgs e)
    {
        var background = ThemeColors.Mac(DesignMode);
        var foreground = ThemeColors.x7(DesignMode, Enabled);

        var backgroundPen = PaintTools.TDc(background, 3, DashStyle.Solid);
        var borderPen = PaintTools.TDc(foreground, 1, DashStyle.Solid);

        // The half width for a 309-pixel panel is (309 − 5) / 2 = 152.
        var bounds = new Rectangle(
            colorBlock.ClientRectangle.X + 2,
            colorBlock.ClientRectangle.Y + 1,
            (colorBlock.ClientRectangle.Width - 5) / 2,
            colorBlock.ClientRectangle.Height - 5);

        var lightBrush = PaintTools.gZC(foreground);

        // Checkered background
        {
            bool rowToggle = false;

            var darkBrush = PaintTools.gZC(Color.FromArgb(25, 74, 25));

            for (int i = 0; i < Math.Ceiling(bounds.Height / 16.0); i += 2)
            {
                bool cellToggle = rowToggle;
                for (int j = 0; j < Math.Ceiling(bounds.Width / 8.0); j += 1)
                {
                    int x = bounds.X + j * 7;
                    int y = bounds.Y + i * 5;

                    // The brush alternates along each row, and each row starts with the opposite
                    // brush from the row before.
                    var brush = (cellToggle) ? lightBrush : darkBrush;
                    e.Graphics.FillRectangle(brush, x, y, 11, 8);

                    cellToggle = !cellToggle;
                }

                rowToggle = !rowToggle;
            }
        }

        // Selected color
        {
            // Floor is used here but Round in SelectedColor, so opacity 0.5 paints alpha 127 while
            // SelectedColor reports 128.
            var selected = Color.FromArgb((int)Math.Floor(opacity * 255.0), color);

            e.Graphics.FillRectangle(PaintTools.gZC(selected), bounds);
        }

        // Draw divider
        bounds.X = bounds.X + bounds.Width;
        e.Graphics.DrawLine(backgroundPen, bounds.X, bounds.Y, bounds.X, bounds.Bottom);

        // Selected color without its opacity
        {
            bounds.X = bounds.X + 1;

            e.Graphics.FillRectangle(lightBrush, bounds);

            var solid = Color.FromArgb(0xAA, color);

            e.Graphics.FillRectangle(PaintTools.gZC(solid), bounds);
        }

        bounds = new Rectangle(
            colorBlock.ClientRectangle.X,
            colorBlock.ClientRectangle.Y,
            colorBlock.ClientRectangle.Width - 0xE9,
            colorBlock.ClientRectangle.Height - 1);

        e.Graphics.DrawRectangle(borderPen, bounds);

        ++bounds.X;
        ++bounds.Y;

        bounds.Width -= 2;
        bounds.Height -= 1;

        e.Graphics.DrawRectangle(backgroundPen, bounds);
    }

    private void ColorSelector_Changed(object sender, EventArgs e)
    {
        var paletteColor = colorSelector.bLA;

        // Empty selections and colors that ColorComparer.HgB reports as matching the current color
        // are ignored.
        if (paletteColor == Color.Empty || ColorComparer.HgB(paletteColor, color))
        {
            return;
        }

        if (!clearingPalette)
        {
            changingFromPalette = true;

            colorWheel.SelectedColor = paletteColor;

            changingFromPalette = false;
        }

        // Invalidate queues a repaint, where the other handlers repaint at once with Refresh.
        colorBlock.Invalidate();
    }
}
