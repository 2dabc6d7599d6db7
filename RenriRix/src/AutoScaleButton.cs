/*
 * A flat button that sizes its font from its own width and draws its text in a separate color
 * while disabled. Setting ScaleFactor, or resizing outside design mode, runs UpdateFontSize;
 * MinFontSize and MaxFontSize only take effect on the next such run. Enabling or disabling
 * recolors the flat border, and OnPaint may replace the fore color and then redraws the text of a
 * disabled button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class AutoScaleButton : Button
{
    private float _scaleFactor;
    private IContainer components;

    [Browsable(true)]
    [DefaultValue(0)]
    public float ScaleFactor
    {
        get { return _scaleFactor; }
        set
        {
            _scaleFactor = value;
            UpdateFontSize();
        }
    }

    [Browsable(true)]
    [DefaultValue(30)]
    public int MaxFontSize
    {
        get { return _maxFontSize; }
        set { _maxFontSize = value; }
    }

    [DefaultValue(8)]
    [Browsable(true)]
    public int MinFontSize
    {
        get { return _minFontSize; }
        set { _minFontSize = value; }
    }

    [Browsable(true)]
    [DefaultValue(typeof(Color), "Gray")]
    public Color DisabledTextColor
    {
        get { return _disabledTextColor; }
        set { _disabledTextColor = value; }
    }

    /// <summary>
    /// These initial values match the DefaultValue attributes above, so a freshly created button
    /// already shows the designer defaults.
    /// </summary>
    private int _minFontSize = 8;
    private int _maxFontSize = 30;
    private Color _disabledTextColor = Color.Gray;

    public AutoScaleButton()
    {
        InitializeComponent();
    }

    private void AutoScaleButton_Resize(object sender, EventArgs e)
    {
        if (!DesignMode)
        {
            UpdateFontSize();
        }
    }

    private void AutoScaleButton_EnabledChanged(object sender, EventArgs e)
    {
        // Only a flat button has its border recolored: the border follows ForeColor when enabled
        // and the disabled text color otherwise.
        if (FlatStyle == FlatStyle.Flat)
        {
            if (Enabled)
            {
                FlatAppearance.BorderColor = ForeColor;
                return;
            }
            FlatAppearance.BorderColor = _disabledTextColor;
        }
    }

    private void UpdateFontSize()
    {
        // A zero or negative factor, including the default of zero, turns scaling off and leaves
        // the font as it is, which also avoids dividing by zero.
        if (_scaleFactor > 0f)
        {
            // For example, a width of 150 with factor 10 gives 15, which is inside 8–30 and kept;
            // a width of 40 gives 4, which is raised to the minimum of 8.
            float size = Width / _scaleFactor;
            size = Math.Max(size, (float)_minFontSize);
            size = Math.Min(size, (float)_maxFontSize);
            // A new Font is built only when the size really changes, so a resize that leaves the
            // size the same does not create one.
            if (base.Font.Size != size)
            {
                base.Font = new Font(base.Font.FontFamily, size, base.Font.Style);
            }
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // A pure white or black fore color is replaced, before base painting, with a color picked
        // from BackColor by ColorUtility.
        if (ForeColor == Color.White || ForeColor == Color.Black)
        {
            ForeColor = ColorUtility.GetContrastingColor(BackColor);
        }
        base.OnPaint(e);
        // When disabled, the text is drawn again over the base drawing in the disabled color, with
        // flags built from alignment, keyboard cues and right-to-left.
        if (!Enabled)
        {
            TextFormatFlags flags = FormStyler.CreateTextFormatFlags(TextAlign, ShowKeyboardCues, RightToLeft);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, _disabledTextColor, flags);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        FlatStyle = FlatStyle.Flat;
        Size = new Size(75, 23);
        EnabledChanged += new EventHandler(AutoScaleButton_EnabledChanged);
        Resize += new EventHandler(AutoScaleButton_Resize);
        ResumeLayout(false);
    }
}
